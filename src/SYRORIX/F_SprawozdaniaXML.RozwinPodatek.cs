/*
 * Edits fields of the current rows drvW and drvJ from this form, saves them, and keeps a block of
 * decimal amount columns and their derived totals up to date. Long text fields go through Rozwin:
 * it shows F_SprawozdaniaXML_Rozw, writes the result to a column and then saves and reloads the
 * row. Amount fields follow one path: a Leave handler parses the text with KwotaPD, PozPD stores
 * one half of a letter's pair and sets its sum column, and SumaPD or SumaPDp combines the nine
 * sums into KJ0/KJ0p and KK0/KK0p. Doch1 takes the same columns from totals queried out of
 * fksSprFinU after its detail dialog closes with OK. The binding sources bsW and bsJ are reset
 * after row edits so that bound controls show the new values.
 */
using System;
using System.Windows.Forms;
using lanroVio;
namespace SYRORIX
{
    public partial class F_SprawozdaniaXML
    {
        /// <summary>
        /// These five handlers only pass a fixed code, 19 to 23, to Rozwin. Each code has to match
        /// a case label in both of Rozwin's first two switches, or the edit is shown with an empty
        /// caption and then not stored.
        /// </summary>
        private void btnZasadyRach7_Click(object sender, EventArgs e)
        {
            Rozwin(19);
        }

        private void btnMetodyWyc7_Click(object sender, EventArgs e)
        {
            Rozwin(20);
        }

        private void btnWynFin7_Click(object sender, EventArgs e)
        {
            Rozwin(21);
        }

        private void btnSposob7_Click(object sender, EventArgs e)
        {
            Rozwin(22);
        }

        private void btnPozostale_Click(object sender, EventArgs e)
        {
            Rozwin(23);
        }


