/*
 * Checks what the first start left behind. Ui's setup runs DbTools.FillDictionary in a fresh
 * folder, and the tests read the seeded global dictionaries and the main window's title.
 */
using GarraZo.Models;
using GarraZo.Tools;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartSeedsTheGlobalDictionariesAndBuildsTheWindow()
        {
            Assert.Contains("SXT", Ui.AntibioticsAfterStart);
            Assert.Contains(DbTools.Load("GlobalAb"), o => o.Id == "AM" && o.Value == "Ampicillin");
            Assert.Contains(DbTools.Load("GlobalOrg"), o => o.Id == "ECO" && o.Value == "Escherichia coli");
            Assert.Contains(DbTools.Load("GlobalAbReplace"), o => o.Id == "SXT" && o.Value.Contains("20=1"));
            Ui.Run(() =>
            {
                var form = new MainForm();
                form.Show();
                Assert.Equal("AMRcloud to Vitek Converter", form.Text);
            });
        }

        [Fact]
        public void UsersEntryWinsOverTheGlobalOneFromTheNextRead()
        {
            Assert.Contains("GM", Ui.AntibioticsAfterStart);
            Assert.Equal("Gentamicin", DbTools.Antibiotics["GM"]);
            // A user entry stored in CustomAb takes the key over from the next read of
            // DbTools.Antibiotics on. The finally removes it, so the global value is read again
            // below and by later tests.
            DbTools.Modify(new[] { new DictItem("GM", "Gentamicin (user)") }, "CustomAb");
            try
            {
                Assert.Equal("Gentamicin (user)", DbTools.Antibiotics["GM"]);
            }
            finally
            {
                DbTools.Delete(new[] { "GM" }, "CustomAb");
            }
            Assert.Equal("Gentamicin", DbTools.Antibiotics["GM"]);
        }
    }
}
