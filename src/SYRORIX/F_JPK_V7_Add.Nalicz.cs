/*
 * Builds a JPK_V7M or JPK_V7K VAT file for one accounting unit and stores it as XML. Nalicz21
 * first checks the unit's master data. It then runs queryTempTableJPKV7, reads per-document rows
 * through the jpk_V7 procedure, and fills the header and subject. Next it fills the declaration
 * part from the single row of querySumyJPKV7 and the register part from the document rows, and
 * finally calls ZapiszDeklaracje21. Nalicz22 and Nalicz23 reuse that path. For versions 22 and 23,
 * ZapiszDeklaracje21 passes the result through Przenies and Ustaw, which rewrite the version-21
 * XML into the newer model. All steps share the form's fields DeklaracjaV7, DeklaracjaV7K,
 * _Wersja, _JK, _ID and _jest_MR_UZ, and read the form's controls directly.
 */
#region

using lanroVio;
using JPK_V7M_1;
using Microsoft.VisualBasic;
using SYRORIX;
using PostHog;
using System.Data;
using System.IO.Compression;
using System.Net;
using System.Xml.Serialization;
using static System.Net.WebRequestMethods;

#endregion

namespace SYRORIX;

public partial class F_JPK_V7_Add : Form
{
    #region Methods

    /// <summary>
    /// Builds the whole file in one pass and ends by saving it. Any failed check returns early with
    /// a message box and saves nothing. The declaration part and the register part are each built
    /// or skipped independently, so a saved file can hold either part or both.
    /// </summary>
    private void Nalicz21()
    {
        // Shared with the closing step that sets P_64. It is reset here so that a sales row marked
        // MR_UZ in an earlier run cannot carry over into this one.
        _jest_MR_UZ = false;
        // zm marks whether the current document row had any non-zero amount. Col and ColZ count
        // the sales and purchase rows actually written, and they become the LpSprzedazy and
        // LpZakupu numbers.
        var zm = false;
        var Col = 0;
        var ColZ = 0;
        // These running totals of tax amounts feed the register control sections (PodatekNalezny
        // and PodatekNaliczony), not the declaration. The declaration takes its amounts from the
        // separate totals query instead.
        decimal sum_P_16 = 0;
        decimal sum_P_18 = 0;
        decimal sum_P_20 = 0;
        decimal sum_P_24 = 0;
        decimal sum_P_26 = 0;
        decimal sum_P_28 = 0;
        decimal sum_P_30 = 0;
        decimal sum_P_32 = 0;
        decimal sum_P_33 = 0;
        decimal sum_P_34 = 0;
        decimal sum_P_35 = 0;
        decimal sum_P_36 = 0;
        decimal sum_P_41 = 0;
        decimal sum_P_43 = 0;
        decimal sum_P_44 = 0;
        decimal sum_P_45 = 0;
        decimal sum_P_46 = 0;
        decimal sum_P_47 = 0;
        // Loads the unit row by _JK. The LEFT OUTER JOIN keeps the unit even when it has no tax
        // office; KodU is then DBNull, which the KodU check below rejects.
        var k = CommonInfo.OpenSQLDataTable(string.Format(
            @"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={0}", _JK));
        // An unknown _JK returns no row, so nothing is built.
        if (k.Rows.Count == 0)
        {
            MessageBox.Show(@"Brak jednostaki  !!!");
            return;
        }

        // A missing EMAIL or one shorter than five characters stops the run. For example, a
        // three-character value such as "a@b" is rejected.
        if (k.Rows[0]["EMAIL"] == DBNull.Value || ((string)k.Rows[0]["EMAIL"]).Length < 5)
        {
            MessageBox.Show(@"Brak EMAIL  lub jest nieprawidłowy w jednostce księgowej!!!");
            return;
        }

        // The tax office code must be exactly four characters. DBNull, three characters or five
        // characters all stop here.
        if (k.Rows[0]["KodU"] == DBNull.Value || ((string)k.Rows[0]["KodU"]).Length != 4)
        {
            MessageBox.Show(@"Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
            return;
        }

        // Natural persons need NIP, first name, surname, birth date and e-mail. The `as string ??
        // string.Empty` pattern turns DBNull into an empty string, so a missing value and an empty
        // value fail alike. The later casts of these columns depend on this check having passed.
        if (((bool)k.Rows[0]["OsobaFizyczna"]) &&
            (((k.Rows[0]["NIP"] as string ?? string.Empty) == string.Empty) ||
             ((k.Rows[0]["ImieF"] as string ?? string.Empty) == string.Empty) ||
             ((k.Rows[0]["NazwiskoF"] as string ?? string.Empty) == string.Empty) ||
             (k.Rows[0]["DataUrodzeniaF"] == DBNull.Value) ||
             ((k.Rows[0]["EMAIL"] as string ?? string.Empty) == string.Empty)))
        {
            MessageBox.Show(@"Uzupełnij dane osoby fizycznej w jednostce księgowej!!!");
            return;
        }

        // Runs queryTempTableJPKV7 before the jpk_V7 procedure and before querySumyJPKV7 are read.
        CommonInfo.ExecuteNonQuerySQL(queryTempTableJPKV7);
        // Passes the unit, the selected period with single quotes doubled so it stays one SQL
        // string literal, the version, 1 for V7K or 0 for V7M, and 1 or 0 for the all-units box.
        var query = string.Format("exec jpk_V7 {0},'{1}',{2},{3},{4}", _JK,
            ((string)cbOkrOd.SelectedValue)?.Replace("'", "''"),
            _Wersja, rb7K.Checked ? 1 : 0, chWszystkieJedn.Checked ? 1 : 0);
        // Holds one row per document. The Typ column later sends each row to the sales list (1) or
        // the purchase list (anything else).
        var dt = CommonInfo.OpenSQLDataTable(query);
        var NIP = "";
        var reszta = false;
        // reszta is true only for months 3, 6, 9 and 12 after trimming, so " 6" counts as a
        // quarter end. With V7K it decides whether the declaration part is built at all.
        if (tbMies.Text.Trim() == "3" || tbMies.Text.Trim() == "6" ||
            tbMies.Text.Trim() == "9" || tbMies.Text.Trim() == "12")
            reszta = true;
        //Naglowek
        var naglowek = new TNaglowek();
        // The header is filled the same way for both forms, and only the object that receives it
        // differs. The V7K branch also fills the form code fields.
        if (rb7M.Checked)
        {
            // A new object is created on every run, so its Deklaracja and Ewidencja stay null
            // unless the steps below fill them; the closing P_64 step checks for that null.
            DeklaracjaV7 = new JPK_V7M();
            naglowek.KodFormularza = new TNaglowekKodFormularza();
            naglowek.WariantFormularza = 1;
            naglowek.DataWytworzeniaJPK = DateTime.Now;
            var cel = new TCelZlozenia();
            // cel1 gives 1. Any other choice gives 2, the same value ZapiszDeklaracje21 passes to
            // the database.
            if (cel1.Checked)
                cel.Value = 1;
            else
                cel.Value = 2;
            naglowek.CelZlozenia = cel;
            naglowek.NazwaSystemu = CommonInfo.ModuleName + @"-Net";
            // Convert.ToUInt16 and Convert.ToSByte need numeric text in tbRok and tbMies;
            // non-numeric text throws here, before anything is saved.
            naglowek.Rok = Convert.ToUInt16(tbRok.Text);
            naglowek.Miesiac = Convert.ToSByte(tbMies.Text);
            naglowek.KodUrzedu = (string)k.Rows[0]["KodU"];
            ((JPK_V7M)DeklaracjaV7).Naglowek = naglowek;
        }
        else
        {
            // The V7K form code carries schema "1-2E". Przenies later rewrites that exact
            // attribute value to "1-0E" for versions 22 and 23.
            DeklaracjaV7K = new JPK_V7K();
            var kodf = new TNaglowekKodFormularza();
            kodf.kodSystemowy = "JPK_V7K (1)";
            kodf.wersjaSchemy = "1-2E";
            kodf.Value = "JPK_VAT";
            naglowek.KodFormularza = kodf;
            naglowek.WariantFormularza = 1;
            naglowek.DataWytworzeniaJPK = DateTime.Now;
            var cel = new TCelZlozenia();
            if (cel1.Checked)
                cel.Value = 1;
            else
                cel.Value = 2;
            naglowek.CelZlozenia = cel;
            naglowek.NazwaSystemu = CommonInfo.ModuleName + @"-Net";
            naglowek.Rok = Convert.ToUInt16(tbRok.Text);
            naglowek.Miesiac = Convert.ToSByte(tbMies.Text);
            naglowek.KodUrzedu = (string)k.Rows[0]["KodU"];
            ((JPK_V7K)DeklaracjaV7K).Naglowek = naglowek;
        }

        // Chooses between the natural-person and the non-natural-person subject from the same
        // OsobaFizyczna bit used in the check above.
        var podmiot1 = new JPKPodmiot1();
        if ((bool)k.Rows[0]["OsobaFizyczna"])
        {
            var osobaFizyczna = new JPKPodmiot1OsobaFizyczna();
            NIP = (string)k.Rows[0]["NIP"];
            // Removes hyphens and spaces, so "12-34 56" becomes "123456". The cleaned number is
            // also left in the local NIP.
            NIP = NIP.Replace(@"-", @"").Replace(@" ", @"");
            osobaFizyczna.NIP = NIP;
            osobaFizyczna.ImiePierwsze = (string)k.Rows[0]["ImieF"];
            osobaFizyczna.Nazwisko = (string)k.Rows[0]["NazwiskoF"];
            osobaFizyczna.DataUrodzenia = (DateTime)k.Rows[0]["DataUrodzeniaF"];
            osobaFizyczna.Email = (string)k.Rows[0]["EMAIL"];
            // Telefon is optional; a DBNull leaves the property unset, so no phone value is taken
            // from the database.
            if (k.Rows[0]["Telefon"] != DBNull.Value)
                osobaFizyczna.Telefon = (string)k.Rows[0]["Telefon"];
            podmiot1.OsobaFizyczna = osobaFizyczna;
        }
        else
        {
            // Unlike the natural-person branch, NazwaFirmy is cast here without a prior emptiness
            // check.
            var osobaNiefizyczna = new JPKPodmiot1OsobaNiefizyczna();
            NIP = (string)k.Rows[0]["NIP"];
            NIP = NIP.Replace(@"-", @"").Replace(@" ", @"");
            osobaNiefizyczna.NIP = NIP;
            osobaNiefizyczna.PelnaNazwa = (string)k.Rows[0]["NazwaFirmy"];
            osobaNiefizyczna.Email = (string)k.Rows[0]["EMAIL"];
            if (k.Rows[0]["Telefon"] != DBNull.Value)
                osobaNiefizyczna.Telefon = (string)k.Rows[0]["Telefon"];
            podmiot1.OsobaNiefizyczna = osobaNiefizyczna;
        }

        // Attaches the subject to whichever form object was created in the header step.
        if (rb7M.Checked)
            ((JPK_V7M)DeklaracjaV7).Podmiot1 = podmiot1;
        else
            ((JPK_V7K)DeklaracjaV7K).Podmiot1 = podmiot1;
        // x gates the declaration part. V7K builds it only in quarter-end months, and a correction
        // (cel1 unchecked) with korE checked skips it too.
        var x = true;
        if (rb7K.Checked && !reszta)
            x = false;
        if ((!(cel1.Checked)) &&
            (korE.Checked))
            x = false;
        if (x)
        {
            // Only Rows[0] of this result is read. Every column tested below must convert to a
            // number, because Convert.ToInt32 throws on DBNull.
            DataTable sumy =
                CommonInfo.OpenSQLDataTable(
                    querySumyJPKV7);
            var naglDekl = new TDeklaracja();
            var dekl = new TNaglowekDekl();
            // V7M takes variant 21 only. V7K also needs the full form code and a quarter number.
            if (rb7M.Checked)
                dekl.WariantFormularzaDekl = 21;
            else
            {
                var kfdekl = new TNaglowekKodFormularzaDekl();
                kfdekl.kodSystemowy = "VAT-7K (15)";
                kfdekl.kodPodatku = "VAT";
                kfdekl.rodzajZobowiazania = "Z";
                kfdekl.wersjaSchemy = "1-2E";
                kfdekl.Value = "VAT-7K";
                dekl.KodFormularzaDekl = kfdekl;
                dekl.WariantFormularzaDekl = 15;
                // Maps the quarter-end month to a quarter: 6 gives 2, 9 gives 3, 12 gives 4, and
                // anything else, which in this branch means 3, gives 1.
                sbyte v = 1;
                if (tbMies.Text.Trim() == "6")
                {
                    v = 2;
                }
                else if (tbMies.Text.Trim() == "9")
                {
                    v = 3;
                }
                else if (tbMies.Text.Trim() == "12")
                {
                    v = 4;
                }

                dekl.Kwartal = v;
            }

            naglDekl.NaglowekDekl = dekl;
            var poz = new TPozycjeSzczegolowe();
            // These are local accumulators in whole units. P_10 gathers the bases that become
            // P_37, P_38 gathers the output tax, P_48 gathers the deductible tax, and MPP holds
            // the split-payment amount.
            var P_10 = 0;
            var P_38 = 0;
            var P_39 = 0;
            var P_48 = 0;
            var P_53 = 0;
            var MPP = 0;
            // Unparseable text, such as "12.5" or "1 000", shows a message and returns before
            // anything is saved.
            if (tbKwota.Text.Length > 0)
            {
                try
                {
                    // Convert.ToInt32 accepts surrounding spaces and a leading sign, so " -150 "
                    // parses to -150 and is added to P_48 below.
                    P_39 = Convert.ToInt32(tbKwota.Text);
                }
                catch
                {
                    MessageBox.Show(@"Nieprawidłowa kwota P_39 !!!");
                    return;
                }
            }

            // Without a totals row, only P_38 and P_51 are set, both to 0. The P_39 value just
            // parsed is then not used.
            if (sumy.Rows.Count == 0)
            {
                poz.P_38 = 0;
                poz.P_51 = 0;
            }
            else
            {
                // Every amount is rounded to whole units with halves away from zero, so 123.50
                // becomes 124 and -2.50 becomes -3. The non-zero test uses Convert.ToInt32 on the
                // raw value.
                if (Convert.ToInt32(sumy.Rows[0]["P10"]) != 0)
                {
                    poz.P_10 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P10"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P10"]),
                        MidpointRounding.AwayFromZero));
                }

