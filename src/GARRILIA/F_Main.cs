/*
 * Holds the event handlers of the main MDI window, which sit between the startup call to
 * StartApplication and the saving of window settings on close. A timer checks the license now and
 * then and ends the UI thread if no license row is found. The MDI background paint handler writes
 * the company details at the bottom-left, and resizing forces that text to be redrawn. Closing
 * asks for confirmation only after login, and reconnecting is allowed only when no other forms are
 * open.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Collections;   //ArrayList

using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;
using System.Runtime.InteropServices; //ImportDLL
using Microsoft.Win32; //registry
using System.Globalization; //change language
using System.Net.Http;
using FastReport;
using FastReport.Design;
using FastReport.Utils;

using lanroVio; //mdlOPISmethods
using gnMsgBox;
using ProgInfo;


namespace GARRILIA {
    public partial class F_Main : Form {
        private void timerLic_Tick(object sender, EventArgs e) {
            // The timer is stopped while the check runs, so a tick cannot start again while the
            // query or the warning box is still pending.
            timerLic.Stop();

            int nIDLice = -1;
            // Any failure is swallowed and leaves nIDLice at -1, so a broken connection counts as
            // a license violation.
            try {
                using (SqlConnection conn = CommonInfo.NewConnection(CommonInfo.ConnectionString)) {
                    using (SqlCommand command = new SqlCommand("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod AND IDMaszyny = @IDMaszyny", conn)) {
                        command.Parameters.AddWithValue("@NazwaMod", (object)CommonInfo.ModuleName ?? DBNull.Value);
                        command.Parameters.AddWithValue("@IDMaszyny", (object)CommonInfo.MachineID ?? DBNull.Value);
                        // If no row matches, ExecuteScalar yields null and Convert.ToInt32 turns
                        // it into 0, which the check below rejects.
                        nIDLice = Convert.ToInt32(command.ExecuteScalar());
                    }
                }
            } catch (Exception) {
            }

            if (nIDLice <= 0) {
                MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
            }

            timerLic.Start();
        }

        private void mdiBackgroundPaint(object sender, PaintEventArgs e) {
            MdiClient mdi = sender as MdiClient;
            // The text is placed from the bottom edge up. For example, a height of 500 gives a
            // ypos of 380, so the lines are drawn at 400, 420, 440 and 460.
            float ypos = mdi.Height;
            Font myFont = new Font(new FontFamily("Arial"), 12, FontStyle.Bold);

            e.Graphics.Clear(mdi.BackColor);

            // If the client area is 140 pixels high or less, only the background is cleared.
            if (ypos > 140) {
                ypos -= 120;
                e.Graphics.DrawString(CommonInfo.CompanyName, myFont, Brushes.White, 20, ypos + 20);
                e.Graphics.DrawString(CommonInfo.CompanyStreet, myFont, Brushes.White, 20, ypos + 40);
                e.Graphics.DrawString(CommonInfo.CompanyPostCode + " " + CommonInfo.CompanyCity, myFont, Brushes.White, 20, ypos + 60);
                // The tax ID line is left out when the value is null or empty.
                if (CommonInfo.CompanyVatID != null && CommonInfo.CompanyVatID.Length > 0) {
                    e.Graphics.DrawString("NIP: " + CommonInfo.CompanyVatID, myFont, Brushes.White, 20, ypos + 80);
                }
            }
        }

        private void F_Main_Shown(object sender, EventArgs e) {
            formSettings.ApplySettings(this);

            this.Text += " wersja " + CommonInfo.AppVersion;

            StartApplication();
            // A service login skips the ZmianyInfo call.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis) {
                ZmianyInfo(false, true);
            }
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e) {
            // Before login, the window closes without a prompt.
            if (_loggedIn) {
                if (MsgBox.YesNo("Czy na pewno chcesz zakończyć pracę?", "Uwaga"))
                    e.Cancel = false;
                else
                    e.Cancel = true;
            } else {
                e.Cancel = false;
            }
        }

        private void F_Main_FormClosed(object sender, FormClosedEventArgs e) {
            formSettings.SaveSettings(this);
        }

        private void F_Main_Resize(object sender, EventArgs e) {
            // Refresh repaints the MDI client, so the bottom-anchored company text follows the new
            // height.
            this.Refresh();
        }

        private void lblCurrentConnection_DoubleClick(object sender, EventArgs e) {
            // A count above 1 means forms other than this main window are open.
            if (Application.OpenForms.Count > 1) {
                MsgBox.Show("Zmiana połączenia i ponowne logowanie mogą nastąpić, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else {
                StartApplication();
            }
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
