/*
 * Drives the dictionary windows opened from the main window's Dictionaries menu, pressing Import,
 * Reload, Save and Export. Each test checks the grid's bound table, or what DbTools.Load reads
 * back from the store. Bodies run through Ui.Run on the shared UI thread, and each modal dialog is
 * answered by Ui.Answer, set up before the click that opens it.
 */
using GarraZo;
using GarraZo.Models;
using GarraZo.Tools;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class DictionaryTests
    {
        /// <summary>Opens a dictionary window from the main window's Dictionaries menu.</summary>
        static DictionaryForm Open(string item)
        {
            var main = new MainForm();
            main.Show();
            Ui.Menu(main, "Dictionaries", item).PerformClick();
            return Ui.Open<DictionaryForm>();
        }

        /// <summary>
        /// The first grid is bound to a BindingSource whose source is the DataTable; both casts
        /// throw if the window binds it any other way.
        /// </summary>
        static DataTable Table(Form form) =>
            (DataTable)((BindingSource)Ui.All<DataGridView>(form).First().DataSource).DataSource;

        static string[] Keys(Form form) => Table(form).AsEnumerable().Select(o => o.Field<string>("Key")).ToArray();

        [Fact]
        public void ImportStoresPastedLinesAndAnEmptyTextImportsNothing()
        {
            Ui.Run(() =>
            {
                var form = Open("User's organisms");
                // Lower-case imp1 is looked for as IMP1 below, so imported keys come out
                // upper-cased. The answer is set up first because the Import dialog is modal and
                // PerformClick returns only after it closes.
                Ui.Answer("imp1\tFirst\r\nIMP2\tSecond\r\n", "OK");
                Ui.Find<Button>(form, "Import").PerformClick();
                Assert.Contains("IMP1", Keys(form));
                Assert.Contains(DbTools.Load("CustomOrg"), o => o.Id == "IMP2" && o.Value == "Second");
                // Importing a key that is already stored leaves the new value for it in the store.
                Ui.Answer("IMP1\tAgain", "OK");
                Ui.Find<Button>(form, "Import").PerformClick();
                Assert.Contains(DbTools.Load("CustomOrg"), o => o.Id == "IMP1" && o.Value == "Again");

                var count = DbTools.Load("CustomOrg").Count;
                Ui.Answer("", "OK");
                Ui.Find<Button>(form, "Import").PerformClick();
                Assert.Equal(count, DbTools.Load("CustomOrg").Count);
            });
        }

        [Fact]
        public void ReloadShowsWhatIsStored()
        {
            Ui.Run(() =>
            {
                var form = Open("User's organisms");
                // Written straight to the store, the entry stays out of the open grid until Reload
                // reads the dictionary again.
                DbTools.Modify(new[] { new DictItem("REL1", "Stored elsewhere") }, "CustomOrg");
                Assert.DoesNotContain("REL1", Keys(form));
                Ui.Find<Button>(form, "Reload").PerformClick();
                Assert.Contains("REL1", Keys(form));
            });
        }

        [Fact]
        public void SaveStoresAddedChangedAndDeletedRows()
        {
            Ui.Run(() =>
            {
                DbTools.Modify(new[] { new DictItem("SAV1", "one"), new DictItem("SAV2", "two") }, "CustomAb");
                var form = Open("User's antibiotics");
                var table = Table(form);
                table.Rows.Add("SAV3", "three");
                table.Rows.Add("", ""); // a blank row, which is left out
                // The changed row is still being edited in the grid when Save is pressed.
                var source = (BindingSource)Ui.All<DataGridView>(form).First().DataSource;
                source.Position = source.Find("Key", "SAV1");
                var changed = (DataRowView)source.Current;
                // BeginEdit with no EndEdit leaves SAV1's change pending, so Save has to commit
                // it. The expected store has SAV4 and no SAV1: the renamed row replaces the old
                // key rather than sitting beside it.
                changed.BeginEdit();
                changed["Key"] = "SAV4";
                changed["Value"] = "four";
                table.AsEnumerable().Single(o => o.Field<string>("Key") == "SAV2").Delete();
                Ui.Find<Button>(form, "Save").PerformClick();
            });
            var stored = DbTools.Load("CustomAb").Where(o => o.Id.StartsWith("SAV")).OrderBy(o => o.Id);
            Assert.Equal(new[] { "SAV3=three", "SAV4=four" }, stored.Select(o => o.Id + "=" + o.Value));
        }

        [Fact]
        public void ExportWritesTheGridToTheChosenFile()
        {
            var path = Path.Combine(Ui.Folder, "organisms.xlsx");
            Ui.Run(() =>
            {
                var form = Open("Organisms");
                Ui.Answer(path, "Save");
                Ui.Find<Button>(form, "Export").PerformClick();
            });
            // The ECO row comes from the global organism seed shown in the Organisms window.
            var sheet = ReadConvertTests.Sheet(path);
            Assert.Equal(new object[] { "Key", "Value" }, sheet[0]);
            Assert.Contains(sheet, o => o.SequenceEqual(new object[] { "ECO", "Escherichia coli" }));
        }
    }
}
