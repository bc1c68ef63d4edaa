namespace GARRILIA
{
    partial class F_Parametry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tbPgLokalne = new System.Windows.Forms.TabPage();
            this.chbPlikiTymczasowe = new System.Windows.Forms.CheckBox();
            this.gbAplikacjaDoPodpisu = new System.Windows.Forms.GroupBox();
            this.btnFindApp = new System.Windows.Forms.Button();
            this.tbSciezkaDoApp = new System.Windows.Forms.TextBox();
            this.lblLokalizacja = new System.Windows.Forms.Label();
            this.cbAplikacjaDoPodpisu = new System.Windows.Forms.ComboBox();
            this.lblPodpis = new System.Windows.Forms.Label();
            this.tabPgGlobalne = new System.Windows.Forms.TabPage();
            this.flpGlobalne = new System.Windows.Forms.FlowLayoutPanel();
            this.panUprawnienia = new System.Windows.Forms.Panel();
            this.chbUprawnienia = new System.Windows.Forms.CheckBox();
            this.panRight = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.tabCtrl.SuspendLayout();
            this.tbPgLokalne.SuspendLayout();
            this.gbAplikacjaDoPodpisu.SuspendLayout();
            this.tabPgGlobalne.SuspendLayout();
            this.flpGlobalne.SuspendLayout();
            this.panUprawnienia.SuspendLayout();
            this.panRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tbPgLokalne);
            this.tabCtrl.Controls.Add(this.tabPgGlobalne);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(668, 526);
            this.tabCtrl.TabIndex = 3;
            // 
            // tbPgLokalne
            // 
            this.tbPgLokalne.Controls.Add(this.chbPlikiTymczasowe);
            this.tbPgLokalne.Controls.Add(this.gbAplikacjaDoPodpisu);
            this.tbPgLokalne.Location = new System.Drawing.Point(4, 24);
            this.tbPgLokalne.Name = "tbPgLokalne";
            this.tbPgLokalne.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgLokalne.Size = new System.Drawing.Size(660, 498);
            this.tbPgLokalne.TabIndex = 1;
            this.tbPgLokalne.Text = "Lokalne";
            this.tbPgLokalne.UseVisualStyleBackColor = true;
            // 
            // chbPlikiTymczasowe
            // 
            this.chbPlikiTymczasowe.AutoSize = true;
            this.chbPlikiTymczasowe.Location = new System.Drawing.Point(17, 146);
            this.chbPlikiTymczasowe.Name = "chbPlikiTymczasowe";
            this.chbPlikiTymczasowe.Size = new System.Drawing.Size(234, 19);
            this.chbPlikiTymczasowe.TabIndex = 1;
            this.chbPlikiTymczasowe.Text = "pozostaw pliki tymczasowe po wysyłce";
            this.chbPlikiTymczasowe.UseVisualStyleBackColor = true;
            this.chbPlikiTymczasowe.CheckedChanged += new System.EventHandler(this.chbPlikiTymczasowe_CheckedChanged);
            // 
            // gbAplikacjaDoPodpisu
            // 
            this.gbAplikacjaDoPodpisu.Controls.Add(this.btnFindApp);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.tbSciezkaDoApp);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.lblLokalizacja);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.cbAplikacjaDoPodpisu);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.lblPodpis);
            this.gbAplikacjaDoPodpisu.Location = new System.Drawing.Point(8, 16);
            this.gbAplikacjaDoPodpisu.Name = "gbAplikacjaDoPodpisu";
            this.gbAplikacjaDoPodpisu.Size = new System.Drawing.Size(646, 112);
            this.gbAplikacjaDoPodpisu.TabIndex = 0;
            this.gbAplikacjaDoPodpisu.TabStop = false;
            this.gbAplikacjaDoPodpisu.Text = "Aplikacja do podpisu elektronicznego";
            // 
            // btnFindApp
            // 
            this.btnFindApp.Location = new System.Drawing.Point(602, 73);
            this.btnFindApp.Name = "btnFindApp";
            this.btnFindApp.Size = new System.Drawing.Size(34, 23);
            this.btnFindApp.TabIndex = 9;
            this.btnFindApp.Text = "...";
            this.btnFindApp.UseVisualStyleBackColor = true;
            this.btnFindApp.Click += new System.EventHandler(this.btnFindApp_Click);
            // 
            // tbSciezkaDoApp
            // 
            this.tbSciezkaDoApp.Location = new System.Drawing.Point(97, 74);
            this.tbSciezkaDoApp.Name = "tbSciezkaDoApp";
            this.tbSciezkaDoApp.ReadOnly = true;
            this.tbSciezkaDoApp.Size = new System.Drawing.Size(499, 21);
            this.tbSciezkaDoApp.TabIndex = 8;
            // 
            // lblLokalizacja
            // 
            this.lblLokalizacja.AutoSize = true;
            this.lblLokalizacja.Location = new System.Drawing.Point(6, 77);
            this.lblLokalizacja.Name = "lblLokalizacja";
            this.lblLokalizacja.Size = new System.Drawing.Size(72, 15);
            this.lblLokalizacja.TabIndex = 7;
            this.lblLokalizacja.Text = "Lokalizacja:";
            // 
            // cbAplikacjaDoPodpisu
            // 
            this.cbAplikacjaDoPodpisu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAplikacjaDoPodpisu.FormattingEnabled = true;
            this.cbAplikacjaDoPodpisu.Items.AddRange(new object[] {
            "(brak)",
            "Wbudowany",
            "proCertum SmartSign",
            "Sigillum SignPro",
            "Szafir ",
            "CenCert PEMHEART Signer"});
            this.cbAplikacjaDoPodpisu.Location = new System.Drawing.Point(97, 29);
            this.cbAplikacjaDoPodpisu.Name = "cbAplikacjaDoPodpisu";
            this.cbAplikacjaDoPodpisu.Size = new System.Drawing.Size(352, 23);
            this.cbAplikacjaDoPodpisu.TabIndex = 6;
            this.cbAplikacjaDoPodpisu.SelectedIndexChanged += new System.EventHandler(this.cbAplikacjaDoPodpisu_SelectedIndexChanged);
            this.cbAplikacjaDoPodpisu.SelectionChangeCommitted += new System.EventHandler(this.cbAplikacjaDoPodpisu_SelectionChangeCommitted);
            // 
            // lblPodpis
            // 
            this.lblPodpis.AutoSize = true;
            this.lblPodpis.Location = new System.Drawing.Point(6, 32);
            this.lblPodpis.Name = "lblPodpis";
            this.lblPodpis.Size = new System.Drawing.Size(59, 15);
            this.lblPodpis.TabIndex = 5;
            this.lblPodpis.Text = "Aplikacja:";
            // 
            // tabPgGlobalne
            // 
            this.tabPgGlobalne.Controls.Add(this.flpGlobalne);
            this.tabPgGlobalne.Location = new System.Drawing.Point(4, 24);
            this.tabPgGlobalne.Name = "tabPgGlobalne";
            this.tabPgGlobalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgGlobalne.Size = new System.Drawing.Size(660, 498);
            this.tabPgGlobalne.TabIndex = 0;
            this.tabPgGlobalne.Text = "Globalne";
            this.tabPgGlobalne.UseVisualStyleBackColor = true;
            // 
            // flpGlobalne
            // 
            this.flpGlobalne.Controls.Add(this.panUprawnienia);
            this.flpGlobalne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGlobalne.Location = new System.Drawing.Point(3, 3);
            this.flpGlobalne.Name = "flpGlobalne";
            this.flpGlobalne.Size = new System.Drawing.Size(654, 492);
            this.flpGlobalne.TabIndex = 0;
            // 
            // panUprawnienia
            // 
            this.panUprawnienia.Controls.Add(this.chbUprawnienia);
            this.panUprawnienia.Location = new System.Drawing.Point(3, 3);
            this.panUprawnienia.Name = "panUprawnienia";
            this.panUprawnienia.Size = new System.Drawing.Size(614, 31);
            this.panUprawnienia.TabIndex = 0;
            // 
            // chbUprawnienia
            // 
            this.chbUprawnienia.AutoSize = true;
            this.chbUprawnienia.Location = new System.Drawing.Point(19, 7);
            this.chbUprawnienia.Name = "chbUprawnienia";
            this.chbUprawnienia.Size = new System.Drawing.Size(424, 19);
            this.chbUprawnienia.TabIndex = 0;
            this.chbUprawnienia.Text = "przy dostępie do menu korzystaj z praw dostępu poszczególnych aplikacji";
            this.chbUprawnienia.UseVisualStyleBackColor = true;
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.btnExit);
            this.panRight.Controls.Add(this.btnSave);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(668, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(114, 526);
            this.panRight.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 277);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 246);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Filter = "Pliki aplikacji|*.exe";
            this.dlgOpenFile.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgOpenFile_FileOk);
            // 
            // F_Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(782, 526);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panRight);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry programu";
            this.Load += new System.EventHandler(this.F_Parametry_Load);
            this.Shown += new System.EventHandler(this.F_Parametry_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Parametry_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tbPgLokalne.ResumeLayout(false);
            this.tbPgLokalne.PerformLayout();
            this.gbAplikacjaDoPodpisu.ResumeLayout(false);
            this.gbAplikacjaDoPodpisu.PerformLayout();
            this.tabPgGlobalne.ResumeLayout(false);
            this.flpGlobalne.ResumeLayout(false);
            this.panUprawnienia.ResumeLayout(false);
            this.panUprawnienia.PerformLayout();
            this.panRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgGlobalne;
        private System.Windows.Forms.TabPage tbPgLokalne;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbAplikacjaDoPodpisu;
        private System.Windows.Forms.Button btnFindApp;
        private System.Windows.Forms.TextBox tbSciezkaDoApp;
        private System.Windows.Forms.Label lblLokalizacja;
        private System.Windows.Forms.ComboBox cbAplikacjaDoPodpisu;
        private System.Windows.Forms.Label lblPodpis;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.CheckBox chbPlikiTymczasowe;
        private System.Windows.Forms.FlowLayoutPanel flpGlobalne;
        private System.Windows.Forms.Panel panUprawnienia;
        private System.Windows.Forms.CheckBox chbUprawnienia;

    }
}
