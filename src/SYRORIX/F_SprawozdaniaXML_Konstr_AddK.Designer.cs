namespace SYRORIX
{
    partial class F_SprawozdaniaXML_Konstr_AddK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr_AddK));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lNazwa2 = new System.Windows.Forms.Label();
            this.lNazwa1 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.LNazwa = new System.Windows.Forms.Label();
            this.lSpr = new System.Windows.Forms.Label();
            this.btnKonto = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lNapis = new System.Windows.Forms.Label();
            this.tbDotyczy = new norneVia.gnComboBoxCtrl();
            this.tbWarunek = new norneVia.gnTextBoxCtrl();
            this.tbTyp = new norneVia.gnComboBoxCtrl();
            this.tbZnak = new norneVia.gnComboBoxCtrl();
            this.tbKonto = new norneVia.gnTextBoxCtrl();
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
            lblUzytkownik.Location = new System.Drawing.Point(260, 320);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 16;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(5, 320);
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
            // lNazwa2
            // 
            this.lNazwa2.AutoSize = true;
            this.lNazwa2.Location = new System.Drawing.Point(12, 222);
            this.lNazwa2.Name = "lNazwa2";
            this.lNazwa2.Size = new System.Drawing.Size(48, 15);
            this.lNazwa2.TabIndex = 11;
            this.lNazwa2.Text = "Dotyczy";
            // 
            // lNazwa1
            // 
            this.lNazwa1.AutoSize = true;
            this.lNazwa1.Location = new System.Drawing.Point(363, 184);
            this.lNazwa1.Name = "lNazwa1";
            this.lNazwa1.Size = new System.Drawing.Size(56, 15);
            this.lNazwa1.TabIndex = 8;
            this.lNazwa1.Text = "Warunek";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(5, 81);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(729, 22);
            this.LNazwa.TabIndex = 1;
            this.LNazwa.Text = "Nazwa";
            // 
            // lSpr
            // 
            this.lSpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSpr.Location = new System.Drawing.Point(5, 48);
            this.lSpr.Name = "lSpr";
            this.lSpr.Size = new System.Drawing.Size(605, 26);
            this.lSpr.TabIndex = 0;
            this.lSpr.Text = "Spr";
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(8, 141);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(106, 28);
            this.btnKonto.TabIndex = 4;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "Maska &konta ";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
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
            this.label2.Location = new System.Drawing.Point(12, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Typ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(477, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(234, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "(znak + lub - oraz numer warunku np: +1) ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(371, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "(bez znaczenia dla typ: ZmianaStanu)";
            // 
            // lNapis
            // 
            this.lNapis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNapis.Location = new System.Drawing.Point(5, -1);
            this.lNapis.Name = "lNapis";
            this.lNapis.Size = new System.Drawing.Size(605, 26);
            this.lNapis.TabIndex = 20;
            this.lNapis.Text = "Algorytm - SUMA KONT";
            // 
            // tbDotyczy
            // 
            this.tbDotyczy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbDotyczy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbDotyczy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbDotyczy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDotyczy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDotyczy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDotyczy.FormattingEnabled = true;
            this.tbDotyczy.Items.AddRange(new object[] {
            "0 - Koniec okresu",
            "1 - BO"});
            this.tbDotyczy.Location = new System.Drawing.Point(133, 219);
            this.tbDotyczy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDotyczy.Name = "tbDotyczy";
            this.tbDotyczy.Size = new System.Drawing.Size(207, 24);
            this.tbDotyczy.TabIndex = 12;
            // 
            // tbWarunek
            // 
            this.tbWarunek.AutoSelectText = false;
            this.tbWarunek.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWarunek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWarunek.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWarunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbWarunek, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbWarunek.Location = new System.Drawing.Point(425, 181);
            this.tbWarunek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbWarunek.Name = "tbWarunek";
            this.tbWarunek.Size = new System.Drawing.Size(46, 23);
            this.tbWarunek.TabIndex = 9;
            // 
            // tbTyp
            // 
            this.tbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTyp.FormattingEnabled = true;
            this.tbTyp.Items.AddRange(new object[] {
            "Wn",
            "Ma",
            "SaldoWn",
            "SaldoMa",
            "ObrotyWn",
            "ObrotyMa",
            "ZmianaStanu",
            "SaldoSaldWn",
            "SaldoSaldMa",
            "SaldoSaldWnA",
            "SaldoSaldMaA"});
            this.tbTyp.Location = new System.Drawing.Point(133, 178);
            this.tbTyp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTyp.Name = "tbTyp";
            this.tbTyp.Size = new System.Drawing.Size(207, 24);
            this.tbTyp.TabIndex = 7;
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
            // tbKonto
            // 
            this.tbKonto.AllowProcessEnterKey = true;
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(133, 145);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(444, 23);
            this.tbKonto.TabIndex = 5;
            this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(306, 317);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(86, 317);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 15;
            this.tbAktualizacja.TabStop = false;
            // 
            // F_SprawozdaniaXML_Konstr_AddK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(746, 358);
            this.Controls.Add(this.lNapis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDotyczy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbWarunek);
            this.Controls.Add(this.tbTyp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbZnak);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.btnKonto);
            this.Controls.Add(this.lSpr);
            this.Controls.Add(this.LNazwa);
            this.Controls.Add(this.lNazwa1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.lNazwa2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Konstr_AddK";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konstrukcja sprawozdania finansowego";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddK_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konstr_AddK_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Label lNazwa2;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lNazwa1;
        private System.Windows.Forms.Label LNazwa;
        private System.Windows.Forms.Label lSpr;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.Label label3;
        private norneVia.gnTextBoxCtrl tbWarunek;
        private norneVia.gnComboBoxCtrl tbTyp;
        private System.Windows.Forms.Label label2;
        private norneVia.gnComboBoxCtrl tbZnak;
        private norneVia.gnComboBoxCtrl tbDotyczy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lNapis;
    }
}
