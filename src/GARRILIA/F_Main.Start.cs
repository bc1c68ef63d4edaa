/*
 * Runs the main window's startup and login sequence and routes its menu commands. The constructor
 * shows a splash, sets a hyphenated date culture on the UI thread, moves per-user registry
 * settings from an older key, and hooks painting of the MDI area. StartApplication then logs the
 * user in, fills the shared CommonInfo state (connection, login type, licence data, session id),
 * and checks the licence, the database version and module access. It exits the application thread
 * if any step fails. SetMenuAccess and ZmianyInfo use that state to enable menu items and to show
 * the change log, and the menu handlers open dialogs or single-instance MDI child windows.
 */
using System;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnMsgBox;
using ProgInfo;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using TorsaTec;
using Microsoft.Win32;
using System.Threading;

namespace GARRILIA
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Per-form settings store keyed by the form's Name; it holds the last shown change-log
        /// version and the date of the last online version check.
        /// </summary>
        private readonly FormSettingStore formSettings;
        /// <summary>
        /// Command-line arguments kept for StartApplication, where "/v" turns off the database
        /// version check.
        /// </summary>
        private readonly string[] _args;
        /// <summary>
        /// Set only once StartApplication has passed login, licence, version and access checks.
        /// </summary>
        private bool _loggedIn;

        /// <summary>
        /// Designer-created components and menu items; menu items whose Tag holds a module name are
        /// enabled or disabled by SetMenuAccess.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblLoggedUser;
        private ToolStripStatusLabel lblSpace;
        private ToolStripStatusLabel lblLicencja;
        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuProgram;
        private ToolStripMenuItem mnuProgram_ChangePwd;
        private ToolStripMenuItem mnuProgram_Settings;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuProgram_Exit;
        private ToolStripMenuItem mnuPomoc;
        private ToolStripMenuItem mnuPomoc_OProgramie;
        private ToolStripMenuItem mnuPomoc_Licencja;
        private ToolStripMenuItem mnuPomoc_Dokumentacja;
        private ToolStripMenuItem mnuPomoc_Nawigacja;
        private ToolStripMenuItem mnuOkna;
        /// <summary>
        /// Stopped while the login dialog is open and restarted only for non-service logins that
        /// pass every check.
        /// </summary>
        private System.Windows.Forms.Timer timerLic;
        private ToolStripMenuItem mnuAdministracja;
        private ToolStripMenuItem mnuAdministracja_ZarzadzanieDostepem;
        private ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
        private ToolStripMenuItem mnuJPK;
        private ToolStripMenuItem mnuJPK_SYRORIX;
        private ToolStripMenuItem mnuJPK_SYRORIX_KR;
        private ToolStripMenuItem mnuJPK_SYRORIX_WB;
        private ToolStripMenuItem mnuJPK_P88Obrot;
        private ToolStripMenuItem mnuJPK_P88Obrot_MAG;
        private ToolStripMenuItem mnuJPK_SYRORIX_VAT;
        private ToolStripMenuItem mnuJPK_P88Obrot_VAT;
        private ToolStripMenuItem mnuJPK_P88Obrot_FA;
        private ToolStripMenuItem mnuDeklaracje;
        private ToolStripMenuItem mnuDeklaracje_SYRORIX;
        private ToolStripMenuItem mnuDeklaracje_P88PLACE;
        private ToolStripStatusLabel lblCurrentConnection;
        private ToolStripMenuItem mnuJPK_SYRORIX_FA;
        private ToolStripMenuItem mnuProgram_ChangeConnection;
        private ToolStripMenuItem mnuSprawozdania;
        private ToolStripMenuItem mnuSprawozdania_Finansowe;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuAdministracja_LataObrotowe;
        private ToolStripMenuItem mnuAdministracja_OkresySprawozdawcze;
        private ToolStripMenuItem mnuAdministracja_JK;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuAdministracja_Kraje;
        private ToolStripMenuItem mnuAdministracja_Wojewodztwa;
        private ToolStripMenuItem mnuJPK_SYRORIX_V7;
        private ToolStripMenuItem mnuJPK_P88Czynsze;
        private ToolStripMenuItem mnuJPK_P88Czynsze_V7;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuPomoc_PomocZdalna;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem mnuAdministracja_Urzedy;
        private ToolStripMenuItem mnuJPK_P88Obrot_V7;
        private ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
        private ToolStripMenuItem mnuPomoc_PomocRustDesk;
        private ToolStripMenuItem mnuJPK_P88STW;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem mnuJPK_P88STW_ST_KR;
        private ToolStripMenuItem mnuSprawozdania_PrintSprFin;
        private ToolStripMenuItem mnuSprawozdania_PrintSprFin_Wprowadzenie;
        private ToolStripMenuItem mnuSprawozdania_PrintSprFin_Bilans;
        private ToolStripMenuItem mnuSprawozdania_PrintSprFin_RZiS;
        private ToolStripMenuItem mnuSprawozdania_PrintSprFin_Przeplywy;
        private ToolStripMenuItem zmianyWKapitaleToolStripMenuItem;
        private ToolStripMenuItem mnuSprawozdania_PrintSprFin_PodDOch;
        private ToolStripMenuItem mnuKSEF;
        private ToolStripMenuItem mnuKSEF_FK;
        private ToolStripMenuItem mnuKSEF_Obrot;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem mnuKSeF_Czynsze;
        private ToolStripMenuItem mnuAdministracja_Magazyny;

        public F_Main(string[] args)
        {
            // The splash is modal and disposed before InitializeComponent, so it closes before the
            // main form is built.
            using (F_SplashScreen splash = new F_SplashScreen(GARRILIA.Properties.Resources.renronex_splash))
            {
                splash.ShowDialog();
            }

            InitializeComponent();

            _args = args;
            // The current culture is cloned because the instance returned by CurrentCulture may be
            // read-only; the clone's patterns give day, month and four-digit year joined by
            // hyphens, with time as hours, minutes and seconds.
            System.Globalization.CultureInfo currentCI = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            currentCI.DateTimeFormat.DateSeparator = "-";
            currentCI.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            currentCI.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            currentCI.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            Thread.CurrentThread.CurrentCulture = currentCI;
            Thread.CurrentThread.CurrentUICulture = currentCI;

            try
            {
                string keyPath = @"Software\RENRONEX Sp. z o.o.\GARRILIA";

                string oldPath = @"Software\OldVendor\GARRILIA";

                // Registry migration runs only when the current key is missing, so it happens at
                // most once per user.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath);

                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(keyPath);
                    RegistryKey keyOld = Registry.CurrentUser.OpenSubKey(oldPath);

                    if (keyOld != null && key != null)
                    {
                        // RegistryCopyTo is an extension method used to copy the old key's
                        // contents into the new one before the old data is removed with
                        // DeleteSubKeyTree.
                        keyOld.RegistryCopyTo(key);
                        string subKey = keyOld.Name.Split('\\').Last();
                        keyOld.DeleteSubKeyTree(subKey);
                    }

                }
            }
            catch
            {

            }

            // Created after InitializeComponent, because the store is keyed by this.Name, which
            // the designer sets.
            formSettings = new FormSettingStore(this.Name);

            // The MDI background is a MdiClient control inside Controls, so its Paint event is
            // hooked here to let mdiBackgroundPaint draw the empty workspace.
            foreach (Control item in this.Controls)
            {
                if (item is MdiClient)
                {
                    item.Paint += new PaintEventHandler(mdiBackgroundPaint);
                }
            }
        }

        #region Menu
        /// <summary>
        /// Opens the help dialog for the current module, and the optional tag is passed to it. A
        /// failure does not propagate: the message goes to a separate thread through
        /// SplashInfoThread.DoWork, and the error text is the thread's start parameter.
        /// </summary>
        public static void HelpWindow(string tag = "")
        {
            try
            {
                using (ProgInfo.F_HelpWindow f = new ProgInfo.F_HelpWindow(CommonInfo.ModuleName, tag))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception exe)
            {
                Thread splash = new Thread(SplashInfoThread.DoWork);
                splash.Start("Błąd: " + exe.Message);
            }

        }

        /// <summary>
        /// Enables every JPK and Deklaracje submenu item, then, when the system variable
        /// Globalne/DziedziczUprawn equals 1 (0 when absent) and the login is not a service login,
        /// sets the items tagged with each of the three module names from a per-user access count.
        /// Items with other tags stay enabled.
        /// </summary>
        private void SetMenuAccess()
        {
            string[] mods = new string[] { "RENRONEX-OBROT", "RENRONEX-KAPLA", "RENRONEX-FK" };
            bool IsAppCheck = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Globalne", "DziedziczUprawn", CommonInfo.ConnectionString, 0) == 1;

            // Counts active users with Dostep=1 for the licensed module; {0} is the module name
            // and {1} the login. Both go into quoted literals, and the login passes through
            // SqlText.
            string query = @"select COUNT(*) from toolSysAppsAccess AR 
                            INNER JOIN toolsysLicencja LIC ON LIC.IDMod = AR.IDMod
                            INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = AR.IDLog
                            WHERE UZ.aktywny=1 AND Dostep=1 AND LIC.NazwaMod='{0}' AND UZ.login = '{1}'";

            for (int i = 0; i < mnuJPK.DropDownItems.Count; i++)
            {
                this.mnuJPK.DropDownItems[i].Enabled = true;
            }

            for (int i = 0; i < mnuDeklaracje.DropDownItems.Count; i++)
            {
                this.mnuDeklaracje.DropDownItems[i].Enabled = true;
            }

            // The form stays disabled while the per-module queries run and is re-enabled
            // afterwards.
            this.Enabled = false;

            if (IsAppCheck && CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                for (int i = 0; i < mods.Length; i++)
                {
                    // A count of zero disables that module's items. For example, with no access
                    // row for the second module, only items tagged with that name are disabled.
                    bool access = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(query, mods[i], SqlText(CommonInfo.LoginName)))) > 0;

                    for (int j = 0; j < mnuJPK.DropDownItems.Count; j++)
                    {
                        if (Convert.ToString(this.mnuJPK.DropDownItems[j].Tag) == mods[i])
                        {
                            this.mnuJPK.DropDownItems[j].Enabled = access;
                        }
                    }

                    for (int j = 0; j < mnuDeklaracje.DropDownItems.Count; j++)
                    {
                        if (Convert.ToString(this.mnuDeklaracje.DropDownItems[j].Tag) == mods[i])
                        {
                            this.mnuDeklaracje.DropDownItems[j].Enabled = access;
                        }
                    }
                }
            }

            this.Enabled = true;
        }
        #endregion

        #region Wlasne

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted T-SQL literal: O'Neil becomes
        /// O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Full login and startup sequence, also rerun by the change-connection menu. Each failure
        /// path calls Application.ExitThread and returns before _loggedIn is set.
        /// </summary>
        private void StartApplication()
        {
            // Menu and licence timer are off until every check below passes.
            this.mnuMain.Enabled = false;

            timerLic.Stop();

            using (F_Login login = new F_Login())
            {
                // Cancelling login ends the application's message loop rather than leaving an
                // empty main window.
                if (login.ShowDialog() == DialogResult.Cancel)
                {
                    login.Dispose();
                    Application.ExitThread();
                    return;
                }

                CommonInfo.LoginName = login.LoginName;
                CommonInfo.UserName = login.UserName;
                CommonInfo.ConnectionString = login.ConnString;
                this.lblCurrentConnection.Text = login.ConnectionName;

                // Login type codes: "A" means admin and "S" means service, and any other value,
                // including null, is treated as an ordinary user.
                switch (login.LoginType)
                {
                    case "A":
                        CommonInfo.LoginType = TypesOfLogin.Admin;
                        break;
                    case "S":
                        CommonInfo.LoginType = TypesOfLogin.Serwis;
                        break;
                    default:
                        CommonInfo.LoginType = TypesOfLogin.User;
                        break;
                }
                login.Dispose();
            }

            lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @ ";

            // OpenConnection(false) returning false ends the application, presumably after its own
            // message, since none is shown here.
            if (!CommonInfo.OpenConnection(false))
            {
                Application.ExitThread();
                return;
            }

            Licence lic = new Licence(CommonInfo.ConnectionString);

            // The first check passes true for service logins. When it fails with error number 1, a
            // demo licence is created before the licence fields are read below.
            if (!lic.LicenceIsValid(CommonInfo.LoginType == TypesOfLogin.Serwis))
            {
                if (lic.LicErrorNo == 1)
                {
                    lic.CreateDemoLic();
                }
            }

            CommonInfo.LicenceDateExp = lic.LicData;
            CommonInfo.LicenceNo = lic.LicNumer;
            CommonInfo.LicenceType = lic.LicTyp;
            CommonInfo.MachineID = lic.LicMachineId;
            CommonInfo.ModuleName = lic.LicNazwaMod;

            // The session id is reset and then re-created on the new connection, so a reconnect
            // does not keep the previous session's id.
            CommonInfo.ResetSessionId();
            CommonInfo.EnsureSessionId(CommonInfo.Conn);

            // Licence type "U" is shown as perpetual with updates until the date; any other type
            // is shown as valid until the date.
            this.lblLicencja.Text = $"Licencja nr: {CommonInfo.LicenceNo}{(CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ")}{CommonInfo.LicenceDateExp.ToShortDateString()}";
            // Everything from " z dnia " onward is cut before the build date is appended, so
            // repeated logins replace the suffix instead of stacking it.
            this.Text = this.Text.Split(new[] { " z dnia " }, StringSplitOptions.None)[0] + $" z dnia {lic.LicAppBuildDate.ToShortDateString()}";

            // Second check without the service argument, applied to non-service logins only; any
            // failure here ends the application after the relevant dialog.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lic.LicenceIsValid())
            {
                CommonInfo.ModuleName = lic.LicNazwaMod;

                // Error number 5 only informs an ordinary user, while an admin is taken straight
                // to licence allocation.
                if (lic.LicErrorNo == 5)
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        MsgBox.Show($"Błąd licencji: {lic.LicError}{Environment.NewLine}Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                    }
                    else
                    {
                        MsgBox.Show($"Błąd licencji: {lic.LicError}{Environment.NewLine}W następnym oknie będziesz mógł sprawdzić lub zmienić przypisanie");
                        using (F_LicManagement f = new F_LicManagement(true))
                        {
                            f.ShowDialog();
                        }
                    }
                }
                else
                {
                    // For other errors the user may open the licence loading window, but the
                    // application exits either way.
                    if (MsgBox.Show($"Błąd licencji: {lic.LicError}{Environment.NewLine}W następnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        using (F_ReadLicence f = new F_ReadLicence(CommonInfo.ConnectionString, true))
                        {
                            f.ShowDialog();
                        }
                    }
                }

                Application.ExitThread();
                return;
            }

            // A first check that found no licence stopped before it computed the machine id; the second one has it.
            CommonInfo.MachineID = lic.LicMachineId;

            bool skipVersionCheck = false;
            // Any argument equal to "/v", ignoring case, skips the version check below.
            if (_args != null && _args.Length > 0)
            {
                for (int i = 0; i < _args.Length; i++)
                {
                    if (_args[i].Equals("/v", StringComparison.CurrentCultureIgnoreCase))
                    {
                        skipVersionCheck = true;
                    }
                }
            }

            if (!skipVersionCheck)
            {
                // The database version for this module is compared part by part with the
                // application version. A missing row gives an empty string, which splits into one
                // empty part that parses as 0.
                string sqlVer = CommonInfo.ReturnSingleValueFromSQL($"select NumerWersji from toolsysLicencja WHERE NazwaMod='{SqlText(lic.LicNazwaMod)}'") as string ?? string.Empty;
                string[] vSql = sqlVer.Split('.');
                string[] vApp = CommonInfo.AppVersion.Split('.');

                // Only the first three parts, and no more than both strings have, are compared.
                // For example, "2.4" against "2.4.7" compares two parts and passes, while "2.4.1"
                // against "2.4.3" fails at the third.
                int maxVerLength = Convert.ToInt32(Math.Min(Math.Min(vSql.Length, vApp.Length), 3));

                for (int i = 0; i < maxVerLength; i++)
                {
                    int iv1 = vSql[i].ParseOrDefault(0);
                    int iv2 = vApp[i].ParseOrDefault(0);

                    if (iv1 != iv2)
                    {
                        MsgBox.Show($"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \nWersja aplikacji: {string.Join(".", vApp)}\nWersja w bazie: {string.Join(".", vSql)}\nDalsza praca nie jest możliwa");
                        // Only a service login may continue past a mismatch. It can either
                        // overwrite the stored version with the application's version or keep
                        // working without changing it. Both choices break out of the loop, so the
                        // later parts are not compared.
                        if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            if (MsgBox.YesNo("Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?", "Uwaga"))
                            {
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET NumerWersji='{SqlText(CommonInfo.AppVersion)}' WHERE NazwaMod='{SqlText(CommonInfo.ModuleName)}'");
                                break;
                            }
                            else
                            {
                                if (MsgBox.YesNo("Czy chcesz pracować testowo bez aktualizacji wersji?", "Uwaga"))
                                {
                                    break;
                                }
                                else
                                {
                                    Application.ExitThread();
                                    return;
                                }

                            }
                        }
                        else
                        {
                            // A non-service login cannot continue past a version mismatch.
                            Application.ExitThread();
                            return;
                        }
                    }
                }

            }

            // Ordinary users need default access to the module (login compared in upper case), and
            // their per-application rights are loaded into CommonInfo.AppsRights.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                if (!lic.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return;
                }
                CommonInfo.AppsRights = lic.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                timerLic.Start();
            }

            _loggedIn = true;
            this.mnuMain.Enabled = true;
            this.Refresh();

            // Called after the menu is enabled; SetMenuAccess disables the whole form while it
            // runs its queries.
            SetMenuAccess();

            Telemetry.Capture("application_started");
        }

        /// <summary>
        /// Decides whether to show the change-log window. Versions are compared as major*10000 +
        /// minor*100 + patch, so 2.4.13 becomes 20413. Set 1 is the database version and set 2 is
        /// the version stored in settings, or the downloaded version when the online check runs.
        /// showAlways forces the window, and withInfoMsg adds a hint about where to find it later.
        /// </summary>
        private void ZmianyInfo(bool showAlways, bool withInfoMsg = false)
        {
            bool update = false;

            // The version string is built in SQL from the first non-deleted toolSysVersion row;
            // with no row it falls back to "0.0.0".
            string currentVersionSql = (CommonInfo.ReturnSingleValueFromSQL("select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as string) ?? "0.0.0";
            string currentVersionIni = formSettings.GetSettingValue("CurrentVersion", string.Empty);
            DateTime lastCheck = (formSettings.GetSettingValue("CheckVersionDate", string.Empty)).ParseOrDefault(new DateTime().Date);

            string[] parts = currentVersionSql.Split('.');
            long versionMajor1 = 0, versionMinor1 = 0, versionPatch1 = 0, versionMajor2 = 0, versionMinor2 = 0, versionPatch2 = 0;

            if (parts.Length >= 2)
            {
                versionMajor1 = parts[0].ParseOrDefault(0);
                versionMinor1 = parts[1].ParseOrDefault(0);
                versionPatch1 = parts[2].ParseOrDefault(0);
            }

            // With no stored version the split yields one part, so set 2 stays 0.0.0 and any
            // database version above 0.0.0 shows the window on the next run.
            parts = currentVersionIni.Split('.');

            if (parts.Length >= 2)
            {
                versionMajor2 = parts[0].ParseOrDefault(0);
                versionMinor2 = parts[1].ParseOrDefault(0);
                versionPatch2 = parts[2].ParseOrDefault(0);
            }

            if (currentVersionIni == currentVersionSql && !showAlways)
            {
                // The check runs at most every five days: a last check on the 1st allows the next
                // one on the 7th. With no stored date the default is empty, so the first start
                // checks. An unparsable date becomes the minimum date, which forces a
                // check.
                if (lastCheck.Date.AddDays(5) < DateTime.Now.Date)
                {
                    // The downloaded INI goes to a temporary file; its DBInfo section supplies the
                    // newer version and its creation date.
                    using (System.Net.WebClient wc = new System.Net.WebClient())
                    {
                        string tempINI = Path.GetTempFileName();
                        try
                        {
                            wc.DownloadFile(Properties.Settings.Default.UpdateIniUrl, tempINI);
                            if (File.Exists(tempINI))
                            {
                                string newVersion = INIFile.ReadValue("DBInfo", "DBVersion", tempINI);
                                // The downloaded version replaces set 2, so the comparison further
                                // down is against the published version, not the stored one.
                                parts = newVersion.Split('.');

                                if (parts.Length >= 2)
                                {
                                    versionMajor2 = parts[0].ParseOrDefault(0);
                                    versionMinor2 = parts[1].ParseOrDefault(0);
                                    versionPatch2 = parts[2].ParseOrDefault(0);
                                }

                                string date = INIFile.ReadValue("DBInfo", "Create date", tempINI);

                                //(_major1 ∗ 10000+_minor1 ∗ 100 + _build1) … (_major2 ∗ 10000+_minor2 ∗ 100 + _build2)
                                if ((versionMajor1 * 10000 + versionMinor1 * 100 + versionPatch1) < (versionMajor2 * 10000 + versionMinor2 * 100 + versionPatch2))
                                {
                                    if (MsgBox.YesNo($"Jest nowsza wersja numer {versionMajor2}.{versionMinor2}.{versionPatch2} z dnia {date}, pokazać info o zmianach?", "Uwaga"))
                                    {
                                        update = true;
                                        // When the user accepts, the newer published version is
                                        // what the window is opened with and what is later saved
                                        // as CurrentVersion.
                                        currentVersionSql = newVersion;
                                    }
                                }

                                // The check date is saved only after a download that produced the
                                // file. Download or parse errors are swallowed without saving it,
                                // so the next start tries again.
                                formSettings.SetSettingValue("CheckVersionDate", DateTime.Now.ToString("d"));
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }


            // The window opens when the database version is ahead of set 2, or when it is forced,
            // or when a newer published version was accepted. For example, a database at 20413
            // against a stored 20412 opens it once, and then 2.4.13 is stored.
            if (((versionMajor1 * 10000 + versionMinor1 * 100 + versionPatch1) > (versionMajor2 * 10000 + versionMinor2 * 100 + versionPatch2)) || showAlways || update)
            {
                try
                {
                    using (F_ProgInfo f = new F_ProgInfo(CommonInfo.ModuleName, currentVersionSql))
                    {
                        f.ShowDialog();
                        // Service logins do not save the shown version, so the window keeps
                        // appearing for ordinary logins until one of them sees it.
                        if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                        {
                            formSettings.SetSettingValue("CurrentVersion", currentVersionSql);
                            if (withInfoMsg)
                            {
                                // The hint runs on its own thread through SplashInfoThread.DoWork
                                // so the main form does not wait for it.
                                Thread splash = new Thread(SplashInfoThread.DoWork);
                                splash.Start("Informacje o zmianach dostępne w menu Pomoc->Zmiany w programie");
                            }
                        }
                    }
                }
                catch (Exception exe)
                {
                    // Errors from the change-log window are shown the same way as in HelpWindow
                    // instead of propagating.
                    Thread splash = new Thread(SplashInfoThread.DoWork);
                    splash.Start("Błąd: " + exe.Message);
                }
            }

        }

        #endregion

        #region Menu events
        #region Program

        private void mnuProgram_ChangePwd_Click(object sender, EventArgs e)
        {
            using (F_ChangePassword f = new F_ChangePassword(CommonInfo.LoginName, CommonInfo.ConnectionString))
            {
                f.ShowDialog();
            }
        }

        private void mnuProgram_Settings_Click(object sender, EventArgs e)
        {
            // The main form is always among OpenForms, so a count above one means another window
            // is still open.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (F_Parametry f = new F_Parametry())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // After the parameters are saved, menu access is applied again so it matches
                    // the stored settings.
                    SetMenuAccess();
                    this.Refresh();
                }
            }
        }

        private void mnuProgram_ChangeConnection_Click(object sender, EventArgs e)
        {
            // Re-login is refused while other windows are open, because StartApplication replaces
            // the connection and login data in CommonInfo that open windows may rely on.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Zmiana połączenia i ponowne logowanie mogą nastąpić, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            StartApplication();
        }

        private void mnuProgram_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Pomoc

        private void mnuPomoc_OProgramie_Click(object sender, EventArgs e)
        {
            using (F_About f = new F_About())
            {
                f.ConnString = CommonInfo.ConnectionString;
                f.ShowDialog();
            }
        }

        private void mnuPomoc_Licencja_Click(object sender, EventArgs e)
        {
            using (F_ReadLicence f = new F_ReadLicence(CommonInfo.ConnectionString, true))
            {
                f.ShowDialog();
            }
        }

        private void mnuPomoc_Dokumentacja_Click(object sender, EventArgs e)
        {
            HelpWindow();
        }

        private void mnuPomoc_ZmianyWProgramie_Click(object sender, EventArgs e)
        {
            ZmianyInfo(true);
        }

        private void mnuPomoc_Nawigacja_Click(object sender, EventArgs e)
        {
            // The window is looked up by form name. In both cases it is brought to front, and a
            // new one is opened as an MDI child of this form.
            Form f = CommonInfo.FindFormOpen("F_NaviHelp");
            if (f == null)
            {
                f = new F_NaviHelp();
                f.MdiParent = this;
                f.Show();
            }
            f.BringToFront();
        }

        /// <summary>
        /// Starts the remote-help executable from the Pomoc files folder and shows a message when
        /// the file does not exist.
        /// </summary>
        private void mnuPomoc_PomocZdalna_Click(object sender, EventArgs e)
        {
            string s = CommonInfo.GetFilesPath("Pomoc", "PomocRENRONEX.exe");
            if (File.Exists(s))
            {
                Process.Start(s);
            }
            else
            {
                MsgBox.Show("Brak pliku pomocy zdalnej");
            }
        }
        /// <summary>
        /// Same as the handler above, for the second remote-help executable.
        /// </summary>
        private void mnuPomoc_PomocRustDesk_Click(object sender, EventArgs e)
        {
            string s = CommonInfo.GetFilesPath("Pomoc", "RustDesk.exe");
            if (File.Exists(s))
            {
                Process.Start(s);
            }
            else
            {
                MsgBox.Show("Brak pliku pomocy zdalnej RustDESK.EXE");
            }
        }

        #endregion

        #region Administracja

        /// <summary>
        /// Only ordinary users are refused, so admin and service logins both get in. An open window
        /// is reused instead of opening a second one.
        /// </summary>
        private void mnuAdministracja_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            F_Uzytkownicy f = CommonInfo.FindFormOpen<F_Uzytkownicy>();
            if (f == null)
            {
                f = new F_Uzytkownicy(true);
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        /// <summary>
        /// Same guard and single-instance pattern as access management; true is passed to
        /// F_LicManagement here as it is after a licence error at login.
        /// </summary>
        private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
                return;
            }

            F_LicManagement f = CommonInfo.FindFormOpen<F_LicManagement>();
            if (f == null)
            {
                f = new F_LicManagement(true);
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        /// <summary>
        /// This and the handlers below open one MDI child per form type, reusing an open instance
        /// and bringing it to the front.
        /// </summary>
        private void mnuAdministracja_LataObrotowe_Click(object sender, EventArgs e)
        {
            F_OkresSpraw f = CommonInfo.FindFormOpen<F_OkresSpraw>();
            if (f == null)
            {
                f = new F_OkresSpraw();
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        private void mnuAdministracja_OkresySprawozdawcze_Click(object sender, EventArgs e)
        {
            F_OkrSpraw f = CommonInfo.FindFormOpen<F_OkrSpraw>();
            if (f == null)
            {
                f = new F_OkrSpraw();
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        private void mnuAdministracja_JK_Click(object sender, EventArgs e)
        {
            F_JK f = CommonInfo.FindFormOpen<F_JK>();
            if (f == null)
            {
                f = new F_JK();
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        private void mnuAdministracja_Kraje_Click(object sender, EventArgs e)
        {
            F_Kraje f = CommonInfo.FindFormOpen<F_Kraje>();
            if (f == null)
            {
                f = new F_Kraje();
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        #endregion

        #endregion
    }
}
