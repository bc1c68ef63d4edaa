/*
 * Checks the current entity and its introduction data, then builds the introduction section of a
 * consolidated financial statement as an XML-serializable object tree. The finished tree is
 * attached to the report object for the selected schema version. The single method reads two
 * in-memory records, drvJ for entity details and drvW for introduction texts and flags. It also
 * queries the fksSprFinS and fksSprFinO tables, filtered by _JK and the financial year. Validation
 * runs first and returns false with a warning on the first gap, so nothing is attached unless
 * every check passes; sections P_1 through P_14 are then filled in order, with long texts split
 * into 3500-character pieces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using norneVia;
using lanroVio;
using XMLSprFinSk;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Returns true only after the whole introduction has been built and stored on
        /// skonsolidowanaJednostkaInna. Returns false after a warning box when there are no active
        /// consolidated units or a required field is null or empty. All checks come before any
        /// object is created, so a false result leaves the report object unchanged and the user can
        /// complete the data and retry.
        /// </summary>
        private Boolean ZapiszWprowadzenie5()
        {
            // Loop counter shared by every per-row loop below. Each loop resets it to 0 before
            // use, so the initial -1 is never used as a row index.
            Int16 i = -1;
            // Single quotes are doubled so the year can sit inside a SQL string literal. Through
            // the null-conditional, a null _RokObr stays null, and string interpolation renders it
            // as empty, giving RokObr='' in every query.
            string rokObr = _RokObr?.Replace("'", "''");
            // dotyczy tylko jednostek podporządkowanych i skonsolidowanych
            DataTable dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinS WHERE (Wyl=0) AND (TypJK>0) AND (JK={_JK}) AND (RokObr='{rokObr}')",
                false, null);
            // This first result set holds active units (Wyl=0) of any TypJK above zero. It stays
            // in dTTemp and is read again later to build P_2, so it must not be replaced before
            // that loop runs.
            if (dTTemp.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostek skonsolidowanych ??? ", "Jednostki skonsolidowane",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Int16 row count used as the upper bound of each later loop. It is reassigned from
            // each new result set before that set is walked.
            var liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);

            // Checks run in a fixed order and stop at the first failure, so the user sees one
            // message at a time: company name, registered-office fields, PKD, accounting-policy
            // texts, NIP, then KRS.
            if (drvJ["NazwaFirmy"] == DBNull.Value || ((string)drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ", "Jednostka",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // The province is checked only for null, not length, because its value is used as
                // a key in the fksWojewodztwa lookup below.
                if (drvJ["Gmina_S"] == DBNull.Value || ((string)drvJ["Gmina_S"]).Length == 0 ||
                    drvJ["Miasto_S"] == DBNull.Value || ((string)drvJ["Miasto_S"]).Length == 0 ||
                    drvJ["Powiat_S"] == DBNull.Value || ((string)drvJ["Powiat_S"]).Length == 0 ||
                    drvJ["IDWojewodztwa_S"] == DBNull.Value)
                {
                    MessageBox.Show(
                        "Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???",
                        "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (drvJ["PKD"] == DBNull.Value || ((string)drvJ["PKD"]).Length == 0)
                {
                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n PKD ???", "Jednostka",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // All eight policy texts must be present and non-empty. Six of them are later split
            // into P_11A–P_11F, and ZmianyPolityki and KryteriaWyl become P_12 and P_13. Once past
            // this check, those later string casts cannot meet DBNull.
            if (drvW["WynFin"] == DBNull.Value || ((string)drvW["WynFin"]).Length == 0 ||
                drvW["ZasadyRach"] == DBNull.Value || ((string)drvW["ZasadyRach"]).Length == 0 ||
                drvW["MetodyWyc"] == DBNull.Value || ((string)drvW["MetodyWyc"]).Length == 0 ||
                drvW["Grupowanie"] == DBNull.Value || ((string)drvW["Grupowanie"]).Length == 0 ||
                drvW["Amortyzacja"] == DBNull.Value || ((string)drvW["Amortyzacja"]).Length == 0 ||
                drvW["ZmianyPolityki"] == DBNull.Value || ((string)drvW["ZmianyPolityki"]).Length == 0 ||
                drvW["KryteriaWyl"] == DBNull.Value || ((string)drvW["KryteriaWyl"]).Length == 0 ||
                drvW["Sposob"] == DBNull.Value || ((string)drvW["Sposob"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???",
                    "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (drvJ["NIP"] == DBNull.Value || ((string)drvJ["NIP"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???", "Jednostka",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // KRS is required only while the xNIP box is unchecked. When it is checked, a missing
            // KRS is accepted and P_1D is then left unset.
            if (xNIP.Checked == false)
            {
                if (drvJ["KRS"] == DBNull.Value || ((string)drvJ["KRS"]).Length == 0)
                {
                    MessageBox.Show(
                        "Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???",
                        "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // From here on the checked data is mapped onto the generated serialization classes,
            // one P_n property per numbered section.
            WprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowego = new();
            WprowadzenieDoSprawozdaniaFinansowegoP_1
                wprowadzenieDoSprawozdaniaFinansowegoP1 = new WprowadzenieDoSprawozdaniaFinansowegoP_1();
            // P_1A groups the company name with its registered office. The office object is filled
            // field by field from drvJ and attached afterwards.
            WprowadzenieDoSprawozdaniaFinansowegoP_1_1A p1A = new WprowadzenieDoSprawozdaniaFinansowegoP_1_1A();
            DefTypSprFin.Siedziba siedziba = new();
            p1A.NazwaFirmy = (string)drvJ["NazwaFirmy"];
            siedziba.Gmina = (string)drvJ["Gmina_S"];
            siedziba.Miejscowosc = (string)drvJ["Miasto_S"];
            siedziba.Powiat = (string)drvJ["Powiat_S"];
            string wojew = "";
            // The province name is resolved from its identifier. If no fksWojewodztwa row matches,
            // Wojewodztwo is an empty string rather than an error.
            DataTable dtTemp = CommonInfo.OpenSQLDataTable(
                $"select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")}' ", false,
                null);
            if (dtTemp.Rows.Count > 0)
                wojew = (string)dtTemp.Rows[0]["Nazwa"];
            siedziba.Wojewodztwo = wojew;
            p1A.Siedziba = siedziba;
            wprowadzenieDoSprawozdaniaFinansowegoP1.P_1A = p1A;
            wprowadzenieDoSprawozdaniaFinansowegoP1.P_1B = (string)drvJ["PrzedmiotDzi"];
            wprowadzenieDoSprawozdaniaFinansowegoP1.P_1C = (string)drvJ["NIP"];
            // P_1D is assigned only when a KRS value exists, so the element can be absent from the
            // output.
            if (drvJ["KRS"] != DBNull.Value)
                wprowadzenieDoSprawozdaniaFinansowegoP1.P_1D = (string)drvJ["KRS"];
            wprowadzenieDoSprawozdaniaFinansowego.P_1 = wprowadzenieDoSprawozdaniaFinansowegoP1;

            List<WprowadzenieDoSprawozdaniaFinansowegoP_2>
                wprowadzenieDoSprawozdaniaFinansowegoP2 = new List<WprowadzenieDoSprawozdaniaFinansowegoP_2>();
            // Adds one P_2 entry per row of the first query, in the order the database returned
            // them. For example, three active units produce a three-item list.
            i = 0;
            while (i < liczbaJednWyl)
            {
                WprowadzenieDoSprawozdaniaFinansowegoP_2 p2temp =
                    new WprowadzenieDoSprawozdaniaFinansowegoP_2();
                p2temp.P_2A = (string)dTTemp.Rows[i]["NazwaSiedziba"];
                p2temp.P_2B = (string)dTTemp.Rows[i]["PrzedmiotDzi"];
                // Udzial is cast without a null check, so each row reaching here must carry a
                // share value. UdzialG is optional, and a null leaves P_2D at its default.
                p2temp.P_2C = (decimal)dTTemp.Rows[i]["Udzial"];
                if (dTTemp.Rows[i]["UdzialG"] != DBNull.Value)
                    p2temp.P_2D = (decimal)dTTemp.Rows[i]["UdzialG"];
                p2temp.P_2E = (string)dTTemp.Rows[i]["Powiazania"];
                wprowadzenieDoSprawozdaniaFinansowegoP2.Add(p2temp);
                i++;
            }

            wprowadzenieDoSprawozdaniaFinansowego.P_2 = wprowadzenieDoSprawozdaniaFinansowegoP2;

            // P_3 is emitted only when InfKryteria is present. The text is cut into consecutive
            // 3500-character pieces, with the remainder in the last piece.
            if (drvW["InfKryteria"] != DBNull.Value)
            {
                var wprowadzenieDoSprawozdaniaFinansowegoP3 = new List<string>();

                string s;
                s = (string)drvW["InfKryteria"];
                // For example, 8000 characters give pieces of 3500, 3500 and 1000. A text of
                // exactly 3500 gives one piece because the test is strictly greater, and an empty
                // text gives a single empty entry.
                while (s.Length > 3500)
                {
                    wprowadzenieDoSprawozdaniaFinansowegoP3.Add(s.Substring(0, 3500));
                    s = s.Substring(3500);
                }

                wprowadzenieDoSprawozdaniaFinansowegoP3.Add(s);
                wprowadzenieDoSprawozdaniaFinansowego.P_3 = wprowadzenieDoSprawozdaniaFinansowegoP3;
            }

            dTTemp = new DataTable();
            // P_4 takes every TypJK=2 row for the entity and year. There is no Wyl filter here,
            // unlike the P_2 query, so excluded units are also listed. The list is set only when
            // at least one row matches.
            dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinS WHERE (TypJK=2) AND (JK={_JK}) AND (RokObr='{rokObr}')", false, null);
            if (dTTemp.Rows.Count > 0)
            {
                liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);
                List<WprowadzenieDoSprawozdaniaFinansowegoP_4> wprowadzenieDoSprawozdaniaFinansowegoP4 =
                    new List<WprowadzenieDoSprawozdaniaFinansowegoP_4>();
                i = 0;
                while (i < liczbaJednWyl)
                {
                    WprowadzenieDoSprawozdaniaFinansowegoP_4 ptemp =
                        new WprowadzenieDoSprawozdaniaFinansowegoP_4();
                    ptemp.P_4A = (string)dTTemp.Rows[i]["NazwaSiedziba"];
                    ptemp.P_4B = (string)dTTemp.Rows[i]["NazwyJKPodp"];
                    // WysKap, Udzial2 and Udzial2G are optional. A null column leaves the matching
                    // P_4 property at its default.
                    if (dTTemp.Rows[i]["WysKap"] != DBNull.Value)
                        ptemp.P_4C = (string)dTTemp.Rows[i]["WysKap"];
                    if (dTTemp.Rows[i]["Udzial2"] != DBNull.Value)
                        ptemp.P_4D = (decimal)dTTemp.Rows[i]["Udzial2"];
                    if (dTTemp.Rows[i]["Udzial2G"] != DBNull.Value)
                        ptemp.P_4E = (decimal)dTTemp.Rows[i]["Udzial2G"];
                    wprowadzenieDoSprawozdaniaFinansowegoP4.Add(ptemp);
                    i++;
                }

                wprowadzenieDoSprawozdaniaFinansowego.P_4 = wprowadzenieDoSprawozdaniaFinansowegoP4;
            }

            dTTemp = new DataTable();
            // P_5 lists TypJK=1 units marked excluded (Wyl=1). NazwaSiedziba, PodstawaWYL and
            // Udzial1 are read without null checks, while NazwyJKPodp1 may be missing.
            dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinS WHERE (TypJK=1) AND (Wyl=1) AND (JK={_JK}) AND (RokObr='{rokObr}')", false,
                null);
            if (dTTemp.Rows.Count > 0)
            {
                liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);
                List<WprowadzenieDoSprawozdaniaFinansowegoP_5> wprowadzenieDoSprawozdaniaFinansowegoP5 =
                    new List<WprowadzenieDoSprawozdaniaFinansowegoP_5>();
                i = 0;
                while (i < liczbaJednWyl)
                {
                    WprowadzenieDoSprawozdaniaFinansowegoP_5 ptemp =
                        new WprowadzenieDoSprawozdaniaFinansowegoP_5();
                    ptemp.P_5A = (string)dTTemp.Rows[i]["NazwaSiedziba"];
                    ptemp.P_5B = (string)dTTemp.Rows[i]["PodstawaWYL"];
                    ptemp.P_5C = (decimal)dTTemp.Rows[i]["Udzial1"];
                    if (dTTemp.Rows[i]["NazwyJKPodp1"] != DBNull.Value)
                        ptemp.P_5D = (string)dTTemp.Rows[i]["NazwyJKPodp1"];
                    wprowadzenieDoSprawozdaniaFinansowegoP5.Add(ptemp);
                    i++;
                }

                wprowadzenieDoSprawozdaniaFinansowego.P_5 = wprowadzenieDoSprawozdaniaFinansowegoP5;
            }

            dTTemp = new DataTable();
            // P_6 covers units whose OkrDod and OkrDdo are both filled. The query filters out
            // nulls, so the DateTime casts below never meet DBNull.
            dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinS WHERE (TypJK>0) AND (OkrDod Is Not Null) AND (OkrDdo Is Not Null) AND (JK={_JK}) AND (RokObr='{rokObr}')",
                false, null);
            if (dTTemp.Rows.Count > 0)
            {
                liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);
                List<WprowadzenieDoSprawozdaniaFinansowegoP_6>
                    wprowadzenieDoSprawozdaniaFinansowegoP6 =
                        new List<WprowadzenieDoSprawozdaniaFinansowegoP_6>();
                i = 0;
                while (i < liczbaJednWyl)
                {
                    WprowadzenieDoSprawozdaniaFinansowegoP_6
                        wprowadzenieDoSprawozdaniaFinansowegoP6temp =
                            new WprowadzenieDoSprawozdaniaFinansowegoP_6();
                    wprowadzenieDoSprawozdaniaFinansowegoP6temp.P_6A = (string)dTTemp.Rows[i]["NazwaSiedziba"];
                    var p6B = new WprowadzenieDoSprawozdaniaFinansowegoP_6B();
                    // OkrDod and OkrDdo become the start and end of that unit's P_6B period.
                    p6B.DataOd = (DateTime)dTTemp.Rows[i]["OkrDod"];
                    p6B.DataDo = (DateTime)dTTemp.Rows[i]["OkrDdo"];
                    wprowadzenieDoSprawozdaniaFinansowegoP6temp.P_6B = p6B;
                    wprowadzenieDoSprawozdaniaFinansowegoP6.Add(wprowadzenieDoSprawozdaniaFinansowegoP6temp);
                    i++;
                }

                wprowadzenieDoSprawozdaniaFinansowego.P_6 = wprowadzenieDoSprawozdaniaFinansowegoP6;
            }

            WprowadzenieDoSprawozdaniaFinansowegoP_7 wprowadzenieDoSprawozdaniaFinansowegoP7 = new();
            // P_7 always carries the report period taken from the two date pickers, even when no
            // unit has its own period.
            wprowadzenieDoSprawozdaniaFinansowegoP7.DataOd = (DateTime)dtpDataOd.Value;
            wprowadzenieDoSprawozdaniaFinansowegoP7.DataDo = (DateTime)dtpDataDo.Value;
            dTTemp = new DataTable();
            // Units with both OkrSod and OkrSdo set are added as P_7ABList entries under P_7. With
            // no such rows, the list is left unset and P_7 holds only the overall dates.
            dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinS WHERE (TypJK>0) AND (OkrSod Is Not Null) AND (OkrSdo Is Not Null) AND (JK={_JK}) AND (RokObr='{rokObr}')",
                false, null);
            if (dTTemp.Rows.Count > 0)
            {
                liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);
                var wprowadzenieDoSprawozdaniaFinansowegoP7AB = new List<WprowadzenieDoSprawozdaniaFinansowegoP_7AB>();
                i = 0;
                while (i < liczbaJednWyl)
                {
                    // Each entry pairs the unit's name with its own period built from OkrSod and
                    // OkrSdo.
                    var p7Atemp = new WprowadzenieDoSprawozdaniaFinansowegoP_7AB();
                    p7Atemp.P_7A = (string)dTTemp.Rows[i]["NazwaSiedziba"];
                    var p7AtempAB = new WprowadzenieDoSprawozdaniaFinansowegoP_7B();
                    p7AtempAB.DataOd = (DateTime)dTTemp.Rows[i]["OkrSod"];
                    p7AtempAB.DataDo = (DateTime)dTTemp.Rows[i]["OkrSdo"];
                    p7Atemp.P_7B = p7AtempAB;
                    wprowadzenieDoSprawozdaniaFinansowegoP7AB.Add(p7Atemp);
                    i++;
                }

                wprowadzenieDoSprawozdaniaFinansowegoP7.P_7ABList = wprowadzenieDoSprawozdaniaFinansowegoP7AB;
            }

            wprowadzenieDoSprawozdaniaFinansowego.P_7 = wprowadzenieDoSprawozdaniaFinansowegoP7;

            // DaneL is cast straight to bool, so the column must be non-null. The if/else copies
            // its value into P_8.
            if ((bool)drvW["DaneL"] == true)
                wprowadzenieDoSprawozdaniaFinansowego.P_8 = true;
            else
                wprowadzenieDoSprawozdaniaFinansowego.P_8 = false;

            WprowadzenieDoSprawozdaniaFinansowegoP_9
                wprowadzenieDoSprawozdaniaFinansowegoP9 = new WprowadzenieDoSprawozdaniaFinansowegoP_9();

            // P_9A takes the value of KontynuacjaD.
            if ((bool)drvW["KontynuacjaD"] == true)
                wprowadzenieDoSprawozdaniaFinansowegoP9.P_9A = true;
            else
                wprowadzenieDoSprawozdaniaFinansowegoP9.P_9A = false;

            // P_9B takes the value of ZagrKontynuacji. P_9C is filled only in the false branch,
            // and only when OpisZagr is non-empty. When the flag is true, P_9C is not set here.
            if ((bool)drvW["ZagrKontynuacji"] == false)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP9.P_9B = false;
                if (drvW["OpisZagr"] != DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
                    wprowadzenieDoSprawozdaniaFinansowegoP9.P_9C = (string)drvW["OpisZagr"];
            }
            else
            {
                wprowadzenieDoSprawozdaniaFinansowegoP9.P_9B = true;
            }

            wprowadzenieDoSprawozdaniaFinansowego.P_9 = wprowadzenieDoSprawozdaniaFinansowegoP9;

            dTTemp = new DataTable();
            // IsNull turns a null PolSp into 0, so only rows explicitly set to 1 are listed in
            // P_10.
            dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinS WHERE (IsNull(PolSp,0)=1) AND (JK={_JK}) AND (RokObr='{rokObr}')", false,
                null);
            if (dTTemp.Rows.Count > 0)
            {
                liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);
                List<WprowadzenieDoSprawozdaniaFinansowegoP_10>
                    wprowadzenieDoSprawozdaniaFinansowegoP10 =
                        new List<WprowadzenieDoSprawozdaniaFinansowegoP_10>();
                i = 0;
                while (i < liczbaJednWyl)
                {
                    WprowadzenieDoSprawozdaniaFinansowegoP_10
                        wprowadzenieDoSprawozdaniaFinansowegoP10temp =
                            new WprowadzenieDoSprawozdaniaFinansowegoP_10();
                    wprowadzenieDoSprawozdaniaFinansowegoP10temp.P_10A = (string)dTTemp.Rows[i]["NazwaSiedziba"];
                    // P_10B is true for every listed row, since the query already selected only
                    // those rows. P_10C falls back to an empty string when OpisMetPol is null.
                    wprowadzenieDoSprawozdaniaFinansowegoP10temp.P_10B = true;
                    var wprowadzenieDoSprawozdaniaFinansowegoP10C = "";
                    if (dTTemp.Rows[i]["OpisMetPol"] != DBNull.Value)
                        wprowadzenieDoSprawozdaniaFinansowegoP10C = (string)dTTemp.Rows[i]["OpisMetPol"];
                    wprowadzenieDoSprawozdaniaFinansowegoP10temp.P_10C = wprowadzenieDoSprawozdaniaFinansowegoP10C;

                    wprowadzenieDoSprawozdaniaFinansowegoP10.Add(wprowadzenieDoSprawozdaniaFinansowegoP10temp);
                    i++;
                }

                wprowadzenieDoSprawozdaniaFinansowego.P_10 = wprowadzenieDoSprawozdaniaFinansowegoP10;
            }

            WprowadzenieDoSprawozdaniaFinansowegoP_11 wprowadzenieDoSprawozdaniaFinansowegoP11 = new();

            //the text length cannot exceed the maximum length of 3500 characters
            var wprowadzenieDoSprawozdaniaFinansowegoP11A = new List<string>();
            // One scratch string is reused for P_11A–P_11G and then for P_12 and P_13. Each block
            // reloads it before use, so no text carries over from one section to the next.
            string wprowadzenieDoSprawozdaniaFinansowegoTempStr;
            // ZasadyRach, Grupowanie, MetodyWyc, Amortyzacja, WynFin and Sposob go to P_11A–P_11F
            // in that order. Each uses the same split loop as P_3, so each list holds at least one
            // item.
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["ZasadyRach"];
            while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP11A.Add(
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
            }

            wprowadzenieDoSprawozdaniaFinansowegoP11A.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
            wprowadzenieDoSprawozdaniaFinansowegoP11.P_11A = wprowadzenieDoSprawozdaniaFinansowegoP11A;

            var wprowadzenieDoSprawozdaniaFinansowegoP11B = new List<string>();
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["Grupowanie"];

            while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP11B.Add(
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
            }

            wprowadzenieDoSprawozdaniaFinansowegoP11B.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
            wprowadzenieDoSprawozdaniaFinansowegoP11.P_11B = wprowadzenieDoSprawozdaniaFinansowegoP11B;

            var wprowadzenieDoSprawozdaniaFinansowegoP11C = new List<string>();
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["MetodyWyc"];

            while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP11C.Add(
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
            }

            wprowadzenieDoSprawozdaniaFinansowegoP11C.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
            wprowadzenieDoSprawozdaniaFinansowegoP11.P_11C = wprowadzenieDoSprawozdaniaFinansowegoP11C;

            var 
                wprowadzenieDoSprawozdaniaFinansowegoP11D = new List<string>();
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["Amortyzacja"];
            while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP11D.Add(
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
            }

            wprowadzenieDoSprawozdaniaFinansowegoP11D.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
            wprowadzenieDoSprawozdaniaFinansowegoP11.P_11D = wprowadzenieDoSprawozdaniaFinansowegoP11D;

            var wprowadzenieDoSprawozdaniaFinansowegoP11E = new List<string>();
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["WynFin"];
            while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP11E.Add(
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
            }

            wprowadzenieDoSprawozdaniaFinansowegoP11E.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
            wprowadzenieDoSprawozdaniaFinansowegoP11.P_11E = wprowadzenieDoSprawozdaniaFinansowegoP11E;

            var wprowadzenieDoSprawozdaniaFinansowegoP11F = new List<string>();
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["Sposob"];
            while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
            {
                wprowadzenieDoSprawozdaniaFinansowegoP11F.Add(
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
            }

            wprowadzenieDoSprawozdaniaFinansowegoP11F.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
            wprowadzenieDoSprawozdaniaFinansowegoP11.P_11F = wprowadzenieDoSprawozdaniaFinansowegoP11F;

            // Pozostale is not checked earlier, so P_11G is built only when the column is
            // non-null. An empty but non-null value still produces a one-item list holding an
            // empty string.
            if (drvW["Pozostale"] != DBNull.Value)
            {
                var wprowadzenieDoSprawozdaniaFinansowegoP11G = new List<string>();
                wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["Pozostale"];
                while (wprowadzenieDoSprawozdaniaFinansowegoTempStr.Length > 3500)
                {
                    wprowadzenieDoSprawozdaniaFinansowegoP11G.Add(
                        wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(0, 3500));
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr =
                        wprowadzenieDoSprawozdaniaFinansowegoTempStr.Substring(3500);
                }

                wprowadzenieDoSprawozdaniaFinansowegoP11G.Add(wprowadzenieDoSprawozdaniaFinansowegoTempStr);
                wprowadzenieDoSprawozdaniaFinansowegoP11.P_11G = wprowadzenieDoSprawozdaniaFinansowegoP11G;
            }

            wprowadzenieDoSprawozdaniaFinansowego.P_11 = wprowadzenieDoSprawozdaniaFinansowegoP11;

            // This reset matters when the column is non-null but empty: P_12 then gets an empty
            // string instead of the last P_11 text.
            wprowadzenieDoSprawozdaniaFinansowegoTempStr = "";

            // P_12 and P_13 are assigned only when their columns are non-null. The earlier checks
            // already reject null and empty values, so in practice each stored text is copied
            // unchanged.
            if (drvW["ZmianyPolityki"] != DBNull.Value)
            {
                if (((string)drvW["ZmianyPolityki"]).Length > 0)
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["ZmianyPolityki"];
                wprowadzenieDoSprawozdaniaFinansowego.P_12 = wprowadzenieDoSprawozdaniaFinansowegoTempStr;
            }

            wprowadzenieDoSprawozdaniaFinansowegoTempStr = "";
            if (drvW["KryteriaWyl"] != DBNull.Value)
            {
                if (((string)drvW["KryteriaWyl"]).Length > 0)
                    wprowadzenieDoSprawozdaniaFinansowegoTempStr = (string)drvW["KryteriaWyl"];
                wprowadzenieDoSprawozdaniaFinansowego.P_13 = wprowadzenieDoSprawozdaniaFinansowegoTempStr;
            }

            dTTemp = new DataTable();
            // P_14 items come from fksSprFinO, one per row for the entity and year. NazwaPozycji
            // and Opis are both cast without null checks.
            dTTemp = CommonInfo.OpenSQLDataTable(
                $"SELECT * FROM fksSprFinO WHERE  (JK={_JK}) AND (RokObr='{rokObr}')", false, null);
            if (dTTemp.Rows.Count > 0)
            {
                // The count is taken from this last result set, and rows are copied in database
                // order.
                liczbaJednWyl = Convert.ToInt16(dTTemp.Rows.Count);
                List<WprowadzenieDoSprawozdaniaFinansowegoP_14> wprowadzenieDoSprawozdaniaFinansowegoP14 =
                    new List<WprowadzenieDoSprawozdaniaFinansowegoP_14>();
                i = 0;
                while (i < liczbaJednWyl)
                {
                    WprowadzenieDoSprawozdaniaFinansowegoP_14 p14temp =
                        new WprowadzenieDoSprawozdaniaFinansowegoP_14();
                    p14temp.NazwaPozycji = (string)dTTemp.Rows[i]["NazwaPozycji"];
                    p14temp.Opis = (string)dTTemp.Rows[i]["Opis"];
                    wprowadzenieDoSprawozdaniaFinansowegoP14.Add(p14temp);
                    i++;
                }

                wprowadzenieDoSprawozdaniaFinansowego.P_14 = wprowadzenieDoSprawozdaniaFinansowegoP14;
            }

            //assign to the sprawozdanie xml element 
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                ((SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna)
                    .WprowadzenieDoSprawozdaniaFinansowego = wprowadzenieDoSprawozdaniaFinansowego;
            else
                ((SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna)
                    .WprowadzenieDoSprawozdaniaFinansowego = wprowadzenieDoSprawozdaniaFinansowego;

            // Reached only after the introduction has been stored. The version branch above casts
            // skonsolidowanaJednostkaInna to the class matching _wersjaSpr, so that object must
            // already be of that type, or the cast throws InvalidCastException before this return.
            return true;
        }
    }
}
