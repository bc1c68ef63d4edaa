using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_UrzedySzcz_Add
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UrzedySzcz_Add));
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmsKonto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsKonto_G = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKonto_P = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKonto_R = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.lblWprowadzil = new System.Windows.Forms.Label();
            this.tbKod = new norneVia.gnTextBoxCtrl();
            this.lblKraj = new System.Windows.Forms.Label();
            this.lblMiasto = new System.Windows.Forms.Label();
            this.tbNrDomu = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMiasto = new norneVia.gnTextBoxCtrl();
            this.lblKod = new System.Windows.Forms.Label();
            this.tbKodPocztowy = new norneVia.gnTextBoxCtrl();
            this.ulicaLabel = new System.Windows.Forms.Label();
            this.tbUlica = new norneVia.gnTextBoxCtrl();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lbTyp = new norneVia.gnTextBoxCtrl();
            this.cbIDKraju = new norneVia.gnComboBoxCtrl();
            this.cbIDWoj = new norneVia.gnComboBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panKeys.SuspendLayout();
            this.cmsKonto.SuspendLayout();
            this.cmsTresc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panKeys
            // 
            this.panKeys.CausesValidation = false;
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(689, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(101, 328);
            this.panKeys.TabIndex = 18;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(9, 37);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(9, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmsKonto
            // 
            this.cmsKonto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsKonto_G,
            this.cmsKonto_P,
            this.cmsKonto_R});
            this.cmsKonto.Name = "cmsKonto";
            this.cmsKonto.Size = new System.Drawing.Size(155, 70);
            // 
            // cmsKonto_G
            // 
            this.cmsKonto_G.Name = "cmsKonto_G";
            this.cmsKonto_G.Size = new System.Drawing.Size(154, 22);
            this.cmsKonto_G.Tag = "%G";
            this.cmsKonto_G.Text = "%G - grupa";
            // 
            // cmsKonto_P
            // 
            this.cmsKonto_P.Name = "cmsKonto_P";
            this.cmsKonto_P.Size = new System.Drawing.Size(154, 22);
            this.cmsKonto_P.Tag = "%P";
            this.cmsKonto_P.Text = "%P - podgrupa";
            // 
            // cmsKonto_R
            // 
            this.cmsKonto_R.Name = "cmsKonto_R";
            this.cmsKonto_R.Size = new System.Drawing.Size(154, 22);
            this.cmsKonto_R.Tag = "%R";
            this.cmsKonto_R.Text = "%R - rodzaj";
            // 
            // cmsTresc
            // 
            this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_OKRES,
            this.cmsTresc_NrKolejny,
            this.cmsTresc_Rodzaj,
            this.cmsTresc_NrInwentarzowy,
            this.cmsTresc_Nazwa});
            this.cmsTresc.Name = "cmsCeny";
            this.cmsTresc.Size = new System.Drawing.Size(171, 114);
            // 
            // cmsTresc_OKRES
            // 
            this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
            this.cmsTresc_OKRES.Size = new System.Drawing.Size(170, 22);
            this.cmsTresc_OKRES.Tag = "%OKRES";
            this.cmsTresc_OKRES.Text = "%OKRES";
            // 
            // cmsTresc_NrKolejny
            // 
            this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
            this.cmsTresc_NrKolejny.Size = new System.Drawing.Size(170, 22);
            this.cmsTresc_NrKolejny.Text = "%NrKolelny";
            // 
            // cmsTresc_Rodzaj
            // 
            this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
            this.cmsTresc_Rodzaj.Size = new System.Drawing.Size(170, 22);
            this.cmsTresc_Rodzaj.Text = "%Rodzaj";
            // 
            // cmsTresc_NrInwentarzowy
            // 
            this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
            this.cmsTresc_NrInwentarzowy.Size = new System.Drawing.Size(170, 22);
            this.cmsTresc_NrInwentarzowy.Text = "%NrInwentarzowy";
            // 
            // cmsTresc_Nazwa
            // 
            this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
            this.cmsTresc_Nazwa.Size = new System.Drawing.Size(170, 22);
            this.cmsTresc_Nazwa.Text = "%Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(this.lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(this.lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 300);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(689, 28);
            this.panBottom.TabIndex = 17;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(387, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblDataWprowadzenia
            // 
            this.lblDataWprowadzenia.AutoSize = true;
            this.lblDataWprowadzenia.Location = new System.Drawing.Point(345, 4);
            this.lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            this.lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            this.lblDataWprowadzenia.TabIndex = 2;
            this.lblDataWprowadzenia.Text = "Dnia:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(93, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.AutoSize = true;
            this.lblWprowadzil.Location = new System.Drawing.Point(12, 7);
            this.lblWprowadzil.Name = "lblWprowadzil";
            this.lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            this.lblWprowadzil.TabIndex = 0;
            this.lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbKod
            // 
            this.tbKod.AutoSelectText = false;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKod.Location = new System.Drawing.Point(177, 251);
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(82, 23);
            this.tbKod.TabIndex = 16;
            // 
            // lblKraj
            // 
            this.lblKraj.AutoSize = true;
            this.lblKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKraj.Location = new System.Drawing.Point(80, 166);
            this.lblKraj.Name = "lblKraj";
            this.lblKraj.Size = new System.Drawing.Size(37, 15);
            this.lblKraj.TabIndex = 11;
            this.lblKraj.Text = "Kraj:";
            // 
            // lblMiasto
            // 
            this.lblMiasto.AutoSize = true;
            this.lblMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiasto.Location = new System.Drawing.Point(205, 128);
            this.lblMiasto.Name = "lblMiasto";
            this.lblMiasto.Size = new System.Drawing.Size(54, 15);
            this.lblMiasto.TabIndex = 9;
            this.lblMiasto.Text = "Miasto:";
            // 
            // tbNrDomu
            // 
            this.tbNrDomu.AutoSelectText = false;
            this.tbNrDomu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDomu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDomu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrDomu.Location = new System.Drawing.Point(587, 94);
            this.tbNrDomu.Name = "tbNrDomu";
            this.tbNrDomu.Size = new System.Drawing.Size(77, 23);
            this.tbNrDomu.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(515, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Nr domu:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMiasto.Location = new System.Drawing.Point(265, 125);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(230, 23);
            this.tbMiasto.TabIndex = 10;
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKod.Location = new System.Drawing.Point(12, 128);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(98, 15);
            this.lblKod.TabIndex = 7;
            this.lblKod.Text = "Kod pocztowy:";
            this.lblKod.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbKodPocztowy
            // 
            this.tbKodPocztowy.AutoSelectText = false;
            this.tbKodPocztowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodPocztowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodPocztowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKodPocztowy.Location = new System.Drawing.Point(118, 125);
            this.tbKodPocztowy.Name = "tbKodPocztowy";
            this.tbKodPocztowy.Size = new System.Drawing.Size(77, 23);
            this.tbKodPocztowy.TabIndex = 8;
            // 
            // ulicaLabel
            // 
            this.ulicaLabel.AutoSize = true;
            this.ulicaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ulicaLabel.Location = new System.Drawing.Point(66, 100);
            this.ulicaLabel.Name = "ulicaLabel";
            this.ulicaLabel.Size = new System.Drawing.Size(44, 15);
            this.ulicaLabel.TabIndex = 3;
            this.ulicaLabel.Text = "Ulica:";
            this.ulicaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbUlica
            // 
            this.tbUlica.AutoSelectText = false;
            this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUlica.Location = new System.Drawing.Point(118, 94);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(377, 23);
            this.tbUlica.TabIndex = 4;
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.AutoSize = true;
            this.lblNazwaFirmy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaFirmy.Location = new System.Drawing.Point(14, 42);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(54, 15);
            this.lblNazwaFirmy.TabIndex = 1;
            this.lblNazwaFirmy.Text = "Nazwa:";
            this.lblNazwaFirmy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(80, 39);
            this.tbNazwa.Multiline = true;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(584, 40);
            this.tbNazwa.TabIndex = 2;
            this.tbNazwa.WordWrap = false;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // lbTyp
            // 
            this.lbTyp.AutoSelectText = false;
            this.lbTyp.BackColor = System.Drawing.SystemColors.Control;
            this.lbTyp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.lbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.lbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTyp.Location = new System.Drawing.Point(15, 12);
            this.lbTyp.Name = "lbTyp";
            this.lbTyp.ReadOnly = true;
            this.lbTyp.Size = new System.Drawing.Size(630, 19);
            this.lbTyp.TabIndex = 19;
            // 
            // cbIDKraju
            // 
            this.cbIDKraju.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIDKraju.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIDKraju.DisplayMember = "IDKraju";
            this.cbIDKraju.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbIDKraju.FocusedForeColor = System.Drawing.Color.Black;
            this.cbIDKraju.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbIDKraju.FormattingEnabled = true;
            this.cbIDKraju.Location = new System.Drawing.Point(118, 163);
            this.cbIDKraju.Name = "cbIDKraju";
            this.cbIDKraju.Size = new System.Drawing.Size(263, 24);
            this.cbIDKraju.TabIndex = 24;
            this.cbIDKraju.ValueMember = "IDKraju";
            // 
            // cbIDWoj
            // 
            this.cbIDWoj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIDWoj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIDWoj.DisplayMember = "IDKraju";
            this.cbIDWoj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbIDWoj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbIDWoj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbIDWoj.FormattingEnabled = true;
            this.cbIDWoj.Location = new System.Drawing.Point(118, 193);
            this.cbIDWoj.Name = "cbIDWoj";
            this.cbIDWoj.Size = new System.Drawing.Size(263, 24);
            this.cbIDWoj.TabIndex = 25;
            this.cbIDWoj.ValueMember = "IDKraju";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(19, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "Województwo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(19, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Kod urzędu / instytucji:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // F_UrzedySzcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(790, 328);
            this.Controls.Add(this.cbIDWoj);
            this.Controls.Add(this.cbIDKraju);
            this.Controls.Add(this.lbTyp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNrDomu);
            this.Controls.Add(this.lblKraj);
            this.Controls.Add(this.lblMiasto);
            this.Controls.Add(this.tbMiasto);
            this.Controls.Add(this.lblKod);
            this.Controls.Add(this.tbKodPocztowy);
            this.Controls.Add(this.ulicaLabel);
            this.Controls.Add(this.tbUlica);
            this.Controls.Add(this.lblNazwaFirmy);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_UrzedySzcz_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wykaz urzędów lub instytucji      dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_SchematySzcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_DokSprzedazySzcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematySzcz_Add_KeyDown);
            this.panKeys.ResumeLayout(false);
            this.cmsKonto.ResumeLayout(false);
            this.cmsTresc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private Label lblNazwaFirmy;
        private norneVia.gnTextBoxCtrl tbUlica;
        private Label ulicaLabel;
        private norneVia.gnTextBoxCtrl tbKodPocztowy;
        private Label lblKod;
        private norneVia.gnTextBoxCtrl tbMiasto;
        private Label lblMiasto;
        private Label lblKraj;
        private norneVia.gnTextBoxCtrl tbNrDomu;
        private Label label1;
        private norneVia.gnTextBoxCtrl tbKod;
        private ContextMenuStrip cmsTresc;
        private ToolStripMenuItem cmsTresc_OKRES;
        private ToolStripMenuItem cmsTresc_NrKolejny;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private Panel panBottom;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private Label lblDataWprowadzenia;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private Label lblWprowadzil;
        private ToolStripMenuItem cmsTresc_Rodzaj;
        private ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private ToolStripMenuItem cmsTresc_Nazwa;
        private ContextMenuStrip cmsKonto;
        private ToolStripMenuItem cmsKonto_G;
        private ToolStripMenuItem cmsKonto_P;
        private ToolStripMenuItem cmsKonto_R;
        private norneVia.gnTextBoxCtrl lbTyp;
        private norneVia.gnComboBoxCtrl cbIDKraju;
        private norneVia.gnComboBoxCtrl cbIDWoj;
        private Label label2;
        private Label label3;
    }
}