        /// <summary>
        /// Works in three steps. A code picks the starting text, caption and length limit, the
        /// dialog is shown, and on OK a second switch on the same code writes the text to a column.
        /// A code with no case, such as 9, opens the dialog with empty text and caption and the
        /// limit of 3500. On OK it writes nothing, but the drvW set is still saved and reloaded.
        /// </summary>
        private void Rozwin(byte Co)
        {
            var xx = "";
            string napis = "";
            // The limit passed to the dialog. Codes that do not override it keep 3500 (for example
            // 0, 1, 2, 8, 13). Code 7 uses 250, and most others take the MaxLength of their own
            // text box, so the dialog gets the same limit as the field.
            var MX = 3500;
            switch (Co)
            {
                case  0:
                    xx = tbPrzedmiotDziG.Text;
                    napis = "Podstawowy przedmiot działalności jednostki";
                    break;
                case  1:
                    xx = tbOpisZagr.Text;
                    napis = "3. Opis okoliczności wskazujących na zagrożenie kontynuowania działalnoości (2.)";
                    break;
                case  2:
                    xx = tbOpisMetPol.Text;
                    napis = "Wskazanie zastosowanej metody rozliczenia połącznia";
                    break;
                case  3:
                    xx = tbZasadyRach.Text;
                    napis = "4. pozostałe";
                    MX = tbZasadyRach.MaxLength;
                    break;
                case  4:
                    xx = tbMetodyWyc.Text;
                    napis = "1. metod wyceny aktywów i pasywów (także amortyzacji)";
                    MX = tbMetodyWyc.MaxLength;
                    break;
                case  5:
                    xx = tbWynFin.Text;
                    napis = "2. ustalenia wyniku finansowego";
                    MX = tbWynFin.MaxLength;
                    break;
                case  6:
                    xx = tbSposob.Text;
                    napis = "3. ustalenie sposobu sporządzenia sprawozdania finansowego";
                    MX = tbSposob.MaxLength;
                    break;
                case  7:
                    MX = 250;
                    xx = tbNazwaPozycji1.Text;
                    napis = "Informacja uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki - Nazwa";
                    break;
                case  8:
                    xx = tbOpis1.Text;
                    napis = "Informacja uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki - Opis";
                    break;
                case 10:
                    xx = tbGrupowanie.Text;
                    napis = "zasady grupowania operacji gospodarczych";
                    MX = tbGrupowanie.MaxLength;
                    break;
                case 11:
                    xx = tbAmortyzacja.Text;
                    napis = "dokonywania amortyzacji";
                    MX = tbAmortyzacja.MaxLength;
                    break;
                case 12:
                    xx = tbInfKryteria.Text;
                    napis = "Informacje na temat kryteriów zastosowanych przez jednostkę dominującą do objęcia skonsolidowanym sprawozdaniem jendnostek zależnych";
                    MX = tbInfKryteria.MaxLength;
                    break;
                case 13:
                    xx = tbZasadyRach5.Text;
                    napis = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa pozostawia jednostce prawo wyboru";
                    break;
                case 14:
                    xx = tbMetodyWyc5.Text;
                    napis = "metod wyceny aktywów i pasywów";
                    MX = tbMetodyWyc5.MaxLength;
                    break;
                case 15:
                    xx = tbWynFin5.Text;
                    napis = "ustalenia wyniku finansowego";
                    break;
                case 16:
                    xx = tbSposob5.Text;
                    napis = "zasady sporządzania jednostkowych sprawozdań finansowych";
                    break;
                case 17:
                    xx = tbZmianyPolityki.Text;
                    napis = "Dokonane ze skutkiem od pierwszego dnia roku obrotowego zmiany zasad (polityki) rachunkowości...";
                    break;
                case 18:
                    xx = tbKryteriaWyl.Text;
                    napis = "Przedstawienie stosowanych kryteriów wyłączeń jednostek podporządkowanych ze skonsolidowanego sprawozdania finansowego";
                    break;
                case 19:
                    xx = tbZasadyRach7.Text;
                    napis = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa pozostawia jednostce prawo wyboru";
                    break;
                case 20:
                    xx = tbMetodyWyc5.Text;
                    napis = "Metody wyceny aktywów i pasywów";
                    MX = tbMetodyWyc7.MaxLength;
                    break;
                case 21:
                    xx = tbWynFin7.Text;
                    napis = "Ustalenia wyniku finansowego";
                    break;
                case 22:
                    xx = tbSposob7.Text;
                    napis = "Ustalenie sposobu sporządzania sprawozdania finansowego";
                    break;
                case 23:
                    xx = tbPozostale5.Text;
                    napis = "pozostałe";
                    MX = tbPozostale5.MaxLength;
                    break;
                case 24:
                    xx = tbInfUproszczenia.Text;
                    napis = "Informacje na temat zastosowanych uproszczeń dla jednostek małych";
                    MX = tbInfKryteria.MaxLength;
                    break;
            }
            // The using declaration disposes the dialog when the method ends, including the early
            // return below.
            using var frm = new F_SprawozdaniaXML_Rozw(xx, napis, "Sprawozdania finansowe",MX);
            // Any result other than OK drops the edit: no column is changed and nothing is saved
            // or reloaded.
            if (frm.ShowDialog() != DialogResult.OK) return;
            var x2 = frm.XX;
            // An empty result is stored as DBNull rather than an empty string, so a cleared field
            // becomes a null column. Several codes share a target column: 3, 13 and 19 write
            // ZasadyRach; 4 and 14 write MetodyWyc; 5, 15 and 21 write WynFin; 6, 16 and 22 write
            // Sposob; 12 and 24 write InfKryteria. Whichever of them is saved last wins.
            switch (Co)
            {
                case  0:
                    if (x2 != string.Empty)
                        drvJ["PrzedmiotDzi"] = x2;
                    else
                        drvJ["PrzedmiotDzi"] = DBNull.Value;
                    break;
                case  1:
                    if (x2 != string.Empty)
                        drvW["OpisZagr"] = x2;
                    else
                        drvW["OpisZagr"] = DBNull.Value;
                    break;
                case  2:
                    if (x2 != string.Empty)
                        drvW["OpisMetPol"] = x2;
                    else
                        drvW["OpisMetPol"] = DBNull.Value;
                    break;
                case  3:
                    if (x2 != string.Empty)
                        drvW["ZasadyRach"] = x2;
                    else
                        drvW["ZasadyRach"] = DBNull.Value;
                    break;
                case  4:
                    if (x2 != string.Empty)
                        drvW["MetodyWyc"] = x2;
                    else
                        drvW["MetodyWyc"] = DBNull.Value;
                    break;
                case  5:
                    if (x2 != string.Empty)
                        drvW["WynFin"] = x2;
                    else
                        drvW["WynFin"] = DBNull.Value;
                    break;
                case  6:
                    if (x2 != string.Empty)
                        drvW["Sposob"] = x2;
                    else
                        drvW["Sposob"] = DBNull.Value;
                    break;
                case  7:
                    if (x2 != string.Empty)
                        drvW["NazwaPozycji1"] = x2;
                    else
                        drvW["NazwaPozycji1"] = DBNull.Value;
                    break;
                case  8:
                    if (x2 != string.Empty)
                        drvW["Opis1"] = x2;
                    else
                        drvW["Opis1"] = DBNull.Value;
                    break;
                case 10:
                    if (x2 != string.Empty)
                        drvW["Grupowanie"] = x2;
                    else
                        drvW["Grupowanie"] = DBNull.Value;
                    break;
                case 11:
                    if (x2 != string.Empty)
                        drvW["Amortyzacja"] = x2;
                    else
                        drvW["Amortyzacja"] = DBNull.Value;
                    break;
                case 12:
                case 24:
                    if (x2 != string.Empty)
                        drvW["InfKryteria"] = x2;
                    else
                        drvW["InfKryteria"] = DBNull.Value;
                    break;
                case 13:
                    if (x2 != string.Empty)
                        drvW["ZasadyRach"] = x2;
                    else
                        drvW["ZasadyRach"] = DBNull.Value;
                    break;
                case 14:
                    if (x2 != string.Empty)
                        drvW["MetodyWyc"] = x2;
                    else
                        drvW["MetodyWyc"] = DBNull.Value;
                    break;
                case 15:
                    if (x2 != string.Empty)
                        drvW["WynFin"] = x2;
                    else
                        drvW["WynFin"] = DBNull.Value;
                    break;
                case 16:
                    if (x2 != string.Empty)
                        drvW["Sposob"] = x2;
                    else
                        drvW["Sposob"] = DBNull.Value;
                    break;
                case 17:
                    if (x2 != string.Empty)
                        drvW["ZmianyPolityki"] = x2;
                    else
                        drvW["ZmianyPolityki"] = DBNull.Value;
                    break;
                case 18:
                    if (x2 != string.Empty)
                        drvW["KryteriaWyl"] = x2;
                    else
                        drvW["KryteriaWyl"] = DBNull.Value;
                    break;
                case 19:
                    if (x2 != string.Empty)
                        drvW["ZasadyRach"] = x2;
                    else
                        drvW["ZasadyRach"] = DBNull.Value;
                    break;
                case 20:
                    if (x2 != string.Empty)
                        drvW["MetodyWyc"] = x2;
                    else
                        drvW["MetodyWyc"] = DBNull.Value;
                    break;
                case 21:
                    if (x2 != string.Empty)
                        drvW["WynFin"] = x2;
                    else
                        drvW["WynFin"] = DBNull.Value;
                    break;
                case 22:
                    if (x2 != string.Empty)
                        drvW["Sposob"] = x2;
                    else
                        drvW["Sposob"] = DBNull.Value;
                    break;
                case 23:
                    if (x2 != string.Empty)
                        drvW["Pozostale"] = x2;
                    else
                        drvW["Pozostale"] = DBNull.Value;
                    break;
            }

            // Code 0 is the only code that writes to drvJ, so it alone saves and reloads through
            // bsJ. Every other code, including an unmatched one, goes through bsW. The reset comes
            // before the save so that bound controls show the value just written.
            if (Co == 0)
            {
                bsJ.ResetCurrentItem();
                SaveSJ();
                OpenSJ();
            }
            else
            {
                bsW.ResetCurrentItem();
                SaveSW();
                OpenSW();
            }

            // Only codes 1 to 6 move focus back to a specific button. All other codes leave focus
            // wherever it lands after the dialog closes.
            switch (Co)
            {
                case  1:
                    btnOpisZagr.Focus();
                    break;
                case  2:
                    btnOpisMetPol.Focus();
                    break;
                case  3:
                    btnZasadyRach.Focus();
                    break;
                case  4:
                    btnMetodyWyc.Focus();
                    break;
                case  5:
                    btnWynFin.Focus();
                    break;
                case  6:
                    btnSposob.Focus();
                    break;
            }
        }

