namespace TorsaTec
{
    partial class F_OkresSpraw_Add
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OkresSpraw_Add));
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblOkresDo = new System.Windows.Forms.Label();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabObrot = new System.Windows.Forms.TabPage();
            this.gbOplataSkarbowa = new System.Windows.Forms.GroupBox();
            this.tbPoziomOplatySk = new norneVia.gnTextBoxCtrl();
            this.lblPoziomOplatySk = new System.Windows.Forms.Label();
            this.tbProcentOplatySk = new norneVia.gnTextBoxCtrl();
            this.lblProcentOplSk = new System.Windows.Forms.Label();
            this.chbDomyslny = new System.Windows.Forms.CheckBox();
            this.tbZaokragPodatku = new norneVia.gnTextBoxCtrl();
            this.lblZaokrPod = new System.Windows.Forms.Label();
            this.chbNumeracjaCiagla = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbParZSumyKolumn = new System.Windows.Forms.RadioButton();
            this.rbParOdKoncowejWartosci = new System.Windows.Forms.RadioButton();
            this.gbSposobLiczeniaFak = new System.Windows.Forms.GroupBox();
            this.rbFaZSumyKolumn = new System.Windows.Forms.RadioButton();
            this.rbFaOdKoncowejWartosci = new System.Windows.Forms.RadioButton();
            this.dtpDataBlokady = new norneVia.gnDateTimePicker();
            this.lblDataBlokady = new System.Windows.Forms.Label();
            this.tabFK = new System.Windows.Forms.TabPage();
            this.dtpDataBlokadyFK = new norneVia.gnDateTimePicker();
            this.lblBlokadaZmianFK = new System.Windows.Forms.Label();
            this.tabCzynsze = new System.Windows.Forms.TabPage();
            this.dtpDataBlokadyCz = new norneVia.gnDateTimePicker();
            this.lblBlokadaCz = new System.Windows.Forms.Label();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblKiedyNaliczac = new System.Windows.Forms.Label();
            this.cbPoziomOplatyRodzaj = new norneVia.gnComboBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.tabCtrl.SuspendLayout();
            this.tabObrot.SuspendLayout();
            this.gbOplataSkarbowa.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbSposobLiczeniaFak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).BeginInit();
            this.tabFK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyFK)).BeginInit();
            this.tabCzynsze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyCz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(264, 466);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 9;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(9, 466);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 7;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(12, 29);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(48, 15);
            this.lblSymbol.TabIndex = 0;
            this.lblSymbol.Text = "Symbol";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(12, 58);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(56, 15);
            this.lblOdDnia.TabIndex = 2;
            this.lblOdDnia.Text = "Okres od";
            // 
            // lblOkresDo
            // 
            this.lblOkresDo.AutoSize = true;
            this.lblOkresDo.Location = new System.Drawing.Point(250, 59);
            this.lblOkresDo.Name = "lblOkresDo";
            this.lblOkresDo.Size = new System.Drawing.Size(21, 15);
            this.lblOkresDo.TabIndex = 4;
            this.lblOkresDo.Text = "do";
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabObrot);
            this.tabCtrl.Controls.Add(this.tabFK);
            this.tabCtrl.Controls.Add(this.tabCzynsze);
            this.tabCtrl.Location = new System.Drawing.Point(3, 94);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(563, 363);
            this.tabCtrl.TabIndex = 6;
            // 
            // tabObrot
            // 
            this.tabObrot.Controls.Add(this.gbOplataSkarbowa);
            this.tabObrot.Controls.Add(this.chbDomyslny);
            this.tabObrot.Controls.Add(this.tbZaokragPodatku);
            this.tabObrot.Controls.Add(this.lblZaokrPod);
            this.tabObrot.Controls.Add(this.chbNumeracjaCiagla);
            this.tabObrot.Controls.Add(this.groupBox1);
            this.tabObrot.Controls.Add(this.gbSposobLiczeniaFak);
            this.tabObrot.Controls.Add(this.dtpDataBlokady);
            this.tabObrot.Controls.Add(this.lblDataBlokady);
            this.tabObrot.Location = new System.Drawing.Point(4, 24);
            this.tabObrot.Name = "tabObrot";
            this.tabObrot.Padding = new System.Windows.Forms.Padding(3);
            this.tabObrot.Size = new System.Drawing.Size(555, 335);
            this.tabObrot.TabIndex = 0;
            this.tabObrot.Text = "RENRONEX-Obrót";
            this.tabObrot.UseVisualStyleBackColor = true;
            // 
            // gbOplataSkarbowa
            // 
            this.gbOplataSkarbowa.Controls.Add(this.cbPoziomOplatyRodzaj);
            this.gbOplataSkarbowa.Controls.Add(this.lblKiedyNaliczac);
            this.gbOplataSkarbowa.Controls.Add(this.tbPoziomOplatySk);
            this.gbOplataSkarbowa.Controls.Add(this.lblPoziomOplatySk);
            this.gbOplataSkarbowa.Controls.Add(this.tbProcentOplatySk);
            this.gbOplataSkarbowa.Controls.Add(this.lblProcentOplSk);
            this.gbOplataSkarbowa.Location = new System.Drawing.Point(6, 229);
            this.gbOplataSkarbowa.Name = "gbOplataSkarbowa";
            this.gbOplataSkarbowa.Size = new System.Drawing.Size(543, 103);
            this.gbOplataSkarbowa.TabIndex = 8;
            this.gbOplataSkarbowa.TabStop = false;
            this.gbOplataSkarbowa.Text = "Dane do wyliczania poziomu opłaty skarbowej lub innych opłat od niektórych zakupó" +
    "w";
            // 
            // tbPoziomOplatySk
            // 
            this.tbPoziomOplatySk.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPoziomOplatySk.AllowNegativeSign = false;
            this.tbPoziomOplatySk.AutoSelectText = true;
            this.tbPoziomOplatySk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPoziomOplatySk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPoziomOplatySk.Hint = null;
            this.tbPoziomOplatySk.HintForeColor = System.Drawing.Color.Gray;
            this.tbPoziomOplatySk.Location = new System.Drawing.Point(189, 47);
            this.tbPoziomOplatySk.Name = "tbPoziomOplatySk";
            this.tbPoziomOplatySk.Size = new System.Drawing.Size(97, 21);
            this.tbPoziomOplatySk.TabIndex = 3;
            this.tbPoziomOplatySk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPoziomOplatySk
            // 
            this.lblPoziomOplatySk.AutoSize = true;
            this.lblPoziomOplatySk.Location = new System.Drawing.Point(2, 50);
            this.lblPoziomOplatySk.Name = "lblPoziomOplatySk";
            this.lblPoziomOplatySk.Size = new System.Drawing.Size(84, 15);
            this.lblPoziomOplatySk.TabIndex = 2;
            this.lblPoziomOplatySk.Text = "Poziom opłaty";
            // 
            // tbProcentOplatySk
            // 
            this.tbProcentOplatySk.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbProcentOplatySk.AllowNegativeSign = false;
            this.tbProcentOplatySk.AutoSelectText = true;
            this.tbProcentOplatySk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbProcentOplatySk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbProcentOplatySk.Hint = null;
            this.tbProcentOplatySk.HintForeColor = System.Drawing.Color.Gray;
            this.tbProcentOplatySk.Location = new System.Drawing.Point(214, 20);
            this.tbProcentOplatySk.Name = "tbProcentOplatySk";
            this.tbProcentOplatySk.Size = new System.Drawing.Size(72, 21);
            this.tbProcentOplatySk.TabIndex = 1;
            this.tbProcentOplatySk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProcentOplSk
            // 
            this.lblProcentOplSk.AutoSize = true;
            this.lblProcentOplSk.Location = new System.Drawing.Point(2, 23);
            this.lblProcentOplSk.Name = "lblProcentOplSk";
            this.lblProcentOplSk.Size = new System.Drawing.Size(87, 15);
            this.lblProcentOplSk.TabIndex = 0;
            this.lblProcentOplSk.Text = "Procent opłaty ";
            // 
            // chbDomyslny
            // 
            this.chbDomyslny.AutoSize = true;
            this.chbDomyslny.Location = new System.Drawing.Point(24, 15);
            this.chbDomyslny.Name = "chbDomyslny";
            this.chbDomyslny.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbDomyslny.Size = new System.Drawing.Size(140, 19);
            this.chbDomyslny.TabIndex = 0;
            this.chbDomyslny.Text = "&Ustaw jako domyśłny";
            this.chbDomyslny.UseVisualStyleBackColor = true;
            // 
            // tbZaokragPodatku
            // 
            this.tbZaokragPodatku.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbZaokragPodatku.AllowNegativeSign = false;
            this.tbZaokragPodatku.AutoSelectText = true;
            this.tbZaokragPodatku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaokragPodatku.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaokragPodatku.Hint = null;
            this.tbZaokragPodatku.HintForeColor = System.Drawing.Color.Gray;
            this.tbZaokragPodatku.Location = new System.Drawing.Point(260, 202);
            this.tbZaokragPodatku.Name = "tbZaokragPodatku";
            this.tbZaokragPodatku.Size = new System.Drawing.Size(32, 21);
            this.tbZaokragPodatku.TabIndex = 7;
            this.tbZaokragPodatku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZaokragPodatku.Validating += new System.ComponentModel.CancelEventHandler(this.tbZaokragPodatku_Validating);
            this.tbZaokragPodatku.Validated += new System.EventHandler(this.tbZaokragPodatku_Validated);
            // 
            // lblZaokrPod
            // 
            this.lblZaokrPod.AutoSize = true;
            this.lblZaokrPod.Location = new System.Drawing.Point(8, 205);
            this.lblZaokrPod.Name = "lblZaokrPod";
            this.lblZaokrPod.Size = new System.Drawing.Size(246, 15);
            this.lblZaokrPod.TabIndex = 6;
            this.lblZaokrPod.Text = "Zaokrąglenie podatku (liczba miejsc dzies.):";
            // 
            // chbNumeracjaCiagla
            // 
            this.chbNumeracjaCiagla.AutoSize = true;
            this.chbNumeracjaCiagla.Location = new System.Drawing.Point(6, 177);
            this.chbNumeracjaCiagla.Name = "chbNumeracjaCiagla";
            this.chbNumeracjaCiagla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbNumeracjaCiagla.Size = new System.Drawing.Size(282, 19);
            this.chbNumeracjaCiagla.TabIndex = 5;
            this.chbNumeracjaCiagla.Text = "Numeracja faktur ciągła w ramach magazynów";
            this.chbNumeracjaCiagla.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbParZSumyKolumn);
            this.groupBox1.Controls.Add(this.rbParOdKoncowejWartosci);
            this.groupBox1.Location = new System.Drawing.Point(8, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 46);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sposób liczenia paragonów";
            // 
            // rbParZSumyKolumn
            // 
            this.rbParZSumyKolumn.AutoSize = true;
            this.rbParZSumyKolumn.Location = new System.Drawing.Point(200, 20);
            this.rbParZSumyKolumn.Name = "rbParZSumyKolumn";
            this.rbParZSumyKolumn.Size = new System.Drawing.Size(107, 19);
            this.rbParZSumyKolumn.TabIndex = 1;
            this.rbParZSumyKolumn.Text = "z sumy kolumn";
            this.rbParZSumyKolumn.UseVisualStyleBackColor = true;
            // 
            // rbParOdKoncowejWartosci
            // 
            this.rbParOdKoncowejWartosci.AutoSize = true;
            this.rbParOdKoncowejWartosci.Checked = true;
            this.rbParOdKoncowejWartosci.Location = new System.Drawing.Point(16, 20);
            this.rbParOdKoncowejWartosci.Name = "rbParOdKoncowejWartosci";
            this.rbParOdKoncowejWartosci.Size = new System.Drawing.Size(142, 19);
            this.rbParOdKoncowejWartosci.TabIndex = 0;
            this.rbParOdKoncowejWartosci.TabStop = true;
            this.rbParOdKoncowejWartosci.Text = "od końcowej wartości";
            this.rbParOdKoncowejWartosci.UseVisualStyleBackColor = true;
            // 
            // gbSposobLiczeniaFak
            // 
            this.gbSposobLiczeniaFak.Controls.Add(this.rbFaZSumyKolumn);
            this.gbSposobLiczeniaFak.Controls.Add(this.rbFaOdKoncowejWartosci);
            this.gbSposobLiczeniaFak.Location = new System.Drawing.Point(8, 73);
            this.gbSposobLiczeniaFak.Name = "gbSposobLiczeniaFak";
            this.gbSposobLiczeniaFak.Size = new System.Drawing.Size(370, 46);
            this.gbSposobLiczeniaFak.TabIndex = 3;
            this.gbSposobLiczeniaFak.TabStop = false;
            this.gbSposobLiczeniaFak.Text = "Sposób liczenia faktur VAT";
            // 
            // rbFaZSumyKolumn
            // 
            this.rbFaZSumyKolumn.AutoSize = true;
            this.rbFaZSumyKolumn.Location = new System.Drawing.Point(200, 20);
            this.rbFaZSumyKolumn.Name = "rbFaZSumyKolumn";
            this.rbFaZSumyKolumn.Size = new System.Drawing.Size(107, 19);
            this.rbFaZSumyKolumn.TabIndex = 1;
            this.rbFaZSumyKolumn.Text = "z sumy kolumn";
            this.rbFaZSumyKolumn.UseVisualStyleBackColor = true;
            // 
            // rbFaOdKoncowejWartosci
            // 
            this.rbFaOdKoncowejWartosci.AutoSize = true;
            this.rbFaOdKoncowejWartosci.Checked = true;
            this.rbFaOdKoncowejWartosci.Location = new System.Drawing.Point(16, 20);
            this.rbFaOdKoncowejWartosci.Name = "rbFaOdKoncowejWartosci";
            this.rbFaOdKoncowejWartosci.Size = new System.Drawing.Size(142, 19);
            this.rbFaOdKoncowejWartosci.TabIndex = 0;
            this.rbFaOdKoncowejWartosci.TabStop = true;
            this.rbFaOdKoncowejWartosci.Text = "od końcowej wartości";
            this.rbFaOdKoncowejWartosci.UseVisualStyleBackColor = true;
            // 
            // dtpDataBlokady
            // 
            this.dtpDataBlokady.AllowNull = true;
            this.dtpDataBlokady.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokady.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokady.Location = new System.Drawing.Point(131, 46);
            this.dtpDataBlokady.Name = "dtpDataBlokady";
            this.dtpDataBlokady.NullText = "-";
            this.dtpDataBlokady.ShowWeekNumbers = false;
            this.dtpDataBlokady.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokady.TabIndex = 2;
            this.dtpDataBlokady.Value = new System.DateTime(2025, 7, 16, 0, 0, 0, 0);
            // 
            // lblDataBlokady
            // 
            this.lblDataBlokady.AutoSize = true;
            this.lblDataBlokady.Location = new System.Drawing.Point(5, 51);
            this.lblDataBlokady.Name = "lblDataBlokady";
            this.lblDataBlokady.Size = new System.Drawing.Size(122, 15);
            this.lblDataBlokady.TabIndex = 1;
            this.lblDataBlokady.Text = "Blokować zmiany do:";
            // 
            // tabFK
            // 
            this.tabFK.Controls.Add(this.dtpDataBlokadyFK);
            this.tabFK.Controls.Add(this.lblBlokadaZmianFK);
            this.tabFK.Location = new System.Drawing.Point(4, 24);
            this.tabFK.Name = "tabFK";
            this.tabFK.Padding = new System.Windows.Forms.Padding(3);
            this.tabFK.Size = new System.Drawing.Size(555, 335);
            this.tabFK.TabIndex = 1;
            this.tabFK.Text = "RENRONEX-FK";
            this.tabFK.UseVisualStyleBackColor = true;
            // 
            // dtpDataBlokadyFK
            // 
            this.dtpDataBlokadyFK.AllowNull = true;
            this.dtpDataBlokadyFK.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokadyFK.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokadyFK.Location = new System.Drawing.Point(131, 17);
            this.dtpDataBlokadyFK.Name = "dtpDataBlokadyFK";
            this.dtpDataBlokadyFK.NullText = "-";
            this.dtpDataBlokadyFK.ShowWeekNumbers = false;
            this.dtpDataBlokadyFK.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokadyFK.TabIndex = 8;
            this.dtpDataBlokadyFK.Value = new System.DateTime(2025, 7, 16, 0, 0, 0, 0);
            // 
            // lblBlokadaZmianFK
            // 
            this.lblBlokadaZmianFK.AutoSize = true;
            this.lblBlokadaZmianFK.Location = new System.Drawing.Point(5, 22);
            this.lblBlokadaZmianFK.Name = "lblBlokadaZmianFK";
            this.lblBlokadaZmianFK.Size = new System.Drawing.Size(78, 15);
            this.lblBlokadaZmianFK.TabIndex = 7;
            this.lblBlokadaZmianFK.Text = "Data blokady";
            // 
            // tabCzynsze
            // 
            this.tabCzynsze.Controls.Add(this.dtpDataBlokadyCz);
            this.tabCzynsze.Controls.Add(this.lblBlokadaCz);
            this.tabCzynsze.Location = new System.Drawing.Point(4, 24);
            this.tabCzynsze.Name = "tabCzynsze";
            this.tabCzynsze.Padding = new System.Windows.Forms.Padding(3);
            this.tabCzynsze.Size = new System.Drawing.Size(555, 335);
            this.tabCzynsze.TabIndex = 2;
            this.tabCzynsze.Text = "RENRONEX-Czynsze";
            this.tabCzynsze.UseVisualStyleBackColor = true;
            // 
            // dtpDataBlokadyCz
            // 
            this.dtpDataBlokadyCz.AllowNull = true;
            this.dtpDataBlokadyCz.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokadyCz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokadyCz.Location = new System.Drawing.Point(131, 16);
            this.dtpDataBlokadyCz.Name = "dtpDataBlokadyCz";
            this.dtpDataBlokadyCz.NullText = "-";
            this.dtpDataBlokadyCz.ShowWeekNumbers = false;
            this.dtpDataBlokadyCz.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokadyCz.TabIndex = 10;
            this.dtpDataBlokadyCz.Value = new System.DateTime(2025, 7, 16, 0, 0, 0, 0);
            // 
            // lblBlokadaCz
            // 
            this.lblBlokadaCz.AutoSize = true;
            this.lblBlokadaCz.Location = new System.Drawing.Point(5, 21);
            this.lblBlokadaCz.Name = "lblBlokadaCz";
            this.lblBlokadaCz.Size = new System.Drawing.Size(78, 15);
            this.lblBlokadaCz.TabIndex = 9;
            this.lblBlokadaCz.Text = "Data blokady";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(310, 463);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 10;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(90, 463);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 49);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 12;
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
            this.btnSave.Location = new System.Drawing.Point(480, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(278, 53);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(107, 21);
            this.dtpDataDo.TabIndex = 5;
            this.dtpDataDo.Value = new System.DateTime(2025, 7, 16, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(138, 53);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(107, 21);
            this.dtpDataOd.TabIndex = 3;
            this.dtpDataOd.Value = new System.DateTime(2025, 7, 16, 0, 0, 0, 0);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Hint = null;
            this.tbSymbol.HintForeColor = System.Drawing.Color.Gray;
            this.tbSymbol.Location = new System.Drawing.Point(138, 26);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(133, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblKiedyNaliczac
            // 
            this.lblKiedyNaliczac.AutoSize = true;
            this.lblKiedyNaliczac.Location = new System.Drawing.Point(2, 76);
            this.lblKiedyNaliczac.Name = "lblKiedyNaliczac";
            this.lblKiedyNaliczac.Size = new System.Drawing.Size(85, 15);
            this.lblKiedyNaliczac.TabIndex = 4;
            this.lblKiedyNaliczac.Text = "Kiedy naliczać";
            // 
            // cbPoziomOplatyRodzaj
            // 
            this.cbPoziomOplatyRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPoziomOplatyRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPoziomOplatyRodzaj.FormattingEnabled = true;
            this.cbPoziomOplatyRodzaj.Location = new System.Drawing.Point(188, 73);
            this.cbPoziomOplatyRodzaj.Name = "cbPoziomOplatyRodzaj";
            this.cbPoziomOplatyRodzaj.Size = new System.Drawing.Size(278, 23);
            this.cbPoziomOplatyRodzaj.TabIndex = 5;
            // 
            // F_OkresSpraw_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(575, 496);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.lblOkresDo);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OkresSpraw_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lata obrotowe dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_OkresSpraw_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_OkresSpraw_Add_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabObrot.ResumeLayout(false);
            this.tabObrot.PerformLayout();
            this.gbOplataSkarbowa.ResumeLayout(false);
            this.gbOplataSkarbowa.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSposobLiczeniaFak.ResumeLayout(false);
            this.gbSposobLiczeniaFak.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).EndInit();
            this.tabFK.ResumeLayout(false);
            this.tabFK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyFK)).EndInit();
            this.tabCzynsze.ResumeLayout(false);
            this.tabCzynsze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyCz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSymbol;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblOdDnia;
        private norneVia.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblOkresDo;
        private norneVia.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabObrot;
        private norneVia.gnDateTimePicker dtpDataBlokady;
        private System.Windows.Forms.Label lblDataBlokady;
        private System.Windows.Forms.TabPage tabFK;
        private System.Windows.Forms.TabPage tabCzynsze;
        private norneVia.gnDateTimePicker dtpDataBlokadyFK;
        private System.Windows.Forms.Label lblBlokadaZmianFK;
        private norneVia.gnDateTimePicker dtpDataBlokadyCz;
        private System.Windows.Forms.Label lblBlokadaCz;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chbNumeracjaCiagla;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbParZSumyKolumn;
        private System.Windows.Forms.RadioButton rbParOdKoncowejWartosci;
        private System.Windows.Forms.GroupBox gbSposobLiczeniaFak;
        private System.Windows.Forms.RadioButton rbFaZSumyKolumn;
        private System.Windows.Forms.RadioButton rbFaOdKoncowejWartosci;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnTextBoxCtrl tbZaokragPodatku;
        private System.Windows.Forms.Label lblZaokrPod;
        private System.Windows.Forms.CheckBox chbDomyslny;
        private System.Windows.Forms.GroupBox gbOplataSkarbowa;
        private norneVia.gnTextBoxCtrl tbPoziomOplatySk;
        private System.Windows.Forms.Label lblPoziomOplatySk;
        private norneVia.gnTextBoxCtrl tbProcentOplatySk;
        private System.Windows.Forms.Label lblProcentOplSk;
        private System.Windows.Forms.Label lblKiedyNaliczac;
        private norneVia.gnComboBoxCtrl cbPoziomOplatyRodzaj;
    }
}
