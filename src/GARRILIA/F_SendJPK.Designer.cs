namespace GARRILIA
{
    partial class F_SendJPK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SendJPK));
            panBramkaTestowa = new System.Windows.Forms.Panel();
            chbBramkaTestowa = new System.Windows.Forms.CheckBox();
            gbInfoOPliku = new System.Windows.Forms.GroupBox();
            tbOkres = new System.Windows.Forms.TextBox();
            lblNIP = new System.Windows.Forms.Label();
            tbKodFormularza = new System.Windows.Forms.TextBox();
            lblKodFormularza = new System.Windows.Forms.Label();
            gbAplikacjaDoPodpisu = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            lblWybranaAplikacja = new System.Windows.Forms.Label();
            lblAplikacjaDoPodpisu = new System.Windows.Forms.Label();
            lblInfo = new System.Windows.Forms.Label();
            btnGetUPO = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            btnSendToUBD = new System.Windows.Forms.Button();
            lblStatus = new System.Windows.Forms.Label();
            browseDialog = new System.Windows.Forms.FolderBrowserDialog();
            panBramkaTestowa.SuspendLayout();
            gbInfoOPliku.SuspendLayout();
            gbAplikacjaDoPodpisu.SuspendLayout();
            SuspendLayout();
            // 
            // panBramkaTestowa
            // 
            panBramkaTestowa.BackColor = System.Drawing.Color.Aquamarine;
            panBramkaTestowa.Controls.Add(chbBramkaTestowa);
            panBramkaTestowa.Dock = System.Windows.Forms.DockStyle.Top;
            panBramkaTestowa.Location = new System.Drawing.Point(0, 0);
            panBramkaTestowa.Name = "panBramkaTestowa";
            panBramkaTestowa.Size = new System.Drawing.Size(698, 39);
            panBramkaTestowa.TabIndex = 8;
            // 
            // chbBramkaTestowa
            // 
            chbBramkaTestowa.AutoSize = true;
            chbBramkaTestowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chbBramkaTestowa.Location = new System.Drawing.Point(14, 9);
            chbBramkaTestowa.Name = "chbBramkaTestowa";
            chbBramkaTestowa.Size = new System.Drawing.Size(381, 19);
            chbBramkaTestowa.TabIndex = 7;
            chbBramkaTestowa.Text = "Korzystaj z bramki testowej (nie rodzi żadnych skutków)";
            chbBramkaTestowa.UseVisualStyleBackColor = true;
            // 
            // gbInfoOPliku
            // 
            gbInfoOPliku.Controls.Add(tbOkres);
            gbInfoOPliku.Controls.Add(lblNIP);
            gbInfoOPliku.Controls.Add(tbKodFormularza);
            gbInfoOPliku.Controls.Add(lblKodFormularza);
            gbInfoOPliku.Location = new System.Drawing.Point(14, 45);
            gbInfoOPliku.Name = "gbInfoOPliku";
            gbInfoOPliku.Size = new System.Drawing.Size(664, 55);
            gbInfoOPliku.TabIndex = 9;
            gbInfoOPliku.TabStop = false;
            gbInfoOPliku.Text = "Informacja o pliku JPK";
            // 
            // tbOkres
            // 
            tbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tbOkres.Location = new System.Drawing.Point(374, 20);
            tbOkres.Name = "tbOkres";
            tbOkres.ReadOnly = true;
            tbOkres.Size = new System.Drawing.Size(228, 21);
            tbOkres.TabIndex = 5;
            // 
            // lblNIP
            // 
            lblNIP.AutoSize = true;
            lblNIP.Location = new System.Drawing.Point(329, 23);
            lblNIP.Name = "lblNIP";
            lblNIP.Size = new System.Drawing.Size(39, 15);
            lblNIP.TabIndex = 4;
            lblNIP.Text = "Okres";
            // 
            // tbKodFormularza
            // 
            tbKodFormularza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tbKodFormularza.Location = new System.Drawing.Point(118, 20);
            tbKodFormularza.Name = "tbKodFormularza";
            tbKodFormularza.ReadOnly = true;
            tbKodFormularza.Size = new System.Drawing.Size(93, 21);
            tbKodFormularza.TabIndex = 1;
            // 
            // lblKodFormularza
            // 
            lblKodFormularza.AutoSize = true;
            lblKodFormularza.Location = new System.Drawing.Point(54, 23);
            lblKodFormularza.Name = "lblKodFormularza";
            lblKodFormularza.Size = new System.Drawing.Size(58, 15);
            lblKodFormularza.TabIndex = 0;
            lblKodFormularza.Text = "Typ pliku:";
            // 
            // gbAplikacjaDoPodpisu
            // 
            gbAplikacjaDoPodpisu.Controls.Add(label1);
            gbAplikacjaDoPodpisu.Controls.Add(lblWybranaAplikacja);
            gbAplikacjaDoPodpisu.Controls.Add(lblAplikacjaDoPodpisu);
            gbAplikacjaDoPodpisu.Controls.Add(lblInfo);
            gbAplikacjaDoPodpisu.Location = new System.Drawing.Point(14, 106);
            gbAplikacjaDoPodpisu.Name = "gbAplikacjaDoPodpisu";
            gbAplikacjaDoPodpisu.Size = new System.Drawing.Size(664, 164);
            gbAplikacjaDoPodpisu.TabIndex = 10;
            gbAplikacjaDoPodpisu.TabStop = false;
            gbAplikacjaDoPodpisu.Text = "Aplikacja do podpisu kwalifikowanego";
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(6, 113);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(651, 53);
            label1.TabIndex = 5;
            label1.Text = resources.GetString("label1.Text");
            // 
            // lblWybranaAplikacja
            // 
            lblWybranaAplikacja.AutoSize = true;
            lblWybranaAplikacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblWybranaAplikacja.ForeColor = System.Drawing.Color.Maroon;
            lblWybranaAplikacja.Location = new System.Drawing.Point(235, 88);
            lblWybranaAplikacja.Name = "lblWybranaAplikacja";
            lblWybranaAplikacja.Size = new System.Drawing.Size(45, 15);
            lblWybranaAplikacja.TabIndex = 4;
            lblWybranaAplikacja.Text = "(brak)";
            // 
            // lblAplikacjaDoPodpisu
            // 
            lblAplikacjaDoPodpisu.AutoSize = true;
            lblAplikacjaDoPodpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblAplikacjaDoPodpisu.Location = new System.Drawing.Point(84, 88);
            lblAplikacjaDoPodpisu.Name = "lblAplikacjaDoPodpisu";
            lblAplikacjaDoPodpisu.Size = new System.Drawing.Size(144, 15);
            lblAplikacjaDoPodpisu.TabIndex = 3;
            lblAplikacjaDoPodpisu.Text = "Aplikacja do podpisu:";
            // 
            // lblInfo
            // 
            lblInfo.Location = new System.Drawing.Point(7, 26);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(651, 53);
            lblInfo.TabIndex = 1;
            lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // btnGetUPO
            // 
            btnGetUPO.Image = Properties.Resources.inbox_UPO;
            btnGetUPO.Location = new System.Drawing.Point(275, 381);
            btnGetUPO.Name = "btnGetUPO";
            btnGetUPO.Size = new System.Drawing.Size(121, 23);
            btnGetUPO.TabIndex = 15;
            btnGetUPO.Text = "Pobierz UPO";
            btnGetUPO.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnGetUPO.UseVisualStyleBackColor = true;
            btnGetUPO.Click += new System.EventHandler(btnGetUPO_Click);
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.Location = new System.Drawing.Point(557, 381);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(121, 23);
            btnExit.TabIndex = 16;
            btnExit.Text = "&Zakończ";
            btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSendToUBD
            // 
            btnSendToUBD.Enabled = false;
            btnSendToUBD.Image = Properties.Resources.Upload;
            btnSendToUBD.Location = new System.Drawing.Point(15, 381);
            btnSendToUBD.Name = "btnSendToUBD";
            btnSendToUBD.Size = new System.Drawing.Size(121, 23);
            btnSendToUBD.TabIndex = 14;
            btnSendToUBD.Text = "&Wyślij";
            btnSendToUBD.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnSendToUBD.UseVisualStyleBackColor = true;
            btnSendToUBD.Click += new System.EventHandler(btnSendToUBD_Click);
            // 
            // lblStatus
            // 
            lblStatus.BackColor = System.Drawing.Color.MistyRose;
            lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            lblStatus.Location = new System.Drawing.Point(14, 308);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(664, 37);
            lblStatus.TabIndex = 17;
            lblStatus.Text = "...";
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SendJPK
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(698, 410);
            ControlBox = false;
            Controls.Add(lblStatus);
            Controls.Add(btnGetUPO);
            Controls.Add(btnExit);
            Controls.Add(btnSendToUBD);
            Controls.Add(gbAplikacjaDoPodpisu);
            Controls.Add(gbInfoOPliku);
            Controls.Add(panBramkaTestowa);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SendJPK";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Obsługa wysyłania plików JPK";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_SendJPK_FormClosed);
            Load += new System.EventHandler(F_SendJPK_Load);
            Shown += new System.EventHandler(F_SendJPK_Shown);
            panBramkaTestowa.ResumeLayout(false);
            panBramkaTestowa.PerformLayout();
            gbInfoOPliku.ResumeLayout(false);
            gbInfoOPliku.PerformLayout();
            gbAplikacjaDoPodpisu.ResumeLayout(false);
            gbAplikacjaDoPodpisu.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panBramkaTestowa;
        private System.Windows.Forms.CheckBox chbBramkaTestowa;
        private System.Windows.Forms.GroupBox gbInfoOPliku;
        private System.Windows.Forms.TextBox tbOkres;
        private System.Windows.Forms.Label lblNIP;
        private System.Windows.Forms.TextBox tbKodFormularza;
        private System.Windows.Forms.Label lblKodFormularza;
        private System.Windows.Forms.GroupBox gbAplikacjaDoPodpisu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWybranaAplikacja;
        private System.Windows.Forms.Label lblAplikacjaDoPodpisu;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnGetUPO;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSendToUBD;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.FolderBrowserDialog browseDialog;
    }
}
