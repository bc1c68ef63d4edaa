namespace TorsaTec
{
    partial class F_Uzytkownicy_Add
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Uzytkownicy_Add));
            tabCtrl = new System.Windows.Forms.TabControl();
            tabPg1 = new System.Windows.Forms.TabPage();
            gbDaneKontaktowe = new System.Windows.Forms.GroupBox();
            tbTelefonKom = new norneVia.gnTextBoxCtrl();
            lblTelefonKom = new System.Windows.Forms.Label();
            tbTelefon = new norneVia.gnTextBoxCtrl();
            lblTelefon = new System.Windows.Forms.Label();
            tbEMail = new norneVia.gnTextBoxCtrl();
            lblAdresEMail = new System.Windows.Forms.Label();
            tbKodRFID = new norneVia.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            lblDomainLoginInfo = new System.Windows.Forms.Label();
            lblLoginZint = new System.Windows.Forms.Label();
            tbLoginZint = new norneVia.gnTextBoxCtrl();
            chbLoginAktywny = new System.Windows.Forms.CheckBox();
            gbRola = new System.Windows.Forms.GroupBox();
            rbAdmin = new System.Windows.Forms.RadioButton();
            rbUzytkownik = new System.Windows.Forms.RadioButton();
            gbDniLogowania = new System.Windows.Forms.GroupBox();
            chbNiedziela = new System.Windows.Forms.CheckBox();
            chbSobota = new System.Windows.Forms.CheckBox();
            chbPiatek = new System.Windows.Forms.CheckBox();
            chbCzwartek = new System.Windows.Forms.CheckBox();
            chbSroda = new System.Windows.Forms.CheckBox();
            chbWtorek = new System.Windows.Forms.CheckBox();
            chbPoniedzialek = new System.Windows.Forms.CheckBox();
            gbCzas = new System.Windows.Forms.GroupBox();
            mtbDoGodziny = new System.Windows.Forms.MaskedTextBox();
            mtbOdGodziny = new System.Windows.Forms.MaskedTextBox();
            lblDoGodziny = new System.Windows.Forms.Label();
            lblOdGodziny = new System.Windows.Forms.Label();
            tbPwd = new norneVia.gnTextBoxCtrl();
            lblPwd = new System.Windows.Forms.Label();
            tbNazwa = new norneVia.gnTextBoxCtrl();
            lblNazwa = new System.Windows.Forms.Label();
            tbLogin = new norneVia.gnTextBoxCtrl();
            lblLogin = new System.Windows.Forms.Label();
            tabPg2 = new System.Windows.Forms.TabPage();
            panCenter = new System.Windows.Forms.Panel();
            chlbAppAccess = new System.Windows.Forms.CheckedListBox();
            mnuListaDostepow = new System.Windows.Forms.ContextMenuStrip(components);
            mnuListaDostepow_AddAll = new System.Windows.Forms.ToolStripMenuItem();
            mnuListaDostepow_RemoveAll = new System.Windows.Forms.ToolStripMenuItem();
            panDostepDoProgTop = new System.Windows.Forms.Panel();
            lblListaUprawnien = new System.Windows.Forms.Label();
            tvAppList = new System.Windows.Forms.TreeView();
            tabPg3 = new System.Windows.Forms.TabPage();
            panCenter4Rigths = new System.Windows.Forms.Panel();
            lblAppRolesInfo = new System.Windows.Forms.Label();
            dgAppRoles = new System.Windows.Forms.DataGridView();
            dgcImg = new System.Windows.Forms.DataGridViewImageColumn();
            dgcPrawo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcHiddenRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panUprawnienia = new System.Windows.Forms.Panel();
            lblTypPrawa = new System.Windows.Forms.Label();
            tvAppList4Rights = new System.Windows.Forms.TreeView();
            tabPg4 = new System.Windows.Forms.TabPage();
            panCenter4Special = new System.Windows.Forms.Panel();
            lblSpecialInfo = new System.Windows.Forms.Label();
            dgSpecial = new System.Windows.Forms.DataGridView();
            dgc_sp_Img = new System.Windows.Forms.DataGridViewImageColumn();
            dgc_sp_Prawo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgc_sp_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgc_sp_NazwaPelna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgc_sp_PrawoWart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panUprawnieniaSpecjalne = new System.Windows.Forms.Panel();
            lblTypUprSpecjalnego = new System.Windows.Forms.Label();
            tvAppListSpecial = new System.Windows.Forms.TreeView();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            imgList = new System.Windows.Forms.ImageList(components);
            panRight = new System.Windows.Forms.Panel();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            tabCtrl.SuspendLayout();
            tabPg1.SuspendLayout();
            gbDaneKontaktowe.SuspendLayout();
            gbRola.SuspendLayout();
            gbDniLogowania.SuspendLayout();
            gbCzas.SuspendLayout();
            tabPg2.SuspendLayout();
            panCenter.SuspendLayout();
            mnuListaDostepow.SuspendLayout();
            panDostepDoProgTop.SuspendLayout();
            tabPg3.SuspendLayout();
            panCenter4Rigths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgAppRoles).BeginInit();
            panUprawnienia.SuspendLayout();
            tabPg4.SuspendLayout();
            panCenter4Special.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSpecial).BeginInit();
            panUprawnieniaSpecjalne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panRight.SuspendLayout();
            SuspendLayout();
            // 
            // tabCtrl
            // 
            tabCtrl.Controls.Add(tabPg1);
            tabCtrl.Controls.Add(tabPg2);
            tabCtrl.Controls.Add(tabPg3);
            tabCtrl.Controls.Add(tabPg4);
            tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCtrl.Location = new System.Drawing.Point(0, 0);
            tabCtrl.Name = "tabCtrl";
            tabCtrl.SelectedIndex = 0;
            tabCtrl.Size = new System.Drawing.Size(612, 552);
            tabCtrl.TabIndex = 0;
            tabCtrl.SelectedIndexChanged += tabCtrl_SelectedIndexChanged;
            // 
            // tabPg1
            // 
            tabPg1.Controls.Add(gbDaneKontaktowe);
            tabPg1.Controls.Add(tbKodRFID);
            tabPg1.Controls.Add(label1);
            tabPg1.Controls.Add(lblDomainLoginInfo);
            tabPg1.Controls.Add(lblLoginZint);
            tabPg1.Controls.Add(tbLoginZint);
            tabPg1.Controls.Add(chbLoginAktywny);
            tabPg1.Controls.Add(gbRola);
            tabPg1.Controls.Add(gbDniLogowania);
            tabPg1.Controls.Add(gbCzas);
            tabPg1.Controls.Add(tbPwd);
            tabPg1.Controls.Add(lblPwd);
            tabPg1.Controls.Add(tbNazwa);
            tabPg1.Controls.Add(lblNazwa);
            tabPg1.Controls.Add(tbLogin);
            tabPg1.Controls.Add(lblLogin);
            tabPg1.Location = new System.Drawing.Point(4, 24);
            tabPg1.Name = "tabPg1";
            tabPg1.Padding = new System.Windows.Forms.Padding(3);
            tabPg1.Size = new System.Drawing.Size(604, 524);
            tabPg1.TabIndex = 0;
            tabPg1.Text = "1. Dane podstawowe";
            tabPg1.UseVisualStyleBackColor = true;
            // 
            // gbDaneKontaktowe
            // 
            gbDaneKontaktowe.Controls.Add(tbTelefonKom);
            gbDaneKontaktowe.Controls.Add(lblTelefonKom);
            gbDaneKontaktowe.Controls.Add(tbTelefon);
            gbDaneKontaktowe.Controls.Add(lblTelefon);
            gbDaneKontaktowe.Controls.Add(tbEMail);
            gbDaneKontaktowe.Controls.Add(lblAdresEMail);
            gbDaneKontaktowe.Location = new System.Drawing.Point(12, 342);
            gbDaneKontaktowe.Name = "gbDaneKontaktowe";
            gbDaneKontaktowe.Size = new System.Drawing.Size(584, 86);
            gbDaneKontaktowe.TabIndex = 15;
            gbDaneKontaktowe.TabStop = false;
            gbDaneKontaktowe.Text = "Dane kontaktowe";
            // 
            // tbTelefonKom
            // 
            tbTelefonKom.AutoSelectText = false;
            tbTelefonKom.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTelefonKom.FocusedForeColor = System.Drawing.Color.Black;
            tbTelefonKom.Hint = null;
            tbTelefonKom.HintForeColor = System.Drawing.Color.Gray;
            tbTelefonKom.Location = new System.Drawing.Point(379, 20);
            tbTelefonKom.Name = "tbTelefonKom";
            tbTelefonKom.Size = new System.Drawing.Size(183, 21);
            tbTelefonKom.TabIndex = 3;
            // 
            // lblTelefonKom
            // 
            lblTelefonKom.AutoSize = true;
            lblTelefonKom.Location = new System.Drawing.Point(292, 23);
            lblTelefonKom.Name = "lblTelefonKom";
            lblTelefonKom.Size = new System.Drawing.Size(81, 15);
            lblTelefonKom.TabIndex = 2;
            lblTelefonKom.Text = "Telefon kom.:";
            // 
            // tbTelefon
            // 
            tbTelefon.AutoSelectText = false;
            tbTelefon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTelefon.FocusedForeColor = System.Drawing.Color.Black;
            tbTelefon.Hint = null;
            tbTelefon.HintForeColor = System.Drawing.Color.Gray;
            tbTelefon.Location = new System.Drawing.Point(101, 20);
            tbTelefon.Name = "tbTelefon";
            tbTelefon.Size = new System.Drawing.Size(183, 21);
            tbTelefon.TabIndex = 1;
            // 
            // lblTelefon
            // 
            lblTelefon.AutoSize = true;
            lblTelefon.Location = new System.Drawing.Point(14, 23);
            lblTelefon.Name = "lblTelefon";
            lblTelefon.Size = new System.Drawing.Size(51, 15);
            lblTelefon.TabIndex = 0;
            lblTelefon.Text = "Telefon:";
            // 
            // tbEMail
            // 
            tbEMail.AutoSelectText = false;
            tbEMail.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbEMail.FocusedForeColor = System.Drawing.Color.Black;
            tbEMail.Hint = null;
            tbEMail.HintForeColor = System.Drawing.Color.Gray;
            tbEMail.Location = new System.Drawing.Point(101, 47);
            tbEMail.Name = "tbEMail";
            tbEMail.Size = new System.Drawing.Size(298, 21);
            tbEMail.TabIndex = 5;
            tbEMail.Validating += tbEMail_Validating;
            tbEMail.Validated += tbEMail_Validated;
            // 
            // lblAdresEMail
            // 
            lblAdresEMail.AutoSize = true;
            lblAdresEMail.Location = new System.Drawing.Point(19, 50);
            lblAdresEMail.Name = "lblAdresEMail";
            lblAdresEMail.Size = new System.Drawing.Size(45, 15);
            lblAdresEMail.TabIndex = 4;
            lblAdresEMail.Text = "&e-Mail:";
            // 
            // tbKodRFID
            // 
            tbKodRFID.AutoSelectText = false;
            tbKodRFID.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKodRFID.FocusedForeColor = System.Drawing.Color.Black;
            tbKodRFID.Hint = null;
            tbKodRFID.HintForeColor = System.Drawing.Color.Gray;
            tbKodRFID.Location = new System.Drawing.Point(83, 129);
            tbKodRFID.Name = "tbKodRFID";
            tbKodRFID.PasswordChar = '*';
            tbKodRFID.Size = new System.Drawing.Size(188, 21);
            tbKodRFID.TabIndex = 10;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 132);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 15);
            label1.TabIndex = 9;
            label1.Text = "&Kod RFID:";
            // 
            // lblDomainLoginInfo
            // 
            lblDomainLoginInfo.AutoSize = true;
            lblDomainLoginInfo.Location = new System.Drawing.Point(388, 105);
            lblDomainLoginInfo.Name = "lblDomainLoginInfo";
            lblDomainLoginInfo.Size = new System.Drawing.Size(186, 15);
            lblDomainLoginInfo.TabIndex = 8;
            lblDomainLoginInfo.Text = "(wiąże login z kontem z domeny)";
            // 
            // lblLoginZint
            // 
            lblLoginZint.AutoSize = true;
            lblLoginZint.Location = new System.Drawing.Point(10, 105);
            lblLoginZint.Name = "lblLoginZint";
            lblLoginZint.Size = new System.Drawing.Size(66, 15);
            lblLoginZint.TabIndex = 6;
            lblLoginZint.Text = "Login zint.:";
            // 
            // tbLoginZint
            // 
            tbLoginZint.AutoSelectText = false;
            tbLoginZint.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbLoginZint.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbLoginZint.FocusedForeColor = System.Drawing.Color.Black;
            tbLoginZint.Hint = null;
            tbLoginZint.HintForeColor = System.Drawing.Color.Gray;
            tbLoginZint.Location = new System.Drawing.Point(83, 102);
            tbLoginZint.Name = "tbLoginZint";
            tbLoginZint.Size = new System.Drawing.Size(299, 21);
            tbLoginZint.TabIndex = 7;
            // 
            // chbLoginAktywny
            // 
            chbLoginAktywny.AutoSize = true;
            chbLoginAktywny.Location = new System.Drawing.Point(13, 300);
            chbLoginAktywny.Name = "chbLoginAktywny";
            chbLoginAktywny.Size = new System.Drawing.Size(146, 19);
            chbLoginAktywny.TabIndex = 14;
            chbLoginAktywny.Text = "logowanie dozwolone";
            chbLoginAktywny.UseVisualStyleBackColor = true;
            // 
            // gbRola
            // 
            gbRola.Controls.Add(rbAdmin);
            gbRola.Controls.Add(rbUzytkownik);
            gbRola.Location = new System.Drawing.Point(13, 156);
            gbRola.Name = "gbRola";
            gbRola.Size = new System.Drawing.Size(259, 47);
            gbRola.TabIndex = 11;
            gbRola.TabStop = false;
            gbRola.Text = "Rola";
            // 
            // rbAdmin
            // 
            rbAdmin.AutoSize = true;
            rbAdmin.Location = new System.Drawing.Point(158, 20);
            rbAdmin.Name = "rbAdmin";
            rbAdmin.Size = new System.Drawing.Size(97, 19);
            rbAdmin.TabIndex = 1;
            rbAdmin.Text = "administrator";
            rbAdmin.UseVisualStyleBackColor = true;
            // 
            // rbUzytkownik
            // 
            rbUzytkownik.AutoSize = true;
            rbUzytkownik.Checked = true;
            rbUzytkownik.Location = new System.Drawing.Point(10, 20);
            rbUzytkownik.Name = "rbUzytkownik";
            rbUzytkownik.Size = new System.Drawing.Size(84, 19);
            rbUzytkownik.TabIndex = 0;
            rbUzytkownik.TabStop = true;
            rbUzytkownik.Text = "użytkownik";
            rbUzytkownik.UseVisualStyleBackColor = true;
            // 
            // gbDniLogowania
            // 
            gbDniLogowania.Controls.Add(chbNiedziela);
            gbDniLogowania.Controls.Add(chbSobota);
            gbDniLogowania.Controls.Add(chbPiatek);
            gbDniLogowania.Controls.Add(chbCzwartek);
            gbDniLogowania.Controls.Add(chbSroda);
            gbDniLogowania.Controls.Add(chbWtorek);
            gbDniLogowania.Controls.Add(chbPoniedzialek);
            gbDniLogowania.Location = new System.Drawing.Point(278, 205);
            gbDniLogowania.Name = "gbDniLogowania";
            gbDniLogowania.Size = new System.Drawing.Size(259, 126);
            gbDniLogowania.TabIndex = 13;
            gbDniLogowania.TabStop = false;
            gbDniLogowania.Text = "Dni logowania";
            // 
            // chbNiedziela
            // 
            chbNiedziela.AutoSize = true;
            chbNiedziela.ForeColor = System.Drawing.Color.Red;
            chbNiedziela.Location = new System.Drawing.Point(142, 95);
            chbNiedziela.Name = "chbNiedziela";
            chbNiedziela.Size = new System.Drawing.Size(76, 19);
            chbNiedziela.TabIndex = 7;
            chbNiedziela.Tag = "128";
            chbNiedziela.Text = "niedziela";
            chbNiedziela.UseVisualStyleBackColor = true;
            // 
            // chbSobota
            // 
            chbSobota.AutoSize = true;
            chbSobota.ForeColor = System.Drawing.Color.Blue;
            chbSobota.Location = new System.Drawing.Point(9, 95);
            chbSobota.Name = "chbSobota";
            chbSobota.Size = new System.Drawing.Size(63, 19);
            chbSobota.TabIndex = 6;
            chbSobota.Tag = "2";
            chbSobota.Text = "sobota";
            chbSobota.UseVisualStyleBackColor = true;
            // 
            // chbPiatek
            // 
            chbPiatek.AutoSize = true;
            chbPiatek.Checked = true;
            chbPiatek.CheckState = System.Windows.Forms.CheckState.Checked;
            chbPiatek.Location = new System.Drawing.Point(9, 70);
            chbPiatek.Name = "chbPiatek";
            chbPiatek.Size = new System.Drawing.Size(59, 19);
            chbPiatek.TabIndex = 4;
            chbPiatek.Tag = "4";
            chbPiatek.Text = "piątek";
            chbPiatek.UseVisualStyleBackColor = true;
            // 
            // chbCzwartek
            // 
            chbCzwartek.AutoSize = true;
            chbCzwartek.Checked = true;
            chbCzwartek.CheckState = System.Windows.Forms.CheckState.Checked;
            chbCzwartek.Location = new System.Drawing.Point(142, 45);
            chbCzwartek.Name = "chbCzwartek";
            chbCzwartek.Size = new System.Drawing.Size(74, 19);
            chbCzwartek.TabIndex = 3;
            chbCzwartek.Tag = "8";
            chbCzwartek.Text = "czwartek";
            chbCzwartek.UseVisualStyleBackColor = true;
            // 
            // chbSroda
            // 
            chbSroda.AutoSize = true;
            chbSroda.Checked = true;
            chbSroda.CheckState = System.Windows.Forms.CheckState.Checked;
            chbSroda.Location = new System.Drawing.Point(9, 45);
            chbSroda.Name = "chbSroda";
            chbSroda.Size = new System.Drawing.Size(57, 19);
            chbSroda.TabIndex = 2;
            chbSroda.Tag = "16";
            chbSroda.Text = "środa";
            chbSroda.UseVisualStyleBackColor = true;
            // 
            // chbWtorek
            // 
            chbWtorek.AutoSize = true;
            chbWtorek.Checked = true;
            chbWtorek.CheckState = System.Windows.Forms.CheckState.Checked;
            chbWtorek.Location = new System.Drawing.Point(142, 20);
            chbWtorek.Name = "chbWtorek";
            chbWtorek.Size = new System.Drawing.Size(62, 19);
            chbWtorek.TabIndex = 1;
            chbWtorek.Tag = "32";
            chbWtorek.Text = "wtorek";
            chbWtorek.UseVisualStyleBackColor = true;
            // 
            // chbPoniedzialek
            // 
            chbPoniedzialek.AutoSize = true;
            chbPoniedzialek.Checked = true;
            chbPoniedzialek.CheckState = System.Windows.Forms.CheckState.Checked;
            chbPoniedzialek.Location = new System.Drawing.Point(9, 20);
            chbPoniedzialek.Name = "chbPoniedzialek";
            chbPoniedzialek.Size = new System.Drawing.Size(96, 19);
            chbPoniedzialek.TabIndex = 0;
            chbPoniedzialek.Tag = "64";
            chbPoniedzialek.Text = "poniedziałek";
            chbPoniedzialek.UseVisualStyleBackColor = true;
            // 
            // gbCzas
            // 
            gbCzas.Controls.Add(mtbDoGodziny);
            gbCzas.Controls.Add(mtbOdGodziny);
            gbCzas.Controls.Add(lblDoGodziny);
            gbCzas.Controls.Add(lblOdGodziny);
            gbCzas.Location = new System.Drawing.Point(13, 205);
            gbCzas.Name = "gbCzas";
            gbCzas.Size = new System.Drawing.Size(259, 82);
            gbCzas.TabIndex = 12;
            gbCzas.TabStop = false;
            gbCzas.Text = "Godziny logowania";
            // 
            // mtbDoGodziny
            // 
            mtbDoGodziny.Location = new System.Drawing.Point(94, 53);
            mtbDoGodziny.Mask = "00:00";
            mtbDoGodziny.Name = "mtbDoGodziny";
            mtbDoGodziny.Size = new System.Drawing.Size(45, 21);
            mtbDoGodziny.TabIndex = 4;
            mtbDoGodziny.ValidatingType = typeof(System.DateTime);
            // 
            // mtbOdGodziny
            // 
            mtbOdGodziny.Location = new System.Drawing.Point(94, 26);
            mtbOdGodziny.Mask = "00:00";
            mtbOdGodziny.Name = "mtbOdGodziny";
            mtbOdGodziny.Size = new System.Drawing.Size(45, 21);
            mtbOdGodziny.TabIndex = 3;
            mtbOdGodziny.ValidatingType = typeof(System.DateTime);
            // 
            // lblDoGodziny
            // 
            lblDoGodziny.AutoSize = true;
            lblDoGodziny.Location = new System.Drawing.Point(6, 56);
            lblDoGodziny.Name = "lblDoGodziny";
            lblDoGodziny.Size = new System.Drawing.Size(71, 15);
            lblDoGodziny.TabIndex = 2;
            lblDoGodziny.Text = "Do godziny:";
            // 
            // lblOdGodziny
            // 
            lblOdGodziny.AutoSize = true;
            lblOdGodziny.Location = new System.Drawing.Point(6, 29);
            lblOdGodziny.Name = "lblOdGodziny";
            lblOdGodziny.Size = new System.Drawing.Size(71, 15);
            lblOdGodziny.TabIndex = 0;
            lblOdGodziny.Text = "Od godziny:";
            // 
            // tbPwd
            // 
            tbPwd.AutoSelectText = false;
            tbPwd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPwd.FocusedForeColor = System.Drawing.Color.Black;
            tbPwd.Hint = null;
            tbPwd.HintForeColor = System.Drawing.Color.Gray;
            tbPwd.Location = new System.Drawing.Point(83, 75);
            tbPwd.Name = "tbPwd";
            tbPwd.PasswordChar = '*';
            tbPwd.Size = new System.Drawing.Size(188, 21);
            tbPwd.TabIndex = 5;
            tbPwd.Validating += tbPwd_Validating;
            tbPwd.Validated += tbPwd_Validated;
            // 
            // lblPwd
            // 
            lblPwd.AutoSize = true;
            lblPwd.Location = new System.Drawing.Point(9, 78);
            lblPwd.Name = "lblPwd";
            lblPwd.Size = new System.Drawing.Size(42, 15);
            lblPwd.TabIndex = 4;
            lblPwd.Text = "&Hasło:";
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(83, 48);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(188, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += tbNazwa_Validating;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(9, 51);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(48, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "&Nazwa:";
            // 
            // tbLogin
            // 
            tbLogin.AutoSelectText = false;
            tbLogin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbLogin.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbLogin.FocusedForeColor = System.Drawing.Color.Black;
            tbLogin.Hint = null;
            tbLogin.HintForeColor = System.Drawing.Color.Gray;
            tbLogin.Location = new System.Drawing.Point(83, 21);
            tbLogin.Name = "tbLogin";
            tbLogin.Size = new System.Drawing.Size(188, 21);
            tbLogin.TabIndex = 1;
            tbLogin.Validating += tbLogin_Validating;
            // 
            // lblLogin
            // 
            lblLogin.AutoSize = true;
            lblLogin.Location = new System.Drawing.Point(9, 24);
            lblLogin.Name = "lblLogin";
            lblLogin.Size = new System.Drawing.Size(41, 15);
            lblLogin.TabIndex = 0;
            lblLogin.Text = "&Login:";
            // 
            // tabPg2
            // 
            tabPg2.Controls.Add(panCenter);
            tabPg2.Controls.Add(panDostepDoProgTop);
            tabPg2.Controls.Add(tvAppList);
            tabPg2.Location = new System.Drawing.Point(4, 24);
            tabPg2.Margin = new System.Windows.Forms.Padding(6);
            tabPg2.Name = "tabPg2";
            tabPg2.Padding = new System.Windows.Forms.Padding(3);
            tabPg2.Size = new System.Drawing.Size(604, 524);
            tabPg2.TabIndex = 1;
            tabPg2.Text = "2. Dostęp do programów";
            tabPg2.UseVisualStyleBackColor = true;
            // 
            // panCenter
            // 
            panCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panCenter.Controls.Add(chlbAppAccess);
            panCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            panCenter.Location = new System.Drawing.Point(274, 32);
            panCenter.Name = "panCenter";
            panCenter.Size = new System.Drawing.Size(327, 491);
            panCenter.TabIndex = 2;
            // 
            // chlbAppAccess
            // 
            chlbAppAccess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            chlbAppAccess.ContextMenuStrip = mnuListaDostepow;
            chlbAppAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            chlbAppAccess.FormattingEnabled = true;
            chlbAppAccess.Location = new System.Drawing.Point(0, 0);
            chlbAppAccess.Name = "chlbAppAccess";
            chlbAppAccess.Size = new System.Drawing.Size(325, 489);
            chlbAppAccess.TabIndex = 3;
            chlbAppAccess.ItemCheck += chlbAppAccess_ItemCheck;
            // 
            // mnuListaDostepow
            // 
            mnuListaDostepow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuListaDostepow_AddAll, mnuListaDostepow_RemoveAll });
            mnuListaDostepow.Name = "mnuListaDostepow";
            mnuListaDostepow.Size = new System.Drawing.Size(194, 48);
            // 
            // mnuListaDostepow_AddAll
            // 
            mnuListaDostepow_AddAll.Name = "mnuListaDostepow_AddAll";
            mnuListaDostepow_AddAll.Size = new System.Drawing.Size(193, 22);
            mnuListaDostepow_AddAll.Text = "Dostępne wszystkie";
            mnuListaDostepow_AddAll.Click += mnuListaDostepow_AddAll_Click;
            // 
            // mnuListaDostepow_RemoveAll
            // 
            mnuListaDostepow_RemoveAll.Name = "mnuListaDostepow_RemoveAll";
            mnuListaDostepow_RemoveAll.Size = new System.Drawing.Size(193, 22);
            mnuListaDostepow_RemoveAll.Text = "Niedostępne wszystkie";
            mnuListaDostepow_RemoveAll.Click += mnuListaDostepow_RemoveAll_Click;
            // 
            // panDostepDoProgTop
            // 
            panDostepDoProgTop.Controls.Add(lblListaUprawnien);
            panDostepDoProgTop.Dock = System.Windows.Forms.DockStyle.Top;
            panDostepDoProgTop.Location = new System.Drawing.Point(274, 3);
            panDostepDoProgTop.Name = "panDostepDoProgTop";
            panDostepDoProgTop.Size = new System.Drawing.Size(327, 29);
            panDostepDoProgTop.TabIndex = 1;
            // 
            // lblListaUprawnien
            // 
            lblListaUprawnien.AutoSize = true;
            lblListaUprawnien.Location = new System.Drawing.Point(6, 6);
            lblListaUprawnien.Name = "lblListaUprawnien";
            lblListaUprawnien.Size = new System.Drawing.Size(89, 15);
            lblListaUprawnien.TabIndex = 0;
            lblListaUprawnien.Text = "Lista dostępów";
            // 
            // tvAppList
            // 
            tvAppList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvAppList.Dock = System.Windows.Forms.DockStyle.Left;
            tvAppList.FullRowSelect = true;
            tvAppList.HideSelection = false;
            tvAppList.Location = new System.Drawing.Point(3, 3);
            tvAppList.Name = "tvAppList";
            tvAppList.Size = new System.Drawing.Size(271, 520);
            tvAppList.TabIndex = 0;
            tvAppList.AfterSelect += tvAppList_AfterSelect;
            // 
            // tabPg3
            // 
            tabPg3.Controls.Add(panCenter4Rigths);
            tabPg3.Controls.Add(panUprawnienia);
            tabPg3.Controls.Add(tvAppList4Rights);
            tabPg3.Location = new System.Drawing.Point(4, 24);
            tabPg3.Name = "tabPg3";
            tabPg3.Padding = new System.Windows.Forms.Padding(3);
            tabPg3.Size = new System.Drawing.Size(604, 524);
            tabPg3.TabIndex = 2;
            tabPg3.Text = "3. Uprawnienia w programach";
            tabPg3.UseVisualStyleBackColor = true;
            // 
            // panCenter4Rigths
            // 
            panCenter4Rigths.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panCenter4Rigths.Controls.Add(lblAppRolesInfo);
            panCenter4Rigths.Controls.Add(dgAppRoles);
            panCenter4Rigths.Dock = System.Windows.Forms.DockStyle.Fill;
            panCenter4Rigths.Location = new System.Drawing.Point(272, 32);
            panCenter4Rigths.Name = "panCenter4Rigths";
            panCenter4Rigths.Size = new System.Drawing.Size(329, 491);
            panCenter4Rigths.TabIndex = 3;
            // 
            // lblAppRolesInfo
            // 
            lblAppRolesInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblAppRolesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblAppRolesInfo.ForeColor = System.Drawing.Color.DarkRed;
            lblAppRolesInfo.Location = new System.Drawing.Point(0, 244);
            lblAppRolesInfo.Name = "lblAppRolesInfo";
            lblAppRolesInfo.Size = new System.Drawing.Size(327, 245);
            lblAppRolesInfo.TabIndex = 6;
            lblAppRolesInfo.Text = "Uprawnienia nie są wymagane lub obsługiwane w tym administratorze";
            lblAppRolesInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgAppRoles
            // 
            dgAppRoles.AllowUserToAddRows = false;
            dgAppRoles.AllowUserToDeleteRows = false;
            dgAppRoles.AllowUserToResizeColumns = false;
            dgAppRoles.AllowUserToResizeRows = false;
            dgAppRoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgAppRoles.ColumnHeadersVisible = false;
            dgAppRoles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcImg, dgcPrawo, dgcInfo, dgcHiddenRight });
            dgAppRoles.Location = new System.Drawing.Point(0, 0);
            dgAppRoles.Name = "dgAppRoles";
            dgAppRoles.ReadOnly = true;
            dgAppRoles.RowHeadersVisible = false;
            dgAppRoles.Size = new System.Drawing.Size(325, 233);
            dgAppRoles.TabIndex = 4;
            dgAppRoles.Tag = "0";
            dgAppRoles.CellClick += dgAppRoles_CellClick;
            // 
            // dgcImg
            // 
            dgcImg.FillWeight = 20F;
            dgcImg.HeaderText = "";
            dgcImg.Name = "dgcImg";
            dgcImg.ReadOnly = true;
            dgcImg.Width = 20;
            // 
            // dgcPrawo
            // 
            dgcPrawo.FillWeight = 50F;
            dgcPrawo.HeaderText = "Prawo";
            dgcPrawo.Name = "dgcPrawo";
            dgcPrawo.ReadOnly = true;
            dgcPrawo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcPrawo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgcPrawo.Width = 50;
            // 
            // dgcInfo
            // 
            dgcInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcInfo.HeaderText = "Info";
            dgcInfo.Name = "dgcInfo";
            dgcInfo.ReadOnly = true;
            dgcInfo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcHiddenRight
            // 
            dgcHiddenRight.HeaderText = "Ukryte prawo";
            dgcHiddenRight.Name = "dgcHiddenRight";
            dgcHiddenRight.ReadOnly = true;
            dgcHiddenRight.Visible = false;
            // 
            // panUprawnienia
            // 
            panUprawnienia.Controls.Add(lblTypPrawa);
            panUprawnienia.Dock = System.Windows.Forms.DockStyle.Top;
            panUprawnienia.Location = new System.Drawing.Point(272, 3);
            panUprawnienia.Name = "panUprawnienia";
            panUprawnienia.Size = new System.Drawing.Size(329, 29);
            panUprawnienia.TabIndex = 2;
            // 
            // lblTypPrawa
            // 
            lblTypPrawa.AutoSize = true;
            lblTypPrawa.Location = new System.Drawing.Point(6, 6);
            lblTypPrawa.Name = "lblTypPrawa";
            lblTypPrawa.Size = new System.Drawing.Size(130, 15);
            lblTypPrawa.TabIndex = 0;
            lblTypPrawa.Text = "Typ uprawnienia  / rola";
            // 
            // tvAppList4Rights
            // 
            tvAppList4Rights.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvAppList4Rights.Dock = System.Windows.Forms.DockStyle.Left;
            tvAppList4Rights.FullRowSelect = true;
            tvAppList4Rights.HideSelection = false;
            tvAppList4Rights.Location = new System.Drawing.Point(3, 3);
            tvAppList4Rights.Name = "tvAppList4Rights";
            tvAppList4Rights.Size = new System.Drawing.Size(269, 520);
            tvAppList4Rights.TabIndex = 1;
            tvAppList4Rights.AfterSelect += tvAppList4Rights_AfterSelect;
            // 
            // tabPg4
            // 
            tabPg4.Controls.Add(panCenter4Special);
            tabPg4.Controls.Add(panUprawnieniaSpecjalne);
            tabPg4.Controls.Add(tvAppListSpecial);
            tabPg4.Location = new System.Drawing.Point(4, 24);
            tabPg4.Name = "tabPg4";
            tabPg4.Padding = new System.Windows.Forms.Padding(3);
            tabPg4.Size = new System.Drawing.Size(604, 524);
            tabPg4.TabIndex = 3;
            tabPg4.Text = "4. Uprawnienia specjalne";
            tabPg4.UseVisualStyleBackColor = true;
            // 
            // panCenter4Special
            // 
            panCenter4Special.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panCenter4Special.Controls.Add(lblSpecialInfo);
            panCenter4Special.Controls.Add(dgSpecial);
            panCenter4Special.Dock = System.Windows.Forms.DockStyle.Fill;
            panCenter4Special.Location = new System.Drawing.Point(272, 32);
            panCenter4Special.Name = "panCenter4Special";
            panCenter4Special.Size = new System.Drawing.Size(329, 489);
            panCenter4Special.TabIndex = 5;
            // 
            // lblSpecialInfo
            // 
            lblSpecialInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblSpecialInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSpecialInfo.ForeColor = System.Drawing.Color.DarkRed;
            lblSpecialInfo.Location = new System.Drawing.Point(0, 242);
            lblSpecialInfo.Name = "lblSpecialInfo";
            lblSpecialInfo.Size = new System.Drawing.Size(327, 245);
            lblSpecialInfo.TabIndex = 5;
            lblSpecialInfo.Text = "Uprawnienia nie są wymagane lub obsługiwane w tym administratorze";
            lblSpecialInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgSpecial
            // 
            dgSpecial.AllowUserToAddRows = false;
            dgSpecial.AllowUserToDeleteRows = false;
            dgSpecial.AllowUserToResizeColumns = false;
            dgSpecial.AllowUserToResizeRows = false;
            dgSpecial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSpecial.ColumnHeadersVisible = false;
            dgSpecial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgc_sp_Img, dgc_sp_Prawo, dgc_sp_Nazwa, dgc_sp_NazwaPelna, dgc_sp_PrawoWart });
            dgSpecial.Location = new System.Drawing.Point(0, 0);
            dgSpecial.Name = "dgSpecial";
            dgSpecial.ReadOnly = true;
            dgSpecial.RowHeadersVisible = false;
            dgSpecial.Size = new System.Drawing.Size(327, 239);
            dgSpecial.TabIndex = 4;
            dgSpecial.Tag = "0";
            dgSpecial.CellClick += dgSpecial_CellClick;
            // 
            // dgc_sp_Img
            // 
            dgc_sp_Img.HeaderText = "";
            dgc_sp_Img.Name = "dgc_sp_Img";
            dgc_sp_Img.ReadOnly = true;
            dgc_sp_Img.Width = 30;
            // 
            // dgc_sp_Prawo
            // 
            dgc_sp_Prawo.HeaderText = "Prawo";
            dgc_sp_Prawo.Name = "dgc_sp_Prawo";
            dgc_sp_Prawo.ReadOnly = true;
            dgc_sp_Prawo.Width = 70;
            // 
            // dgc_sp_Nazwa
            // 
            dgc_sp_Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgc_sp_Nazwa.HeaderText = "Nazwa";
            dgc_sp_Nazwa.Name = "dgc_sp_Nazwa";
            dgc_sp_Nazwa.ReadOnly = true;
            // 
            // dgc_sp_NazwaPelna
            // 
            dgc_sp_NazwaPelna.HeaderText = "Nazwa pełna";
            dgc_sp_NazwaPelna.Name = "dgc_sp_NazwaPelna";
            dgc_sp_NazwaPelna.ReadOnly = true;
            dgc_sp_NazwaPelna.Visible = false;
            // 
            // dgc_sp_PrawoWart
            // 
            dgc_sp_PrawoWart.HeaderText = "Prawo wart.";
            dgc_sp_PrawoWart.Name = "dgc_sp_PrawoWart";
            dgc_sp_PrawoWart.ReadOnly = true;
            dgc_sp_PrawoWart.Visible = false;
            // 
            // panUprawnieniaSpecjalne
            // 
            panUprawnieniaSpecjalne.Controls.Add(lblTypUprSpecjalnego);
            panUprawnieniaSpecjalne.Dock = System.Windows.Forms.DockStyle.Top;
            panUprawnieniaSpecjalne.Location = new System.Drawing.Point(272, 3);
            panUprawnieniaSpecjalne.Name = "panUprawnieniaSpecjalne";
            panUprawnieniaSpecjalne.Size = new System.Drawing.Size(329, 29);
            panUprawnieniaSpecjalne.TabIndex = 4;
            // 
            // lblTypUprSpecjalnego
            // 
            lblTypUprSpecjalnego.AutoSize = true;
            lblTypUprSpecjalnego.Location = new System.Drawing.Point(6, 6);
            lblTypUprSpecjalnego.Name = "lblTypUprSpecjalnego";
            lblTypUprSpecjalnego.Size = new System.Drawing.Size(167, 15);
            lblTypUprSpecjalnego.TabIndex = 0;
            lblTypUprSpecjalnego.Text = "Typ uprawnienia specjalnego";
            // 
            // tvAppListSpecial
            // 
            tvAppListSpecial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvAppListSpecial.Dock = System.Windows.Forms.DockStyle.Left;
            tvAppListSpecial.FullRowSelect = true;
            tvAppListSpecial.HideSelection = false;
            tvAppListSpecial.Location = new System.Drawing.Point(3, 3);
            tvAppListSpecial.Name = "tvAppListSpecial";
            tvAppListSpecial.Size = new System.Drawing.Size(269, 518);
            tvAppListSpecial.TabIndex = 2;
            tvAppListSpecial.AfterSelect += tvAppListSpecial_AfterSelect;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "application_edit.png");
            imgList.Images.SetKeyName(1, "application_key.png");
            imgList.Images.SetKeyName(2, "application_noaccess.png");
            imgList.Images.SetKeyName(3, "Apply.png");
            imgList.Images.SetKeyName(4, "Delete.png");
            imgList.Images.SetKeyName(5, "Info.png");
            // 
            // panRight
            // 
            panRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panRight.CausesValidation = false;
            panRight.Controls.Add(btnExit);
            panRight.Controls.Add(btnSave);
            panRight.Dock = System.Windows.Forms.DockStyle.Right;
            panRight.Location = new System.Drawing.Point(612, 0);
            panRight.Name = "panRight";
            panRight.Size = new System.Drawing.Size(115, 552);
            panRight.TabIndex = 1;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(10, 85);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 5;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(10, 54);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 4;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // F_Uzytkownicy_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(727, 552);
            Controls.Add(tabCtrl);
            Controls.Add(panRight);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimizeBox = false;
            Name = "F_Uzytkownicy_Add";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Użytkownicy - modyfikacja";
            FormClosed += F_Uzytkownicy_Add_FormClosed;
            Load += F_Uzytkownicy_Add_Load;
            Shown += F_Uzytkownicy_Add_Shown;
            KeyDown += F_Uzytkownicy_Add_KeyDown;
            tabCtrl.ResumeLayout(false);
            tabPg1.ResumeLayout(false);
            tabPg1.PerformLayout();
            gbDaneKontaktowe.ResumeLayout(false);
            gbDaneKontaktowe.PerformLayout();
            gbRola.ResumeLayout(false);
            gbRola.PerformLayout();
            gbDniLogowania.ResumeLayout(false);
            gbDniLogowania.PerformLayout();
            gbCzas.ResumeLayout(false);
            gbCzas.PerformLayout();
            tabPg2.ResumeLayout(false);
            panCenter.ResumeLayout(false);
            mnuListaDostepow.ResumeLayout(false);
            panDostepDoProgTop.ResumeLayout(false);
            panDostepDoProgTop.PerformLayout();
            tabPg3.ResumeLayout(false);
            panCenter4Rigths.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgAppRoles).EndInit();
            panUprawnienia.ResumeLayout(false);
            panUprawnienia.PerformLayout();
            tabPg4.ResumeLayout(false);
            panCenter4Special.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgSpecial).EndInit();
            panUprawnieniaSpecjalne.ResumeLayout(false);
            panUprawnieniaSpecjalne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panRight.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPg1;
        private System.Windows.Forms.TabPage tabPg2;
        private System.Windows.Forms.TabPage tabPg3;
        private System.Windows.Forms.Label lblLogin;
        private norneVia.gnTextBoxCtrl tbPwd;
        private System.Windows.Forms.Label lblPwd;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbLogin;
        private System.Windows.Forms.GroupBox gbCzas;
        private System.Windows.Forms.Label lblOdGodziny;
        private System.Windows.Forms.Label lblDoGodziny;
        private System.Windows.Forms.GroupBox gbDniLogowania;
        private System.Windows.Forms.CheckBox chbWtorek;
        private System.Windows.Forms.CheckBox chbPoniedzialek;
        private System.Windows.Forms.CheckBox chbCzwartek;
        private System.Windows.Forms.CheckBox chbSroda;
        private System.Windows.Forms.CheckBox chbNiedziela;
        private System.Windows.Forms.CheckBox chbSobota;
        private System.Windows.Forms.CheckBox chbPiatek;
        private System.Windows.Forms.GroupBox gbRola;
        private System.Windows.Forms.RadioButton rbUzytkownik;
        private System.Windows.Forms.RadioButton rbAdmin;
        private System.Windows.Forms.CheckBox chbLoginAktywny;
        private System.Windows.Forms.MaskedTextBox mtbDoGodziny;
        private System.Windows.Forms.MaskedTextBox mtbOdGodziny;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TreeView tvAppList;
        private System.Windows.Forms.Panel panDostepDoProgTop;
        private System.Windows.Forms.Label lblListaUprawnien;
        private System.Windows.Forms.Panel panCenter;
        private System.Windows.Forms.CheckedListBox chlbAppAccess;
        private System.Windows.Forms.Label lblLoginZint;
        private norneVia.gnTextBoxCtrl tbLoginZint;
        private System.Windows.Forms.Label lblDomainLoginInfo;
        private norneVia.gnTextBoxCtrl tbKodRFID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView tvAppList4Rights;
        private System.Windows.Forms.Panel panUprawnienia;
        private System.Windows.Forms.Label lblTypPrawa;
        private System.Windows.Forms.Panel panCenter4Rigths;
        private System.Windows.Forms.DataGridView dgAppRoles;
        private System.Windows.Forms.DataGridViewImageColumn dgcImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrawo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcHiddenRight;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.GroupBox gbDaneKontaktowe;
        private norneVia.gnTextBoxCtrl tbEMail;
        private System.Windows.Forms.Label lblAdresEMail;
        private norneVia.gnTextBoxCtrl tbTelefonKom;
        private System.Windows.Forms.Label lblTelefonKom;
        private norneVia.gnTextBoxCtrl tbTelefon;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.TabPage tabPg4;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panCenter4Special;
        private System.Windows.Forms.DataGridView dgSpecial;
        private System.Windows.Forms.Panel panUprawnieniaSpecjalne;
        private System.Windows.Forms.Label lblTypUprSpecjalnego;
        private System.Windows.Forms.TreeView tvAppListSpecial;
        private System.Windows.Forms.Label lblSpecialInfo;
        private System.Windows.Forms.Label lblAppRolesInfo;
        private System.Windows.Forms.ContextMenuStrip mnuListaDostepow;
        private System.Windows.Forms.ToolStripMenuItem mnuListaDostepow_AddAll;
        private System.Windows.Forms.ToolStripMenuItem mnuListaDostepow_RemoveAll;
        private System.Windows.Forms.DataGridViewImageColumn dgc_sp_Img;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgc_sp_Prawo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgc_sp_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgc_sp_NazwaPelna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgc_sp_PrawoWart;
    }
}
