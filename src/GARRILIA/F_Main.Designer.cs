namespace GARRILIA;

public partial class F_Main
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
        statusStrip = new System.Windows.Forms.StatusStrip();
        lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
        lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
        lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
        lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
        mnuMain = new System.Windows.Forms.MenuStrip();
        mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
        mnuProgram_ChangePwd = new System.Windows.Forms.ToolStripMenuItem();
        mnuProgram_Settings = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        mnuProgram_ChangeConnection = new System.Windows.Forms.ToolStripMenuItem();
        mnuProgram_Exit = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc_OProgramie = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc_Licencja = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc_Dokumentacja = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc_Nawigacja = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
        mnuPomoc_PomocZdalna = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc_PomocRustDesk = new System.Windows.Forms.ToolStripMenuItem();
        mnuPomoc_ZmianyWProgramie = new System.Windows.Forms.ToolStripMenuItem();
        mnuKSEF = new System.Windows.Forms.ToolStripMenuItem();
        mnuKSEF_FK = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
        mnuKSEF_Obrot = new System.Windows.Forms.ToolStripMenuItem();
        mnuKSeF_Czynsze = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_SYRORIX = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_SYRORIX_FA = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_SYRORIX_KR = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_SYRORIX_VAT = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_SYRORIX_V7 = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_SYRORIX_WB = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Obrot = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Obrot_MAG = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Obrot_V7 = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Obrot_VAT = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Obrot_FA = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88STW = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88STW_ST_KR = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Czynsze = new System.Windows.Forms.ToolStripMenuItem();
        mnuJPK_P88Czynsze_V7 = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
        mnuDeklaracje = new System.Windows.Forms.ToolStripMenuItem();
        mnuDeklaracje_SYRORIX = new System.Windows.Forms.ToolStripMenuItem();
        mnuDeklaracje_P88PLACE = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_Finansowe = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_PrintSprFin = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_PrintSprFin_Wprowadzenie = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_PrintSprFin_Bilans = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_PrintSprFin_RZiS = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_PrintSprFin_Przeplywy = new System.Windows.Forms.ToolStripMenuItem();
        zmianyWKapitaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        mnuSprawozdania_PrintSprFin_PodDOch = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja_ZarzadzanieDostepem = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja_AlokacjaLicencji = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
        mnuAdministracja_LataObrotowe = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja_OkresySprawozdawcze = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja_JK = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja_Magazyny = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
        mnuAdministracja_Kraje = new System.Windows.Forms.ToolStripMenuItem();
        mnuAdministracja_Wojewodztwa = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
        mnuAdministracja_Urzedy = new System.Windows.Forms.ToolStripMenuItem();
        mnuOkna = new System.Windows.Forms.ToolStripMenuItem();
        timerLic = new System.Windows.Forms.Timer(components);
        statusStrip.SuspendLayout();
        mnuMain.SuspendLayout();
        SuspendLayout();
        statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
        statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            lblLoggedUser,
            lblCurrentConnection,
            lblSpace,
            lblLicencja
        });
        statusStrip.Location = new System.Drawing.Point(0, 540);
        statusStrip.Name = "statusStrip";
        statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 35, 0);
        statusStrip.Size = new System.Drawing.Size(1161, 24);
        statusStrip.TabIndex = 10;
        statusStrip.Text = "stsStrip";
        lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
        lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        lblLoggedUser.Image = GARRILIA.Properties.Resources.Boss;
        lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lblLoggedUser.Name = "lblLoggedUser";
        lblLoggedUser.Size = new System.Drawing.Size(167, 19);
        lblLoggedUser.Text = "Witaj, zalogowany @";
        lblCurrentConnection.BackColor = System.Drawing.Color.PaleTurquoise;
        lblCurrentConnection.DoubleClickEnabled = true;
        lblCurrentConnection.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
        lblCurrentConnection.ForeColor = System.Drawing.Color.MidnightBlue;
        lblCurrentConnection.Image = GARRILIA.Properties.Resources.connect;
        lblCurrentConnection.Name = "lblCurrentConnection";
        lblCurrentConnection.Size = new System.Drawing.Size(105, 19);
        lblCurrentConnection.Text = "Połączenie..";
        lblCurrentConnection.DoubleClick += new System.EventHandler(lblCurrentConnection_DoubleClick);
        lblSpace.Name = "lblSpace";
        lblSpace.Size = new System.Drawing.Size(776, 19);
        lblSpace.Spring = true;
        lblLicencja.Name = "lblLicencja";
        lblLicencja.Size = new System.Drawing.Size(77, 19);
        lblLicencja.Text = "Licencja - ?";
        mnuMain.AutoSize = false;
        mnuMain.Font = new System.Drawing.Font("Tahoma", 10F);
        mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuProgram,
            mnuPomoc,
            mnuKSEF,
            mnuJPK,
            mnuDeklaracje,
            mnuSprawozdania,
            mnuAdministracja,
            mnuOkna
        });
        mnuMain.Location = new System.Drawing.Point(0, 0);
        mnuMain.MdiWindowListItem = mnuOkna;
        mnuMain.Name = "mnuMain";
        mnuMain.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
        mnuMain.Size = new System.Drawing.Size(1161, 44);
        mnuMain.TabIndex = 11;
        mnuMain.Text = "menuStrip1";
        mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuProgram_ChangePwd,
            mnuProgram_Settings,
            toolStripMenuItem1,
            mnuProgram_ChangeConnection,
            mnuProgram_Exit
        });
        mnuProgram.Image = GARRILIA.Properties.Resources.color_swatch;
        mnuProgram.Name = "mnuProgram";
        mnuProgram.Size = new System.Drawing.Size(89, 40);
        mnuProgram.Text = "Program";
        mnuProgram_ChangePwd.Image = GARRILIA.Properties.Resources.Unlock;
        mnuProgram_ChangePwd.Name = "mnuProgram_ChangePwd";
        mnuProgram_ChangePwd.Size = new System.Drawing.Size(319, 22);
        mnuProgram_ChangePwd.Text = "Zmień hasło";
        mnuProgram_ChangePwd.Click += new System.EventHandler(mnuProgram_ChangePwd_Click);
        mnuProgram_Settings.Image = GARRILIA.Properties.Resources.Pinion;
        mnuProgram_Settings.Name = "mnuProgram_Settings";
        mnuProgram_Settings.Size = new System.Drawing.Size(319, 22);
        mnuProgram_Settings.Text = "Parametry";
        mnuProgram_Settings.Click += new System.EventHandler(mnuProgram_Settings_Click);
        toolStripMenuItem1.Name = "toolStripMenuItem1";
        toolStripMenuItem1.Size = new System.Drawing.Size(316, 6);
        mnuProgram_ChangeConnection.Image = (System.Drawing.Image)componentResourceManager.GetObject("mnuProgram_ChangeConnection.Image");
        mnuProgram_ChangeConnection.Name = "mnuProgram_ChangeConnection";
        mnuProgram_ChangeConnection.Size = new System.Drawing.Size(319, 22);
        mnuProgram_ChangeConnection.Text = "Zmiana połączenia i ponowne logowanie";
        mnuProgram_ChangeConnection.Click += new System.EventHandler(mnuProgram_ChangeConnection_Click);
        mnuProgram_Exit.Image = GARRILIA.Properties.Resources.Exit;
        mnuProgram_Exit.Name = "mnuProgram_Exit";
        mnuProgram_Exit.Size = new System.Drawing.Size(319, 22);
        mnuProgram_Exit.Text = "Zakończ";
        mnuProgram_Exit.Click += new System.EventHandler(mnuProgram_Exit_Click);
        mnuPomoc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        mnuPomoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuPomoc_OProgramie,
            mnuPomoc_Licencja,
            mnuPomoc_Dokumentacja,
            mnuPomoc_Nawigacja,
            toolStripMenuItem4,
            mnuPomoc_PomocZdalna,
            mnuPomoc_PomocRustDesk,
            mnuPomoc_ZmianyWProgramie
        });
        mnuPomoc.Image = GARRILIA.Properties.Resources.Help_symbol;
        mnuPomoc.Name = "mnuPomoc";
        mnuPomoc.Size = new System.Drawing.Size(79, 40);
        mnuPomoc.Text = "Pomoc";
        mnuPomoc_OProgramie.Name = "mnuPomoc_OProgramie";
        mnuPomoc_OProgramie.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_OProgramie.Text = "O programie";
        mnuPomoc_OProgramie.Click += new System.EventHandler(mnuPomoc_OProgramie_Click);
        mnuPomoc_Licencja.Name = "mnuPomoc_Licencja";
        mnuPomoc_Licencja.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_Licencja.Text = "Obsługa licencji";
        mnuPomoc_Licencja.Click += new System.EventHandler(mnuPomoc_Licencja_Click);
        mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
        mnuPomoc_Dokumentacja.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_Dokumentacja.Text = "Dokumentacja";
        mnuPomoc_Dokumentacja.Click += new System.EventHandler(mnuPomoc_Dokumentacja_Click);
        mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
        mnuPomoc_Nawigacja.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
        mnuPomoc_Nawigacja.Click += new System.EventHandler(mnuPomoc_Nawigacja_Click);
        toolStripMenuItem4.Name = "toolStripMenuItem4";
        toolStripMenuItem4.Size = new System.Drawing.Size(230, 6);
        mnuPomoc_PomocZdalna.Image = (System.Drawing.Image)componentResourceManager.GetObject("mnuPomoc_PomocZdalna.Image");
        mnuPomoc_PomocZdalna.Name = "mnuPomoc_PomocZdalna";
        mnuPomoc_PomocZdalna.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_PomocZdalna.Text = "Pomoc zdalna";
        mnuPomoc_PomocZdalna.Click += new System.EventHandler(mnuPomoc_PomocZdalna_Click);
        mnuPomoc_PomocRustDesk.Image = (System.Drawing.Image)componentResourceManager.GetObject("mnuPomoc_PomocRustDesk.Image");
        mnuPomoc_PomocRustDesk.Name = "mnuPomoc_PomocRustDesk";
        mnuPomoc_PomocRustDesk.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_PomocRustDesk.Text = "Szybka pomoc RustDESK";
        mnuPomoc_PomocRustDesk.Click += new System.EventHandler(mnuPomoc_PomocRustDesk_Click);
        mnuPomoc_ZmianyWProgramie.Name = "mnuPomoc_ZmianyWProgramie";
        mnuPomoc_ZmianyWProgramie.Size = new System.Drawing.Size(233, 22);
        mnuPomoc_ZmianyWProgramie.Text = "Zmiany w programie";
        mnuPomoc_ZmianyWProgramie.Click += new System.EventHandler(mnuPomoc_ZmianyWProgramie_Click);
        mnuKSEF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuKSEF_FK,
            toolStripMenuItem7,
            mnuKSEF_Obrot,
            mnuKSeF_Czynsze
        });
        mnuKSEF.Name = "mnuKSEF";
        mnuKSEF.Size = new System.Drawing.Size(50, 40);
        mnuKSEF.Text = "KSeF";
        mnuKSEF_FK.Name = "mnuKSEF_FK";
        mnuKSEF_FK.Size = new System.Drawing.Size(372, 22);
        mnuKSEF_FK.Text = "Faktury przychodzące (RENRONEX-FK, RENRONEX-Sekretariat)";
        mnuKSEF_FK.Click += new System.EventHandler(mnuKSEF_FK_Click);
        toolStripMenuItem7.Name = "toolStripMenuItem7";
        toolStripMenuItem7.Size = new System.Drawing.Size(369, 6);
        mnuKSEF_Obrot.Name = "mnuKSEF_Obrot";
        mnuKSEF_Obrot.Size = new System.Drawing.Size(372, 22);
        mnuKSEF_Obrot.Text = "Faktury wychodzące (RENRONEX-Obrót)";
        mnuKSEF_Obrot.Click += new System.EventHandler(mnuKSEF_Obrot_Click);
        mnuKSeF_Czynsze.Name = "mnuKSeF_Czynsze";
        mnuKSeF_Czynsze.Size = new System.Drawing.Size(372, 22);
        mnuKSeF_Czynsze.Text = "Faktury wychodzace (RENRONEX-Czynsze)";
        mnuKSeF_Czynsze.Click += new System.EventHandler(mnuKSeF_Czynsze_Click);
        mnuJPK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuJPK_SYRORIX,
            mnuJPK_P88Obrot,
            mnuJPK_P88STW,
            mnuJPK_P88Czynsze,
            toolStripMenuItem6
        });
        mnuJPK.Image = GARRILIA.Properties.Resources.page_code;
        mnuJPK.Name = "mnuJPK";
        mnuJPK.Size = new System.Drawing.Size(58, 40);
        mnuJPK.Text = "JPK";
        mnuJPK_SYRORIX.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuJPK_SYRORIX_FA,
            mnuJPK_SYRORIX_KR,
            mnuJPK_SYRORIX_VAT,
            mnuJPK_SYRORIX_V7,
            mnuJPK_SYRORIX_WB
        });
        mnuJPK_SYRORIX.Name = "mnuJPK_SYRORIX";
        mnuJPK_SYRORIX.Size = new System.Drawing.Size(155, 22);
        mnuJPK_SYRORIX.Tag = "RENRONEX-FK";
        mnuJPK_SYRORIX.Text = "RENRONEX-FK";
        mnuJPK_SYRORIX_FA.Name = "mnuJPK_SYRORIX_FA";
        mnuJPK_SYRORIX_FA.Size = new System.Drawing.Size(249, 22);
        mnuJPK_SYRORIX_FA.Text = "Faktury (JPK_FA)";
        mnuJPK_SYRORIX_FA.Click += new System.EventHandler(mnuJPK_SYRORIX_FA_Click);
        mnuJPK_SYRORIX_KR.Name = "mnuJPK_SYRORIX_KR";
        mnuJPK_SYRORIX_KR.Size = new System.Drawing.Size(249, 22);
        mnuJPK_SYRORIX_KR.Text = "Księgi rachunkowe (JPK_KR)";
        mnuJPK_SYRORIX_KR.Click += new System.EventHandler(mnuJPK_SYRORIX_KR_Click);
        mnuJPK_SYRORIX_VAT.Name = "mnuJPK_SYRORIX_VAT";
        mnuJPK_SYRORIX_VAT.Size = new System.Drawing.Size(249, 22);
        mnuJPK_SYRORIX_VAT.Text = "Rejestry (JPK_VAT)";
        mnuJPK_SYRORIX_VAT.Click += new System.EventHandler(mnuJPK_SYRORIX_VAT_Click);
        mnuJPK_SYRORIX_V7.Name = "mnuJPK_SYRORIX_V7";
        mnuJPK_SYRORIX_V7.Size = new System.Drawing.Size(249, 22);
        mnuJPK_SYRORIX_V7.Text = "Rejestr JPK_V7";
        mnuJPK_SYRORIX_V7.Click += new System.EventHandler(mnuJPK_SYRORIX_V7_Click);
        mnuJPK_SYRORIX_WB.Name = "mnuJPK_SYRORIX_WB";
        mnuJPK_SYRORIX_WB.Size = new System.Drawing.Size(249, 22);
        mnuJPK_SYRORIX_WB.Text = "Wyciągi bankowe (JPK_WB)";
        mnuJPK_SYRORIX_WB.Click += new System.EventHandler(mnuJPK_SYRORIX_WB_Click);
        mnuJPK_P88Obrot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuJPK_P88Obrot_MAG,
            mnuJPK_P88Obrot_V7,
            mnuJPK_P88Obrot_VAT,
            mnuJPK_P88Obrot_FA
        });
        mnuJPK_P88Obrot.Name = "mnuJPK_P88Obrot";
        mnuJPK_P88Obrot.Size = new System.Drawing.Size(155, 22);
        mnuJPK_P88Obrot.Tag = "RENRONEX-OBROT";
        mnuJPK_P88Obrot.Text = "RENRONEX-Obrót";
        mnuJPK_P88Obrot_MAG.Name = "mnuJPK_P88Obrot_MAG";
        mnuJPK_P88Obrot_MAG.Size = new System.Drawing.Size(201, 22);
        mnuJPK_P88Obrot_MAG.Text = "Magazyn (JPK_MAG)";
        mnuJPK_P88Obrot_MAG.Click += new System.EventHandler(mnuJPK_P88Obrot_MAG_Click);
        mnuJPK_P88Obrot_V7.Name = "mnuJPK_P88Obrot_V7";
        mnuJPK_P88Obrot_V7.Size = new System.Drawing.Size(201, 22);
        mnuJPK_P88Obrot_V7.Text = "Rejestry (JPK_V7)";
        mnuJPK_P88Obrot_V7.Click += new System.EventHandler(mnuJPK_P88Obrot_V7_Click);
        mnuJPK_P88Obrot_VAT.Name = "mnuJPK_P88Obrot_VAT";
        mnuJPK_P88Obrot_VAT.Size = new System.Drawing.Size(201, 22);
        mnuJPK_P88Obrot_VAT.Text = "Rejestry (JPK_VAT)";
        mnuJPK_P88Obrot_VAT.Click += new System.EventHandler(mnuJPK_P88Obrot_VAT_Click);
        mnuJPK_P88Obrot_FA.Name = "mnuJPK_P88Obrot_FA";
        mnuJPK_P88Obrot_FA.Size = new System.Drawing.Size(201, 22);
        mnuJPK_P88Obrot_FA.Text = "Faktury (JPK_FA)";
        mnuJPK_P88Obrot_FA.Click += new System.EventHandler(mnuJPK_P88Obrot_FA_Click);
        mnuJPK_P88STW.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuJPK_P88STW_ST_KR
        });
        mnuJPK_P88STW.Name = "mnuJPK_P88STW";
        mnuJPK_P88STW.Size = new System.Drawing.Size(155, 22);
        mnuJPK_P88STW.Tag = "RENRONEX-STW";
        mnuJPK_P88STW.Text = "RENRONEX-STW";
        mnuJPK_P88STW_ST_KR.Name = "mnuJPK_P88STW_ST_KR";
        mnuJPK_P88STW_ST_KR.Size = new System.Drawing.Size(147, 22);
        mnuJPK_P88STW_ST_KR.Text = "JPK_ST_KR";
        mnuJPK_P88STW_ST_KR.Click += new System.EventHandler(mnuJPK_P88STW_ST_KR_Click);
        mnuJPK_P88Czynsze.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuJPK_P88Czynsze_V7
        });
        mnuJPK_P88Czynsze.Name = "mnuJPK_P88Czynsze";
        mnuJPK_P88Czynsze.Size = new System.Drawing.Size(155, 22);
        mnuJPK_P88Czynsze.Text = "RENRONEX-Czynsze";
        mnuJPK_P88Czynsze_V7.Name = "mnuJPK_P88Czynsze_V7";
        mnuJPK_P88Czynsze_V7.Size = new System.Drawing.Size(177, 22);
        mnuJPK_P88Czynsze_V7.Text = "Rejestry JPK_V7";
        mnuJPK_P88Czynsze_V7.Click += new System.EventHandler(mnuJPK_P88Czynsze_V7_Click);
        toolStripMenuItem6.Name = "toolStripMenuItem6";
        toolStripMenuItem6.Size = new System.Drawing.Size(152, 6);
        mnuDeklaracje.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuDeklaracje_SYRORIX,
            mnuDeklaracje_P88PLACE
        });
        mnuDeklaracje.Image = GARRILIA.Properties.Resources.page_code;
        mnuDeklaracje.Name = "mnuDeklaracje";
        mnuDeklaracje.Size = new System.Drawing.Size(111, 40);
        mnuDeklaracje.Text = "e-Deklaracje";
        mnuDeklaracje_SYRORIX.Name = "mnuDeklaracje_SYRORIX";
        mnuDeklaracje_SYRORIX.Size = new System.Drawing.Size(196, 22);
        mnuDeklaracje_SYRORIX.Tag = "RENRONEX-FK";
        mnuDeklaracje_SYRORIX.Text = "RENRONEX-FK (VAT, CIT)";
        mnuDeklaracje_SYRORIX.Click += new System.EventHandler(mnuDeklaracje_SYRORIX_Click);
        mnuDeklaracje_P88PLACE.Name = "mnuDeklaracje_P88PLACE";
        mnuDeklaracje_P88PLACE.Size = new System.Drawing.Size(196, 22);
        mnuDeklaracje_P88PLACE.Tag = "RENRONEX-KAPLA";
        mnuDeklaracje_P88PLACE.Text = "RENRONEX-Płace (PIT/IFT)";
        mnuDeklaracje_P88PLACE.Click += new System.EventHandler(mnuDeklaracje_P88PLACE_Click);
        mnuSprawozdania.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuSprawozdania_Finansowe,
            mnuSprawozdania_PrintSprFin
        });
        mnuSprawozdania.Image = GARRILIA.Properties.Resources.page_code;
        mnuSprawozdania.Name = "mnuSprawozdania";
        mnuSprawozdania.Size = new System.Drawing.Size(120, 40);
        mnuSprawozdania.Text = "Sprawozdania";
        mnuSprawozdania_Finansowe.Name = "mnuSprawozdania_Finansowe";
        mnuSprawozdania_Finansowe.Size = new System.Drawing.Size(294, 22);
        mnuSprawozdania_Finansowe.Text = "Sprawozdania finansowe";
        mnuSprawozdania_Finansowe.Click += new System.EventHandler(mnuSprawozdania_Finansowe_Click);
        mnuSprawozdania_PrintSprFin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuSprawozdania_PrintSprFin_Wprowadzenie,
            mnuSprawozdania_PrintSprFin_Bilans,
            mnuSprawozdania_PrintSprFin_RZiS,
            mnuSprawozdania_PrintSprFin_Przeplywy,
            zmianyWKapitaleToolStripMenuItem,
            mnuSprawozdania_PrintSprFin_PodDOch
        });
        mnuSprawozdania_PrintSprFin.Name = "mnuSprawozdania_PrintSprFin";
        mnuSprawozdania_PrintSprFin.Size = new System.Drawing.Size(294, 22);
        mnuSprawozdania_PrintSprFin.Text = "Wydrukuj sprawozdanie z pliku XML";
        mnuSprawozdania_PrintSprFin_Wprowadzenie.Name = "mnuSprawozdania_PrintSprFin_Wprowadzenie";
        mnuSprawozdania_PrintSprFin_Wprowadzenie.Size = new System.Drawing.Size(203, 22);
        mnuSprawozdania_PrintSprFin_Wprowadzenie.Tag = "WPR";
        mnuSprawozdania_PrintSprFin_Wprowadzenie.Text = "Wprowadzenie";
        mnuSprawozdania_PrintSprFin_Wprowadzenie.Click += new System.EventHandler(mnuSprawozdania_PrintSprFin_Click);
        mnuSprawozdania_PrintSprFin_Bilans.Name = "mnuSprawozdania_PrintSprFin_Bilans";
        mnuSprawozdania_PrintSprFin_Bilans.Size = new System.Drawing.Size(203, 22);
        mnuSprawozdania_PrintSprFin_Bilans.Tag = "BILANS";
        mnuSprawozdania_PrintSprFin_Bilans.Text = "Bilans";
        mnuSprawozdania_PrintSprFin_Bilans.Click += new System.EventHandler(mnuSprawozdania_PrintSprFin_Click);
        mnuSprawozdania_PrintSprFin_RZiS.Name = "mnuSprawozdania_PrintSprFin_RZiS";
        mnuSprawozdania_PrintSprFin_RZiS.Size = new System.Drawing.Size(203, 22);
        mnuSprawozdania_PrintSprFin_RZiS.Tag = "RZIS";
        mnuSprawozdania_PrintSprFin_RZiS.Text = "RZiS";
        mnuSprawozdania_PrintSprFin_RZiS.Click += new System.EventHandler(mnuSprawozdania_PrintSprFin_Click);
        mnuSprawozdania_PrintSprFin_Przeplywy.Name = "mnuSprawozdania_PrintSprFin_Przeplywy";
        mnuSprawozdania_PrintSprFin_Przeplywy.Size = new System.Drawing.Size(203, 22);
        mnuSprawozdania_PrintSprFin_Przeplywy.Tag = "RP";
        mnuSprawozdania_PrintSprFin_Przeplywy.Text = "Przepływy";
        mnuSprawozdania_PrintSprFin_Przeplywy.Click += new System.EventHandler(mnuSprawozdania_PrintSprFin_Click);
        zmianyWKapitaleToolStripMenuItem.Name = "zmianyWKapitaleToolStripMenuItem";
        zmianyWKapitaleToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
        zmianyWKapitaleToolStripMenuItem.Tag = "ZZK";
        zmianyWKapitaleToolStripMenuItem.Text = "Zmiany w kapitale";
        zmianyWKapitaleToolStripMenuItem.Click += new System.EventHandler(mnuSprawozdania_PrintSprFin_Click);
        mnuSprawozdania_PrintSprFin_PodDOch.Name = "mnuSprawozdania_PrintSprFin_PodDOch";
        mnuSprawozdania_PrintSprFin_PodDOch.Size = new System.Drawing.Size(203, 22);
        mnuSprawozdania_PrintSprFin_PodDOch.Tag = "PD";
        mnuSprawozdania_PrintSprFin_PodDOch.Text = "Podatek dochodowy";
        mnuSprawozdania_PrintSprFin_PodDOch.Click += new System.EventHandler(mnuSprawozdania_PrintSprFin_Click);
        mnuAdministracja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            mnuAdministracja_ZarzadzanieDostepem,
            mnuAdministracja_AlokacjaLicencji,
            toolStripMenuItem2,
            mnuAdministracja_LataObrotowe,
            mnuAdministracja_OkresySprawozdawcze,
            mnuAdministracja_JK,
            mnuAdministracja_Magazyny,
            toolStripMenuItem3,
            mnuAdministracja_Kraje,
            mnuAdministracja_Wojewodztwa,
            toolStripMenuItem5,
            mnuAdministracja_Urzedy
        });
        mnuAdministracja.Image = GARRILIA.Properties.Resources.Company;
        mnuAdministracja.Name = "mnuAdministracja";
        mnuAdministracja.Size = new System.Drawing.Size(117, 40);
        mnuAdministracja.Text = "Administracja";
        mnuAdministracja_ZarzadzanieDostepem.Name = "mnuAdministracja_ZarzadzanieDostepem";
        mnuAdministracja_ZarzadzanieDostepem.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_ZarzadzanieDostepem.Text = "Zarządzanie dostępem";
        mnuAdministracja_ZarzadzanieDostepem.Click += new System.EventHandler(mnuAdministracja_ZarzadzanieDostepem_Click);
        mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
        mnuAdministracja_AlokacjaLicencji.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
        mnuAdministracja_AlokacjaLicencji.Click += new System.EventHandler(mnuAdministracja_AlokacjaLicencji_Click);
        toolStripMenuItem2.Name = "toolStripMenuItem2";
        toolStripMenuItem2.Size = new System.Drawing.Size(215, 6);
        mnuAdministracja_LataObrotowe.Name = "mnuAdministracja_LataObrotowe";
        mnuAdministracja_LataObrotowe.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_LataObrotowe.Text = "Lata obrotowe";
        mnuAdministracja_LataObrotowe.Click += new System.EventHandler(mnuAdministracja_LataObrotowe_Click);
        mnuAdministracja_OkresySprawozdawcze.Name = "mnuAdministracja_OkresySprawozdawcze";
        mnuAdministracja_OkresySprawozdawcze.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_OkresySprawozdawcze.Text = "Okresy sprawozdawcze";
        mnuAdministracja_OkresySprawozdawcze.Click += new System.EventHandler(mnuAdministracja_OkresySprawozdawcze_Click);
        mnuAdministracja_JK.Name = "mnuAdministracja_JK";
        mnuAdministracja_JK.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_JK.Text = "Jednostki księgowe";
        mnuAdministracja_JK.Click += new System.EventHandler(mnuAdministracja_JK_Click);
        mnuAdministracja_Magazyny.Name = "mnuAdministracja_Magazyny";
        mnuAdministracja_Magazyny.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_Magazyny.Text = "Magazyny";
        mnuAdministracja_Magazyny.Visible = false;
        toolStripMenuItem3.Name = "toolStripMenuItem3";
        toolStripMenuItem3.Size = new System.Drawing.Size(215, 6);
        mnuAdministracja_Kraje.Name = "mnuAdministracja_Kraje";
        mnuAdministracja_Kraje.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_Kraje.Text = "Kraje";
        mnuAdministracja_Kraje.Click += new System.EventHandler(mnuAdministracja_Kraje_Click);
        mnuAdministracja_Wojewodztwa.Name = "mnuAdministracja_Wojewodztwa";
        mnuAdministracja_Wojewodztwa.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_Wojewodztwa.Text = "Województwa";
        mnuAdministracja_Wojewodztwa.Click += new System.EventHandler(mnuAdministracja_Wojewodztwa_Click);
        toolStripMenuItem5.Name = "toolStripMenuItem5";
        toolStripMenuItem5.Size = new System.Drawing.Size(215, 6);
        mnuAdministracja_Urzedy.Name = "mnuAdministracja_Urzedy";
        mnuAdministracja_Urzedy.Size = new System.Drawing.Size(218, 22);
        mnuAdministracja_Urzedy.Text = "Urzędy i instytucje";
        mnuAdministracja_Urzedy.Click += new System.EventHandler(mnuAdministracja_Urzedy_Click);
        mnuOkna.Image = GARRILIA.Properties.Resources.application_cascade;
        mnuOkna.Name = "mnuOkna";
        mnuOkna.Size = new System.Drawing.Size(68, 40);
        mnuOkna.Text = "Okna";
        timerLic.Interval = 30000;
        timerLic.Tick += new System.EventHandler(timerLic_Tick);
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1161, 564);
        Controls.Add(statusStrip);
        Controls.Add(mnuMain);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
        Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
        IsMdiContainer = true;
        MainMenuStrip = mnuMain;
        Name = "F_Main";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "GARRILIA";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(F_Main_FormClosing);
        FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_Main_FormClosed);
        Shown += new System.EventHandler(F_Main_Shown);
        Resize += new System.EventHandler(F_Main_Resize);
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        mnuMain.ResumeLayout(false);
        mnuMain.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
