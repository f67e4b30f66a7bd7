/*
 * Checks the main window's Table menu on a read CSV, both copying to the clipboard and saving to
 * Excel, and also calls CsvTools' export directly without a window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class TableTests
    {
        static readonly string[] Lines = { "BAR CODE,ORGANISM CODE,AM-MIC,COUNT", "B1,eco,<=2,12", "B2,kpn,4,0.5" };

        [Fact]
        public void CopyToClipboardGivesHeadersAndCellsTabSeparated()
        {
            var path = Ui.File("copy.csv", Lines);
            Ui.Run(() =>
            {
                var form = ReadConvertTests.Read(path);
                Ui.Menu(form, "Table", "Copy to clipboard").PerformClick();
                var nl = Environment.NewLine;
                // Every row ends with a newline, the last one included.
                Assert.Equal($"BAR CODE\tORGANISM CODE\tAM-MIC\tCOUNT{nl}B1\teco\t<=2\t12{nl}B2\tkpn\t4\t0.5{nl}", Clipboard.GetText());
            });
        }

        [Fact]
        public void SaveToExcelWritesThePreviewTableToTmp()
        {
            var path = Ui.File("save.csv", Lines.Concat(new[] { "B3,xyz,8,10.0" }).ToArray());
            Ui.Run(() =>
            {
                var form = ReadConvertTests.Read(path);
                // Files already in Tmp are listed first, so the one new workbook can be singled
                // out after saving.
                var before = Directory.Exists("Tmp") ? Directory.GetFiles("Tmp") : new string[0];
                // Opening the file afterwards is the desktop's part: Mono's shell-open refuses it.
                try { Ui.Menu(form, "Table", "Save to Excel").PerformClick(); }
                catch (System.ComponentModel.Win32Exception) { }
                var saved = Directory.GetFiles("Tmp", "*.xlsx").Except(before).Single();
                var sheet = ReadConvertTests.Sheet(saved);
                Assert.Equal(new object[] { "BAR CODE", "ORGANISM CODE", "AM-MIC", "COUNT" }, sheet[0]);
                // Cells that read as numbers are stored as doubles, 12 as 12d, while <=2 and eco
                // stay text.
                Assert.Equal(new object[] { "B1", "eco", "<=2", 12d }, sheet[1]);
                Assert.Equal(new object[] { "B2", "kpn", 4d, 0.5 }, sheet[2]);
                Assert.Equal(new object[] { "B3", "xyz", 8d, 10d }, sheet[3]);
                // Row 4, column 4 is B3's COUNT, written from 10.0 as 10 with the number format 0.
                using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(saved)))
                    Assert.Equal("0", package.Workbook.Worksheets[1].Cells[4, 4].Style.Numberformat.Format);
            });
        }

        [Fact]
        public void ExportDataTableInCsvWritesTheNamedFile()
        {
            var table = Tools.CsvTools.CsvToDataTable(string.Join("\n", Lines), ",");
            var path = Path.Combine(Ui.Folder, "export.csv");
            // The export returns the text it writes, and it joins the header with semicolons even
            // though the input used commas.
            var text = Tools.CsvTools.ExportDataTableInCsv(table, path);
            Assert.Equal(text, File.ReadAllText(path));
            Assert.StartsWith("BAR CODE;ORGANISM CODE;AM-MIC;COUNT", text);
        }
    }
}
