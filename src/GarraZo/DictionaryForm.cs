/*
 * Shows one stored key/value dictionary, chosen by a DictionaryFormMode, in an editable grid and
 * writes the user's edits back through DbTools. The mode's enum name is the dictionary name passed
 * to each DbTools call, and the window title set from the mode names exported files. Reload
 * rebuilds a two-column DataTable from DbTools.Load and binds it through one reused BindingSource.
 * The save handlers compare that table with its last accepted state, delete original keys, write
 * new and edited pairs, then reload. Import passes rows from ImportForm to DbTools.Import, and
 * export writes the table as an .xlsx file.
 */
using GarraZo.Models;
using GarraZo.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1.Tools;

namespace GarraZo
{
    public partial class DictionaryForm : Form
    {
        /// <summary>
        /// Kept for the form's lifetime; Reload only swaps its DataSource, so the grid stays bound
        /// to the same object.
        /// </summary>
        private BindingSource _bindSource = new BindingSource();
        /// <summary>
        /// Replaced by a fresh table on every Reload; the save handlers read its row states, so it
        /// must be the table currently bound to the grid.
        /// </summary>
        private DataTable _table = new DataTable();

        public DictionaryForm(DictionaryFormMode mode)
        {
            InitializeComponent();

            // Only the window title depends on this switch; a mode not listed falls to the generic
            // title.
            switch (mode)
            {
                case DictionaryFormMode.GlobalOrg:
                    Text = "Global organism names";
                    break;
                case DictionaryFormMode.GlobalAb:
                    Text = "Global antibiotics names";
                    break;
                case DictionaryFormMode.GlobalAbReplace:
                    Text = "Complex antibiotics replacement";
                    break;
                case DictionaryFormMode.CustomOrg:
                    Text = "User's organism names";
                    break;
                case DictionaryFormMode.CustomAb:
                    Text = "User's antibiotic names";
                    break;
                case DictionaryFormMode.CustomAbReplace:
                    Text = "Custom antibiotics replacement";
                    break;
                default:
                    Text = "Dictionary";
                    break;
            }

            // Stored before Reload because Reload passes MODE.ToString() to DbTools.Load as the
            // dictionary name; InitializeComponent must also run first, since Reload binds
            // dataGridView1.
            MODE = mode;
            Reload();
        }

        /// <summary>
        /// Fixed at construction; its enum name selects the stored dictionary, e.g. CustomOrg loads
        /// and saves under the name "CustomOrg".
        /// </summary>
        private DictionaryFormMode MODE { get; }