        /// <summary>
        /// Stores six checkbox states as "1" or "0" under the keys Z1 to Z6. They must all be set
        /// before SaveSettings is called with this form, because any value set after that call is
        /// not part of it.
        /// </summary>
        private void F_SprawozdaniaXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SetSettingValue("Z1", chbBilans.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z2", chbRZISKalk.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z3", chbRZISPor.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z4", chbRPPos.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z5", chbRPBezp.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z6", chbZWK.Checked ? "1" : "0");
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Only the Delete key does anything here. It sets OkrDod to DBNull, and the reset makes
        /// bound controls show the cleared value. Other keys return at once.
        /// </summary>
        private void dtpOkrDod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            drvW["OkrDod"] = DBNull.Value;
            bsW.ResetCurrentItem();
        }

        /// <summary>
        /// Same as the handler above, for the OkrDdo column.
        /// </summary>
        private void dtpOkrDdo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            drvW["OkrDdo"] = DBNull.Value;
            bsW.ResetCurrentItem();
        }
        
        /// <summary>
        /// Adding and editing share AddEditInfUzup and differ only by its flag: true comes from
        /// this button and false from the edit button below.
        /// </summary>
        private void btnAddInfUzup_Click(object sender, EventArgs e)
        {
            AddEditInfUzup(true);
        }

