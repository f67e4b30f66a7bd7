/*
 * Drives the main window through reading and converting a file. Read opens a CSV through Open
 * File, picks a separator, presses Read File and waits on the status bar. Convert waits for a new
 * result window, and Sheet and Column read the written workbook back. The Vitek rows hold a
 * repeated bar code, an unknown organism, ESBL marker pairs and an interpretation column with no
 * MIC values.
 */
using OfficeOpenXml;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class ReadConvertTests
    {
        static readonly string[] Vitek =
        {
            "BAR CODE,ORGANISM CODE,PATIENT NAME,PATIENT ID,LAB ID,AM-MIC,AM-INTERP,SXT-MIC,FAMILY-ESBL-1,FAMILY-ESBL-2",
            "B1,eco,Ann,P1,L1,<=2,S,<=20,POS,",
            "B2,kpn,Bob,P2,L2,>=32,R,320,POS,NEG",
            "B2,xyz,Cid,P3,L3,8,I,40,,NEG",
            "B3,xyz,Dan,P4,L4,4,S,80,,"
        };

        /// <summary>Opens the file through the ribbon's Open File, picks the separator and presses Read File.</summary>
        internal static MainForm Read(string path, string separator = "Comma (,)")
        {
            var form = new MainForm();
            form.Show();
            Ui.Answer(path, "Open");
            Ui.Find<Button>(form, "Open File").PerformClick();
            Ui.Find<RadioButton>(form, separator).PerformClick();
            Ui.Find<Button>(form, "Read File").PerformClick();
            // Pumps messages until the status bar stops reporting zero columns, the sign these
            // tests take that reading is done. A file with no columns would make this time out
            // after 20 seconds.
            Ui.Until(() => !Status(form).Contains("Columns: 0."));
            return form;
        }

        static string Status(Form form) => Ui.All<StatusStrip>(form).First().Items[1].Text;

        static string Picked(Form form, string caption) =>
            Ui.All<ComboBox>(Ui.Find<Label>(form, caption).Parent).First().Text;

        /// <summary>Presses Convert and gives the text of the result window that it opens.</summary>
        static string Convert(Form form)
        {
            var before = Application.OpenForms.OfType<ResultForm>().Count();
            Ui.Find<Button>(form, "Convert").PerformClick();
            // Counting result windows before and after the click tells the new one apart from any
            // an earlier convert in the same test left open.
            Ui.Until(() => Application.OpenForms.OfType<ResultForm>().Count() > before);
            return Ui.All<TextBox>(Ui.Open<ResultForm>()).First().Text;
        }

        /// <summary>The values of the first sheet, a row each, the header first; "" for an empty cell.</summary>
        internal static List<object[]> Sheet(string path)
        {
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets[1];
                // Rows and columns are 1-based up to the used range's end, so the header row comes
                // first and an empty cell reads as an empty string.
                return Enumerable.Range(1, sheet.Dimension.End.Row)
                    .Select(r => Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[r, c].Value ?? "").ToArray())
                    .ToList();
            }
        }

        /// <summary>
        /// The name must be in the header row; each data row's cell under it is given as text.
        /// </summary>
        static string[] Column(List<object[]> sheet, string name) =>
            sheet.Skip(1).Select(row => row[System.Array.IndexOf(sheet[0], name)].ToString()).ToArray();

        [Fact]
        public void OpenAndReadShowTheFileInTheGrid()
        {
            var path = Ui.File("read.csv", Vitek);
            Ui.Run(() =>
            {
                var form = Read(path);
                Assert.Equal("File: " + path, Ui.All<Label>(form).First(o => o.Text.StartsWith("File: ")).Text);
                // Rows counts the four data lines without the header; Columns counts all ten
                // header names.
                Assert.Equal($"Rows: 4. Columns: 10. File: {path}", Status(form));
                var grid = Ui.All<DataGridView>(form).First();
                Assert.Equal("B2", grid.Rows[2].Cells[0].Value);
                // Row index 2 is the third data line, the B2 with xyz, and its header cell shows 3
                // because rows are numbered from 1.
                Assert.Equal("3", grid.Rows[2].HeaderCell.Value);
                Assert.Equal("BAR CODE", Picked(form, "Identity Column"));
                Assert.Equal("ORGANISM CODE", Picked(form, "Organism Column"));
                Assert.True(Ui.Find<Button>(form, "Convert").Enabled);
                Assert.True(((ToolStripMenuItem)form.MainMenuStrip.Items[1]).Enabled);
            });
        }

        [Fact]
        public void ReadTakesTheChosenSeparatorUpperCasesHeadersAndLeavesAnEmptyFileUnconverted()
        {
            var semicolon = Ui.File("semicolon.csv", "bar code;organism code;am-mic", "B1;eco;4");
            var empty = Ui.File("header.csv", Vitek[0]);
            // BAR CODE and bar code name the same column once headers are upper-cased, and the
            // read then fails with an Error box.
            var twice = Ui.File("twice.csv", "BAR CODE,bar code", "B1,B2");
            Ui.Run(() =>
            {
                var form = Read(semicolon, "Semicolon (;)");
                Assert.Equal($"Rows: 1. Columns: 3. File: {semicolon}", Status(form));
                Assert.Equal("BAR CODE", Picked(form, "Identity Column"));
                Assert.Equal("AM-MIC", Ui.All<DataGridView>(form).First().Columns[2].HeaderText);

                form = Read(empty);
                Assert.Equal($"Rows: 0. Columns: 10. File: {empty}", Status(form));
                Assert.False(Ui.Find<Button>(form, "Convert").Enabled);
                Assert.False(((ToolStripMenuItem)form.MainMenuStrip.Items[1]).Enabled);

                form = new MainForm();
                form.Show();
                Ui.Answer(twice, "Open");
                Ui.Find<Button>(form, "Open File").PerformClick();
                var caption = Ui.Answer(null, "OK");
                Ui.Find<Button>(form, "Read File").PerformClick();
                // The wait is on the answered box's caption rather than on the status bar, since a
                // failed read gives no columns to wait for.
                Ui.Until(() => caption() != null);
                Assert.Equal("Error", caption());
            });
        }

        [Fact]
        public void ConvertWritesTheFileAndShowsTheResult()
        {
            var path = Ui.File("convert.csv", Vitek);
            Ui.Run(() =>
            {
                var form = Read(path);
                Ui.Find<CheckBox>(form, "Concatenate Markers").Checked = true;
                var result = Convert(form);
                Assert.Contains("SUCCESS", result);
                Assert.Contains(Path.Combine(Ui.Folder, "Converted", "convert.xlsx"), result);
                Assert.Contains("AM-MIC -> Ampicillin_mic", result);
                Assert.Contains("eco -> Escherichia coli", result);
                Assert.Contains("Isolate with [BAR CODE]=B2 has 2 rows", result);
                Assert.Contains("Column [AM-INTERP] looks like antibiotic, but has ho MIC values", result);
                // Two rows carry xyz, yet the missing translation is reported only once, with the
                // code upper-cased.
                Assert.Single(result.Split('\n'), o => o.Contains("No translation has been found for organism [XYZ]"));

                var sheet = Sheet(Path.Combine("Converted", "convert.xlsx"));
                // PATIENT NAME, PATIENT ID and LAB ID are dropped, SXT-MIC is renamed, AM-INTERP
                // stays, and three AMRCLOUD columns are appended.
                Assert.Equal(new object[] { "BAR CODE", "ORGANISM CODE", "Ampicillin_mic", "AM-INTERP", "Trimethoprim/Sulfamethoxazole_mic",
                    "FAMILY-ESBL-1", "FAMILY-ESBL-2", "AMRCLOUD_ID", "AMRCLOUD_ORGANISM_ID", "AMRCLOUD_MARKER_ESBL" }, sheet[0]);
                // The SXT values pass through its replacement coding: <=20 becomes <=1, 320
                // becomes 16, 40 becomes 2 and 80 becomes 4.
                Assert.Equal(new[] { "<=1", "16", "2", "4" }, Column(sheet, "Trimethoprim/Sulfamethoxazole_mic"));
                Assert.Equal(new[] { "Escherichia coli", "Klebsiella pneumoniae", "xyz", "xyz" }, Column(sheet, "AMRCLOUD_ORGANISM_ID"));
                // With Concatenate Markers each row joins its non-empty ESBL marks with +, so POS
                // and empty give POS, POS and NEG give POS+NEG, and two empties give an empty
                // cell.
                Assert.Equal(new[] { "POS", "POS+NEG", "NEG", "" }, Column(sheet, "AMRCLOUD_MARKER_ESBL"));
                // Without unique IDs the ID copies the bar code, so both B2 rows share one.
                Assert.Equal(new[] { "B1", "B2", "B2", "B3" }, Column(sheet, "AMRCLOUD_ID"));

                Ui.Find<CheckBox>(form, "Generate Unique IDs").Checked = true;
                result = Convert(form);
                Assert.DoesNotContain("Isolate with", result);
                // The second convert leaves convert.xlsx in place and writes a file of another
                // name beside it.
                var files = Directory.GetFiles("Converted", "convert*.xlsx");
                Assert.Equal(2, files.Length);
                sheet = Sheet(files.Single(o => !o.EndsWith("convert.xlsx")));
                Assert.Equal(4, Column(sheet, "AMRCLOUD_ID").Distinct().Count());
            });
        }

        [Fact]
        public void ConvertWithoutIdentityColumnShowsAnErrorAndWritesNothing()
        {
            var path = Ui.File("noid.csv", "ORGANISM CODE,AM-MIC", "eco,4");
            Ui.Run(() =>
            {
                var form = Read(path);
                var caption = Ui.Answer(null, "OK");
                Ui.Find<Button>(form, "Convert").PerformClick();
                // No wait is needed here because the error box is modal within the click, so the
                // caption is already set once PerformClick returns.
                Assert.Equal("Error", caption());
                caption = Ui.Answer(null, "OK");
                Ui.Menu(form, "File", "Convert File").PerformClick();
                Assert.Equal("Error", caption());
                Assert.False(File.Exists(Path.Combine("Converted", "noid.xlsx")));
            });
        }
    }
}
