/*
 * Edits program parameters on two tabs. The local tab holds the signing application, its
 * executable path and the temp-file flag, and writes them through frmSettings as soon as the
 * controls change. The global tab holds one permission flag, stored as a database system variable
 * and written only by SaveIt. Load fills both tabs, and Shown disables the global panel for plain
 * users. The global checkbox's Tag keeps the loaded value so that SaveIt can tell whether it
 * changed.
 */
using lanroVio;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARRILIA
{
    public partial class F_Parametry : Form
    {
        private readonly FormSettingStore frmSettings;

        public F_Parametry()
        {
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so the store must be created after it.
            frmSettings = new FormSettingStore(Name);

        }

        private void SaveIt()
        {
            // Tag holds the boxed value recorded by LoadTabGlobalne, so the database is written
            // only when the user actually toggled the box.
            if (chbUprawnienia.Checked != (bool)chbUprawnienia.Tag)
            {
                FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Globalne", "DziedziczUprawn", "Dziedzicz uprawn. do menu z RENRONEX-Firma", CommonInfo.ConnectionString, chbUprawnienia.Checked ? 1 : 0);
            }
            Close();
        }

        private void LoadTabLokalne()
        {
            // zaklądka lokalne
            cbAplikacjaDoPodpisu.SelectedItem = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", (string)cbAplikacjaDoPodpisu.SelectedItem);
            tbSciezkaDoApp.Text = frmSettings.GetGlobalAppSettingValue("SciezkaAplikacji", string.Empty);

            // A stored name that matches no combo item leaves SelectedItem null. Index 0,
            // "(brak)", is then chosen, which also disables the path controls.
            if (cbAplikacjaDoPodpisu.SelectedItem == null) // zapewnienie by coś było zaznaczone
                cbAplikacjaDoPodpisu.SelectedIndex = 0;

            // Any stored value other than "0" counts as checked.
            chbPlikiTymczasowe.Checked = frmSettings.GetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0") != "0";

        }

        private void LoadTabGlobalne()
        {
            // A missing variable falls back to 0, which means unchecked.
            chbUprawnienia.Checked = (FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Globalne", "DziedziczUprawn", CommonInfo.ConnectionString, 0) == 1);
            chbUprawnienia.Tag = chbUprawnienia.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void F_Parametry_Shown(object sender, EventArgs e)
        {
            // Only the User login type is blocked from changing global settings.
            flpGlobalne.Enabled = !(CommonInfo.LoginType == TypesOfLogin.User); // tylko centrala lub użytkownik uprawniony do modyfikacji
        }

        private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyObj = new AcceleratorKey(e.KeyData);
            // Keys found in the accelerator table are marked handled whether or not they map to
            // Exit or Save. Exit closes without saving.
            if (Parametry.accelHash.ContainsKey(keyObj))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnFindApp_Click(object sender, EventArgs e)
        {
            string s = "";
            dlgOpenFile.Title = "Wskaż aplikację " + (string)cbAplikacjaDoPodpisu.SelectedItem;
            // Names are compared trimmed and upper-cased, so the item "Szafir " matches "SZAFIR".
            // "Wbudowany" matches no case and leaves s empty.
            switch (((string)cbAplikacjaDoPodpisu.SelectedItem).Trim().ToUpper())
            {
                
                case "PROCERTUM SMARTSIGN":
                    try
                    {
                        s = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Unizeto\proCertum\SmartSign", "exe", "");
                        if (s == null)
                            s = "";
                    }
                    catch
                    {
                        s="";
                    }
                    break;
                case "SIGILLUM SIGNPRO":
                    s = @"C:\Program Files\PWPW\SigillumSignPro";
                    break;
                case "SZAFIR":
                    s = @"C:\Program Files\Krajowa Izba Rozliczeniowa S.A\SZAFIR 2.0\bin";
                    break;
                case "CENCERT PEMHEART SIGNER":
                    try
                    {
                        // CurrentVersion names the subkey under which InstDir is read.
                        string version = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Enigma SOI\PEMHEART_SIGNER", "CurrentVersion", "");
                        if (version != null)
                            s = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Enigma SOI\PEMHEART_SIGNER\" + version, "InstDir", "");
                        if (s == null)
                            s = "";
                    }
                    catch
                    {
                        s = "";
                    }
                    break;
            }
            // An empty result starts the dialog in Program Files. Otherwise the parent directory
            // of s is used, e.g. "X\app.exe" gives "X".
            if (s.Equals(string.Empty))
                s = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            else
                s = System.IO.Path.GetDirectoryName(s);
            dlgOpenFile.InitialDirectory = s;
            // The result is ignored here; storing happens in dlgOpenFile_FileOk, which runs only
            // when a file is confirmed.
            dlgOpenFile.ShowDialog();
        }

        private void dlgOpenFile_FileOk(object sender, CancelEventArgs e)
        {
            // Confirming a file stores all three local settings together.
            tbSciezkaDoApp.Text = dlgOpenFile.FileName;
            frmSettings.SetGlobalAppSettingValue("SciezkaAplikacji", tbSciezkaDoApp.Text);
            frmSettings.SetGlobalAppSettingValue("PozostawPlikiTymczasowe", chbPlikiTymczasowe.Checked ? "1" : "0");
            frmSettings.SetGlobalAppSettingValue("AplikacjaDoPodpisu", (string)cbAplikacjaDoPodpisu.SelectedItem);   
        }

        private void cbAplikacjaDoPodpisu_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmSettings.SetGlobalAppSettingValue("AplikacjaDoPodpisu", (string)cbAplikacjaDoPodpisu.SelectedItem);
            // Index 0 means no signing application, so no path can be chosen.
            if (cbAplikacjaDoPodpisu.SelectedIndex == 0)
            {
                tbSciezkaDoApp.Enabled = false;
                btnFindApp.Enabled = false;
            }
            else
            {
                tbSciezkaDoApp.Enabled = true;
                btnFindApp.Enabled = true;
            }
        }

        private void cbAplikacjaDoPodpisu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Raised only by user changes, not by LoadTabLokalne, so a loaded path survives. Only
            // the shown text is cleared; the stored path stays until a new file is confirmed.
            tbSciezkaDoApp.Text = "";
        }

        private void F_Parametry_Load(object sender, EventArgs e)
        {
            LoadTabLokalne();
            // Must run before any save, because SaveIt relies on the Tag set here.
            LoadTabGlobalne();
        }
        private void chbPlikiTymczasowe_CheckedChanged(object sender, EventArgs e)
        {
            // Stored immediately, independent of the Zapisz button.
            frmSettings.SetGlobalAppSettingValue("PozostawPlikiTymczasowe", chbPlikiTymczasowe.Checked ? "1" : "0");
        }
    }
}