        private void btnEditInfUzup_Click(object sender, EventArgs e)
        {
            AddEditInfUzup(false);
        }

        private void btnDeleteInfUzup_Click(object sender, EventArgs e)
        {
            DeleteItInfUzup();
        }
        /// <summary>
        /// Checking chbRZISKalk unchecks chbRZISPor, and Z3_Click does the reverse, so at most one
        /// of the two ends up checked. Unchecking a box changes nothing else.
        /// </summary>
        private void Z2_Click(object sender, EventArgs e)
        {
            if (chbRZISKalk.Checked) chbRZISPor.Checked = false;
        }

        private void Z3_Click(object sender, EventArgs e)
        {
            if (chbRZISPor.Checked) chbRZISKalk.Checked = false;
        }

        /// <summary>
        /// Checking chbRPPos unchecks chbRPBezp. Unchecking chbRPPos leaves chbRPBezp as it is.
        /// </summary>
        private void Z4_Click(object sender, EventArgs e)
        {
            if (chbRPPos.Checked) chbRPBezp.Checked = false;
        }

        private void Z5_Click(object sender, EventArgs e)
        {
            if (chbRPPos.Checked) chbRPPos.Checked = false;
        }

        /// <summary>
        /// Unlike letters B to I, A has no pair, so the parsed text goes straight into KA0 without
        /// PozPD. The totals are then recomputed.
        /// </summary>
        private void A0_Leave(object sender, EventArgs e)
        {
            drvW["KA0"] = KwotaPD(A0.Text);
            SumaPD();
        }

        /// <summary>
        /// Mirror of A0_Leave for the p set: it writes KA0p and recomputes with SumaPDp.
        /// </summary>
        private void A0p_Leave(object sender, EventArgs e)
        {
            drvW["KA0p"] = KwotaPD(A0p.Text);
            SumaPDp();
        }

        /// <summary>
        /// Always returns a decimal and never DBNull, so any column set from it holds 0 rather than
        /// null when the text is empty. The argument must not be null, because xx.Length would
        /// throw.
        /// </summary>
        private static decimal KwotaPD(string xx)
        {
            decimal val;
            if (xx.Length > 0)
            {
                try
                {
                    // Convert.ToDecimal(string) parses with the current culture, so the decimal
                    // separator the user types must match the regional settings.
                    val = Convert.ToDecimal(xx);
                }
                catch
                {
                    // Any parse failure, whether bad format or a value outside the decimal range,
                    // silently becomes 0 instead of reaching the caller.
                    val = 0;
                }
                // Rounding to two places with AwayFromZero sends halves outward. For example,
                // 2.005 becomes 2.01 and -2.005 becomes -2.01, whereas the default banker's
                // rounding would give 2.00.
                val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
            }
            else
                val = 0;

            return val;
        }


