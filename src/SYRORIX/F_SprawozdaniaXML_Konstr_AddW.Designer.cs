namespace SYRORIX
{
    partial class F_SprawozdaniaXML_Konstr_AddW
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr_AddW));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.LNazwa = new System.Windows.Forms.Label();
            this.lSpr = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lNapis = new System.Windows.Forms.Label();
            this.tbZnak = new norneVia.gnComboBoxCtrl();
            this.tbWiersz = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(275, 216);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 16;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(20, 216);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 14;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(635, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(635, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(5, 81);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(729, 22);
            this.LNazwa.TabIndex = 1;
            this.LNazwa.Text = "Nazwa";
            // 
            // lSpr
            // 
            this.lSpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSpr.Location = new System.Drawing.Point(5, 48);
            this.lSpr.Name = "lSpr";
            this.lSpr.Size = new System.Drawing.Size(605, 26);
            this.lSpr.TabIndex = 0;
            this.lSpr.Text = "Spr";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Znak";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Wiersz";
            // 
            // lNapis
            // 
            this.lNapis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNapis.Location = new System.Drawing.Point(5, -1);
            this.lNapis.Name = "lNapis";
            this.lNapis.Size = new System.Drawing.Size(605, 26);
            this.lNapis.TabIndex = 20;
            this.lNapis.Text = "Algorytm - SUMA WIERSZY";
            // 
            // tbZnak
            // 
            this.tbZnak.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbZnak.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbZnak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbZnak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZnak.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZnak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZnak.FormattingEnabled = true;
            this.tbZnak.Items.AddRange(new object[] {
            "+",
            "-"});
            this.tbZnak.Location = new System.Drawing.Point(133, 107);
            this.tbZnak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbZnak.Name = "tbZnak";
            this.tbZnak.Size = new System.Drawing.Size(69, 24);
            this.tbZnak.TabIndex = 3;
            // 
            // tbWiersz
            // 
            this.tbWiersz.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbWiersz.AutoSelectText = false;
            this.tbWiersz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWiersz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWiersz.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWiersz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbWiersz, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbWiersz.Location = new System.Drawing.Point(133, 145);
            this.tbWiersz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbWiersz.MaxLength = 6;
            this.tbWiersz.Name = "tbWiersz";
            this.tbWiersz.Size = new System.Drawing.Size(69, 23);
            this.tbWiersz.TabIndex = 5;
            this.tbWiersz.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbWiersz.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(321, 213);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 17;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(101, 213);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 15;
            this.tbAktualizacja.TabStop = false;
            // 
            // F_SprawozdaniaXML_Konstr_AddW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(746, 260);
            this.Controls.Add(this.lNapis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbZnak);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbWiersz);
            this.Controls.Add(this.lSpr);
            this.Controls.Add(this.LNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Konstr_AddW";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konstrukcja sprawozdania finansowego";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddW_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddW_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konstr_AddW_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LNazwa;
        private System.Windows.Forms.Label lSpr;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbWiersz;
        private System.Windows.Forms.Label label2;
        private norneVia.gnComboBoxCtrl tbZnak;
        private System.Windows.Forms.Label lNapis;
    }
}
