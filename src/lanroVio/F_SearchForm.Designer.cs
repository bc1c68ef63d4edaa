namespace lanroVio
{
    partial class F_SearchForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SearchForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panBottom = new System.Windows.Forms.Panel();
            this.btnChoose = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.splitCont = new System.Windows.Forms.SplitContainer();
            this.dgMain = new lanroVio.F_SearchForm.myDataGrid();
            this.Pole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operand = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btndgMainSelect = new System.Windows.Forms.Button();
            this.dgResults = new lanroVio.F_SearchForm.myDataGrid();
            this.btnResultsSelect = new System.Windows.Forms.Button();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).BeginInit();
            this.splitCont.Panel1.SuspendLayout();
            this.splitCont.Panel2.SuspendLayout();
            this.splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResults)).BeginInit();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.btnChoose);
            this.panBottom.Controls.Add(this.progressBar);
            this.panBottom.Controls.Add(this.btnCancel);
            this.panBottom.Controls.Add(this.btnSearch);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 379);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(1034, 44);
            this.panBottom.TabIndex = 5;
            // 
            // btnChoose
            // 
            this.btnChoose.Enabled = false;
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.Location = new System.Drawing.Point(120, 7);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(101, 31);
            this.btnChoose.TabIndex = 1;
            this.btnChoose.Text = "&Wybierz";
            this.btnChoose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnChoose, "Enter - wybiera, gdy aktywny panel 2");
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(316, 7);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(555, 27);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(919, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 31);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnCancel, "Esc - zamyka okno");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(12, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(101, 31);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "&Szukaj";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnSearch, "Enter - szuka gdy aktywny panel 1");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // splitCont
            // 
            this.splitCont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont.Location = new System.Drawing.Point(0, 0);
            this.splitCont.Name = "splitCont";
            this.splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            this.splitCont.Panel1.Controls.Add(this.dgMain);
            this.splitCont.Panel1.Controls.Add(this.btndgMainSelect);
            // 
            // splitCont.Panel2
            // 
            this.splitCont.Panel2.Controls.Add(this.dgResults);
            this.splitCont.Panel2.Controls.Add(this.btnResultsSelect);
            this.splitCont.Size = new System.Drawing.Size(1034, 379);
            this.splitCont.SplitterDistance = 137;
            this.splitCont.SplitterWidth = 5;
            this.splitCont.TabIndex = 6;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToResizeColumns = false;
            this.dgMain.AllowUserToResizeRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pole,
            this.Operand,
            this.Value});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgMain.Location = new System.Drawing.Point(27, 0);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.Replacement4Enter = "s";
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.ShowEditingIcon = false;
            this.dgMain.Size = new System.Drawing.Size(1003, 133);
            this.dgMain.TabIndex = 5;
            this.dgMain.SelectionChanged += new System.EventHandler(this.dgMain_SelectionChanged);
            this.dgMain.Enter += new System.EventHandler(this.dgMain_Enter);
            this.dgMain.Leave += new System.EventHandler(this.dgMain_Leave);
            // 
            // Pole
            // 
            this.Pole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Pole.DefaultCellStyle = dataGridViewCellStyle1;
            this.Pole.DividerWidth = 1;
            this.Pole.Frozen = true;
            this.Pole.HeaderText = "Pole";
            this.Pole.Name = "Pole";
            this.Pole.ReadOnly = true;
            this.Pole.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Pole.Width = 160;
            // 
            // Operand
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Operand.DefaultCellStyle = dataGridViewCellStyle2;
            this.Operand.Frozen = true;
            this.Operand.HeaderText = "Operacja";
            this.Operand.Name = "Operand";
            this.Operand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Operand.Width = 110;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Value.HeaderText = "Szukana wartość";
            this.Value.Name = "Value";
            this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btndgMainSelect
            // 
            this.btndgMainSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btndgMainSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btndgMainSelect.Location = new System.Drawing.Point(0, 0);
            this.btndgMainSelect.Name = "btndgMainSelect";
            this.btndgMainSelect.Size = new System.Drawing.Size(27, 133);
            this.btndgMainSelect.TabIndex = 4;
            this.btndgMainSelect.TabStop = false;
            this.toolTip.SetToolTip(this.btndgMainSelect, "Alt - 1 - ustawia panel opcji szukania jako aktywny");
            this.btndgMainSelect.UseVisualStyleBackColor = true;
            this.btndgMainSelect.Click += new System.EventHandler(this.btndgMainSelect_Click);
            this.btndgMainSelect.Paint += new System.Windows.Forms.PaintEventHandler(this.btndgMainSelect_Paint);
            // 
            // dgResults
            // 
            this.dgResults.AllowUserToAddRows = false;
            this.dgResults.AllowUserToDeleteRows = false;
            this.dgResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgResults.CausesValidation = false;
            this.dgResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgResults.Location = new System.Drawing.Point(27, 0);
            this.dgResults.MultiSelect = false;
            this.dgResults.Name = "dgResults";
            this.dgResults.ReadOnly = true;
            this.dgResults.Replacement4Enter = "s";
            this.dgResults.RowHeadersVisible = false;
            this.dgResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResults.Size = new System.Drawing.Size(1003, 233);
            this.dgResults.TabIndex = 7;
            this.dgResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgResults_KeyDown);
            this.dgResults.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgResults_MouseDoubleClick);
            // 
            // btnResultsSelect
            // 
            this.btnResultsSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnResultsSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnResultsSelect.Location = new System.Drawing.Point(0, 0);
            this.btnResultsSelect.Name = "btnResultsSelect";
            this.btnResultsSelect.Size = new System.Drawing.Size(27, 233);
            this.btnResultsSelect.TabIndex = 6;
            this.btnResultsSelect.TabStop = false;
            this.toolTip.SetToolTip(this.btnResultsSelect, "Alt - 2 - ustawia panel 2 jako aktywny gdy są wyniki szukania");
            this.btnResultsSelect.UseVisualStyleBackColor = true;
            this.btnResultsSelect.Click += new System.EventHandler(this.btnResultsSelect_Click);
            this.btnResultsSelect.Paint += new System.Windows.Forms.PaintEventHandler(this.btnResultsSelect_Paint);
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // F_SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1034, 423);
            this.Controls.Add(this.splitCont);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "F_SearchForm";
            this.Text = "Wyszukiwanie";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SearchForm_FormClosed);
            this.Load += new System.EventHandler(this.F_SearchForm_Load);
            this.Shown += new System.EventHandler(this.F_SearchForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SearchForm_KeyDown);
            this.Leave += new System.EventHandler(this.F_SearchForm_Leave);
            this.panBottom.ResumeLayout(false);
            this.splitCont.Panel1.ResumeLayout(false);
            this.splitCont.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).EndInit();
            this.splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResults)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.SplitContainer splitCont;
        private System.Windows.Forms.Button btndgMainSelect;
        private F_SearchForm.myDataGrid dgMain;
        private System.Windows.Forms.Button btnResultsSelect;
        private F_SearchForm.myDataGrid dgResults;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pole;
        private System.Windows.Forms.DataGridViewComboBoxColumn Operand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
    }
}