        private void SumaPD()
        {
            bsW.ResetCurrentItem();

            decimal val;
            val = 0;

            // Each cast requires the column to hold a boxed decimal. Any other stored type would
            // throw InvalidCastException here.
            if (drvW["KA0"] != DBNull.Value) val += (decimal)drvW["KA0"];
            if (drvW["KB0"] != DBNull.Value) val -= (decimal)drvW["KB0"];
            if (drvW["KC0"] != DBNull.Value) val -= (decimal)drvW["KC0"];
            if (drvW["KD0"] != DBNull.Value) val += (decimal)drvW["KD0"];
            if (drvW["KE0"] != DBNull.Value) val += (decimal)drvW["KE0"];
            if (drvW["KF0"] != DBNull.Value) val += (decimal)drvW["KF0"];
            if (drvW["KG0"] != DBNull.Value) val -= (decimal)drvW["KG0"];
            if (drvW["KH0"] != DBNull.Value) val -= (decimal)drvW["KH0"];
            if (drvW["KI0"] != DBNull.Value) val += (decimal)drvW["KI0"];

            drvW["KJ0"] = val;

            // Rounding happens after the multiplication and before the floor at zero. A negative
            // total such as KJ0=-100 keeps -100 in KJ0, but KK0 becomes 0, not -19.
            val = val * 19 / 100;
            val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
            if (val < 0) val = 0;
            drvW["KK0"] = val;
            // Under Mono only a reset (not ResetCurrentItem) shows the sums on a new year's row
            // (AddNew) and on one saved since the window opened.
            bsW.ResetBindings(false);
        }

        /// <summary>
        /// Same arithmetic as SumaPD, over the p columns. A change to the signs or to the 19/100
        /// step must be made in both methods to keep the two sets consistent.
        /// </summary>
        private void SumaPDp()
        {
            bsW.ResetCurrentItem();

            decimal val;
            val = 0;

            if (drvW["KA0p"] != DBNull.Value) val += (decimal)drvW["KA0p"];
            if (drvW["KB0p"] != DBNull.Value) val -= (decimal)drvW["KB0p"];
            if (drvW["KC0p"] != DBNull.Value) val -= (decimal)drvW["KC0p"];
            if (drvW["KD0p"] != DBNull.Value) val += (decimal)drvW["KD0p"];
            if (drvW["KE0p"] != DBNull.Value) val += (decimal)drvW["KE0p"];
            if (drvW["KF0p"] != DBNull.Value) val += (decimal)drvW["KF0p"];
            if (drvW["KG0p"] != DBNull.Value) val -= (decimal)drvW["KG0p"];
            if (drvW["KH0p"] != DBNull.Value) val -= (decimal)drvW["KH0p"];
            if (drvW["KI0p"] != DBNull.Value) val += (decimal)drvW["KI0p"];

            drvW["KJ0p"] = val;

            val = val * 19 / 100;
            val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
            if (val < 0) val = 0;
            drvW["KK0p"] = val;
            bsW.ResetBindings(false);
        }

        /// <summary>
        /// x0 is the letter's sum column, x1 the column that takes the edited text and x2 its
        /// partner. The sum is x1 plus x2 with a null partner counting as 0. For example, B1
        /// holding "300" with KB2=120 sets KB1=300 and KB0=420. x1 is never null after the first
        /// assignment, so the null check matters only for x2. The totals are not recomputed here,
        /// so callers must call SumaPD or SumaPDp next.
        /// </summary>
        private void PozPD(string x0, string x1, string x2, string xx)
        {

            drvW[x1] = KwotaPD(xx);
            bsW.ResetCurrentItem();

            decimal val;
            val = 0;

            if (drvW[x1] != DBNull.Value) val += (decimal)drvW[x1];
            if (drvW[x2] != DBNull.Value) val += (decimal)drvW[x2];

            drvW[x0] = val;
        }

