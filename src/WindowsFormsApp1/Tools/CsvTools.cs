/*
 * Converts between DataTable objects and semicolon-separated text, and builds a DataTable from any
 * typed list by reflection. Export writes the text to a file and also returns it; the overload
 * without a name builds one from the current time. Import treats the first line or array as column
 * names and each later one as a row, so every column is created with the DataColumn default type
 * of string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using WindowsFormsApp1;

namespace WindowsFormsApp1.Tools
{
    public static class CsvTools
    {
        /// <summary>
        /// Strips dots, colons, spaces, brackets, slashes and hyphens from the culture-dependent
        /// current-time text, so the result differs with the machine's date format; it is
        /// recomputed on every read.
        /// </summary>
        private static string DATE_TO_STRING =>
            DateTime.Now.ToString().Replace(".", "").Replace(":", "").Replace(" ", "")
                .Replace(@"[", "")
                .Replace(@"/", "")
                .Replace(@"\", "")
                .Replace("-","");

        public static string ExportDataTableInCsv(DataTable table)
        {
            // The tick count adds finer time than the seconds kept in DATE_TO_STRING, so names
            // from the same second still differ.
            var name = $"DATATABLE_{DATE_TO_STRING}_{DateTime.Now.Ticks}.csv";
            return ExportDataTableInCsv(table, name);
        }

        public static string OnlyNumbers(this string str)
        {
            // Keeps only digits, dots and commas, so "12.5 kg" becomes "12.5".
            var allowedChars = "01234567890.,";
            return new string(
                str.Where(
                    c => allowedChars.Contains(c)
                )
                .ToArray()
            );
        }

        public static string ExportDataTableInCsv(DataTable table, string name)
        {
            var sb = new StringBuilder();

            var headers = table.Columns.Cast<DataColumn>().Select(column => column.ColumnName);

            sb.AppendLine(string.Join(";", headers));

            foreach (DataRow dr in table.Rows)
            {
                // Line breaks become spaces and semicolons become commas so each record stays on
                // one line with its field count intact; DBNull values turn into empty text.
                var fields = dr.ItemArray.Select(field => field.ToString().Replace("\r\n", " ").Replace(";",","));
                sb.AppendLine(string.Join(";", fields));
            }
            // A relative name resolves against the process working directory, and an existing file
            // with that name is overwritten.
            System.IO.File.WriteAllText(name, sb.ToString());
            return sb.ToString();
        }

        public static DataTable CsvToDataTable(string csv, string sep = ";", bool isUpperColumns = false)
        {
            var dt = new DataTable();
            // Splitting on the characters \r and \n with empty entries removed drops blank lines,
            // so CRLF and LF endings both work; text with no non-empty line makes rows[0] throw.
            var rows = csv.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            var titles = rows[0].Split(sep.ToCharArray()).Select(cl => new DataColumn(isUpperColumns ? cl.ToUpper() : cl));
            dt.Columns.AddRange(titles.ToArray());

            // ToList forces the lazy Select to run. Each character of sep is a separator; a line
            // with fewer fields than columns gets defaults for the rest, and one with more makes
            // Rows.Add throw.
            rows.Skip(1).Select(st => dt.Rows.Add(st.Split(sep.ToCharArray()))).ToList();

            return dt;
        }

        public static DataTable CsvToDataTable(List<string[]> csv)
        {
            var dt = new DataTable();
            // Same layout as the text overload: csv[0] holds the headers and each later array is
            // one row.
            var titles = csv[0].Select(cl => new DataColumn(cl));
            dt.Columns.AddRange(titles.ToArray());

            csv.Skip(1).Select(st => dt.Rows.Add(st)).ToList();
            return dt;
        }
        
        public static DataTable ToDataTable<T>(this IList<T> list)
        {
            var type = typeof(T);
            var dataTable = new DataTable();

            foreach (var prop in type.GetProperties())
            {
                // Nullable properties map to their underlying type, because DataColumn does not
                // accept Nullable<T>; null values are then stored as DBNull below.
                var propType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                dataTable.Columns.Add(prop.Name, propType);
            }

            foreach (T item in list)
            {
                var row = dataTable.NewRow();
                foreach (var prop in type.GetProperties())
                {
                    row[prop.Name] = prop.GetValue(item, null) ?? DBNull.Value;
                }
                dataTable.Rows.Add(row);
            }

            return dataTable;
        }
    }
}
