/*
 * Handles the financial-statement form's events. On load and on each new "to" date it finds the
 * reporting period and financial year holding that date, blocks or unblocks the statements, and
 * reloads unit and introduction data when the unit or period changes. The Start flag is raised
 * around every programmatic reload, so change events fired while controls fill do nothing. On
 * every path shown here UstawOkres runs before OpenSW, and the unit and period choices are stored
 * in the global settings. Mono validation quirks, copying last year's introduction texts, the
 * tax-note buttons and accelerator keys are handled here too.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region Pola danych

        /// <summary>
        /// Global settings store: UstawOkres writes the period under "OkrSpr" and a unit change
        /// writes "JK".
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Holds the key of the current unit. -1 means none has been chosen yet, so the first real
        /// unit selected always differs from it and loads.
        /// </summary>
        private short _JK = -1;
        // True while the chosen date lies in no reporting period: the statement tabs stay closed.
        private bool BlOkr = false;
        private bool _InnyOkres = false;
        private bool closeAfterOpen = false;
        private bool tylkoOdczyt = false;

        private DataRowView drvJ;
        private DataRowView drvW;
        private SqlDataAdapter daJ, daW, daS0, daS1, daS2, daS3, daS4, daS5, daS6, daS7, daS8;
        private DataTable dtJedn, dtKraj, dtOkrSpr, dtWoj, dtWojS;

        private ListaDodInf listaDodInf = new ListaDodInf();

        private const string infSprawozdanieNalInnePar = "Zapisane sprawozdanie naliczono z innymi parametrami.\r\nCzy naliczyć sprawozdanie ponownie?";
        private const string infSprawozdanieNalInneParBlok = "Zapisane sprawozdanie naliczono z innymi parametrami i jest zablokowane.\r\nZostanie użyte zapisane sprawozdanie.";

        // Statement holders: the versioned ones are object and cast to the type the schema version picked.
        private object jednostkaInna;
        private object jednostkaMala;
        private object jednostkaMikro;
        private object skonsolidowanaJednostkaInna;
        private XMLSprFinEmitent.JednostkaEmitent jednostkaEmitent;
        private object jednostkaInnaNaglowek;
        private XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego;
        private object jednostkaInnaRZiS;
        private XMLSprFinWspolne.RZiSKalk rZiSKalk;
        private XMLSprFinWspolne.RZiSPor rZiSPor;
        private object rPP;
        private XMLSprFinWspolne.PrzeplywyBezp przeplywyBezp;
        private XMLSprFinWspolne.PrzeplywyPosr przeplywyPosr;
        private object zWK;

        #endregion

        #region Jednostka, data, okres

        private void F_SprawozdaniaXML_Load(object sender, EventArgs e)
        {
            // Start stays set through the whole load, so combo and date events raised by Slowniki
            // or by setting dtpDataDo reload nothing, and UstawOkres then sets the period once.
            Start = true;
            Slowniki();
            // The saved period gives the starting "to" date: its last day.
            DateTime dataDo = DateTime.Today;
            // With no saved period, a period symbol not found, or a null DataDo, the form starts
            // at today.
            if (_OkrSpr != string.Empty)
            {
                DataTable dtO = OkresyDlaDaty("SELECT TOP 1 DataDo FROM fksOkresySpraw WHERE Symbol=@P", _OkrSpr);
                if (dtO.Rows.Count > 0 && dtO.Rows[0]["DataDo"] != DBNull.Value) dataDo = (DateTime)dtO.Rows[0]["DataDo"];
            }
            dtpDataDo.Value = dataDo;
            UstawOkres();
            Start = false;
        }

        /// <summary>
        /// Takes the reporting period (fksOkresySpraw) that holds the "to" date as _OkrSpr and the
        /// financial year (tblOkresySpraw) that holds that period as _RokObr; the statement runs
        /// from the year's first day (dtpDataOd). A date outside every period blocks the statements.
        /// </summary>
        private void UstawOkres()
        {
            // An empty picker counts as today, and .Date drops the time so the date compares with
            // DataOd and DataDo on whole days.
            DateTime dataDo = (dtpDataDo.Value ?? DateTime.Today).Date;
            _OkrSpr = string.Empty;
            _RokObr = string.Empty;
            // @P fills both bounds. If periods overlap, ORDER BY DataOd DESC takes the one that
            // starts latest.
            DataTable dtO = OkresyDlaDaty("SELECT TOP 1 Symbol, DataOd, DataDo FROM fksOkresySpraw WHERE DataOd<=@P AND DataDo>=@P ORDER BY DataOd DESC", dataDo);
            if (dtO.Rows.Count > 0)
            {
                _OkrSpr = (string)dtO.Rows[0]["Symbol"];
                // This is set to the period's start first, and if no financial year is found this
                // value stays while the form is blocked.
                dtpDataOd.Value = (DateTime)dtO.Rows[0]["DataOd"];
                // The year is looked up by the period's first day, so a period counts in the year
                // in which it begins.
                DataTable dtR = OkresyDlaDaty("SELECT TOP 1 Symbol, DataOd FROM tblOkresySpraw WHERE DataOd<=@P AND DataDo>=@P ORDER BY DataOd DESC", (DateTime)dtO.Rows[0]["DataOd"]);
                if (dtR.Rows.Count > 0)
                {
                    _RokObr = (string)dtR.Rows[0]["Symbol"];
                    dtpDataOd.Value = (DateTime)dtR.Rows[0]["DataOd"];
                }
            }
            // Stored even when the form is blocked, so ZmianaDaty skips the same date on the next
            // CloseUp or Leave.
            _DataDoUstawiona = dataDo;
            // Both symbols are required, and the "OkrSpr" setting is saved only when the date lies
            // in a period within a known year.
            if (_RokObr == string.Empty || _OkrSpr == string.Empty)
                Zablokuj();
            else
            {
                Odblokuj();
                frmSettings.SetGlobalAppSettingValue("OkrSpr", _OkrSpr);
            }
        }

        private DateTime? _DataDoUstawiona;

        private static DataTable OkresyDlaDaty(string sql, object wartosc)
        {
            DataTable dtO = new DataTable();
            try
            {
                using SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@P", wartosc);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dtO);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            return dtO;
        }

        /// <summary>
        /// A new "to" date may move the form into another period or year: the introduction row of
        /// that year is opened again (a blocked date leaves the disabled one as it was).
        /// </summary>
        private void ZmianaDaty()
        {
            // CloseUp and Leave often both fire for one change, and comparing with
            // _DataDoUstawiona makes the second call return at once. While Start is set, nothing
            // reloads.
            if (Start || (dtpDataDo.Value ?? DateTime.Today).Date == _DataDoUstawiona) return;
            UstawOkres();
            if (BlOkr) return;
            // Start shields OpenSW from the change events it triggers while filling controls.
            Start = true;
            OpenSW();
            Start = false;
        }

        private void dtpDataDo_CloseUp(object sender, EventArgs e)
        {
            ZmianaDaty();
        }

        private void dtpDataDo_Leave(object sender, EventArgs e)
        {
            ZmianaDaty();
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a choice made by the user reloads; Slowniki fills the combo while Start is set.
            if (Start || !(cbJedn.SelectedValue is short jk) || jk == _JK) return;
            _JK = jk;
            frmSettings.SetGlobalAppSettingValue("JK", _JK.ToString());
            Start = true;
            OpenSJ();
            // OpenSJ reloads the unit, and the introduction follows only when the date lies in a
            // period.
            if (!BlOkr) OpenSW();
            Start = false;
            if (SF.SelectedTab != SX && SF.SelectedTab != SJ) SF.SelectTab(SX);
        }

        private void dtpDataSp_Validating(object sender, CancelEventArgs e)
        {
            // The statement is drawn up after its period ends.
            if (dtpDataSp.Value.HasValue && dtpDataSp.Value.Value.Date < (dtpDataDo.Value ?? DateTime.Today).Date)
            {
                errorProv.SetError(dtpDataSp, "Data sporządzenia nie może być mniejsza od " + ((DateTime)dtpDataDo.Value).ToString("dd-MM-yyyy"));
                e.Cancel = true;
            }
            else
                errorProv.SetError(dtpDataSp, string.Empty);
        }

        private void dtpDataSp_ValueChanged(object sender, EventArgs e)
        {
            // Editing the date clears the old message at once, and Validating sets it again if the
            // date is still too early.
            errorProv.SetError(dtpDataSp, string.Empty);
        }

        // Mono keeps the focus on a field whose Validating cancels, though AutoValidate is EnableAllowFocusChange:
        // the date's cancel counts only here (the saves), as on Windows (the constructor's second Validating handler).
        private bool walidacjaFormularza;

        public override bool ValidateChildren()
        {
            // The finally clears the flag even if a handler throws, so later focus moves are not
            // taken as form-wide validation.
            walidacjaFormularza = true;
            try { return base.ValidateChildren(); }
            finally { walidacjaFormularza = false; }
        }

        // Mono cancels the close when a field fails validation, though AutoValidate is EnableAllowFocusChange.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel is reset before base.OnFormClosing raises FormClosing, so subscribed handlers
            // can still cancel the close.
            e.Cancel = false;
            base.OnFormClosing(e);
        }

        private void panW_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        #region Zapis i kopia

        private void btnSaveJ_Click(object sender, EventArgs e)
        {
            SaveSJ();
        }

        private void btnSaveW_Click(object sender, EventArgs e)
        {
            SaveSW();
        }

        /// <summary>
        /// Copies the descriptive texts of the previous year's introduction (same unit) into the
        /// current one; amounts and dates stay. Saving is left to the user.
        /// </summary>
        private void btnKopiaWpr_Click(object sender, EventArgs e)
        {
            // Needs a loaded introduction row and a financial year; without them the click does
            // nothing.
            if (drvW == null || _RokObr == string.Empty) return;
            DataTable dtP = new DataTable();
            try
            {
                using SqlCommand cmd = new SqlCommand(@"SELECT TOP 1 W.* FROM fksSprFin W
                    INNER JOIN tblOkresySpraw P ON P.Symbol=W.RokObr
                    WHERE W.JK=@JK AND P.DataOd<(SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@RokObr)
                    ORDER BY P.DataOd DESC", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dtP);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); return; }
            if (dtP.Rows.Count == 0)
            {
                MessageBox.Show("Brak wprowadzenia z poprzedniego roku", "Uwaga");
                return;
            }
            // Only these text columns are copied, and only those present in the result; missing
            // ones are skipped without a message.
            foreach (string kol in new[] { "OpisZagr", "OpisMetPol", "ZasadyRach", "MetodyWyc", "Sposob", "WynFin", "Grupowanie",
                                           "Amortyzacja", "InfKryteria", "ZmianyPolityki", "KryteriaWyl", "Pozostale", "NazwaPozycji1", "Opis1" })
            {
                // Values go into the bound row drvW and are not written to the database here.
                if (dtP.Columns.Contains(kol)) drvW[kol] = dtP.Rows[0][kol];
            }
            // Under Mono only a reset (not ResetCurrentItem) shows them while the year's row is new.
            bsW.ResetBindings(false);
        }

        #endregion

        #region Podatek dochodowy

        private void btnB_Click(object sender, EventArgs e)
        {
            // Each of the eight buttons, B to I, passes its note type and that note's heading text
            // to Doch1.
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochB, "B. Przychody zwolnione z opodatowania (trwałe różnice pomiędzy zyskiem / stratą dla celów rachunkowych, a dochodem / stratą dla celów podatkowych), w tym:");
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochC, "C. Przychody niepodlegające opodatkwaniu w roku bieżącym, w tym: ");
        }

        private void btnD_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochD, "D. Przychody podlegające opodatowaniu w roku bieżącym, ujęte w księgach rachunkowych lat ubiegłych,w tym: ");
        }

        private void btnE_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochE, "E. Koszty niestanowiące kosztów uzyskania przychodów (trwałe różnice pomiędzy zyskiem / stratą dla celów rachunkowych a dochodem / stratą dla celów podatkowych), w tym: ");
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochF, "F. Koszty nieuznawane za koszty uzyskania przychodów w bieżącym roku, w tym: ");
        }

        private void btnG_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochG, "G. Koszty uznawane za koszty uzyskania przychodów w roku bieżącym ujete w księgach lat ubiegłych, w tym: ");
        }

        private void btnH_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochH, "H. Strata z lat ubiegłych, w tym:");
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochI, "I. Inne zmiany podstawy opodatkowania, w tym:");
        }

        #endregion

        private void F_SprawozdaniaXML_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled starts false, so keys not bound here pass on.
            e.Handled = false;

            AcceleratorKey ac = new AcceleratorKey(e.KeyData);
            // A key found in accelHash is always marked handled, even when its action is none of
            // the four cases below.
            if (Parametry.accelHash.ContainsKey(ac))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]!)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Edit:
                        this.Edit();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Escape closes the form only when it is not bound as an accelerator.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }
    }
}
