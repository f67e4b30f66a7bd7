/*
 * Loads a delimited text file into a preview grid and converts it into an Excel workbook with
 * translated antibiotic and organism codes. Opening a file sets _fileOrig and the output path.
 * Reading parses the file on a BackgroundWorker, and the completion handler passes the table to
 * UpdateTableInterface, which fills the grid and the two column pickers. Converting copies the
 * chosen columns and check-box states into fields, then runs Convert on a fresh worker against a
 * copy of _dt. Convert reports progress and returns a result object, which the completion handler
 * shows in a ResultForm. Reads and conversions share _dt, _fileOrig, _fileConv and the single
 * _worker field, so a file must be opened and read before Convert has rows to work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarraZo;
using GarraZo.Models;
using GarraZo.Tools;
using CsvHelper;
using CsvHelper.Configuration;
using static WindowsFormsApp1.Tools.CsvTools;
using static WindowsFormsApp1.Tools.ExcelTools;
using static WindowsFormsApp1.Tools.TableTools;
using GarraZo.Extensions;


namespace WindowsFormsApp1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Statistics computed by CalcStat for the current table; UpdateTableInterface reads its
        /// row and column counts for the status bar and its column names for the pickers.
        /// </summary>
        Models.Interfaces.IFileStat _dtMeta;
        // #CONFIG SECTION
        /// <summary> Column identity (MUST have!). If identity not found then display error. </summary>
        readonly string _IDENTITY_COLUMN = "BAR CODE";
        /// <summary> Column organism (MUST have!). If oganism code not found then display error. </summary>
        readonly string _ORGANISM_COLUMN = "ORGANISM CODE";
        /// <summary> Column starts with marker if exist. FILES without markers not convert MIC concatenation in any way. </summary>
        readonly string _MARKER_COLUMN_START = "FAMILY";

        /// <summary>
        /// Names of the columns Convert appends to the converted table. The identity and organism
        /// columns are always added; a marker column's name is this prefix, an underscore and the
        /// marker group key.
        /// </summary>
        readonly string _AMRCLOUD_IDENTITY_COLUMN = "AMRCLOUD_ID";
        readonly string _AMRCLOUD_ORGANISM_COLUMN = "AMRCLOUD_ORGANISM_ID";
        readonly string _AMRCLOUD_MARKER_COLUMN = "AMRCLOUD_MARKER";
        /// <summary>
        /// Tested only against the first character of a distinct cell value, so "&lt;=2" and "8"
        /// count as MIC values while "S" does not.
        /// </summary>
        readonly HashSet<string> _MIC_DETECTION = new HashSet<string> { "<", ">", "=", "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
        readonly HashSet<string> _SIR_DETECTION = new HashSet<string> { "S", "I", "R" };
        /// <summary>
        /// Dropped from the converted table just before it is written, each only if the table has a
        /// column of that name.
        /// </summary>
        readonly HashSet<string> _COLUMNS_REMOVE = new HashSet<string> { "PATIENT NAME", "PATIENT ID", "PATIENT LOCATION", "LAB ID" };



        // #WORKER
        string _fileOrig = string.Empty;
        /// <summary>
        /// Set by OpenFile to Converted\&lt;input name&gt;.xlsx, relative to the working directory.
        /// Convert can lengthen it with a GUID suffix when that file already exists, and the longer
        /// name stays in the field for the next conversion.
        /// </summary>
        string _fileConv = string.Empty;
        /// <summary>
        /// Delimiter handed to ReadFile; ribbonButtonRead_Click sets it from the radio group before
        /// each read.
        /// </summary>
        string _sep = ",";

        /// <summary>
        /// Column name pairs whose key goes into each picker item's Tag and whose value is the
        /// displayed text; both halves hold the same name.
        /// </summary>
        List<KeyValuePair<string, string>> _columns = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Preview table, replaced on each read. Convert works on a copy, so a conversion does not
        /// change what the grid shows.
        /// </summary>
        DataTable _dt = new DataTable();
        /// <summary>
        /// Filled by StartConvert from the pickers and check boxes on the UI thread, so
        /// worker_RunConvert can pass them to Convert without reading the controls.
        /// </summary>
        string _organismColumn = string.Empty;
        string _identityColumn = string.Empty;

        bool _isConcatMarkers = false;
        bool _isGenerateUniqueIds = false;

        public MainForm()
        {
            // Creating the worker here gives _worker its completion and progress handlers before
            // any click. The ribbon and menu states set below leave Open as the only step
            // available until a file is chosen.
            InitializeComponent();

            worker_Init();
            ribbonButtonOpen.Enabled = true;
            ribbonButtonRead.Enabled = false;

            ribbonCheckBoxComma.Enabled = false;
            ribbonCheckBoxSemicolon.Enabled = false;
            ribbonCheckBoxTab.Enabled = false;

            readVitekFileToolStripMenuItem.Enabled = false;
            ribbonPanelTransform.Enabled = false;

            lblTable.Text = "";
            tableToolStripMenuItem.Enabled = false;
        }


        /// <summary>
        /// Shows a file picker and, on OK, records FileName (the first selected file) as _fileOrig.
        /// It also derives _fileConv from that name without its extension, e.g. data.txt gives
        /// Converted\data.xlsx.
        /// </summary>
        private void OpenFile()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = ".txt";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    _fileOrig = openFileDialog.FileName;
                    _fileConv = Path.Combine("Converted", Path.GetFileNameWithoutExtension(openFileDialog.FileName) + ".xlsx");

                    lblTable.Text = "File: " + _fileOrig;

                    ribbonPanelReading.Enabled = true;
                    readVitekFileToolStripMenuItem.Enabled = true;

                    // Passing an empty table clears the preview and disables the Transformation
                    // panel and the Table menu until the new file has been read.
                    UpdateTableInterface(new DataTable());
                }
            }
        }

        /// <summary>
        /// Parses the current file with CsvHelper, using the current culture, the given delimiter,
        /// trimmed fields and skipped blank lines. It returns a table whose column names are the
        /// upper-cased headers, and a file with no header row gives an empty table. Exceptions
        /// raised here end the background job and reach the user through worker_RunWorkerCompleted.
        /// </summary>
        private DataTable ReadFile(string path, string sep = ",")
        {
           
            CsvConfiguration conf = new CsvConfiguration(System.Globalization.CultureInfo.CurrentCulture)
            {
                IgnoreBlankLines = true,
                Delimiter = sep,
                TrimOptions = TrimOptions.Trim
            };

            using (var reader = new StreamReader(_fileOrig))
            using (var csv = new CsvReader(reader, conf))
            {
                var result = new DataTable();

                // CsvHelper needs Read to load the first line before ReadHeader can take that line
                // as the header record.
                if (csv.Read() && csv.ReadHeader())
                {
                    var headers = csv.Context.HeaderRecord;
                    foreach (var h in headers)
                    {
                        // Upper-casing makes later comparisons against the config names ignore
                        // case. Two headers that differ only in case become the same name here,
                        // and DataTable refuses the second one.
                        result.Columns.Add(h.ToUpper());
                    }
                   
                    foreach (dynamic record in csv.GetRecords<dynamic>())
                    {
                        // Dynamic records are keyed by the original header text, so values are
                        // copied by index using headers[i] rather than the upper-cased column
                        // names.
                        var recordAsDictionary = (IDictionary<string, object>)record;
                       


                        var dr = result.NewRow();

                        for (int i = 0; i < headers.Length; i++)
                        {
                            dr[i] = recordAsDictionary[headers[i]];
                        }
                       
                        result.Rows.Add(dr);
                        result.AcceptChanges();
                    }

                 

                    return result;
                }
            }

            return new DataTable();
        }

        /// <summary>
        /// Обработка выбранного файла и рассчёт параметров для предварительного отображения
        /// </summary>
        void UpdateTableInterface(DataTable table)
        {
            // Stores the table as the working copy and rebuilds both pickers from its column
            // names, preselecting BAR CODE and ORGANISM CODE when present. It then binds the table
            // to the grid and enables conversion only when the table has rows.
            _dt = table;
            _dtMeta = CalcStat(_dt);

            toolStripStatusLabel1.Text = $"Rows: {_dtMeta.Rows}. Columns: {_dtMeta.Columns}. File: {_fileOrig}";
            _columns = _dtMeta.ColumnNames.Select(o => new KeyValuePair<string, string>(o, o)).ToList();

            ribbonComboBoxIdentity.DropDownItems.Clear();
            // Both selection and value are reset so a column from the previous file cannot stay
            // selected when the new file lacks it.
            ribbonComboBoxIdentity.SelectedItem = null;
            ribbonComboBoxIdentity.SelectedValue = null;
            foreach (var column in _columns)
            {
                var item = new RibbonLabel();

                item.Text = column.Value;
                item.Tag = column.Key;

                ribbonComboBoxIdentity.DropDownItems.Add(item);
                if (column.Value.Equals(_IDENTITY_COLUMN))
                {
                    ribbonComboBoxIdentity.SelectedItem = item;
                    ribbonComboBoxIdentity.SelectedValue = _IDENTITY_COLUMN;
                }
            }

            ribbonComboBoxOrganism.DropDownItems.Clear();
            ribbonComboBoxOrganism.SelectedItem = null;
            ribbonComboBoxOrganism.SelectedValue = null;
            foreach (var column in _columns)
            {
                var item = new RibbonLabel();

                item.Text = column.Value;
                item.Tag = column.Key;

                ribbonComboBoxOrganism.DropDownItems.Add(item);
                if (column.Value.Equals(_ORGANISM_COLUMN))
                {
                    ribbonComboBoxOrganism.SelectedItem = item;
                    ribbonComboBoxOrganism.SelectedValue = _ORGANISM_COLUMN;
                }
            }

            // Binding raises DataBindingComplete, which numbers the row headers.
            dgvTable.DataSource = _dt;

            if (_dt.Rows.Count > 0)
            {
                ribbonPanelTransform.Enabled = true;
                tableToolStripMenuItem.Enabled = true;
            }
            else
            {
                ribbonPanelTransform.Enabled = false;
                tableToolStripMenuItem.Enabled = false;
            }

        }

        private void organismToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dictionary editors open modeless through Show, so several can be open beside the
            // main window at once.
            var form = new DictionaryForm(DictionaryFormMode.GlobalOrg);
            form.Show();
        }

        private void antibioticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new DictionaryForm(DictionaryFormMode.GlobalAb);
            form.Show();
        }

        /// <summary>
        /// Вызов алгоритма конвертирования при запуске
        /// </summary>
        void StartConvert()
        {
            if (string.IsNullOrEmpty(_fileOrig))
            {
                MessageBox.Show("First open file", "Error", MessageBoxButtons.OK);
                return;
            }
            // Tag holds the column name. SelectedItem must be set here, which
            // ribbonButtonTransform_Click checks before calling this method.
            _identityColumn = ribbonComboBoxIdentity.SelectedItem.Tag.ToString();
            _organismColumn = ribbonComboBoxOrganism.SelectedItem.Tag.ToString();
            _isConcatMarkers = ribbonCheckBoxMarkers.Checked;
            _isGenerateUniqueIds = ribbonCheckBoxUnique.Checked;

            // A fresh worker per job means only the one DoWork handler attached next will run;
            // reusing the old worker would also run every handler attached by earlier jobs.
            worker_Init();

            _worker.DoWork += worker_RunConvert;
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Чтение файла в интерфейсе без конвертации
        /// </summary>
        void StartReadFile()
        {
            if (string.IsNullOrEmpty(_fileOrig))
            {
                MessageBox.Show("First open file", "Error", MessageBoxButtons.OK);
                return;
            }
            worker_Init();
            _worker.DoWork += worker_RunRead;
            _worker.RunWorkerAsync();
        }


        /// <summary>
        /// АЛГОРИТМ КОНВЕРТАЦИИ
        /// </summary>
        VitekFileConvertResultResource Convert(bool isConcatenateMarkers, bool isGenerateUniqId,
            string identityColumn, string organismColumn)
        {
            // #INIT
            var result = new VitekFileConvertResultResource();

            // Progress is split into two halves: 0 to 50 across the column pass and 50 to 100
            // across the row pass.
            worker_ReportProgress("Start", 1);

            // #get all possible antibiotic fields
            var organisms = DbTools.Organisms;
            var antibiotics = DbTools.Antibiotics;
            var abReplace = DbTools.AbReplace;
            // Each antibiotic key plus a dash becomes a column name prefix. For example, a key ABC
            // makes ABC-XYZ an antibiotic column, and its first dash-separated part, ABC, is then
            // looked up for the converted name.
            var abFields = antibiotics.Keys.Select(o => o + "-").ToList();

            var codingAntibioticsInfo = new VitekReplacement("Antibiotics");
            var codingOrganismsInfo = new VitekReplacement("Organisms");

            var markers = new Dictionary<string, HashSet<string>>();

            var datatable = _dt.Copy(); // work with copy of working area datatable

            // Start processing
            // #Columns check
            var columns = datatable.Columns.Cast<DataColumn>().Select(x => x.ColumnName.ToUpper())
                .ToList();


            // A missing identity or organism column is recorded as an error. Processing goes on,
            // but the final branch then writes no file and returns IsSuccess false.
            if (!columns.Any(o => o.Equals(identityColumn)))
            {
                result.IsSuccess = false;
                result.Errors.Add($"Column [{identityColumn}] not found. File has no Identity column");
            }

            if (!columns.Any(o => o.Equals(organismColumn)))
            {
                result.IsSuccess = false;
                result.Errors.Add($"Column [{organismColumn}] not found. File has no Organism column");
            }

            if (result.Errors.Count > 0)
            {
                MessageBox.Show($"Errors found: {result.Errors.Count}. Conversion is impossible.");
            }


            // Duplicate checking is skipped when IDs are generated, since each row then gets its
            // own GUID. Values are compared upper-cased, so ab1 and AB1 count as two rows of one
            // isolate.
            if (!isGenerateUniqId)
            {
                //check uniqueness of identity field.
                foreach (var v in datatable.AsEnumerable().Select(r => r.Field<string>(identityColumn).ToUpper()).GroupBy(o => o).Select(g => new KeyValuePair<string, int>(g.Key, g.Count())).Where(v => v.Value > 1).ToList())
                {
                    result.Warnings.Add($"Isolate with [{identityColumn}]={v.Key} has {v.Value} rows");
                }
            }

            // #COLUMNS
            for (var i = 0; i < datatable.Columns.Count; i++)
            {
                // With 10 columns, for example, column 3 reports 50 * 3 / 10 = 15 percent; a table
                // with no columns skips this loop.
                worker_ReportProgress($"Processing column {i + 1} of {datatable.Columns.Count}: {datatable.Columns[i].ColumnName.ToUpper()}", 50 * (i + 1) / datatable.Columns.Count);

                var columnNameSplitted = datatable.Columns[i].ColumnName.ToUpper().Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(o => o.Trim()).ToList();
                var columnNameFull = datatable.Columns[i].ColumnName.ToUpper();

                if (abFields.Any(f => columnNameFull.StartsWith(f)))
                {
                    if (antibiotics.TryGetValue(columnNameSplitted[0], out var columnNameFullConverted))
                    {
                        var columnContent = datatable.AsEnumerable()
                            .Select(r => r.Field<string>(datatable.Columns[i].ColumnName).ToUpper())
                            .Where(o => !string.IsNullOrEmpty(o)).Distinct().ToList();
                        // A column that has no values, or whose values all fail the
                        // first-character MIC test, keeps its original name and is left out of the
                        // antibiotic coding.
                        if (columnContent.Count == 0)
                        {
                            result.Warnings.Add($"Column [{datatable.Columns[i].ColumnName}] has no values. Column eliminated");
                            continue;
                        }

                        if (columnContent.All(o => !_MIC_DETECTION.Contains(o[0].ToString())))
                        {
                            result.Warnings.Add(
                                $"Column [{datatable.Columns[i].ColumnName}] looks like antibiotic, but has ho MIC values");
                            continue;
                        }

                        // Recoding rewrites cells in place. The digits OnlyNumbers extracts are
                        // the dictionary key, and every occurrence of them in the cell text is
                        // replaced: if key 16 maps to 32, a cell <=16 becomes <=32.
                        if (abReplace.TryGetValue(columnNameSplitted[0], out var abdict))
                        {
                            foreach (DataRow r in datatable.Rows)
                            {
                                if (!string.IsNullOrEmpty(r[datatable.Columns[i].ColumnName].ToString()))
                                {
                                    var numb = r[datatable.Columns[i].ColumnName].ToString().OnlyNumbers();
                                    if (abdict.TryGetValue(numb, out var replacement))
                                    {
                                        r[datatable.Columns[i].ColumnName] =
                                            r[datatable.Columns[i].ColumnName].ToString().Replace(numb, replacement);
                                    }
                                }
                            }

                            datatable.AcceptChanges();
                        }

                        // columnContent was collected before recoding, so this mixed-value warning
                        // looks at the original cell text.
                        if (columnContent.Any(o => !_MIC_DETECTION.Contains(o[0].ToString())))
                        {
                            result.Warnings.Add(
                                $"Column [{datatable.Columns[i].ColumnName}] looks like antibiotic, but has some non-MIC values");
                        }

                        // try replace to /mic
                        var columnNameConcat = $"{columnNameFullConverted}_mic";
                        // If XYZ_mic already exists, GetColumnName returns XYZ_mic_1, or XYZ_mic_2
                        // when that name is also taken.
                        if (datatable.Columns.Contains(columnNameConcat))
                        {
                            result.Warnings.Add("Columns with identical names have been enumerated");
                            columnNameConcat = GetColumnName(datatable, columnNameConcat);
                        }

                        // The old full name and the new name go into the antibiotic coding list
                        // that travels with the result.
                        codingAntibioticsInfo.AddReplacement(new KeyValuePair<string, string>(columnNameFull, columnNameConcat));

                        datatable.Columns[i].ColumnName = columnNameConcat;
                    }
                }
                // find markers
                else if (columnNameFull.StartsWith(_MARKER_COLUMN_START) ||
                         columnNameSplitted[0].Equals(_MARKER_COLUMN_START))
                {
                    // Marker columns are grouped by the text SubstringBetweenFirstAndLast takes
                    // between dashes, and each group later gets one added column.
                    var markerKey = columnNameFull.SubstringBetweenFirstAndLast("-").Trim();

                    if (!markers.ContainsKey(markerKey)) markers.Add(markerKey, new HashSet<string>());
                    markers[markerKey].Add(columnNameFull);
                }
            }
            // endfor

            // add columns
            datatable.Columns.Add(_AMRCLOUD_IDENTITY_COLUMN, typeof(string));
            // Marker columns are added even when concatenation is off, and in that case they stay
            // empty.
            datatable.Columns.Add(_AMRCLOUD_ORGANISM_COLUMN, typeof(string));
            foreach (var m in markers)
            {
                datatable.Columns.Add($"{_AMRCLOUD_MARKER_COLUMN}_{m.Key}", typeof(string));
                result.Warnings.Add($"Column {_AMRCLOUD_MARKER_COLUMN}_{m.Key} added");
            }

            // #1 unique organism codes
            var organismCodes = datatable.AsEnumerable().Select(r => r.Field<string>(organismColumn).ToUpper()).Distinct().ToList();

            // compare codes with translation dictionary
            var orgFiltered = organisms.Where(o => organismCodes.Contains(o.Key))
                .ToDictionary(o => o.Key, y => y.Value);
            // Each upper-cased organism code without a dictionary entry gets one warning, however
            // many rows carry it.
            foreach (var untranslatedCode in organismCodes.Except(orgFiltered.Keys).Distinct().ToList())
            {
                result.Warnings.Add($"No translation has been found for organism [{untranslatedCode}]");
            }

            // replaces MIC, add new converted codes
            for (var r = 0; r < datatable.Rows.Count; r++)
            {
                var row = datatable.Rows[r];
                // With 200 rows, for example, row 100 reports 50 + 50 * 100 / 200 = 75 percent; an
                // empty table skips this loop.
                worker_ReportProgress($"Processing row {r + 1} of {datatable.Rows.Count}", 50 + 50 * (r + 1) / datatable.Rows.Count);

                if (isGenerateUniqId)
                {
                    row[_AMRCLOUD_IDENTITY_COLUMN] = Guid.NewGuid().ToString();
                }
                else
                {
                    row[_AMRCLOUD_IDENTITY_COLUMN] = row[identityColumn];
                }

                var organismCode = row[organismColumn].ToString();
                row[_AMRCLOUD_ORGANISM_COLUMN] = organismCode;
                // The code is looked up upper-cased, but the row keeps the original text when no
                // translation exists.
                if (orgFiltered.TryGetValue(organismCode.ToUpper(), out var orgCode))
                {
                    codingOrganismsInfo.AddReplacement(new KeyValuePair<string, string>(organismCode, orgCode));
                    row[_AMRCLOUD_ORGANISM_COLUMN] = orgCode;
                }

                if (isConcatenateMarkers)
                {
                    foreach (var mr in markers)
                    {
                        // A set drops repeated values, so members holding A, B and A give two
                        // distinct values joined by plus signs. A row whose members are all empty
                        // gets an empty string.
                        var markerList = new HashSet<string>();
                        var columnName = $"{_AMRCLOUD_MARKER_COLUMN}_{mr.Key}";
                        foreach (var markerMember in mr.Value)
                        {
                            if (!string.IsNullOrEmpty(row[markerMember].ToString()))
                                markerList.Add(row[markerMember].ToString());
                        }

                        if (markerList.Count > 0)
                            row[columnName] = markerList.Aggregate((x, y) => x + "+" + y);
                        else row[columnName] = string.Empty;
                    }
                }
            }

            // clear specified columns
            foreach (var c in _COLUMNS_REMOVE)
            {
                if (datatable.Columns.Contains(c)) datatable.Columns.Remove(c);
            }


            datatable.AcceptChanges();

            if (result.Errors.Count == 0)
            {
                // write file
                var b = datatable.ToExcel("Data");
                // The output folder is created on first use.
                if (!Directory.Exists(Path.GetDirectoryName(_fileConv)))
                    Directory.CreateDirectory(Path.GetDirectoryName(_fileConv));

                // An existing output file is not overwritten; instead a GUID is inserted before
                // the extension.
                if (File.Exists(_fileConv)) _fileConv = _fileConv.Replace(".xlsx", "_" + Guid.NewGuid() + ".xlsx");
                File.WriteAllBytes(_fileConv, b);

                result.IsSuccess = true;
                result.OriginalFile = Path.GetFullPath(_fileOrig);
                result.ConverterFile = Path.GetFullPath(_fileConv);
                // Both coding lists are attached only on the path where the workbook was written.
                result.Codings.Add(codingAntibioticsInfo);
                result.Codings.Add(codingOrganismsInfo);

                return result;
            }
            else
            {
                result.IsSuccess = false;
                return result;
            }
        }

        /// <summary>
        /// Appends _1, _2 and so on, recursing until it reaches a name the table does not yet
        /// contain.
        /// </summary>
        string GetColumnName(DataTable table, string column, int cntr = 1)
        {
            var newcolumn = $"{column}_{cntr}";
            if (table.Columns.Contains(newcolumn))
            {
                return GetColumnName(table, column, cntr + 1);
            }

            return newcolumn;

        }

        private void openVitekFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        // #WORKER
        BackgroundWorker _worker = new BackgroundWorker();
        void worker_Init()
        {
            // Handlers are attached to each new instance, so completion and progress always go
            // through the methods below.
            _worker = new BackgroundWorker();
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            _worker.WorkerReportsProgress = true;
            _worker.ProgressChanged += worker_ProgressChanged;
            _worker.WorkerSupportsCancellation = false;
        }
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A job that threw has no result to read, so its error is shown instead.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!e.Cancelled)
            {
                // The result type tells which job finished: a conversion result opens a
                // ResultForm, and a table from a read refreshes the preview.
                if (e.Result is VitekFileConvertResultResource convertResult)
                {
                    toolStripStatusLabel1.Text = convertResult.IsSuccess ? $"SUCCESS. Warnings: {convertResult.Warnings.Count}. Converted file: {convertResult.ConverterFile}" : $"FAIL. Errors: {convertResult.Errors.Count}";

                    var form = new ResultForm(convertResult);
                    form.Show();
                }
                else if (e.Result is DataTable table)
                {
                    UpdateTableInterface(table);
                }
            }
            else
            {
                toolStripStatusLabel1.Text = $"Cancelled ({DateTime.Now.ToString()})";
            }
        }

        /// <summary>
        /// ProgressChanged is raised on the UI thread, so the status text and the progress bar can
        /// be set here.
        /// </summary>
        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the status text and ProgressPercentage the 0 to 100 value computed
            // in Convert.
            toolStripStatusLabel1.Text = (string)e.UserState;
            toolStripProgressBar1.Value = e.ProgressPercentage;
        }

        void worker_ReportProgress(string text, int value)
        {
            // ReportProgress passes both values on to worker_ProgressChanged and needs
            // WorkerReportsProgress, which worker_Init sets.
            _worker.ReportProgress(value, text);
        }

        void worker_RunConvert(object sender, DoWorkEventArgs e)
        {
            e.Result = Convert(_isConcatMarkers, _isGenerateUniqueIds, _identityColumn, _organismColumn);
        }

        
        void worker_RunRead(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread; the returned table reaches UpdateTableInterface only through
            // the completion handler.
            e.Result = ReadFile(_fileOrig, _sep);
        }

        private void convertFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With a file open, the ribbon's Convert first checks the picked columns.
            if (string.IsNullOrEmpty(_fileOrig)) StartConvert();
            else ribbonButtonTransform_Click(sender, e);
        }

        private void usersOrganismsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new DictionaryForm(DictionaryFormMode.CustomOrg);
            form.Show();
        }

        private void usersAntibioticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new DictionaryForm(DictionaryFormMode.CustomAb);
            form.Show();
        }

        private void readVitekFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartReadFile();
        }

        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds tab-separated text with one header line of grid column names and one line per
            // grid row; null cells become empty fields.
            var crlf = Environment.NewLine;
            var tab = "\t";

            //Копирование заголовков
            var sb = new System.Text.StringBuilder();
            for (var i = 0; i < dgvTable.Columns.Count; i++)
            {
                if (i == dgvTable.Columns.Count - 1) sb.Append(dgvTable.Columns[i].Name + crlf);
                else sb.Append(dgvTable.Columns[i].Name + tab);
            }
            //Копирование содержимого таблицы
            foreach (DataGridViewRow row in dgvTable.Rows)
            {
                for (var i = 0; i < row.Cells.Count; i++)
                {
                    var value = row.Cells[i].Value?.ToString();
                    if (i == row.Cells.Count - 1) sb.Append(value +  crlf);
                    else sb.Append(value + tab);
                }
            }

            System.Windows.Forms.Clipboard.SetText(sb.ToString());
        }

        private void saveToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the preview table, not a converted one, to Tmp\<guid>.xlsx and opens it
            // through the shell handler for .xlsx files.
            var b = _dt.ToExcel("Data");
            var path = Path.Combine("Tmp", $"{Guid.NewGuid()}.xlsx");
            if (!Directory.Exists(Path.GetDirectoryName(path))) Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, b);
            System.Diagnostics.Process.Start(path);
        }

        private void ribbonButtonOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void ribbonButtonRead_Click(object sender, EventArgs e)
        {
            // The three check boxes act as radio buttons in one Separator group, with comma
            // checked by default; the first checked one sets the delimiter.
            if (ribbonCheckBoxComma.Checked)
            {
                _sep = ",";
            }
            else if (ribbonCheckBoxSemicolon.Checked)
            {
                _sep = ";";
            }
            else if (ribbonCheckBoxTab.Checked)
            {
                _sep = "\t";
            }

            StartReadFile();
        }

        private void ribbonButtonTransform_Click(object sender, EventArgs e)
        {
            // Both pickers must have a selection, because StartConvert reads their Tags without
            // checking for null.
            if (ribbonComboBoxIdentity.SelectedItem == null)
            {
                MessageBox.Show("Please set Identity column", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ribbonComboBoxOrganism.SelectedItem == null)
            {
                MessageBox.Show("Please set Organism column", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //  write file
            StartConvert();
        }

        private void dgvTable_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Row headers show 1-based numbers, so the first data row is labelled 1.
                    dgv.Rows[row.Index].HeaderCell.Value = (row.Index + 1).ToString();
                }
            }
        }

        private void complexAntibioticsRecodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new DictionaryForm(DictionaryFormMode.GlobalAbReplace);
            form.Show();
        }

        private void customAntibioticsRecodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new DictionaryForm(DictionaryFormMode.CustomAbReplace);
            form.Show();
        }
    }
}
