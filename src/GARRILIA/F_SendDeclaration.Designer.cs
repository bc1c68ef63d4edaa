namespace GARRILIA
{
    partial class F_SendDeclaration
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SendDeclaration));
            this.panBramkaTestowa = new System.Windows.Forms.Panel();
            this.chbBramkaTestowa = new System.Windows.Forms.CheckBox();
            this.gbInfoODekl = new System.Windows.Forms.GroupBox();
            this.tbOkres = new System.Windows.Forms.TextBox();
            this.lblNIP = new System.Windows.Forms.Label();
            this.tbWersja = new System.Windows.Forms.TextBox();
            this.lblWersja = new System.Windows.Forms.Label();
            this.tbKodFormularza = new System.Windows.Forms.TextBox();
            this.lblKodFormularza = new System.Windows.Forms.Label();
            this.gbAplikacjaDoPodpisu = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWybranaAplikacja = new System.Windows.Forms.Label();
            this.lblAplikacjaDoPodpisu = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.browseDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnGetUPO = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSendToUBD = new System.Windows.Forms.Button();
            this.panBramkaTestowa.SuspendLayout();
            this.gbInfoODekl.SuspendLayout();
            this.gbAplikacjaDoPodpisu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBramkaTestowa
            // 
            this.panBramkaTestowa.BackColor = System.Drawing.Color.Aquamarine;
            this.panBramkaTestowa.Controls.Add(this.chbBramkaTestowa);
            this.panBramkaTestowa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBramkaTestowa.Location = new System.Drawing.Point(0, 0);
            this.panBramkaTestowa.Name = "panBramkaTestowa";
            this.panBramkaTestowa.Size = new System.Drawing.Size(687, 34);
            this.panBramkaTestowa.TabIndex = 7;
            // 
            // chbBramkaTestowa
            // 
            this.chbBramkaTestowa.AutoSize = true;
            this.chbBramkaTestowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbBramkaTestowa.Location = new System.Drawing.Point(12, 8);
            this.chbBramkaTestowa.Name = "chbBramkaTestowa";
            this.chbBramkaTestowa.Size = new System.Drawing.Size(381, 19);
            this.chbBramkaTestowa.TabIndex = 7;
            this.chbBramkaTestowa.Text = "Korzystaj z bramki testowej (nie rodzi żadnych skutków)";
            this.chbBramkaTestowa.UseVisualStyleBackColor = true;
            // 
            // gbInfoODekl
            // 
            this.gbInfoODekl.Controls.Add(this.tbOkres);
            this.gbInfoODekl.Controls.Add(this.lblNIP);
            this.gbInfoODekl.Controls.Add(this.tbWersja);
            this.gbInfoODekl.Controls.Add(this.lblWersja);
            this.gbInfoODekl.Controls.Add(this.tbKodFormularza);
            this.gbInfoODekl.Controls.Add(this.lblKodFormularza);
            this.gbInfoODekl.Location = new System.Drawing.Point(12, 40);
            this.gbInfoODekl.Name = "gbInfoODekl";
            this.gbInfoODekl.Size = new System.Drawing.Size(664, 81);
            this.gbInfoODekl.TabIndex = 8;
            this.gbInfoODekl.TabStop = false;
            this.gbInfoODekl.Text = "Informacja o deklaracji";
            // 
            // tbOkres
            // 
            this.tbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOkres.Location = new System.Drawing.Point(429, 20);
            this.tbOkres.Name = "tbOkres";
            this.tbOkres.ReadOnly = true;
            this.tbOkres.Size = new System.Drawing.Size(228, 21);
            this.tbOkres.TabIndex = 5;
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Location = new System.Drawing.Point(384, 23);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(39, 15);
            this.lblNIP.TabIndex = 4;
            this.lblNIP.Text = "Okres";
            // 
            // tbWersja
            // 
            this.tbWersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWersja.Location = new System.Drawing.Point(234, 20);
            this.tbWersja.Name = "tbWersja";
            this.tbWersja.ReadOnly = true;
            this.tbWersja.Size = new System.Drawing.Size(144, 21);
            this.tbWersja.TabIndex = 3;
            // 
            // lblWersja
            // 
            this.lblWersja.AutoSize = true;
            this.lblWersja.Location = new System.Drawing.Point(180, 23);
            this.lblWersja.Name = "lblWersja";
            this.lblWersja.Size = new System.Drawing.Size(48, 15);
            this.lblWersja.TabIndex = 2;
            this.lblWersja.Text = "Wersja:";
            // 
            // tbKodFormularza
            // 
            this.tbKodFormularza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKodFormularza.Location = new System.Drawing.Point(103, 20);
            this.tbKodFormularza.Name = "tbKodFormularza";
            this.tbKodFormularza.ReadOnly = true;
            this.tbKodFormularza.Size = new System.Drawing.Size(60, 21);
            this.tbKodFormularza.TabIndex = 1;
            // 
            // lblKodFormularza
            // 
            this.lblKodFormularza.AutoSize = true;
            this.lblKodFormularza.Location = new System.Drawing.Point(6, 23);
            this.lblKodFormularza.Name = "lblKodFormularza";
            this.lblKodFormularza.Size = new System.Drawing.Size(94, 15);
            this.lblKodFormularza.TabIndex = 0;
            this.lblKodFormularza.Text = "Kod formularza:";
            // 
            // gbAplikacjaDoPodpisu
            // 
            this.gbAplikacjaDoPodpisu.Controls.Add(this.label1);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.lblWybranaAplikacja);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.lblAplikacjaDoPodpisu);
            this.gbAplikacjaDoPodpisu.Controls.Add(this.lblInfo);
            this.gbAplikacjaDoPodpisu.Location = new System.Drawing.Point(12, 127);
            this.gbAplikacjaDoPodpisu.Name = "gbAplikacjaDoPodpisu";
            this.gbAplikacjaDoPodpisu.Size = new System.Drawing.Size(664, 164);
            this.gbAplikacjaDoPodpisu.TabIndex = 9;
            this.gbAplikacjaDoPodpisu.TabStop = false;
            this.gbAplikacjaDoPodpisu.Text = "Aplikacja do podpisu kwalifikowanego";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(651, 53);
            this.label1.TabIndex = 5;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // lblWybranaAplikacja
            // 
            this.lblWybranaAplikacja.AutoSize = true;
            this.lblWybranaAplikacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWybranaAplikacja.ForeColor = System.Drawing.Color.Maroon;
            this.lblWybranaAplikacja.Location = new System.Drawing.Point(235, 88);
            this.lblWybranaAplikacja.Name = "lblWybranaAplikacja";
            this.lblWybranaAplikacja.Size = new System.Drawing.Size(45, 15);
            this.lblWybranaAplikacja.TabIndex = 4;
            this.lblWybranaAplikacja.Text = "(brak)";
            // 
            // lblAplikacjaDoPodpisu
            // 
            this.lblAplikacjaDoPodpisu.AutoSize = true;
            this.lblAplikacjaDoPodpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAplikacjaDoPodpisu.Location = new System.Drawing.Point(84, 88);
            this.lblAplikacjaDoPodpisu.Name = "lblAplikacjaDoPodpisu";
            this.lblAplikacjaDoPodpisu.Size = new System.Drawing.Size(144, 15);
            this.lblAplikacjaDoPodpisu.TabIndex = 3;
            this.lblAplikacjaDoPodpisu.Text = "Aplikacja do podpisu:";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(7, 26);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(651, 53);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.MistyRose;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Location = new System.Drawing.Point(12, 306);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(664, 37);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetUPO
            // 
            this.btnGetUPO.Image = global::GARRILIA.Properties.Resources.inbox_UPO;
            this.btnGetUPO.Location = new System.Drawing.Point(272, 383);
            this.btnGetUPO.Name = "btnGetUPO";
            this.btnGetUPO.Size = new System.Drawing.Size(121, 23);
            this.btnGetUPO.TabIndex = 12;
            this.btnGetUPO.Text = "Pobierz UPO";
            this.btnGetUPO.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnGetUPO.UseVisualStyleBackColor = true;
            this.btnGetUPO.Click += new System.EventHandler(this.btnGetUPO_Click);
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.Image = global::GARRILIA.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(554, 383);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 23);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "&Zakończ";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSendToUBD
            // 
            this.btnSendToUBD.Enabled = false;
            this.btnSendToUBD.Image = global::GARRILIA.Properties.Resources.Upload;
            this.btnSendToUBD.Location = new System.Drawing.Point(12, 383);
            this.btnSendToUBD.Name = "btnSendToUBD";
            this.btnSendToUBD.Size = new System.Drawing.Size(121, 23);
            this.btnSendToUBD.TabIndex = 11;
            this.btnSendToUBD.Text = "&Wyślij";
            this.btnSendToUBD.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSendToUBD.UseVisualStyleBackColor = true;
            this.btnSendToUBD.Click += new System.EventHandler(this.btnSendToUBD_Click);
            // 
            // F_SendDeclaration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(687, 418);
            this.ControlBox = false;
            this.Controls.Add(this.btnGetUPO);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSendToUBD);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.gbAplikacjaDoPodpisu);
            this.Controls.Add(this.gbInfoODekl);
            this.Controls.Add(this.panBramkaTestowa);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SendDeclaration";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obsługa wysyłania e-Deklaracji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SendDeclaration_FormClosed);
            this.Load += new System.EventHandler(this.F_SendDeclaration_Load);
            this.Shown += new System.EventHandler(this.F_SendDeclaration_Shown);
            this.panBramkaTestowa.ResumeLayout(false);
            this.panBramkaTestowa.PerformLayout();
            this.gbInfoODekl.ResumeLayout(false);
            this.gbInfoODekl.PerformLayout();
            this.gbAplikacjaDoPodpisu.ResumeLayout(false);
            this.gbAplikacjaDoPodpisu.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panBramkaTestowa;
        private System.Windows.Forms.CheckBox chbBramkaTestowa;
        private System.Windows.Forms.GroupBox gbInfoODekl;
        private System.Windows.Forms.TextBox tbWersja;
        private System.Windows.Forms.Label lblWersja;
        private System.Windows.Forms.TextBox tbKodFormularza;
        private System.Windows.Forms.Label lblKodFormularza;
        private System.Windows.Forms.GroupBox gbAplikacjaDoPodpisu;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWybranaAplikacja;
        private System.Windows.Forms.Label lblAplikacjaDoPodpisu;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnGetUPO;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSendToUBD;
        private System.Windows.Forms.TextBox tbOkres;
        private System.Windows.Forms.Label lblNIP;
        private System.Windows.Forms.FolderBrowserDialog browseDialog;
    }
}
