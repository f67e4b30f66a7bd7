/*
 * Writes tabular data into in-memory Excel workbooks with EPPlus and returns the file bytes. The
 * generic overload loads a collection's public properties as a styled table at A1. The DataTable
 * overload writes grey, bordered headers at a chosen offset, then types each cell: listed code
 * columns keep their raw value, whole numbers become longs, other numbers become doubles with a
 * format showing their decimals, and anything else keeps its value with an optional per-column
 * format.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Table;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace WindowsFormsApp1.Tools
{
    public static class ExcelTools
    {
        /// <summary>
        /// Values in these columns skip numeric parsing, so a code such as 0042 is not turned into
        /// the number 42; the match is on ColumnName and is case-sensitive.
        /// </summary>
        private static readonly HashSet<string> ColumnsAlwaysString = new HashSet<string>() { "LOT NUMBER", "BAR CODE" };
        /// <summary>
        /// Formats applied only to values that parse as neither long nor double, such as dates; in
        /// Excel codes, mm after yyyy means month and mm after HH means minutes.
        /// </summary>
        private static readonly Dictionary<string, string> ColumnFormats = new Dictionary<string, string>() { { "Created", "yyyy-mm-dd HH:mm:ss" }, { "Updated", "yyyy-mm-dd HH:mm:ss" }, { "LOT NUMBER", "" }, { "BAR CODE", "" } };
        public static byte[] ToExcel<T>(ICollection<T> items)
        {
            using (var p = new ExcelPackage())
            {
                var ws = p.Workbook.Worksheets.Add("Data");
                var properties = typeof(T).GetProperties();
                // With headers on, property names fill row 1 from A1 and each item fills one row
                // below, styled as an Excel table.
                ws.Cells["A1"].LoadFromCollection(items, true, TableStyles.Light1, BindingFlags.Public | BindingFlags.Instance, properties.ToArray());
                // The bytes are taken inside the using block, before the package is disposed.
                return p.GetAsByteArray();
            }
        }

        /// <summary>
        /// colIndex and rowIndex are zero-based offsets: 0 and 0 put the first header in A1, while
        /// 2 and 1 put it in C2.
        /// </summary>
        public static byte[] ToExcel(this DataTable dt, string name = "Data", int colIndex = 0, int rowIndex = 0)
        {
            using (var p = new ExcelPackage())
            {
                var worksheet = p.Workbook.Worksheets.Add(name);
                FillInfo(worksheet, dt, colIndex, rowIndex);
                return p.GetAsByteArray();
            }
        }

        private static void SetWorkbookProperties(ExcelPackage p, string name)
        {
            p.Workbook.Properties.Author = "VelteVia";
            p.Workbook.Properties.Created = DateTime.Now;
            p.Workbook.Properties.Title = name;
        }
        private static ExcelWorksheet CreateSheet(ExcelPackage p, string sheetName)
        {
            var tmpSheet = p.Workbook.Worksheets.Add(sheetName);
            tmpSheet.Name = sheetName;
            tmpSheet.Cells.Style.Font.Size = 8;
            tmpSheet.Cells.Style.Font.Name = "Arial";
            return tmpSheet;
        }

        private static void FillInfo<T>(ExcelWorksheet ws, IEnumerable<T> items)
        {
            var properties = typeof(T).GetProperties();
            ws.Cells["A1"].LoadFromCollection(items, true, TableStyles.Light1, BindingFlags.Public | BindingFlags.Instance, properties.ToArray());
            // The header range spans row 1 from column 1 across one column per property, matching
            // what LoadFromCollection wrote, and is restyled over the table style.
            var header = ws.Cells[1, 1, 1, properties.Count()];
            header.Style.Fill.PatternType = ExcelFillStyle.Solid;
            header.Style.Fill.BackgroundColor.SetColor(Color.LightGray);
            header.Style.Border.Bottom.Style
                = header.Style.Border.Top.Style
                = header.Style.Border.Left.Style
                = header.Style.Border.Right.Style
                = ExcelBorderStyle.Thin;
            header.Style.Font.Size = 8;
            header.Style.Font.Name = "Arial";
        }

        private static void FillInfo(ExcelWorksheet ws, DataTable dt, int colIndex, int rowIndex)
        {
            // EPPlus cells are 1-based; the headers go on row 1 + rowIndex, from column
            // 1 + colIndex, and the data starts on the row below them.
            int col = 1 + colIndex, row = 1 + rowIndex;
            foreach (DataColumn dc in dt.Columns)
            {
                var header = ws.Cells[row, col];
                var fill = header.Style.Fill;

                fill.PatternType = ExcelFillStyle.Solid;
                fill.BackgroundColor.SetColor(Color.LightGray);
                header.Style.Border.Bottom.Style
                    = header.Style.Border.Top.Style
                    = header.Style.Border.Left.Style
                    = header.Style.Border.Right.Style
                    = ExcelBorderStyle.Thin;
                // Caption is shown, which equals ColumnName unless it was set otherwise; all value
                // lookups below use ColumnName.
                header.Value = dc.Caption;
                col++;
            }

            foreach (DataRow dr in dt.Rows)
            {
                // The column resets to the offset for each row and the row advances before
                // writing, so the first data row lands directly under the headers.
                col = 1 + colIndex;
                row++;
                foreach (DataColumn dc in dt.Columns)
                {
                    var cell = ws.Cells[row, col];
                    if (ColumnsAlwaysString.Contains(dc.ColumnName))
                        cell.Value = dr[dc.ColumnName];
                    else
                    {
                        long lng;
                        // Parsing uses the current culture; a whole number such as 42 is stored as
                        // a long with format "0", so Excel shows no decimals. DBNull gives empty
                        // text and fails both parses.
                        if (long.TryParse(dr[dc.ColumnName].ToString(), out lng))
                        {
                            cell.Value = lng;
                            cell.Style.Numberformat.Format = "0";
                        }
                        else
                        {
                            double dbl;

                            // Values with decimals or too large for long land here; "3,25" parses
                            // as 3.25 only in cultures where the comma is the decimal separator.
                            if (double.TryParse(dr[dc.ColumnName].ToString(), out dbl))
                            {
                                // Counts digits after the point in the invariant text, for example
                                // 3.25 gives "3.25", 2 digits, format "0.00"; 10.0 gives "10",
                                // no point and format "0".
                                var invariant = dbl.ToString("0.###############", CultureInfo.InvariantCulture);
                                var afterDecimalPoints = invariant.Contains(".") ? invariant.Substring(invariant.IndexOf(".") + 1).Length : 0;

                                var zeros = new string('0', afterDecimalPoints);
                                cell.Value = dbl;
                                // TrimEnd removes the dot left when there are no decimals, turning
                                // "0." into "0".
                                cell.Style.Numberformat.Format = $"0.{zeros}".TrimEnd('.');
                            }
                            else
                            {
                                cell.Value = dr[dc.ColumnName];
                                // Text and dates keep their original value; columns not listed in
                                // ColumnFormats get an empty format string.
                                cell.Style.Numberformat.Format = GetStringFormatForColumn(dc.ColumnName);
                            }
                        }
                    }
                    col++;
                }
            }
            // Runs once after all values are written, so column widths fit the final content.
            ws.Cells.AutoFitColumns();
        }

        private static string GetStringFormatForColumn(string columnName)
        {
            if (ColumnFormats.ContainsKey(columnName))
                return ColumnFormats[columnName];
            return string.Empty;
        }
    }
}
