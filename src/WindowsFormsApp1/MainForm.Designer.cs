namespace WindowsFormsApp1
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVitekFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readVitekFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionariesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.organismToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.antibioticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.usersOrganismsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersAntibioticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTable = new System.Windows.Forms.Label();
            this.ribbonPanelReading = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonRead = new System.Windows.Forms.RibbonButton();
            this.ribbonCheckBoxSemicolon = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBoxTab = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBoxComma = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonButtonOpen = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonReadFile = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup1 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonCheckBox2 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBox1 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBox3 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel2 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel3 = new System.Windows.Forms.RibbonLabel();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanelTransform = new System.Windows.Forms.RibbonPanel();
            this.ribbonComboBoxIdentity = new System.Windows.Forms.RibbonComboBox();
            this.ribbonComboBoxOrganism = new System.Windows.Forms.RibbonComboBox();
            this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonCheckBoxUnique = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBoxMarkers = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonButtonTransform = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonOpenFile = new System.Windows.Forms.RibbonButton();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonCheckBox4 = new System.Windows.Forms.RibbonCheckBox();
            this.complexAntibioticsRecodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customAntibioticsRecodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 419);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(954, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            this.dgvTable.AllowUserToDeleteRows = false;
            this.dgvTable.AllowUserToResizeRows = false;
            this.dgvTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvTable.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTable.Location = new System.Drawing.Point(12, 137);
            this.dgvTable.MultiSelect = false;
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowHeadersWidth = 64;
            this.dgvTable.Size = new System.Drawing.Size(930, 279);
            this.dgvTable.TabIndex = 3;
            this.dgvTable.VirtualMode = true;
            this.dgvTable.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTable_DataBindingComplete);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.tableToolStripMenuItem,
            this.dictionariesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(954, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openVitekFileToolStripMenuItem,
            this.readVitekFileToolStripMenuItem,
            this.convertFileToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openVitekFileToolStripMenuItem
            // 
            this.openVitekFileToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.openVitekFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openVitekFileToolStripMenuItem.Image")));
            this.openVitekFileToolStripMenuItem.Name = "openVitekFileToolStripMenuItem";
            this.openVitekFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openVitekFileToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.openVitekFileToolStripMenuItem.Text = "Open Vitek file";
            this.openVitekFileToolStripMenuItem.Click += new System.EventHandler(this.openVitekFileToolStripMenuItem_Click);
            // 
            // readVitekFileToolStripMenuItem
            // 
            this.readVitekFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("readVitekFileToolStripMenuItem.Image")));
            this.readVitekFileToolStripMenuItem.Name = "readVitekFileToolStripMenuItem";
            this.readVitekFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.readVitekFileToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.readVitekFileToolStripMenuItem.Text = "Read Vitek file";
            this.readVitekFileToolStripMenuItem.Click += new System.EventHandler(this.readVitekFileToolStripMenuItem_Click);
            // 
            // convertFileToolStripMenuItem
            // 
            this.convertFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("convertFileToolStripMenuItem.Image")));
            this.convertFileToolStripMenuItem.Name = "convertFileToolStripMenuItem";
            this.convertFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.convertFileToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.convertFileToolStripMenuItem.Text = "Convert File";
            this.convertFileToolStripMenuItem.Click += new System.EventHandler(this.convertFileToolStripMenuItem_Click);
            // 
            // tableToolStripMenuItem
            // 
            this.tableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToClipboardToolStripMenuItem,
            this.saveToExcelToolStripMenuItem});
            this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            this.tableToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.tableToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.tableToolStripMenuItem.Text = "Table";
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToClipboardToolStripMenuItem.Image")));
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.copyToClipboardToolStripMenuItem.Text = "Copy to clipboard";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            // 
            // saveToExcelToolStripMenuItem
            // 
            this.saveToExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToExcelToolStripMenuItem.Image")));
            this.saveToExcelToolStripMenuItem.Name = "saveToExcelToolStripMenuItem";
            this.saveToExcelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToExcelToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.saveToExcelToolStripMenuItem.Text = "Save to Excel";
            this.saveToExcelToolStripMenuItem.Click += new System.EventHandler(this.saveToExcelToolStripMenuItem_Click);
            // 
            // dictionariesToolStripMenuItem
            // 
            this.dictionariesToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dictionariesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organismToolStripMenuItem,
            this.antibioticsToolStripMenuItem,
            this.complexAntibioticsRecodeToolStripMenuItem,
            this.toolStripSeparator1,
            this.usersOrganismsToolStripMenuItem,
            this.usersAntibioticsToolStripMenuItem,
            this.customAntibioticsRecodeToolStripMenuItem});
            this.dictionariesToolStripMenuItem.Name = "dictionariesToolStripMenuItem";
            this.dictionariesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.dictionariesToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.dictionariesToolStripMenuItem.Text = "Dictionaries";
            // 
            // organismToolStripMenuItem
            // 
            this.organismToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("organismToolStripMenuItem.Image")));
            this.organismToolStripMenuItem.Name = "organismToolStripMenuItem";
            this.organismToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.organismToolStripMenuItem.Text = "Organisms";
            this.organismToolStripMenuItem.Click += new System.EventHandler(this.organismToolStripMenuItem_Click);
            // 
            // antibioticsToolStripMenuItem
            // 
            this.antibioticsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("antibioticsToolStripMenuItem.Image")));
            this.antibioticsToolStripMenuItem.Name = "antibioticsToolStripMenuItem";
            this.antibioticsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.antibioticsToolStripMenuItem.Text = "Antibiotics";
            this.antibioticsToolStripMenuItem.Click += new System.EventHandler(this.antibioticsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // usersOrganismsToolStripMenuItem
            // 
            this.usersOrganismsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usersOrganismsToolStripMenuItem.Image")));
            this.usersOrganismsToolStripMenuItem.Name = "usersOrganismsToolStripMenuItem";
            this.usersOrganismsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.usersOrganismsToolStripMenuItem.Text = "User's organisms";
            this.usersOrganismsToolStripMenuItem.Click += new System.EventHandler(this.usersOrganismsToolStripMenuItem_Click);
            // 
            // usersAntibioticsToolStripMenuItem
            // 
            this.usersAntibioticsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usersAntibioticsToolStripMenuItem.Image")));
            this.usersAntibioticsToolStripMenuItem.Name = "usersAntibioticsToolStripMenuItem";
            this.usersAntibioticsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.usersAntibioticsToolStripMenuItem.Text = "User's antibiotics";
            this.usersAntibioticsToolStripMenuItem.Click += new System.EventHandler(this.usersAntibioticsToolStripMenuItem_Click);
            // 
            // lblTable
            // 
            this.lblTable.AutoSize = true;
            this.lblTable.Location = new System.Drawing.Point(9, 121);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(74, 13);
            this.lblTable.TabIndex = 5;
            this.lblTable.Text = "Table preview";
            // 
            // ribbonPanelReading
            // 
            this.ribbonPanelReading.ButtonMoreEnabled = false;
            this.ribbonPanelReading.ButtonMoreVisible = false;
            this.ribbonPanelReading.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Left;
            this.ribbonPanelReading.Items.Add(this.ribbonButtonRead);
            this.ribbonPanelReading.Items.Add(this.ribbonCheckBoxSemicolon);
            this.ribbonPanelReading.Items.Add(this.ribbonCheckBoxTab);
            this.ribbonPanelReading.Items.Add(this.ribbonCheckBoxComma);
            this.ribbonPanelReading.Items.Add(this.ribbonButtonOpen);
            this.ribbonPanelReading.Name = "ribbonPanelReading";
            this.ribbonPanelReading.Text = "Reading";
            // 
            // ribbonButtonRead
            // 
            this.ribbonButtonRead.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRead.Image")));
            this.ribbonButtonRead.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRead.LargeImage")));
            this.ribbonButtonRead.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonRead.Name = "ribbonButtonRead";
            this.ribbonButtonRead.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRead.SmallImage")));
            this.ribbonButtonRead.Text = "Read File";
            this.ribbonButtonRead.Click += new System.EventHandler(this.ribbonButtonRead_Click);
            // 
            // ribbonCheckBoxSemicolon
            // 
            this.ribbonCheckBoxSemicolon.CheckedGroup = "Separator";
            this.ribbonCheckBoxSemicolon.Name = "ribbonCheckBoxSemicolon";
            this.ribbonCheckBoxSemicolon.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.ribbonCheckBoxSemicolon.Text = "Semicolon (;)";
            // 
            // ribbonCheckBoxTab
            // 
            this.ribbonCheckBoxTab.CheckedGroup = "Separator";
            this.ribbonCheckBoxTab.Name = "ribbonCheckBoxTab";
            this.ribbonCheckBoxTab.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.ribbonCheckBoxTab.Text = "Tab (\\t)";
            // 
            // ribbonCheckBoxComma
            // 
            this.ribbonCheckBoxComma.Checked = true;
            this.ribbonCheckBoxComma.CheckedGroup = "Separator";
            this.ribbonCheckBoxComma.Name = "ribbonCheckBoxComma";
            this.ribbonCheckBoxComma.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.ribbonCheckBoxComma.Text = "Comma (,)";
            // 
            // ribbonButtonOpen
            // 
            this.ribbonButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpen.Image")));
            this.ribbonButtonOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpen.LargeImage")));
            this.ribbonButtonOpen.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonOpen.Name = "ribbonButtonOpen";
            this.ribbonButtonOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpen.SmallImage")));
            this.ribbonButtonOpen.Text = "Open File";
            this.ribbonButtonOpen.Click += new System.EventHandler(this.ribbonButtonOpen_Click);
            // 
            // ribbonButtonReadFile
            // 
            this.ribbonButtonReadFile.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonReadFile.Image")));
            this.ribbonButtonReadFile.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonReadFile.LargeImage")));
            this.ribbonButtonReadFile.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonReadFile.Name = "ribbonButtonReadFile";
            this.ribbonButtonReadFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonReadFile.SmallImage")));
            this.ribbonButtonReadFile.Text = "Read File";
            // 
            // ribbonItemGroup1
            // 
            this.ribbonItemGroup1.Items.Add(this.ribbonCheckBox2);
            this.ribbonItemGroup1.Items.Add(this.ribbonCheckBox1);
            this.ribbonItemGroup1.Items.Add(this.ribbonCheckBox3);
            this.ribbonItemGroup1.Items.Add(this.ribbonLabel1);
            this.ribbonItemGroup1.Items.Add(this.ribbonLabel2);
            this.ribbonItemGroup1.Items.Add(this.ribbonLabel3);
            this.ribbonItemGroup1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonItemGroup1.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonItemGroup1.Name = "ribbonItemGroup1";
            this.ribbonItemGroup1.Text = "ribbonItemGroupSeparator";
            // 
            // ribbonCheckBox2
            // 
            this.ribbonCheckBox2.LabelWidth = 100;
            this.ribbonCheckBox2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonCheckBox2.Name = "ribbonCheckBox2";
            this.ribbonCheckBox2.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.ribbonCheckBox2.Text = "ribbonCheckBox2";
            // 
            // ribbonCheckBox1
            // 
            this.ribbonCheckBox1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonCheckBox1.Name = "ribbonCheckBox1";
            this.ribbonCheckBox1.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.ribbonCheckBox1.Text = "ribbonCheckBox1";
            // 
            // ribbonCheckBox3
            // 
            this.ribbonCheckBox3.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonCheckBox3.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonCheckBox3.Name = "ribbonCheckBox3";
            this.ribbonCheckBox3.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.ribbonCheckBox3.Text = "ribbonCheckBox3";
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel1.Name = "ribbonLabel1";
            // 
            // ribbonLabel2
            // 
            this.ribbonLabel2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel2.Name = "ribbonLabel2";
            // 
            // ribbonLabel3
            // 
            this.ribbonLabel3.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel3.Name = "ribbonLabel3";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Panels.Add(this.ribbonPanelReading);
            this.ribbonTab1.Panels.Add(this.ribbonPanelTransform);
            this.ribbonTab1.Text = "";
            // 
            // ribbonPanelTransform
            // 
            this.ribbonPanelTransform.ButtonMoreEnabled = false;
            this.ribbonPanelTransform.ButtonMoreVisible = false;
            this.ribbonPanelTransform.Items.Add(this.ribbonComboBoxIdentity);
            this.ribbonPanelTransform.Items.Add(this.ribbonComboBoxOrganism);
            this.ribbonPanelTransform.Items.Add(this.ribbonSeparator3);
            this.ribbonPanelTransform.Items.Add(this.ribbonCheckBoxUnique);
            this.ribbonPanelTransform.Items.Add(this.ribbonCheckBoxMarkers);
            this.ribbonPanelTransform.Items.Add(this.ribbonSeparator4);
            this.ribbonPanelTransform.Items.Add(this.ribbonButtonTransform);
            this.ribbonPanelTransform.Name = "ribbonPanelTransform";
            this.ribbonPanelTransform.Text = "Transformation";
            // 
            // ribbonComboBoxIdentity
            // 
            this.ribbonComboBoxIdentity.AllowTextEdit = false;
            this.ribbonComboBoxIdentity.DrawIconsBar = false;
            this.ribbonComboBoxIdentity.LabelWidth = 110;
            this.ribbonComboBoxIdentity.Name = "ribbonComboBoxIdentity";
            this.ribbonComboBoxIdentity.SelectedIndex = -1;
            this.ribbonComboBoxIdentity.Text = "Identity Column";
            this.ribbonComboBoxIdentity.TextBoxText = "";
            this.ribbonComboBoxIdentity.TextBoxWidth = 300;
            // 
            // ribbonComboBoxOrganism
            // 
            this.ribbonComboBoxOrganism.AllowTextEdit = false;
            this.ribbonComboBoxOrganism.DropDownItems.Add(this.ribbonSeparator1);
            this.ribbonComboBoxOrganism.DropDownItems.Add(this.ribbonSeparator2);
            this.ribbonComboBoxOrganism.LabelWidth = 110;
            this.ribbonComboBoxOrganism.Name = "ribbonComboBoxOrganism";
            this.ribbonComboBoxOrganism.SelectedIndex = -1;
            this.ribbonComboBoxOrganism.Text = "Organism Column";
            this.ribbonComboBoxOrganism.TextBoxText = "";
            this.ribbonComboBoxOrganism.TextBoxWidth = 300;
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // ribbonCheckBoxUnique
            // 
            this.ribbonCheckBoxUnique.Name = "ribbonCheckBoxUnique";
            this.ribbonCheckBoxUnique.Text = "Generate Unique IDs";
            // 
            // ribbonCheckBoxMarkers
            // 
            this.ribbonCheckBoxMarkers.Name = "ribbonCheckBoxMarkers";
            this.ribbonCheckBoxMarkers.Text = "Concatenate Markers";
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // ribbonButtonTransform
            // 
            this.ribbonButtonTransform.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransform.Image")));
            this.ribbonButtonTransform.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransform.LargeImage")));
            this.ribbonButtonTransform.Name = "ribbonButtonTransform";
            this.ribbonButtonTransform.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransform.SmallImage")));
            this.ribbonButtonTransform.Text = "Convert";
            this.ribbonButtonTransform.Click += new System.EventHandler(this.ribbonButtonTransform_Click);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.ribbonButtonReadFile);
            this.ribbonPanel1.Items.Add(this.ribbonItemGroup1);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Text = "File Format";
            // 
            // ribbonButtonOpenFile
            // 
            this.ribbonButtonOpenFile.DrawDropDownIconsBar = false;
            this.ribbonButtonOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpenFile.Image")));
            this.ribbonButtonOpenFile.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpenFile.LargeImage")));
            this.ribbonButtonOpenFile.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonOpenFile.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonOpenFile.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonOpenFile.Name = "ribbonButtonOpenFile";
            this.ribbonButtonOpenFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpenFile.SmallImage")));
            this.ribbonButtonOpenFile.Text = "Open File";
            this.ribbonButtonOpenFile.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // ribbon1
            // 
            this.ribbon1.CaptionBarVisible = false;
            this.ribbon1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 24);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 447);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.ribbon1.OrbVisible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(954, 94);
            this.ribbon1.TabIndex = 7;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.TabSpacing = 3;
            this.ribbon1.Text = "ribbon1";
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            this.ribbon1.UseAlwaysStandardTheme = true;
            // 
            // ribbonCheckBox4
            // 
            this.ribbonCheckBox4.Name = "ribbonCheckBox4";
            this.ribbonCheckBox4.Text = "ribbonCheckBox4";
            // 
            // complexAntibioticsRecodeToolStripMenuItem
            // 
            this.complexAntibioticsRecodeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("complexAntibioticsRecodeToolStripMenuItem.Image")));
            this.complexAntibioticsRecodeToolStripMenuItem.Name = "complexAntibioticsRecodeToolStripMenuItem";
            this.complexAntibioticsRecodeToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.complexAntibioticsRecodeToolStripMenuItem.Text = "Complex antibiotics recode";
            this.complexAntibioticsRecodeToolStripMenuItem.Click += new System.EventHandler(this.complexAntibioticsRecodeToolStripMenuItem_Click);
            // 
            // customAntibioticsRecodeToolStripMenuItem
            // 
            this.customAntibioticsRecodeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customAntibioticsRecodeToolStripMenuItem.Image")));
            this.customAntibioticsRecodeToolStripMenuItem.Name = "customAntibioticsRecodeToolStripMenuItem";
            this.customAntibioticsRecodeToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.customAntibioticsRecodeToolStripMenuItem.Text = "Custom antibiotics recode";
            this.customAntibioticsRecodeToolStripMenuItem.Click += new System.EventHandler(this.customAntibioticsRecodeToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 441);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMRcloud to Vitek Converter";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dictionariesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem organismToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem antibioticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usersOrganismsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usersAntibioticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openVitekFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertFileToolStripMenuItem;
        private System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.ToolStripMenuItem readVitekFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToExcelToolStripMenuItem;
        private System.Windows.Forms.RibbonPanel ribbonPanelReading;
        private System.Windows.Forms.RibbonButton ribbonButtonReadFile;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup1;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox2;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox1;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox3;
        private System.Windows.Forms.RibbonLabel ribbonLabel1;
        private System.Windows.Forms.RibbonLabel ribbonLabel2;
        private System.Windows.Forms.RibbonLabel ribbonLabel3;
        private System.Windows.Forms.RibbonTab ribbonTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton ribbonButtonOpenFile;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox4;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxSemicolon;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxTab;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxComma;
        private System.Windows.Forms.RibbonButton ribbonButtonOpen;
        private System.Windows.Forms.RibbonButton ribbonButtonRead;
        private System.Windows.Forms.RibbonPanel ribbonPanelTransform;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxIdentity;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxOrganism;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator1;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator2;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator3;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxUnique;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxMarkers;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator4;
        private System.Windows.Forms.RibbonButton ribbonButtonTransform;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem complexAntibioticsRecodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customAntibioticsRecodeToolStripMenuItem;
    }
}