        /// <summary>
        /// Every Leave handler from here through I2p follows this pattern. PozPD refreshes the
        /// letter's pair and sum, then SumaPD (or SumaPDp for p columns) rebuilds KJ and KK.
        /// Skipping the second call would leave those totals out of date.
        /// </summary>
        private void B1_Leave(object sender, EventArgs e)
        {
            PozPD("KB0", "KB1", "KB2", B1.Text);
            SumaPD();
        }

        private void B1p_Leave(object sender, EventArgs e)
        {
            PozPD("KB0p", "KB1p", "KB2p", B1p.Text);
            SumaPDp();
        }

        /// <summary>
        /// Handlers for the second field of a pair swap the last two column names. The same PozPD
        /// then stores into KB2 and reads KB1 as the partner.
        /// </summary>
        private void B2_Leave(object sender, EventArgs e)
        {
            PozPD("KB0", "KB2", "KB1", B2.Text);
            SumaPD();
        }

        private void B2p_Leave(object sender, EventArgs e)
        {
            PozPD("KB0p", "KB2p", "KB1p", B2p.Text);
            SumaPDp();
        }

        private void C1_Leave(object sender, EventArgs e)
        {
            PozPD("KC0", "KC1", "KC2", C1.Text);
            SumaPD();
        }

        private void C1p_Leave(object sender, EventArgs e)
        {
            PozPD("KC0p", "KC1p", "KC2p", C1p.Text);
            SumaPDp();
        }

        private void C2_Leave(object sender, EventArgs e)
        {
            PozPD("KC0", "KC2", "KC1", C2.Text);
            SumaPD();
        }

        private void C2p_Leave(object sender, EventArgs e)
        {
            PozPD("KC0p", "KC2p", "KC1p", C2p.Text);
            SumaPDp();
        }

        private void D1_Leave(object sender, EventArgs e)
        {
            PozPD("KD0", "KD1", "KD2", D1.Text);
            SumaPD();
        }

        private void D1p_Leave(object sender, EventArgs e)
        {
            PozPD("KD0p", "KD1p", "KD2p", D1p.Text);
            SumaPDp();
        }

        private void D2_Leave(object sender, EventArgs e)
        {
            PozPD("KD0", "KD2", "KD1", D2.Text);
            SumaPD();
        }

        private void D2p_Leave(object sender, EventArgs e)
        {
            PozPD("KD0p", "KD2p", "KD1p", D2p.Text);
            SumaPDp();
        }

        private void E1_Leave(object sender, EventArgs e)
        {
            PozPD("KE0", "KE1", "KE2", E1.Text);
            SumaPD();
        }

        private void E1p_Leave(object sender, EventArgs e)
        {
            PozPD("KE0p", "KE1p", "KE2p", E1p.Text);
            SumaPDp();
        }

        private void E2_Leave(object sender, EventArgs e)
        {
            PozPD("KE0", "KE2", "KE1", E2.Text);
            SumaPD();
        }

        private void E2p_Leave(object sender, EventArgs e)
        {
            PozPD("KE0p", "KE2p", "KE1p", E2p.Text);
            SumaPDp();
        }

        private void F1_Leave(object sender, EventArgs e)
        {
            PozPD("KF0", "KF1", "KF2", F1.Text);
            SumaPD();
        }

        private void F1p_Leave(object sender, EventArgs e)
        {
            PozPD("KF0p", "KF1p", "KF2p", F1p.Text);
            SumaPDp();
        }

        private void F2_Leave(object sender, EventArgs e)
        {
            PozPD("KF0", "KF2", "KF1", F2.Text);
            SumaPD();
        }

        private void F2p_Leave(object sender, EventArgs e)
        {
            PozPD("KF0p", "KF2p", "KF1p", F2p.Text);
            SumaPDp();
        }

        private void G1_Leave(object sender, EventArgs e)
        {
            PozPD("KG0", "KG1", "KG2", G1.Text);
            SumaPD();
        }

