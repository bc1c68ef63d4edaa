/*
 * Sets up a report-editing form when it is shown, manages access to its tabs, and detects whether
 * stored results were computed with different parameters. The Shown handler applies saved settings
 * to the report checkboxes and removes two tab pages. It then calls OpenSJ and OpenSW and binds
 * the form's controls to the bsJ and bsW binding sources, taking text limits from the dtJ and dtW
 * column schemas. Zablokuj and Odblokuj set the shared BlOkr flag, which SF_Selecting reads to
 * decide whether a tab may be entered. _InnyOkres is reset in SF_Selecting and read in
 * SF_SelectedIndexChanged, and InnyOkres compares the current filter controls with the first row
 * of dt.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms.Design;
using System.Management;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Runs once after the form first appears, so every binding below is added exactly once;
        /// running it a second time would add duplicate bindings on the same properties and throw.
        /// </summary>
        private void F_SprawozdaniaXML_Shown(object sender, EventArgs e)
        {
            // When closeAfterOpen is set, the form closes and returns before any setting, data
            // source or binding is touched.
            if(closeAfterOpen==true)
            {
                this.Close();
                return;
            }
            btnPrint1_4.Visible=false;
            frmSettings.ApplySettings(this);
            // Each report checkbox is unticked only when its setting parses to exactly 0. TryParse
            // always writes pom, setting it to 0 on failure, so the TryParse result in the && is
            // what keeps an unparsable or missing value from unticking the box. For example "0"
            // unticks, while "1" or "abc" leave the designer state.
            int pom=0;
            if((int.TryParse(frmSettings.GetSettingValue("Z1", string.Empty),out pom) && pom == 0))
            {
                chbBilans.Checked = false;
            }

            // This reset is overwritten by the out argument of the next TryParse, so the check
            // never depends on it.
            pom = 1;
            if ((int.TryParse(frmSettings.GetSettingValue("Z2", string.Empty), out pom) && pom == 0))
            {
                chbRZISKalk.Checked = false;
            }
            pom = 1;
            if ((int.TryParse(frmSettings.GetSettingValue("Z3", string.Empty), out pom) && pom == 0))
            {
                chbRZISPor.Checked = false;
            }
            pom = 1;
            if ((int.TryParse(frmSettings.GetSettingValue("Z4", string.Empty), out pom) && pom == 0))
            {
                chbRPPos.Checked = false;
            }
            pom = 1;
            if ((int.TryParse(frmSettings.GetSettingValue("Z5", string.Empty), out pom) && pom == 0))
            {
                chbRPBezp.Checked = false;
            }
            pom = 1;
            if ((int.TryParse(frmSettings.GetSettingValue("Z6", string.Empty), out pom) && pom == 0))
            {
                chbZWK.Checked = false;
            }

            // Removes these two pages from SF so the user can never select them. Any exception is
            // swallowed so that the data loading below still runs.
            try
            {
                this.SF.TabPages.Remove(tabPodDochSk);
                this.SF.TabPages.Remove(tabJednSkons);
                
            }
            catch { }
            // OpenSJ must run first, because the bindings below need bsJ and dtJ to exist. Each
            // named column must exist in dtJ and have a MaxLength of zero or more, since
            // TextBox.MaxLength rejects the DataColumn default of -1.
            OpenSJ();
            // With formatting enabled and OnPropertyChanged, every keystroke is pushed into the
            // current row of bsJ at once, instead of waiting for the control to lose focus.
            tbNazwaFirmy.DataBindings.Add("Text", bsJ, "NazwaFirmy", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwaFirmy.MaxLength = dtJ.Columns["NazwaFirmy"].MaxLength;
            // Combo boxes bind SelectedValue, so the row holds the key of the chosen item rather
            // than its displayed text.
            cbWojS.DataBindings.Add("SelectedValue", bsJ, "IDWojewodztwa_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiatS.DataBindings.Add("Text", bsJ, "Powiat_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiatS.MaxLength = dtJ.Columns["Powiat_S"].MaxLength;
            tbGminaS.DataBindings.Add("Text", bsJ, "Gmina_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGminaS.MaxLength = dtJ.Columns["Gmina_S"].MaxLength;
            tbMiastoS.DataBindings.Add("Text", bsJ, "Miasto_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMiastoS.MaxLength = dtJ.Columns["Miasto_S"].MaxLength;
            cbKraj.DataBindings.Add("SelectedValue", bsJ, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWoj.DataBindings.Add("SelectedValue", bsJ, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiat.DataBindings.Add("Text", bsJ, "Powiat", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiat.MaxLength = dtJ.Columns["Powiat"].MaxLength;
            tbGmina.DataBindings.Add("Text", bsJ, "GminaDzielnica", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGmina.MaxLength = dtJ.Columns["GminaDzielnica"].MaxLength;
            tbUlica.DataBindings.Add("Text", bsJ, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUlica.MaxLength = dtJ.Columns["Ulica"].MaxLength;
            tbNrDomu.DataBindings.Add("Text", bsJ, "NrDomu", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrDomu.MaxLength = dtJ.Columns["NrDomu"].MaxLength;
            tbNrLokalu.DataBindings.Add("Text", bsJ, "NrLokalu", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrLokalu.MaxLength = dtJ.Columns["NrLokalu"].MaxLength;
            tbMiasto.DataBindings.Add("Text", bsJ, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMiasto.MaxLength = dtJ.Columns["Miasto"].MaxLength;
            tbKodPocztowy.DataBindings.Add("Text", bsJ, "KodPocztowy", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKodPocztowy.MaxLength = dtJ.Columns["KodPocztowy"].MaxLength;
            tbPoczta.DataBindings.Add("Text", bsJ, "Poczta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPoczta.MaxLength = dtJ.Columns["Poczta"].MaxLength;
            tbPKD.DataBindings.Add("Text", bsJ, "PKD", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPKD.MaxLength = dtJ.Columns["PKD"].MaxLength;
            tbPrzedmiotDziG.DataBindings.Add("Text", bsJ, "PrzedmiotDzi", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPrzedmiotDziG.MaxLength = dtJ.Columns["PrzedmiotDzi"].MaxLength;
            tbNIP.DataBindings.Add("Text", bsJ, "NIP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNIP.MaxLength = dtJ.Columns["NIP"].MaxLength;
            tbKRS.DataBindings.Add("Text", bsJ, "KRS", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKRS.MaxLength = dtJ.Columns["KRS"].MaxLength;

            // These two use the short overload, which means no formatting and the OnValidation
            // update mode. They only display who last changed the row and when.
            tbUzytkownikJ.DataBindings.Add("Text", bsJ, "Uzytkownik");
            tbAktualizacjaJ.DataBindings.Add("Text", bsJ, "Aktualizacja");
            // OpenSW must run before any binding to bsW or to dtW column lengths.
            OpenSW();
            dtpOkrDod.DataBindings.Add("Value", bsW, "OkrDod", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpOkrDdo.DataBindings.Add("Value", bsW, "OkrDdo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Checkboxes here use the short overload, so the Checked state is written back only on
            // validation, not on every click.
            chbBadanie.DataBindings.Add("Checked", bsW, "PodlegaBadaniu");

            chDaneL.DataBindings.Add("Checked", bsW, "DaneL");
            chKontynuacjaD.DataBindings.Add("Checked", bsW, "KontynuacjaD");
            chZagrKontynuacji.DataBindings.Add("Checked", bsW, "ZagrKontynuacji");
            tbOpisZagr.DataBindings.Add("Text", bsW, "OpisZagr", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpisZagr.MaxLength = dtW.Columns["OpisZagr"].MaxLength;
            chPolSp.DataBindings.Add("Checked", bsW, "PolSp");
            tbOpisMetPol.DataBindings.Add("Text", bsW, "OpisMetPol", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpisMetPol.MaxLength = dtW.Columns["OpisMetPol"].MaxLength;
            tbZasadyRach.DataBindings.Add("Text", bsW, "ZasadyRach", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZasadyRach.MaxLength = dtW.Columns["ZasadyRach"].MaxLength;
            //---Z5
            tbZasadyRach5.DataBindings.Add("Text", bsW, "ZasadyRach", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZasadyRach5.MaxLength = dtW.Columns["ZasadyRach"].MaxLength;
            //---Z7
            tbZasadyRach7.DataBindings.Add("Text", bsW, "ZasadyRach", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZasadyRach7.MaxLength = dtW.Columns["ZasadyRach"].MaxLength;
            tbMetodyWyc.DataBindings.Add("Text", bsW, "MetodyWyc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMetodyWyc.MaxLength = dtW.Columns["MetodyWyc"].MaxLength;
            //--Z5
            tbMetodyWyc5.DataBindings.Add("Text", bsW, "MetodyWyc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMetodyWyc5.MaxLength = dtW.Columns["MetodyWyc"].MaxLength;
            //--Z7
            tbMetodyWyc7.DataBindings.Add("Text", bsW, "MetodyWyc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMetodyWyc7.MaxLength = dtW.Columns["MetodyWyc"].MaxLength;
            tbSposob.DataBindings.Add("Text", bsW, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob.MaxLength = dtW.Columns["Sposob"].MaxLength;
            //--Z5
            tbSposob5.DataBindings.Add("Text", bsW, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob5.MaxLength = dtW.Columns["Sposob"].MaxLength;
            //--Z7
            tbSposob7.DataBindings.Add("Text", bsW, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob7.MaxLength = dtW.Columns["Sposob"].MaxLength;
            tbWynFin.DataBindings.Add("Text", bsW, "WynFin", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWynFin.MaxLength = dtW.Columns["WynFin"].MaxLength;
            //Z5
            tbWynFin5.DataBindings.Add("Text", bsW, "WynFin", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWynFin5.MaxLength = dtW.Columns["WynFin"].MaxLength;
            //Z7
            tbWynFin7.DataBindings.Add("Text", bsW, "WynFin", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWynFin7.MaxLength = dtW.Columns["WynFin"].MaxLength;
            tbGrupowanie.DataBindings.Add("Text", bsW, "Grupowanie", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGrupowanie.MaxLength = dtW.Columns["Grupowanie"].MaxLength;
            tbAmortyzacja.DataBindings.Add("Text", bsW, "Amortyzacja", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAmortyzacja.MaxLength = dtW.Columns["Amortyzacja"].MaxLength;
            tbInfKryteria.DataBindings.Add("Text", bsW, "InfKryteria", true, DataSourceUpdateMode.OnPropertyChanged);
            tbInfKryteria.MaxLength = dtW.Columns["InfKryteria"].MaxLength;
            // tbInfUproszczenia and tbInfKryteria both bind to InfKryteria, so they show and edit
            // one shared value.
            tbInfUproszczenia.DataBindings.Add("Text", bsW, "InfKryteria", true, DataSourceUpdateMode.OnPropertyChanged);
            //Z5
            tbInfUproszczenia.MaxLength = dtW.Columns["InfKryteria"].MaxLength;
            tbZmianyPolityki.DataBindings.Add("Text", bsW, "ZmianyPolityki", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZmianyPolityki.MaxLength = dtW.Columns["ZmianyPolityki"].MaxLength;
            tbKryteriaWyl.DataBindings.Add("Text", bsW, "KryteriaWyl", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKryteriaWyl.MaxLength = dtW.Columns["KryteriaWyl"].MaxLength;
            tbNazwaPozycji1.DataBindings.Add("Text", bsW, "NazwaPozycji1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwaPozycji1.MaxLength = dtW.Columns["NazwaPozycji1"].MaxLength;
            tbOpis1.DataBindings.Add("Text", bsW, "Opis1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis1.MaxLength = dtW.Columns["Opis1"].MaxLength;
            //Z5
            tbPozostale5.DataBindings.Add("Text", bsW, "Pozostale", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPozostale5.MaxLength = dtW.Columns["Pozostale"].MaxLength;
            //Z7 - brak 
            tbZatrudnienie.DataBindings.Add("Text", bsW, "Zatrudnienie", true, DataSourceUpdateMode.OnPropertyChanged,string.Empty,"N2");
            tbZatrudnienie.MaxLength = 10;
            //--Rachunek zysków i strat--porównawczy
            A0.DataBindings.Add("Text", bsW, "KA0", true, DataSourceUpdateMode.OnPropertyChanged,null,"N2");
            B0.DataBindings.Add("Text", bsW, "KB0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B1.DataBindings.Add("Text", bsW, "KB1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B2.DataBindings.Add("Text", bsW, "KB2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

            C0.DataBindings.Add("Text", bsW, "KC0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C1.DataBindings.Add("Text", bsW, "KC1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C2.DataBindings.Add("Text", bsW, "KC2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D0.DataBindings.Add("Text", bsW, "KD0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D1.DataBindings.Add("Text", bsW, "KD1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D2.DataBindings.Add("Text", bsW, "KD2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

            E0.DataBindings.Add("Text", bsW, "KE0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E1.DataBindings.Add("Text", bsW, "KE1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E2.DataBindings.Add("Text", bsW, "KE2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");



            F0.DataBindings.Add("Text", bsW, "KF0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F1.DataBindings.Add("Text", bsW, "KF1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F2.DataBindings.Add("Text", bsW, "KF2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G0.DataBindings.Add("Text", bsW, "KG0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G1.DataBindings.Add("Text", bsW, "KG1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G2.DataBindings.Add("Text", bsW, "KG2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H0.DataBindings.Add("Text", bsW, "KH0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H1.DataBindings.Add("Text", bsW, "KH1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H2.DataBindings.Add("Text", bsW, "KH2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I0.DataBindings.Add("Text", bsW, "KI0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I1.DataBindings.Add("Text", bsW, "KI1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I2.DataBindings.Add("Text", bsW, "KI2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            J0.DataBindings.Add("Text", bsW, "KJ0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            K0.DataBindings.Add("Text", bsW, "KK0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            //--Rachunek zysków i strat--kalkulacyjny
            A0p.DataBindings.Add("Text", bsW, "KA0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B0p.DataBindings.Add("Text", bsW, "KB0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B1p.DataBindings.Add("Text", bsW, "KB1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B2p.DataBindings.Add("Text", bsW, "KB2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

            C0p.DataBindings.Add("Text", bsW, "KC0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C1p.DataBindings.Add("Text", bsW, "KC1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C2p.DataBindings.Add("Text", bsW, "KC2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D0p.DataBindings.Add("Text", bsW, "KD0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D1p.DataBindings.Add("Text", bsW, "KD1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D2p.DataBindings.Add("Text", bsW, "KD2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

            E0p.DataBindings.Add("Text", bsW, "KE0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E1p.DataBindings.Add("Text", bsW, "KE1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E2p.DataBindings.Add("Text", bsW, "KE2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");



            F0p.DataBindings.Add("Text", bsW, "KF0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F1p.DataBindings.Add("Text", bsW, "KF1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F2p.DataBindings.Add("Text", bsW, "KF2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G0p.DataBindings.Add("Text", bsW, "KG0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G1p.DataBindings.Add("Text", bsW, "KG1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G2p.DataBindings.Add("Text", bsW, "KG2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H0p.DataBindings.Add("Text", bsW, "KH0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H1p.DataBindings.Add("Text", bsW, "KH1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H2p.DataBindings.Add("Text", bsW, "KH2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I0p.DataBindings.Add("Text", bsW, "KI0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I1p.DataBindings.Add("Text", bsW, "KI1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I2p.DataBindings.Add("Text", bsW, "KI2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            J0p.DataBindings.Add("Text", bsW, "KJ0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            K0p.DataBindings.Add("Text", bsW, "KK0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            //Dane wprowadzającego
            tbUzytkownikW.DataBindings.Add("Text", bsW, "Uzytkownik");
            tbAktualizacjaW.DataBindings.Add("Text", bsW, "Aktualizacja");
        }
        /// <summary>
        /// Closes the form, which also raises the usual closing events.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)

        {
            this.Close();
        }
        /// <summary>
        /// Puts the form into a read-only state. Setting BlOkr makes SF_Selecting cancel entry into
        /// any tab other than SX, SJ and tabWprowadzenie. A tab already open outside SX and SJ is
        /// left for SX, which SF_Selecting never cancels. Both save buttons and panW are disabled.
        /// </summary>
        private void Zablokuj()
        {
            BlOkr = true;
            if(SF.SelectedTab!=SX && SF.SelectedTab!=SJ)
            {
                SF.SelectTab(SX);
            }
            btnSave.Enabled = false;
            btnSaveW.Enabled = false;
            panW.Enabled = false;


        }
        /// <summary>
        /// Clears BlOkr and re-enables the save buttons and panW. It does not change the selected
        /// tab.
        /// </summary>
        private void Odblokuj()
        {
            BlOkr = false;
            btnSave.Enabled = true;
            btnSaveW.Enabled = true;
            panW.Enabled = true;
        }
        private void SF_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Selecting fires before SelectedTab changes, so this tests the tab being entered,
            // e.TabPage. Entering SX, SJ or tabWprowadzenie is never checked or cancelled here.
            if(e.TabPage!=SX && e.TabPage!=SJ && e.TabPage!=tabWprowadzenie)
            {
                // Entry is refused if either the year or the period string is empty, or if the
                // form is blocked. For example, with _RokObr filled in but _OkrSpr empty, Cancel
                // keeps the previous tab selected and Sprawozdania is not called.
                if (_RokObr == string.Empty || _OkrSpr == string.Empty || BlOkr)
                {
                    e.Cancel = true;
                    return;
                }
                // The flag is cleared before Sprawozdania runs, so any true value that
                // SF_SelectedIndexChanged later sees comes from code run after this reset, during
                // this selection.
                _InnyOkres = false;
                Sprawozdania();
            }
            }

        /// <summary>
        /// Fires only after a selection went through; a selection cancelled in SF_Selecting does
        /// not reach it. The warning is shown at most once per change, because the flag is cleared
        /// straight after.
        /// </summary>
        private void SF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_InnyOkres)
            {
                MessageBox.Show("Sprawozdanie naliczone z innymi parametrami", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            _InnyOkres = false;
        }

        /// <summary>
        /// Returns true when any of four current inputs differs from the values stored in the first
        /// row of dt: the approval checkbox, the zero-balance checkbox, the dtpDataDo date and the
        /// cbOkr text. dt must hold at least one row, or Rows[0] throws. TylkoZatw and BezBZ must
        /// be byte columns, or the unboxing casts throw.
        /// </summary>
        private bool InnyOkres()
        {
            bool Zatwierdzone = chZatw.Checked;
            bool BilansZerowy = chBZ.Checked;
            DateTime OkresOd = (DateTime)dtpDataDo.Value;
            string RokOkres = "";

            // An empty combo text leaves RokOkres as "", which matches the "" default of OkrB when
            // OkrSprB is DBNull.
            if (cbOkr.Text.Length > 0)
            {
                RokOkres = cbOkr.Text;
            }
            bool TylkoZatw = false;
            bool BezBZ = false;
            // The default is one day after the selected date, so a DBNull DataK can never equal
            // OkresOd and makes the method return true. The equality test is exact to the tick, so
            // a time-of-day difference also counts as a change.
            DateTime OkresDo = OkresOd.AddDays(1);
            string OkrB = "";
            if (dt.Rows[0]["DataK"] != DBNull.Value)
            {
                OkresDo = (DateTime)dt.Rows[0]["DataK"];
            }
            // Only a stored value of 1 means true; DBNull or any other byte means false. For
            // example, a stored 0 with chZatw unticked counts as a match for this field.
            if (dt.Rows[0]["TylkoZatw"] != DBNull.Value && (byte)dt.Rows[0]["TylkoZatw"] == 1)
            {
                TylkoZatw = true;
            }
            if (dt.Rows[0]["BezBZ"] != DBNull.Value && (byte)dt.Rows[0]["BezBZ"] == 1)
            {
                BezBZ = true;
            }
            if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
            {
                OkrB = (string)dt.Rows[0]["OkrSprB"];
            }
            // Any single mismatch is enough; all four values must agree for the method to return
            // false.
            if (Zatwierdzone != TylkoZatw || BilansZerowy != BezBZ || OkresOd != OkresDo || RokOkres != OkrB)
            {
                return true;
            }
            return false;

        }
    }


}
