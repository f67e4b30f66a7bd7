using GarraZo.Models;
using GarraZo.Tools;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarraZo
{
    /// <summary>
    /// Takes pasted or typed lines KEY&lt;TAB&gt;value, as two columns copied from a spreadsheet
    /// arrive, for a dictionary window's Import.
    /// </summary>
    public partial class ImportForm : Form
    {
        public ImportForm()
        {
            InitializeComponent();
        }

        /// <summary>The entries of the text, read as DbTools reads the seed files.</summary>
        public List<DictItem> Value => DbTools.Parse(txtItems.Text);
    }
}