        private void G1p_Leave(object sender, EventArgs e)
        {
            PozPD("KG0p", "KG1p", "KG2p", G1p.Text);
            SumaPDp();
        }

        private void G2_Leave(object sender, EventArgs e)
        {
            PozPD("KG0", "KG2", "KG1", G2.Text);
            SumaPD();
        }

        private void G2p_Leave(object sender, EventArgs e)
        {
            PozPD("KG0p", "KG2p", "KG1p", G2p.Text);
            SumaPDp();
        }

        private void H1_Leave(object sender, EventArgs e)
        {
            PozPD("KH0", "KH1", "KH2", H1.Text);
            SumaPD();
        }

        private void H1p_Leave(object sender, EventArgs e)
        {
            PozPD("KH0p", "KH1p", "KH2p", H1p.Text);
            SumaPDp();
        }

        private void H2_Leave(object sender, EventArgs e)
        {
            PozPD("KH0", "KH2", "KH1", H2.Text);
            SumaPD();
        }

        private void H2p_Leave(object sender, EventArgs e)
        {
            PozPD("KH0p", "KH2p", "KH1p", H2p.Text);
            SumaPDp();
        }

        private void I1_Leave(object sender, EventArgs e)
        {
            PozPD("KI0", "KI1", "KI2", I1.Text);
            SumaPD();
        }

        private void I1p_Leave(object sender, EventArgs e)
        {
            PozPD("KI0p", "KI1p", "KI2p", I1p.Text);
            SumaPDp();
        }

        private void I2_Leave(object sender, EventArgs e)
        {
            PozPD("KI0", "KI2", "KI1", I2.Text);
            SumaPD();
        }

        private void I2p_Leave(object sender, EventArgs e)
        {
            PozPD("KI0p", "KI2p", "KI1p", I2p.Text);
            SumaPDp();
        }

        /// <summary>
        /// Recomputes only KK0, from whatever KJ0 currently holds, without re-summing the lines. It
        /// reads the row, not J0.Text, and a null KJ0 gives KK0=0. The rounding and floor are the
        /// same as in SumaPD.
        /// </summary>
        private void J0_Leave(object sender, EventArgs e)
        {
            bsW.ResetCurrentItem();

            decimal val;
            val = 0;

            if (drvW["KJ0"] != DBNull.Value) val = (decimal)drvW["KJ0"];

            val = val * 19 / 100;
            val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
            if (val < 0) val = 0;
            drvW["KK0"] = val;
            bsW.ResetBindings(false);
        }