                // P_11 is written when either P11 or P12 is non-zero. Only P11 is added to P_37;
                // P12 is written separately and is not added.
                if (Convert.ToInt32(sumy.Rows[0]["P11"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P12"]) != 0)
                {
                    poz.P_11 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P11"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P11"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P12"]) != 0)
                    poz.P_12 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P12"]),
                        MidpointRounding.AwayFromZero));
                // Same pairing as P11 and P12: P_13 is written when either of P13 or P14 is
                // non-zero, and only P13 reaches P_37.
                if (Convert.ToInt32(sumy.Rows[0]["P13"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P14"]) != 0)
                {
                    poz.P_13 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P13"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P13"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P14"]) != 0)
                    poz.P_14 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P14"]),
                        MidpointRounding.AwayFromZero));
                // For each base and tax pair, both boxes are written when either is non-zero. The
                // base adds to P_37 and the tax adds to P_38, so a pair with base 0 and tax 46
                // still writes P_15 = 0.
                if (Convert.ToInt32(sumy.Rows[0]["P15"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P16"]) != 0)
                {
                    poz.P_15 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P15"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P15"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_16 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P16"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P16"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P17"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P18"]) != 0)
                {
                    poz.P_17 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P17"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P17"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_18 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P18"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P18"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P19"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P20"]) != 0)
                {
                    poz.P_19 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P19"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P19"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_20 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P20"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P20"]),
                        MidpointRounding.AwayFromZero));
                }

                // P21 and P22 are bases with no tax box; they only add to P_37.
                if (Convert.ToInt32(sumy.Rows[0]["P21"]) != 0)
                {
                    poz.P_21 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P21"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P21"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P22"]) != 0)
                {
                    poz.P_22 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P22"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P22"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P23"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P24"]) != 0)
                {
                    poz.P_23 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P23"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P23"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_24 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P24"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P24"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P25"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P26"]) != 0)
                {
                    poz.P_25 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P25"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P25"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_26 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P26"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P26"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P27"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P28"]) != 0)
                {
                    poz.P_27 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P27"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P27"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_28 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P28"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P28"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P29"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P30"]) != 0)
                {
                    poz.P_29 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P29"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P29"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_30 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P30"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P30"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P31"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P32"]) != 0)
                {
                    poz.P_31 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P31"]),
                        MidpointRounding.AwayFromZero));
                    P_10 = P_10 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P31"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_32 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P32"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P32"]),
                        MidpointRounding.AwayFromZero));
                }

                // P33 and P34 are tax-only boxes that add to P_38.
                if (Convert.ToInt32(sumy.Rows[0]["P33"]) != 0)
                {
                    poz.P_33 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P33"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P33"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P34"]) != 0)
                {
                    poz.P_34 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P34"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P34"]),
                        MidpointRounding.AwayFromZero));
                }

                // P35 and P36 are subtracted from P_38. For example, taxes summing to 1000 with
                // P35 = 40 and P36 = 10 give P_38 = 950.
                if (Convert.ToInt32(sumy.Rows[0]["P35"]) != 0)
                {
                    poz.P_35 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P35"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 - Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P35"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P36"]) != 0)
                {
                    poz.P_36 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P36"]),
                        MidpointRounding.AwayFromZero));
                    P_38 = P_38 - Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P36"]),
                        MidpointRounding.AwayFromZero));
                }

                // P_37 is written only when the sum is non-zero, while P_38 is always written,
                // even as 0.
                if (P_10 != 0)
                    poz.P_37 = P_10;
                poz.P_38 = P_38;
                // The amount typed into tbKwota becomes P_39 and is the first term of P_48.
                if (P_39 != 0)
                {
                    poz.P_39 = P_39;
                    P_48 = P_48 + P_39;
                }

                // P40 and P42 are written together with their tax pair, but only the tax amounts
                // P41 and P43 add to P_48.
                if (Convert.ToInt32(sumy.Rows[0]["P40"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P41"]) != 0)
                {
                    poz.P_40 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P40"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_41 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P41"]),
                        MidpointRounding.AwayFromZero));
                    P_48 = P_48 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P41"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P42"]) != 0 || Convert.ToInt32(sumy.Rows[0]["P43"]) != 0)
                {
                    poz.P_42 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P42"]),
                        MidpointRounding.AwayFromZero));
                    poz.P_43 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P43"]),
                        MidpointRounding.AwayFromZero));
                    P_48 = P_48 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P43"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P44"]) != 0)
                {
                    poz.P_44 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P44"]),
                        MidpointRounding.AwayFromZero));
                    P_48 = P_48 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P44"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P45"]) != 0)
                {
                    poz.P_45 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P45"]),
                        MidpointRounding.AwayFromZero));
                    P_48 = P_48 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P45"]),
                        MidpointRounding.AwayFromZero));
                }

                // P46 is taken into the declaration only when its integer value is negative; a
                // positive value leaves P_46 unset and out of P_48.
                if (Convert.ToInt32(sumy.Rows[0]["P46"]) < 0)
                {
                    poz.P_46 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P46"]),
                        MidpointRounding.AwayFromZero));
                    P_48 = P_48 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P46"]),
                        MidpointRounding.AwayFromZero));
                }

                if (Convert.ToInt32(sumy.Rows[0]["P47"]) != 0)
                {
                    poz.P_47 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P47"]),
                        MidpointRounding.AwayFromZero));
                    P_48 = P_48 + Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P47"]),
                        MidpointRounding.AwayFromZero));
                }

                // roznica is the tax left to pay, P_38 minus P_48, floored at 0. For example, P_38
                // = 1000 and P_48 = 300 give 700.
                if (P_48 != 0) poz.P_48 = P_48;
                var roznica = P_38 - P_48;
                if (roznica < 0) roznica = 0;
                // The split-payment amount from P49 covers at most roznica. With roznica 700 and
                // P49 = 900, P_49 = 700, MPP keeps 200 and roznica drops to 0. With P49 = 500,
                // P_49 = 500, roznica becomes 200 and MPP becomes 0.
                if (Convert.ToInt32(sumy.Rows[0]["P49"]) != 0)
                {
                    MPP = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P49"]),
                        MidpointRounding.AwayFromZero));
                    if (MPP > roznica)
                    {
                        poz.P_49 = roznica;
                        MPP = MPP - roznica;
                        roznica = 0;
                    }
                    else
                    {
                        poz.P_49 = MPP;
                        roznica = roznica - MPP;
                        MPP = 0;
                    }
                }

                // P50 is capped at what remains of roznica. With roznica 200 and P50 = 350, P_50 =
                // 200 and roznica becomes 0; a capped value of 0 leaves P_50 unset.
                if (Convert.ToInt32(sumy.Rows[0]["P50"]) != 0)
                {
                    var ob_za = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P50"]),
                        MidpointRounding.AwayFromZero));
                    if (ob_za > roznica) ob_za = roznica;
                    if (ob_za != 0)
                    {
                        poz.P_50 = ob_za;
                        roznica = roznica - ob_za;
                    }
                }

                // P_51 is always written, and is 0 once P_49 and P_50 have used up the tax due.
                // Any unused MPP is written to P_52.
                poz.P_51 = roznica;
                if (MPP != 0) poz.P_52 = MPP;
                // P_53 is the surplus of deductions plus any unused MPP, but only when P_48 is at
                // least P_38. For example, P_38 = 500, P_48 = 800 and P49 = 500 give roznica 0,
                // P_49 = 0, MPP 500 and P_53 = 300 + 500 = 800.
                if ((P_48 - P_38) >= 0)
                {
                    P_53 = (P_48 - P_38) + MPP;
                }

                // A positive P_53 goes either to P_54 (when any of boxes 55 to 59 is ticked) or to
                // P_62. Przenies may later move a P_62 amount to P_54 for versions 22 and 23.
                if (P_53 > 0)
                {
                    poz.P_53 = P_53;
                    if (ch55.Checked || ch56.Checked || ch57.Checked ||
                        ch58.Checked || ch59.Checked)
                    {
                        poz.P_54 = P_53;
                        // Only one term flag is written, checked in the order 56, then 57, then
                        // 58. If none of those is ticked, P_55 is set, and that includes the case
                        // where only ch59 is ticked.
                        if (ch56.Checked)
                            poz.P_56 = 1;
                        else if (ch57.Checked)
                            poz.P_57 = 1;
                        else if (ch58.Checked)
                            poz.P_58 = 1;
                        else
                            poz.P_55 = 1;
                        // ch59 adds P_59 and repeats the whole P_53 amount in P_60. The P_61 text
                        // is copied only when p61 is not empty.
                        if (ch59.Checked)
                        {
                            poz.P_59 = 1;
                            poz.P_60 = P_53;
                            if (p61.Text.Length > 0)
                                poz.P_61 = p61.Text;
                        }
                    }
                    else
                        poz.P_62 = P_53;
                }

                // These flags come straight from the boxes. P_64 can also be forced later when any
                // sales row is marked MR_UZ.
                if (ch63.Checked)
                    poz.P_63 = 1;
                if (ch64.Checked)
                    poz.P_64 = 1;
                if (ch65.Checked)
                    poz.P_65 = 1;
                if (ch66.Checked)
                    poz.P_66 = 1;
                if (ch67.Checked)
                    poz.P_67 = 1;
                // P_68 and P_69 are written as a pair when either is non-zero, and neither affects
                // the sums above.
                if (Convert.ToInt32(sumy.Rows[0]["P68"]) != 0
                    || Convert.ToInt32(sumy.Rows[0]["P69"]) != 0)
                {
                    poz.P_68 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P68"]), MidpointRounding.AwayFromZero));
                    poz.P_69 = Convert.ToInt32(Math.Round(Convert.ToDecimal(sumy.Rows[0]["P69"]), MidpointRounding.AwayFromZero));
                }
            }

            // The ORDZU text is used only when the purpose is not cel1. Because the else belongs
            // to the inner if, an empty text box writes null, and cel1 leaves P_ORDZU untouched.
            if (!cel1.Checked)
                if (tbORDZU.Text.Length > 0)
                    poz.P_ORDZU = tbORDZU.Text;
                else
                    poz.P_ORDZU = null;
            naglDekl.PozycjeSzczegolowe = poz;
            // Pouczenia is always set to 1 before the declaration is attached to the chosen form
            // object.
            naglDekl.Pouczenia = 1;
            if (rb7M.Checked)
                ((JPK_V7M)DeklaracjaV7).Deklaracja = naglDekl;
            else
                ((JPK_V7K)DeklaracjaV7K).Deklaracja = naglDekl;
        }

        // x is reused for the register part, which is skipped only for a correction (cel1
        // unchecked) with korD checked.
        x = true;
        if ((!(cel1.Checked)) &&
            (korD.Checked))
            x = false;
        if (x)
        {
            // The register section, its row lists and its control sections. The wsp and wz objects
            // created here are replaced by a new object for each document row before use.
            var ew = new TEwidencja();
            var dlstsp = new List<TSprzedazWiersz>();
            var dlstz = new List<TZakupWiersz>();
            var wsp = new TSprzedazWiersz();
            var sp = new TSprzedazCtrl();
            var wz = new TZakupWiersz();
            var zk = new TZakupCtrl();

            var ile = dt.Rows.Count;
            if (ile > 0)
            {
                // Rows are read in the order dt returns them, and that order becomes the Lp
                // numbering. Typ 1 makes a sales row; any other Typ value makes a purchase row.
                for (var m = 0; m < ile; m++)
                    if ((byte)dt.Rows[m]["Typ"] == 1)
                    {
                        wsp = new TSprzedazWiersz();
                        // zm starts false for each row. A row whose amounts are all DBNull or 0.00
                        // is never added and does not use up an Lp number.
                        zm = false;
                        if (dt.Rows[m]["P_10"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_10"] != 0.00m)
                            {
                                wsp.K_10 = (decimal)dt.Rows[m]["P_10"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_11"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_11"] != 0.00m)
                            {
                                wsp.K_11 = (decimal)dt.Rows[m]["P_11"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_12"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_12"] != 0.00m)
                            {
                                wsp.K_12 = (decimal)dt.Rows[m]["P_12"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_13"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_13"] != 0.00m)
                            {
                                wsp.K_13 = (decimal)dt.Rows[m]["P_13"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_14"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_14"] != 0.00m)
                            {
                                wsp.K_14 = (decimal)dt.Rows[m]["P_14"];
                                zm = true;
                            }

                        // A base with no tax gets K_16 = 0.00 first. P_16 is checked afterwards
                        // and overwrites it, so the order of these two blocks matters, and a tax
                        // without a base gets K_15 = 0.00.
                        if (dt.Rows[m]["P_15"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_15"] != 0.00m)
                            {
                                wsp.K_15 = (decimal)dt.Rows[m]["P_15"];
                                wsp.K_16 = 0.00m;
                                zm = true;
                            }

                        // Rows with TypJPK 3 are still listed with their tax, but their tax is
                        // left out of the sales control total PodatekNalezny.
                        if (dt.Rows[m]["P_16"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_16"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_16 = sum_P_16 + (decimal)dt.Rows[m]["P_16"];
                                wsp.K_16 = (decimal)dt.Rows[m]["P_16"];
                                if (wsp.K_15 == null)
                                    wsp.K_15 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_17"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_17"] != 0.00m)
                            {
                                wsp.K_17 = (decimal)dt.Rows[m]["P_17"];
                                wsp.K_18 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_18"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_18"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_18 = sum_P_18 + (decimal)dt.Rows[m]["P_18"];
                                wsp.K_18 = (decimal)dt.Rows[m]["P_18"];
                                if (wsp.K_17 == null)
                                    wsp.K_17 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_19"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_19"] != 0.00m)
                            {
                                wsp.K_19 = (decimal)dt.Rows[m]["P_19"];
                                wsp.K_20 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_20"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_20"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_20 = sum_P_20 + (decimal)dt.Rows[m]["P_20"];
                                wsp.K_20 = (decimal)dt.Rows[m]["P_20"];
                                if (wsp.K_19 == null)
                                    wsp.K_19 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_21"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_21"] != 0.00m)
                            {
                                wsp.K_21 = (decimal)dt.Rows[m]["P_21"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_22"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_22"] != 0.00m)
                            {
                                wsp.K_22 = (decimal)dt.Rows[m]["P_22"];
                                zm = true;
                            }

                        // For pairs 23/24 through 31/32, a non-zero base takes the tax column
                        // as-is, even 0.00, and DBNull becomes 0.00. When the base is zero or
                        // DBNull, only a non-zero tax is written, with the base as 0.00.
                        if (dt.Rows[m]["P_23"] != DBNull.Value && (decimal)dt.Rows[m]["P_23"] != 0.00m)
                        {
                            wsp.K_23 = (decimal)dt.Rows[m]["P_23"];
                            if (dt.Rows[m]["P_24"] != DBNull.Value)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_24 = sum_P_24 + (decimal)dt.Rows[m]["P_24"];
                                wsp.K_24 = (decimal)dt.Rows[m]["P_24"];
                            }
                            else
                            {
                                wsp.K_24 = 0.00m;
                            }

                            zm = true;
                        }
                        else if (dt.Rows[m]["P_24"] != DBNull.Value)
                        {
                            if ((decimal)dt.Rows[m]["P_24"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_24 = sum_P_24 + (decimal)dt.Rows[m]["P_24"];
                                wsp.K_24 = (decimal)dt.Rows[m]["P_24"];
                                wsp.K_23 = 0.00m;
                                zm = true;
                            }
                        }

                        if (dt.Rows[m]["P_25"] != DBNull.Value && (decimal)dt.Rows[m]["P_25"] != 0.00m)
                        {
                            wsp.K_25 = (decimal)dt.Rows[m]["P_25"];
                            if (dt.Rows[m]["P_26"] != DBNull.Value)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_26 = sum_P_26 + (decimal)dt.Rows[m]["P_26"];
                                wsp.K_26 = (decimal)dt.Rows[m]["P_26"];
                            }
                            else
                            {
                                wsp.K_26 = 0.00m;
                            }

                            zm = true;
                        }
                        else if (dt.Rows[m]["P_26"] != DBNull.Value)
                        {
                            if ((decimal)dt.Rows[m]["P_26"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_26 = sum_P_26 + (decimal)dt.Rows[m]["P_26"];
                                wsp.K_26 = (decimal)dt.Rows[m]["P_26"];
                                wsp.K_25 = 0.00m;
                                zm = true;
                            }
                        }

                        if (dt.Rows[m]["P_27"] != DBNull.Value && (decimal)dt.Rows[m]["P_27"] != 0.00m)
                        {
                            wsp.K_27 = (decimal)dt.Rows[m]["P_27"];
                            if (dt.Rows[m]["P_28"] != DBNull.Value)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_28 = sum_P_28 + (decimal)dt.Rows[m]["P_28"];
                                wsp.K_28 = (decimal)dt.Rows[m]["P_28"];
                            }
                            else
                            {
                                wsp.K_28 = 0.00m;
                            }

                            zm = true;
                        }
                        else if (dt.Rows[m]["P_28"] != DBNull.Value)
                        {
                            if ((decimal)dt.Rows[m]["P_28"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_28 = sum_P_28 + (decimal)dt.Rows[m]["P_28"];
                                wsp.K_28 = (decimal)dt.Rows[m]["P_28"];
                                wsp.K_27 = 0.00m;
                                zm = true;
                            }
                        }

                        if (dt.Rows[m]["P_29"] != DBNull.Value && (decimal)dt.Rows[m]["P_29"] != 0.00m)
                        {
                            wsp.K_29 = (decimal)dt.Rows[m]["P_29"];
                            if (dt.Rows[m]["P_30"] != DBNull.Value)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_30 = sum_P_30 + (decimal)dt.Rows[m]["P_30"];
                                wsp.K_30 = (decimal)dt.Rows[m]["P_30"];
                            }
                            else
                            {
                                wsp.K_30 = 0.00m;
                            }

                            zm = true;
                        }
                        else if (dt.Rows[m]["P_30"] != DBNull.Value)
                        {
                            if ((decimal)dt.Rows[m]["P_30"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_30 = sum_P_30 + (decimal)dt.Rows[m]["P_30"];
                                wsp.K_30 = (decimal)dt.Rows[m]["P_30"];
                                wsp.K_29 = 0.00m;
                                zm = true;
                            }
                        }

                        if (dt.Rows[m]["P_31"] != DBNull.Value && (decimal)dt.Rows[m]["P_31"] != 0.00m)
                        {
                            wsp.K_31 = (decimal)dt.Rows[m]["P_31"];
                            if (dt.Rows[m]["P_32"] != DBNull.Value)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_32 = sum_P_32 + (decimal)dt.Rows[m]["P_32"];
                                wsp.K_32 = (decimal)dt.Rows[m]["P_32"];
                            }
                            else
                            {
                                wsp.K_32 = 0.00m;
                            }

                            zm = true;
                        }
                        else if (dt.Rows[m]["P_32"] != DBNull.Value)
                        {
                            if ((decimal)dt.Rows[m]["P_32"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3)
                                    sum_P_32 = sum_P_32 + (decimal)dt.Rows[m]["P_32"];
                                wsp.K_32 = (decimal)dt.Rows[m]["P_32"];
                                wsp.K_31 = 0.00m;
                                zm = true;
                            }
                        }

                        // Tax-only columns P_33 to P_36 follow the same rule of leaving TypJPK 3
                        // out of the control sum.
                        if (dt.Rows[m]["P_33"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_33"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_33 = sum_P_33 + (decimal)dt.Rows[m]["P_33"];
                                wsp.K_33 = (decimal)dt.Rows[m]["P_33"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_34"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_34"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_34 = sum_P_34 + (decimal)dt.Rows[m]["P_34"];
                                wsp.K_34 = (decimal)dt.Rows[m]["P_34"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_35"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_35"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_35 = sum_P_35 + (decimal)dt.Rows[m]["P_35"];
                                wsp.K_35 = (decimal)dt.Rows[m]["P_35"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_36"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_36"] != 0.00m)
                            {
                                if ((byte)dt.Rows[m]["TypJPK"] != 3) sum_P_36 = sum_P_36 + (decimal)dt.Rows[m]["P_36"];
                                wsp.K_36 = (decimal)dt.Rows[m]["P_36"];
                                zm = true;
                            }

                        // A margin amount alone is enough to keep the row, but it is not added to
                        // any control sum.
                        if (dt.Rows[m]["SprzedazVAT_Marza"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["SprzedazVAT_Marza"] != 0.00m)
                            {
                                wsp.SprzedazVAT_Marza = (decimal)dt.Rows[m]["SprzedazVAT_Marza"];
                                zm = true;
                            }

                        // Lp numbers run 1, 2, 3 over kept sales rows only. If the second of three
                        // rows is all zero, the kept rows get 1 and 2.
                        if (zm)
                        {
                            Col = Col + 1;
                            wsp.LpSprzedazy = Col;
                            if (dt.Rows[m]["KodKraju"] != DBNull.Value &&
                                ((string)dt.Rows[m]["KodKraju"]).Length > 0)
                                wsp.KodKrajuNadaniaTIN = (string)dt.Rows[m]["KodKraju"];
                            // A missing or empty NIP, name or document number is written as
                            // "BRAK", so these fields are never left empty. The country code is
                            // simply omitted when it is missing.
                            if (dt.Rows[m]["NIP"] != DBNull.Value &&
                                ((string)dt.Rows[m]["NIP"]).Length > 0)
                                wsp.NrKontrahenta = (string)dt.Rows[m]["NIP"];
                            else
                                wsp.NrKontrahenta = @"BRAK";
                            if (dt.Rows[m]["NazwaK"] != DBNull.Value &&
                                ((string)dt.Rows[m]["NazwaK"]).Length > 0)
                                wsp.NazwaKontrahenta = (string)dt.Rows[m]["NazwaK"];
                            else
                                wsp.NazwaKontrahenta = @"BRAK";
                            if (dt.Rows[m]["Faktura"] != DBNull.Value &&
                                ((string)dt.Rows[m]["Faktura"]).Length > 0)
                                wsp.DowodSprzedazy = (string)dt.Rows[m]["Faktura"];
                            else
                                wsp.DowodSprzedazy = @"BRAK";
                            if (dt.Rows[m]["DataWystawienia"] != DBNull.Value)
                                wsp.DataWystawienia = (DateTime)dt.Rows[m]["DataWystawienia"];
                            // DataSprzedazy is written only when both dates exist and differ. A
                            // delivery date equal to the issue date leaves it unset.
                            if (dt.Rows[m]["DataWystawienia"] != DBNull.Value &&
                                dt.Rows[m]["DataDostawy"] != DBNull.Value)
                                if ((DateTime)dt.Rows[m]["DataWystawienia"] != (DateTime)dt.Rows[m]["DataDostawy"])
                                    wsp.DataSprzedazy = (DateTime)dt.Rows[m]["DataDostawy"];
                            // TypJPK 1, 2 and 3 map to RO, WEW and FP. Any other value leaves
                            // TypDokumentu unset.
                            if ((byte)dt.Rows[m]["TypJPK"] == 1)
                                wsp.TypDokumentu = "RO";
                            else if ((byte)dt.Rows[m]["TypJPK"] == 2)
                                wsp.TypDokumentu = "WEW";
                            else if ((byte)dt.Rows[m]["TypJPK"] == 3) wsp.TypDokumentu = "FP";


                            // These columns are cast straight to bool, so the procedure must
                            // return non-null bit values for every sales row it keeps.
                            if ((bool)dt.Rows[m]["GTU_01"]) wsp.GTU_01 = 1;
                            if ((bool)dt.Rows[m]["GTU_02"]) wsp.GTU_02 = 1;
                            if ((bool)dt.Rows[m]["GTU_03"]) wsp.GTU_03 = 1;
                            if ((bool)dt.Rows[m]["GTU_04"]) wsp.GTU_04 = 1;
                            if ((bool)dt.Rows[m]["GTU_05"]) wsp.GTU_05 = 1;
                            if ((bool)dt.Rows[m]["GTU_06"]) wsp.GTU_06 = 1;
                            if ((bool)dt.Rows[m]["GTU_07"]) wsp.GTU_07 = 1;
                            if ((bool)dt.Rows[m]["GTU_08"]) wsp.GTU_08 = 1;
                            if ((bool)dt.Rows[m]["GTU_09"]) wsp.GTU_09 = 1;
                            if ((bool)dt.Rows[m]["GTU_10"]) wsp.GTU_10 = 1;
                            if ((bool)dt.Rows[m]["GTU_11"]) wsp.GTU_11 = 1;
                            if ((bool)dt.Rows[m]["GTU_12"]) wsp.GTU_12 = 1;
                            if ((bool)dt.Rows[m]["GTU_13"]) wsp.GTU_13 = 1;
                            if ((bool)dt.Rows[m]["SW"]) wsp.SW = 1;
                            if ((bool)dt.Rows[m]["EE"]) wsp.EE = 1;
                            if ((bool)dt.Rows[m]["TP"]) wsp.TP = 1;
                            if ((bool)dt.Rows[m]["TT_WNT"]) wsp.TT_WNT = 1;
                            if ((bool)dt.Rows[m]["TT_D"]) wsp.TT_D = 1;
                            if ((bool)dt.Rows[m]["MR_T"]) wsp.MR_T = 1;
                            // A single MR_UZ row is enough to set _jest_MR_UZ, which makes the
                            // closing step tick P_64 on the declaration.
                            if ((bool)dt.Rows[m]["MR_UZ"])
                            {
                                wsp.MR_UZ = 1;
                                _jest_MR_UZ = true;
                            }

                            if ((bool)dt.Rows[m]["I42"]) wsp.I_42 = 1;
                            if ((bool)dt.Rows[m]["I63"]) wsp.I_63 = 1;
                            if ((bool)dt.Rows[m]["B_SPV"]) wsp.B_SPV = 1;
                            if ((bool)dt.Rows[m]["B_SPV_DOSTAWA"]) wsp.B_SPV_DOSTAWA = 1;
                            if ((bool)dt.Rows[m]["B_MPV_PROWIZJA"]) wsp.B_MPV_PROWIZJA = 1;
                            if ((bool)dt.Rows[m]["MPP"]) wsp.MPP = 1;
                            if ((bool)dt.Rows[m]["KorP"]) wsp.KorektaPodstawyOpodt = 1;
                            dlstsp.Add(wsp);
                        }
                    }
                    else
                    {
                        // Purchase rows follow the same zm and pairing rules as sales rows, with
                        // the K_40/K_41 and K_42/K_43 pairs.
                        wz = new TZakupWiersz();
                        zm = false;
                        if (dt.Rows[m]["P_40"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_40"] != 0.00m)
                            {
                                wz.K_40 = (decimal)dt.Rows[m]["P_40"];
                                wz.K_41 = 0.00m;
                                zm = true;
                            }

                        // Unlike sales, purchase sums do not test TypJPK, so every kept purchase
                        // row counts toward PodatekNaliczony.
                        if (dt.Rows[m]["P_41"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_41"] != 0.00m)
                            {
                                sum_P_41 = sum_P_41 + (decimal)dt.Rows[m]["P_41"];
                                wz.K_41 = (decimal)dt.Rows[m]["P_41"];
                                if (wz.K_40 == null)
                                    wz.K_40 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_42"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_42"] != 0.00m)
                            {
                                wz.K_42 = (decimal)dt.Rows[m]["P_42"];
                                wz.K_43 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_43"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_43"] != 0.00m)
                            {
                                sum_P_43 = sum_P_43 + (decimal)dt.Rows[m]["P_43"];
                                wz.K_43 = (decimal)dt.Rows[m]["P_43"];
                                if (wz.K_42 == null)
                                    wz.K_42 = 0.00m;
                                zm = true;
                            }

                        if (dt.Rows[m]["P_44"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_44"] != 0.00m)
                            {
                                sum_P_44 = sum_P_44 + (decimal)dt.Rows[m]["P_44"];
                                wz.K_44 = (decimal)dt.Rows[m]["P_44"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_45"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_45"] != 0.00m)
                            {
                                sum_P_45 = sum_P_45 + (decimal)dt.Rows[m]["P_45"];
                                wz.K_45 = (decimal)dt.Rows[m]["P_45"];
                                zm = true;
                            }

                        // In the register, P_46 of either sign is listed and summed, whereas the
                        // declaration took the P46 total only when negative.
                        if (dt.Rows[m]["P_46"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_46"] != 0.00m)
                            {
                                sum_P_46 = sum_P_46 + (decimal)dt.Rows[m]["P_46"];
                                wz.K_46 = (decimal)dt.Rows[m]["P_46"];
                                zm = true;
                            }

                        if (dt.Rows[m]["P_47"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["P_47"] != 0.00m)
                            {
                                sum_P_47 = sum_P_47 + (decimal)dt.Rows[m]["P_47"];
                                wz.K_47 = (decimal)dt.Rows[m]["P_47"];
                                zm = true;
                            }

                        if (dt.Rows[m]["ZakupVAT_Marza"] != DBNull.Value)
                            if ((decimal)dt.Rows[m]["ZakupVAT_Marza"] != 0.00m)
                            {
                                wz.ZakupVAT_Marza = (decimal)dt.Rows[m]["ZakupVAT_Marza"];
                                zm = true;
                            }

                        // ColZ numbers kept purchase rows independently of Col, so both lists
                        // start at 1.
                        if (zm)
                        {
                            ColZ = ColZ + 1;
                            wz.LpZakupu = ColZ;
                            if (dt.Rows[m]["KodKraju"] != DBNull.Value &&
                                ((string)dt.Rows[m]["KodKraju"]).Length > 0)
                                wz.KodKrajuNadaniaTIN = (string)dt.Rows[m]["KodKraju"];
                            if (dt.Rows[m]["NIP"] != DBNull.Value &&
                                ((string)dt.Rows[m]["NIP"]).Length > 0)
                                wz.NrDostawcy = (string)dt.Rows[m]["NIP"];
                            else
                                wz.NrDostawcy = @"BRAK";
                            if (dt.Rows[m]["NazwaK"] != DBNull.Value &&
                                ((string)dt.Rows[m]["NazwaK"]).Length > 0)
                                wz.NazwaDostawcy = (string)dt.Rows[m]["NazwaK"];
                            else
                                wz.NazwaDostawcy = @"BRAK";
                            if (dt.Rows[m]["Faktura"] != DBNull.Value &&
                                ((string)dt.Rows[m]["Faktura"]).Length > 0)
                                wz.DowodZakupu = (string)dt.Rows[m]["Faktura"];
                            else
                                wz.DowodZakupu = @"BRAK";

                            // DataZakupu comes from the issue date. DataWplywu is written only
                            // when a delivery date exists and differs from it.
                            if (dt.Rows[m]["DataWystawienia"] != DBNull.Value)
                                wz.DataZakupu = (DateTime)dt.Rows[m]["DataWystawienia"];
                            if (dt.Rows[m]["DataWystawienia"] != DBNull.Value &&
                                dt.Rows[m]["DataDostawy"] != DBNull.Value)
                                if ((DateTime)dt.Rows[m]["DataWystawienia"] != (DateTime)dt.Rows[m]["DataDostawy"])
                                    wz.DataWplywu = (DateTime)dt.Rows[m]["DataDostawy"];
                            // TypJPK 1, 2 and 3 map to MK, VAT_RR and WEW for purchases. Any other
                            // value leaves DokumentZakupu unset.
                            if ((byte)dt.Rows[m]["TypJPK"] == 1)
                                wz.DokumentZakupu = "MK";
                            else if ((byte)dt.Rows[m]["TypJPK"] == 2)
                                wz.DokumentZakupu = "VAT_RR";
                            else if ((byte)dt.Rows[m]["TypJPK"] == 3)
                                wz.DokumentZakupu = "WEW";
                            if ((bool)dt.Rows[m]["MPP"]) wz.MPP = 1;
                            if ((bool)dt.Rows[m]["IMP"]) wz.IMP = 1;
                            dlstz.Add(wz);
                        }
                    }
            }

            // The control counts equal the number of rows actually written. The tax totals are the
            // sums gathered row by row above.
            zk.LiczbaWierszyZakupow = ColZ;
            zk.PodatekNaliczony = sum_P_41 + sum_P_43 + sum_P_44 + sum_P_45 + sum_P_46 + sum_P_47;
            sp.LiczbaWierszySprzedazy = Col;
            sp.PodatekNalezny = sum_P_16 + sum_P_18 + sum_P_20 + sum_P_24 + sum_P_26 + sum_P_28 +
                                sum_P_30 + sum_P_32 + sum_P_33 + sum_P_34 + sum_P_35 + sum_P_36;
            // The row lists are attached only when non-empty, while both control sections are
            // always attached, even with zero rows and zero tax.
            if (Col > 0) ew.SprzedazWiersz = dlstsp;
            if (ColZ > 0) ew.ZakupWiersz = dlstz;
            ew.SprzedazCtrl = sp;
            ew.ZakupCtrl = zk;
            if (rb7M.Checked)
                ((JPK_V7M)DeklaracjaV7).Ewidencja = ew;
            else
                ((JPK_V7K)DeklaracjaV7K).Ewidencja = ew;
        }

        // Runs after both parts are built, because P_64 can only be set when the declaration part
        // exists; when it was skipped, Deklaracja is still null and nothing is set.
        if (_jest_MR_UZ)
        {
            if (rb7M.Checked)
            {
                if (((JPK_V7M)DeklaracjaV7).Deklaracja != null)
                {
                    ((JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                    // Ticking the visible box keeps the form in line with the saved P_64, and it
                    // stays ticked for any later run.
                    ch64.Checked = true;
                }
            }
            else
            {
                if (((JPK_V7K)DeklaracjaV7K).Deklaracja != null)
                {
                    ((JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                    ch64.Checked = true;
                }
            }
        }

        // Saving happens only when no check returned early. A successful store closes the form.
        ZapiszDeklaracje21();
    }

    /// <summary>
    /// Versions 22 and 23 are computed as version 21 is; ZapiszDeklaracje21 moves the result into the JPK_V7M_2 or
    /// JPK_V7M_3 model (with P_540, P_560 and P_660 from their boxes) before storing it.
    /// </summary>
    private void Nalicz22()
    {
        Nalicz21();
    }

    /// <summary>
    /// Nalicz23 follows the same path as Nalicz22. _Wersja 23 is what makes ZapiszDeklaracje21 and
    /// Przenies pick the JPK_V7M_3 model.
    /// </summary>
    private void Nalicz23()
    {
        Nalicz21();
    }

    /// <summary>
    /// Writes the declaration built for the selected form (DeklaracjaV7 or DeklaracjaV7K) to a temporary XML file and
    /// stores it through SaveXMLToDatabase as a 'J' row of the unit for the month, with the form code and the form
    /// version F_JPK_V7_Edit reads it by (V7M 21/22/23, V7K 15/16/17). A stored row sets ID and closes with OK.
    /// </summary>
    private void ZapiszDeklaracje21()
    {
        // The 7M choice decides both which object is saved and how the stored version number is
        // formed.
        var m = rb7M.Checked;
        object dek = m ? DeklaracjaV7 : DeklaracjaV7K;
        // V7K versions sit six below V7M, so _Wersja 21, 22 and 23 give 15, 16 and 17 for V7K. The
        // cast to sbyte matches the parameter SaveXMLToDatabase takes here.
        var wersja = (sbyte)(m ? _Wersja : _Wersja - 6);
        // Root and definitions namespaces of each version, as F_JPK_V7_Edit writes them back.
        string[] ns = _Wersja == 22
            ? new[] { m ? "http://crd.gov.pl/wzor/2021/12/27/11148/" : "http://crd.gov.pl/wzor/2021/12/27/11149/", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/" }
            : _Wersja == 23
            ? new[] { m ? "http://crd.gov.pl/wzor/2025/12/19/14090/" : "http://crd.gov.pl/wzor/2025/12/19/14089/", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/" }
            : new[] { m ? "http://crd.gov.pl/wzor/2020/05/08/9393/" : "http://crd.gov.pl/wzor/2020/05/08/9394/", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/" };
        // Version 21 is serialized straight from the object Nalicz21 built. Later versions first
        // become an object of the newer model.
        if (_Wersja == 22 || _Wersja == 23)
            dek = Przenies(dek, ns, wersja);
        // The default prefix gets the root namespace and "etd" the definitions namespace, so the
        // file is written with those prefixes.
        var xmlNamespaces = new XmlSerializerNamespaces();
        xmlNamespaces.Add("", ns[0]);
        xmlNamespaces.Add("etd", ns[1]);

        // The XML goes through a file because SaveXMLToDatabase takes a file name.
        var fileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");
        try
        {
            using (var sw = new StreamWriter(fileName))
            {
                // Uses the runtime type, so the same call handles JPK_V7M, JPK_V7K and the version
                // 22 and 23 models returned by Przenies.
                new XmlSerializer(dek.GetType()).Serialize(sw, dek, xmlNamespaces);
                sw.Flush();
            }

            // The period covers the whole month in tbMies: the first day up to the day before the
            // first of the next month, so month 2 of a leap year ends on day 29. For V7K this is
            // the single month typed, not the whole quarter.
            var odDnia = new DateTime(Convert.ToInt32(tbRok.Text), Convert.ToInt32(tbMies.Text), 1);
            // The row is stored under _JK with kind "J", the form code, the version and the
            // purpose 1 or 2 as chosen in the header.
            _ID = GARRILIA.GARRILIAHelperClass.SaveXMLToDatabase(GARRILIA.P88Modules.FK, fileName, _JK, "J",
                m ? "JPK_V7M" : "JPK_V7K", wersja, (sbyte)(cel1.Checked ? 1 : 2), odDnia, odDnia.AddMonths(1).AddDays(-1), true, true);
            // A negative _ID leaves the form open with no message, so the user can try again.
            if (_ID >= 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        catch (Exception e)
        {
            // Any exception from writing, from the period conversion or from the store is shown by
            // message only, and the form stays open.
            MessageBox.Show("Błąd: " + e.Message);
        }
    }

    /// <summary>
    /// Moves a version-21/15 declaration into the model of version 22/16 or 23/17: its XML is read into that model
    /// with the version's namespaces and form codes.
    /// </summary>
    private object Przenies(object dek, string[] ns, sbyte wersja)
    {
        // Serializes without explicit namespaces, so the text carries the version-21 namespaces
        // that the replacements below look for.
        var sw = new StringWriter();
        new XmlSerializer(dek.GetType()).Serialize(sw, dek);
        // n is the new form variant and the number in the JPK form code, for example "JPK_V7K (1)"
        // becomes "JPK_V7K (3)" for version 23.
        var n = _Wersja == 22 ? "2" : "3";
        // These are plain text replacements. The "1-2E" pattern includes its quotes so it changes
        // only attribute values, and the variant patterns include the closing tag start, so for
        // V7K in version 22 "<WariantFormularzaDekl>15<" becomes "<WariantFormularzaDekl>16<".
        var xml = sw.ToString()
            .Replace("http://crd.gov.pl/wzor/2020/05/08/9393/", ns[0]).Replace("http://crd.gov.pl/wzor/2020/05/08/9394/", ns[0])
            .Replace("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/", ns[1])
            .Replace("JPK_V7M (1)", "JPK_V7M (" + n + ")").Replace("JPK_V7K (1)", "JPK_V7K (" + n + ")")
            .Replace("VAT-7 (21)", "VAT-7 (" + wersja + ")").Replace("VAT-7K (15)", "VAT-7K (" + wersja + ")")
            .Replace("\"1-2E\"", "\"1-0E\"").Replace("<WariantFormularza>1<", "<WariantFormularza>" + n + "<")
            .Replace("<WariantFormularzaDekl>21<", "<WariantFormularzaDekl>" + wersja + "<")
            .Replace("<WariantFormularzaDekl>15<", "<WariantFormularzaDekl>" + wersja + "<");
        // Picks the target model by version and form, in the same pairing of 22 and 23 with M and
        // K as the namespaces in ZapiszDeklaracje21.
        var typ = _Wersja == 22
            ? (rb7M.Checked ? typeof(JPK_V7M_2.JPK_V7M) : typeof(JPK_V7M_2.JPK_V7K))
            : (rb7M.Checked ? typeof(JPK_V7M_3.JPK_V7M) : typeof(JPK_V7M_3.JPK_V7K));
        // XmlSerializer requires the root element's name and namespace to match the target type,
        // so a namespace replacement that found nothing makes this call throw, and
        // ZapiszDeklaracje21 reports it.
        var wynik = new XmlSerializer(typ).Deserialize(new StringReader(xml));
        // P_540 and P_560 are refund terms the new versions add; a chosen one takes the refund (P_54) in place of
        // the carry-forward (P_62) Nalicz21 wrote for a choice it does not know.
        var zwrot = ch540.Checked || ch560.Checked;
        // Each case applies the same new boxes to its own model type. Deklaracja?. passes null
        // when the declaration part was skipped, and Ustaw then returns without changes.
        switch (wynik)
        {
            case JPK_V7M_2.JPK_V7M d: Ustaw(d.Deklaracja?.PozycjeSzczegolowe, zwrot); break;
            case JPK_V7M_2.JPK_V7K d: Ustaw(d.Deklaracja?.PozycjeSzczegolowe, zwrot); break;
            case JPK_V7M_3.JPK_V7M d: Ustaw(d.Deklaracja?.PozycjeSzczegolowe, zwrot); break;
            case JPK_V7M_3.JPK_V7K d: Ustaw(d.Deklaracja?.PozycjeSzczegolowe, zwrot); break;
        }
        return wynik;
    }

    /// <summary>
    /// Adds the boxes that exist only from version 22 on. P_540, P_560 and P_660 are set to 1 only
    /// when their boxes are ticked, and nothing is ever cleared here.
    /// </summary>
    private void Ustaw(JPK_V7M_2.TPozycjeSzczegolowe p, bool zwrot)
    {
        if (p == null) return;
        if (ch540.Checked) p.P_540 = 1;
        if (ch560.Checked) p.P_560 = 1;
        if (ch660.Checked) p.P_660 = 1;
        // Moves the carry-forward only when it exists. For example, P_62 = 800 with ch540 ticked
        // ends as P_54 = 800 and P_62 = null; a P_53 already sent to P_54 is left as it is.
        if (zwrot && p.P_62 != null) { p.P_54 = p.P_62; p.P_62 = null; }
    }

    /// <summary>
    /// Same rules as the JPK_V7M_2 overload, applied to the JPK_V7M_3 model.
    /// </summary>
    private void Ustaw(JPK_V7M_3.TPozycjeSzczegolowe p, bool zwrot)
    {
        if (p == null) return;
        if (ch540.Checked) p.P_540 = 1;
        if (ch560.Checked) p.P_560 = 1;
        if (ch660.Checked) p.P_660 = 1;
        if (zwrot && p.P_62 != null) { p.P_54 = p.P_62; p.P_62 = null; }
    }

    #endregion
}
