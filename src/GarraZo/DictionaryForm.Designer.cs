namespace GarraZo
{
    partial class DictionaryForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DictionaryForm));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.rbtnSave = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.rbtnImport = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.rbtnExport = new System.Windows.Forms.RibbonButton();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonReload = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonSave = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonImport = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonExport = new System.Windows.Forms.RibbonButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 107);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 64;
            this.dataGridView1.Size = new System.Drawing.Size(776, 331);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.Image")));
            this.ribbonButton3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.LargeImage")));
            this.ribbonButton3.Name = "ribbonButton3";
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            this.ribbonButton3.Text = "ribbonButton3";
            // 
            // rbtnSave
            // 
            this.rbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("rbtnSave.Image")));
            this.rbtnSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnSave.LargeImage")));
            this.rbtnSave.Name = "rbtnSave";
            this.rbtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnSave.SmallImage")));
            this.rbtnSave.Text = "Save";
            this.rbtnSave.Click += new System.EventHandler(this.rbtnSave_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.rbtnImport);
            this.ribbonPanel2.Items.Add(this.rbtnExport);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Text = "Table";
            this.ribbonPanel2.Visible = false;
            // 
            // rbtnImport
            // 
            this.rbtnImport.DropDownItems.Add(this.ribbonButton2);
            this.rbtnImport.Image = ((System.Drawing.Image)(resources.GetObject("rbtnImport.Image")));
            this.rbtnImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnImport.LargeImage")));
            this.rbtnImport.Name = "rbtnImport";
            this.rbtnImport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnImport.SmallImage")));
            this.rbtnImport.Text = "Import";
            this.rbtnImport.Visible = false;
            this.rbtnImport.Click += new System.EventHandler(this.rbtnImport_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.LargeImage")));
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "ribbonButton2";
            this.ribbonButton2.Visible = false;
            // 
            // rbtnExport
            // 
            this.rbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("rbtnExport.Image")));
            this.rbtnExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnExport.LargeImage")));
            this.rbtnExport.Name = "rbtnExport";
            this.rbtnExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnExport.SmallImage")));
            this.rbtnExport.Text = "Export";
            this.rbtnExport.Visible = false;
            this.rbtnExport.Click += new System.EventHandler(this.rbtnExport_Click);
            // 
            // ribbon1
            // 
            this.ribbon1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ribbon1.CaptionBarVisible = false;
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 72);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.ribbon1.OrbVisible = false;
            // 
            // 
            // 
            this.ribbon1.QuickAccessToolbar.Enabled = false;
            this.ribbon1.QuickAccessToolbar.Visible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(800, 101);
            this.ribbon1.TabIndex = 4;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.TabSpacing = 4;
            this.ribbon1.Text = "ribbon1";
           
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonTab1.Text = "";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.ribbonButtonReload);
            this.ribbonPanel1.Items.Add(this.ribbonButtonSave);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Text = "Data";
            // 
            // ribbonButtonReload
            // 
            this.ribbonButtonReload.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonReload.Image")));
            this.ribbonButtonReload.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonReload.LargeImage")));
            this.ribbonButtonReload.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonReload.Name = "ribbonButtonReload";
            this.ribbonButtonReload.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonReload.SmallImage")));
            this.ribbonButtonReload.Text = "Reload";
            this.ribbonButtonReload.Click += new System.EventHandler(this.btnReload_Click);
            this.ribbonButtonReload.DropDownItemClicked += new System.Windows.Forms.RibbonButton.RibbonItemEventHandler(this.ribbonButtonReload_DropDownItemClicked);
            // 
            // ribbonButtonSave
            // 
            this.ribbonButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSave.Image")));
            this.ribbonButtonSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSave.LargeImage")));
            this.ribbonButtonSave.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonSave.Name = "ribbonButtonSave";
            this.ribbonButtonSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSave.SmallImage")));
            this.ribbonButtonSave.Text = "Save";
            this.ribbonButtonSave.Click += new System.EventHandler(this.ribbonButtonSave_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ButtonMoreEnabled = false;
            this.ribbonPanel3.ButtonMoreVisible = false;
            this.ribbonPanel3.Items.Add(this.ribbonButtonImport);
            this.ribbonPanel3.Items.Add(this.ribbonButtonExport);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Text = "Table";
            // 
            // ribbonButtonImport
            // 
            this.ribbonButtonImport.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonImport.Image")));
            this.ribbonButtonImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonImport.LargeImage")));
            this.ribbonButtonImport.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonImport.Name = "ribbonButtonImport";
            this.ribbonButtonImport.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonImport.SmallImage")));
            this.ribbonButtonImport.Text = "Import";
            this.ribbonButtonImport.Click += new System.EventHandler(this.ribbonButtonImport_Click);
            // 
            // ribbonButtonExport
            // 
            this.ribbonButtonExport.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExport.Image")));
            this.ribbonButtonExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExport.LargeImage")));
            this.ribbonButtonExport.MinimumSize = new System.Drawing.Size(64, 0);
            this.ribbonButtonExport.Name = "ribbonButtonExport";
            this.ribbonButtonExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExport.SmallImage")));
            this.ribbonButtonExport.Text = "Export";
            this.ribbonButtonExport.Click += new System.EventHandler(this.ribbonButtonExport_Click);
            // 
            // DictionaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "DictionaryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dictionaries";
            this.Load += new System.EventHandler(this.DictionaryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.RibbonButton ribbonButton3;
        private System.Windows.Forms.RibbonButton rbtnSave;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton rbtnImport;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.RibbonButton rbtnExport;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonTab ribbonTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton ribbonButtonReload;
        private System.Windows.Forms.RibbonButton ribbonButtonSave;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonButton ribbonButtonImport;
        private System.Windows.Forms.RibbonButton ribbonButtonExport;
    }
}