        private void DictionaryForm_Load(object sender, EventArgs e)
        {
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var form = new ImportForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var resList = form.Value;

                    if (resList.Count > 0)
                    {
                        // Reached only for a non-empty result; all three import handlers pass
                        // false as the third argument.
                        DbTools.Import(resList, MODE.ToString(), false);
                        Reload();
                    }
                }
            }
        }

        private void btnReload_Click(object sender, EventArgs e) => Reload();

        private void Reload()
        {
            // Builds a new table rather than clearing the old one, so row states left from earlier
            // edits cannot carry into the next save.
            _table = new DataTable();
            _table.Columns.Add("Key");
            _table.Columns.Add("Value");

            var res = DbTools.Load(MODE.ToString());

            foreach (var item in res)
            {
                var row = _table.NewRow();
                // Key holds item.Id; the save handlers read column 0 back as the Id and column 1
                // as the value.
                row["Key"] = item.Id;
                row["Value"] = item.Value;
                _table.Rows.Add(row);
            }

            // Marks every loaded row Unchanged, so a later GetChanges returns only what the user
            // adds, edits or deletes; without it each loaded row would count as Added and be
            // written back on save.
            _table.AcceptChanges();

            // Rebinding the grid raises DataBindingComplete, which renumbers the row headers.
            _bindSource.DataSource = _table;
            dataGridView1.DataSource = _bindSource;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var deleteList = new List<DictItem>();

            var insertUpdateList = new List<DictItem>();

            // The grid's pending edit is ended first, so that GetChanges sees it.
            _bindSource.EndEdit();
            // GetChanges returns null when no row changed, hence the null check below.
            var updates = _table.GetChanges();

            if (updates != null)
                foreach (DataRow row in updates.Rows)
                {
                    // A deleted row's current values cannot be read, so the Original version
                    // supplies the key to remove.
                    if (row.RowState == DataRowState.Deleted)
                        deleteList.Add(new DictItem(row[0, DataRowVersion.Original].ToString(), row[1, DataRowVersion.Original].ToString()));

                    else if (row.RowState == DataRowState.Modified)
                    {
                        // An edit is saved as delete-then-insert, which also covers a changed key.
                        // Example: Key A, Value x edited to Key B, Value y puts A in the delete
                        // list and (B, y) in the write list.
                        deleteList.Add(new DictItem(row[0, DataRowVersion.Original].ToString(), row[1, DataRowVersion.Original].ToString()));
                        insertUpdateList.Add(new DictItem(row[0].ToString(), row[1].ToString()));
                    }
                    else if (row.RowState == DataRowState.Added)
                        insertUpdateList.Add(new DictItem(row[0].ToString(), row[1].ToString()));
                }

            // Accepted before the database calls; the Reload at the end replaces this table
            // anyway.
            _table.AcceptChanges();

            // Deletes run before writes: when only the value changed, the original key equals the
            // new one, so the reverse order would remove the freshly written pair. Distinct sends
            // each key once even if several changed rows shared it.
            if (deleteList.Count > 0)
                DbTools.Delete(deleteList.Select(o => o.Id).Distinct().ToList(), MODE.ToString());

            if (insertUpdateList.Count > 0)
                DbTools.Modify(insertUpdateList, MODE.ToString());

            Reload();
        }

        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            var sFileDialog = new SaveFileDialog();

            sFileDialog.Filter = "Excel file|*.xlsx";
            sFileDialog.Title = "Export dictionary to file";
            // The window title doubles as the default file name, e.g. "Global antibiotics
            // names.xlsx".
            sFileDialog.FileName = Text + ".xlsx";

            // A cancelled dialog or an empty file name writes nothing.
            if (sFileDialog.ShowDialog() == DialogResult.OK && sFileDialog.FileName != "")
            {
                // Exports the bound table as it stands in memory, not a fresh read from DbTools;
                // the title is passed along with it.
                var data = ExcelTools.ToExcel(_table, Text, 0, 0);

                System.IO.File.WriteAllBytes(sFileDialog.FileName, data);
            }
            sFileDialog.Dispose();
        }

        private void rbtnRefresh_Click(object sender, EventArgs e) => Reload();

        /// <summary>
        /// Same steps as btnSave_Click and ribbonButtonSave_Click; a change to one save handler
        /// belongs in all three.
        /// </summary>
        private void rbtnSave_Click(object sender, EventArgs e)
        {
            var deleteList = new List<DictItem>();

            var insertUpdateList = new List<DictItem>();

            _bindSource.EndEdit();
            var updates = _table.GetChanges();

            if (updates != null)
                foreach (DataRow row in updates.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        deleteList.Add(new DictItem(row[0, DataRowVersion.Original].ToString(), row[1, DataRowVersion.Original].ToString()));

                    else if (row.RowState == DataRowState.Modified)
                    {
                        deleteList.Add(new DictItem(row[0, DataRowVersion.Original].ToString(), row[1, DataRowVersion.Original].ToString()));
                        insertUpdateList.Add(new DictItem(row[0].ToString(), row[1].ToString()));
                    }
                    else if (row.RowState == DataRowState.Added)
                        insertUpdateList.Add(new DictItem(row[0].ToString(), row[1].ToString()));
                }

            _table.AcceptChanges();

            if (deleteList.Count > 0)
                DbTools.Delete(deleteList.Select(o => o.Id).Distinct().ToList(), MODE.ToString());

            if (insertUpdateList.Count > 0)
                DbTools.Modify(insertUpdateList, MODE.ToString());

            Reload();
        }

        private void rbtnImport_Click(object sender, EventArgs e)
        {
            using (var form = new ImportForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var resList = form.Value;

                    if (resList.Count > 0)
                    {
                        DbTools.Import(resList, MODE.ToString(), false);
                        Reload();
                    }
                }
            }
        }

        private void rbtnExport_Click(object sender, EventArgs e)
        {
            var sFileDialog = new SaveFileDialog();

            sFileDialog.Filter = "Excel file|*.xlsx";
            sFileDialog.Title = "Export dictionary to file";
            sFileDialog.FileName = Text + ".xlsx";

            if (sFileDialog.ShowDialog() == DialogResult.OK && sFileDialog.FileName != "")
            {
                var data = ExcelTools.ToExcel(_table, Text, 0, 0);

                System.IO.File.WriteAllBytes(sFileDialog.FileName, data);
            }
            sFileDialog.Dispose();
        }

        /// <summary>
        /// Choosing any item in the Reload button's drop-down reloads, just as clicking the button
        /// does.
        /// </summary>
        private void ribbonButtonReload_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Wired to the Save button on the Data panel; it follows the same steps traced in
        /// btnSave_Click.
        /// </summary>
        private void ribbonButtonSave_Click(object sender, EventArgs e)
        {
            var deleteList = new List<DictItem>();

            var insertUpdateList = new List<DictItem>();

            _bindSource.EndEdit();
            var updates = _table.GetChanges();

            if (updates != null)
                foreach (DataRow row in updates.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        deleteList.Add(new DictItem(row[0, DataRowVersion.Original].ToString(), row[1, DataRowVersion.Original].ToString()));

                    else if (row.RowState == DataRowState.Modified)
                    {
                        deleteList.Add(new DictItem(row[0, DataRowVersion.Original].ToString(), row[1, DataRowVersion.Original].ToString()));
                        insertUpdateList.Add(new DictItem(row[0].ToString(), row[1].ToString()));
                    }
                    else if (row.RowState == DataRowState.Added)
                        insertUpdateList.Add(new DictItem(row[0].ToString(), row[1].ToString()));
                }

            _table.AcceptChanges();

            if (deleteList.Count > 0)
                DbTools.Delete(deleteList.Select(o => o.Id).Distinct().ToList(), MODE.ToString());

            if (insertUpdateList.Count > 0)
                DbTools.Modify(insertUpdateList, MODE.ToString());

            Reload();
        }

        /// <summary>
        /// Handler for the Import button on the Table panel; nothing is written or reloaded when
        /// the dialog is cancelled or returns an empty list.
        /// </summary>
        private void ribbonButtonImport_Click(object sender, EventArgs e)
        {
            using (var form = new ImportForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var resList = form.Value;

                    if (resList.Count > 0)
                    {
                        DbTools.Import(resList, MODE.ToString(), false);
                        Reload();
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the Table panel's Export button, with the same dialog settings and file
        /// naming as the other export handlers.
        /// </summary>
        private void ribbonButtonExport_Click(object sender, EventArgs e)
        {
            var sFileDialog = new SaveFileDialog();

            sFileDialog.Filter = "Excel file|*.xlsx";
            sFileDialog.Title = "Export dictionary to file";
            sFileDialog.FileName = Text + ".xlsx";

            if (sFileDialog.ShowDialog() == DialogResult.OK && sFileDialog.FileName != "")
            {
                var data = ExcelTools.ToExcel(_table, Text, 0, 0);

                System.IO.File.WriteAllBytes(sFileDialog.FileName, data);
            }
            sFileDialog.Dispose();
        }

        //number row headers for better look
        private void dataGridView1_DataBindingComplete(
          object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Numbers headers from 1, so the row at index 0 shows "1" and index 9 shows "10"; it
            // runs after each rebind, keeping the numbers in step with the reloaded rows.
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
                foreach (DataGridViewRow row in dgv.Rows)
                    dgv.Rows[row.Index]
                        .HeaderCell.Value = (row.Index + 1).ToString();
        }
    }
}