        /// <summary>
        /// Mirror of J0_Leave for the p columns, recomputing KK0p from KJ0p.
        /// </summary>
        private void J0p_Leave(object sender, EventArgs e)
        {
            bsW.ResetCurrentItem();

            decimal val;
            val = 0;

            if (drvW["KJ0p"] != DBNull.Value) val = (decimal)drvW["KJ0p"];

            val = val * 19 / 100;
            val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
            if (val < 0) val = 0;
            drvW["KK0p"] = val;
            bsW.ResetBindings(false);
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when the row's ID is null. An ID of 0 triggers a save and reload so that
        /// the dialog and the query below receive the ID the row has after saving.
        /// </summary>
        private void Doch1(F_SprawozdaniaXML_Doch1.TypNoty Co, string Napis)
        {
            if (drvW["ID"] != DBNull.Value)
            {
                var x0 = (int)drvW["ID"];
                if (x0 == 0)
                {
                    SaveSW();
                    OpenSW();
                    x0 = (int)drvW["ID"];
                }
                                
                bool BlY = false;
                if (tylkoOdczyt)
                {
                    BlY = true;
                }
                if (BlOkr)
                {
                    BlY = true;
                }
                using var frm = new F_SprawozdaniaXML_Doch1(x0,-1,Co,BlY, Napis);
                // Cancelling the dialog leaves the row's amount columns untouched and skips the
                // database query.
                if (frm.ShowDialog() != DialogResult.OK) return;
                    // Sums both amount columns for this row's ID and note type, and separately the
                    // per-row total. IsNull inside that total means a row with one null still
                    // counts its other amount. For example, rows (100, null) and (50, 20) give
                    // Kw1=150, Kw2=20 and Kw=170. The outer IsNull turns "no matching rows" into 0
                    // instead of NULL.
                    var t = $"SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0),\r\n                        Kw1p=IsNull(Sum(Kwota1p),0),Kw2p=IsNull(SUM(Kwota2p),0), Kwp=IsNull(SUM(IsNull(Kwota1p,0)+IsNull(kwota2p,0)),0)\r\n                        FROM fksSprFinU WHERE (ID_fksSprFin={x0})   AND (Typ={(byte)Co})";
                    decimal Kw, Kw1, Kw2, Kwp, Kw1p, Kw2p;
                    Kw1 = 0; Kw2 = 0; Kw = 0;
                    Kw1p = 0; Kw2p = 0; Kwp = 0;
                    var dt0 = CommonInfo.OpenSQLDataTable(t);
                    // An aggregate query without GROUP BY returns one row, so this check guards
                    // only against an empty result. In that case all six totals stay 0.
                    if (dt0.Rows.Count > 0)
                    {
                        Kw = (decimal)dt0.Rows[0]["Kw"];
                        Kw1 = (decimal)dt0.Rows[0]["Kw1"];
                        Kw2 = (decimal)dt0.Rows[0]["Kw2"];
                        Kwp = (decimal)dt0.Rows[0]["Kwp"];
                        Kw1p = (decimal)dt0.Rows[0]["Kw1p"];
                        Kw2p = (decimal)dt0.Rows[0]["Kw2p"];
                    }

                    // Each handled type overwrites the letter's sum, first and second columns in
                    // both the plain and p sets, then rebuilds both totals, because one dialog
                    // result feeds both sets. Any other TypNoty value writes nothing.
                    switch (Co)
                    {
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochB:
                            drvW["KB0"] = Kw;
                            drvW["KB1"] = Kw1;
                            drvW["KB2"] = Kw2;

                            drvW["KB0p"] = Kwp;
                            drvW["KB1p"] = Kw1p;
                            drvW["KB2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochC:
                            drvW["KC0"] = Kw;
                            drvW["KC1"] = Kw1;
                            drvW["KC2"] = Kw2;

                            drvW["KC0p"] = Kwp;
                            drvW["KC1p"] = Kw1p;
                            drvW["KC2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochD:
                            drvW["KD0"] = Kw;
                            drvW["KD1"] = Kw1;
                            drvW["KD2"] = Kw2;

                            drvW["KD0p"] = Kwp;
                            drvW["KD1p"] = Kw1p;
                            drvW["KD2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochE:
                            drvW["KE0"] = Kw;
                            drvW["KE1"] = Kw1;
                            drvW["KE2"] = Kw2;

                            drvW["KE0p"] = Kwp;
                            drvW["KE1p"] = Kw1p;
                            drvW["KE2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochF:
                            drvW["KF0"] = Kw;
                            drvW["KF1"] = Kw1;
                            drvW["KF2"] = Kw2;

                            drvW["KF0p"] = Kwp;
                            drvW["KF1p"] = Kw1p;
                            drvW["KF2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochG:
                            drvW["KG0"] = Kw;
                            drvW["KG1"] = Kw1;
                            drvW["KG2"] = Kw2;

                            drvW["KG0p"] = Kwp;
                            drvW["KG1p"] = Kw1p;
                            drvW["KG2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochH:
                            drvW["KH0"] = Kw;
                            drvW["KH1"] = Kw1;
                            drvW["KH2"] = Kw2;

                            drvW["KH0p"] = Kwp;
                            drvW["KH1p"] = Kw1p;
                            drvW["KH2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochI:
                            drvW["KI0"] = Kw;
                            drvW["KI1"] = Kw1;
                            drvW["KI2"] = Kw2;

                            drvW["KI0p"] = Kwp;
                            drvW["KI1p"] = Kw1p;
                            drvW["KI2p"] = Kw2p;
                            bsW.ResetCurrentItem();
                            SumaPD();
                            SumaPDp();
                            break;
                    }
            }
        }
    }
}
