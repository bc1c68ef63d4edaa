/*
 * Builds the cash-flow statement section of a financial-report XML object from figures that a SQL
 * stored procedure returns, and attaches it to the report held in the form's jednostkaInna field.
 * ZapiszRPP first picks the schema class for rPP from the runtime type of jednostkaInna. Depending
 * on its argument, it then fills either the direct-method tree (przeplywyBezp) or the
 * indirect-method tree (przeplywyPosr). Each branch looks up a stored statement in fkrZest_n, lets
 * the user decide whether to reuse it, and runs fkr_SprPodst. It then copies numbered K and B
 * columns of the first result row into nested position objects. The form fields dt, rPP,
 * przeplywyBezp and przeplywyPosr are overwritten on every call, so their earlier contents are
 * lost.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.Xml;
using PostHog;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;
using System.Net.Mime;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Fills rPP for one method: wersja 0 runs the direct-method branch (statement 5) and
        /// wersja 1 runs the indirect-method branch (statement 4). Any other value skips both
        /// branches, so the new, empty rPP is still attached to jednostkaInna at the end, with
        /// neither tree set. The method reads two checkboxes, the date picker and the _JK, _RokObr,
        /// _OkrSpr and _OkrSprP fields, and it replaces the shared dt table with each query result.
        /// </summary>
        private void ZapiszRPP(short wersja)
        {
            // The rPP class must come from the same schema namespace as jednostkaInna, because
            // every later cast of rPP assumes this pairing. Any other object, and also a null
            // jednostkaInna (since "is" is false for null), gets the XMLSprFin_1_3 variant in the
            // else branch.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
            {
                rPP = new XMLSprFin.RachPrzeplywowJednostkaInna();
            }
            else
            {
                rPP = new XMLSprFin_1_3.RachPrzeplywowJednostkaInna();
            }

            // Holds one position's pair of amounts. A new instance is created before each position
            // is filled, so each XML node owns its own object. If one instance were filled again
            // without new, all the positions assigned from it would share it and would all show
            // the amounts written last.
            DefTypSprFin.KwotyPozycji kp;

            // ts and nzz turn the two checkboxes into the numbers 1 or 0, which are written
            // straight into the procedure call text. ts comes from chZatw and becomes the sixth
            // argument; nzz comes from chBZ and becomes the last one.
            byte ts;
            byte nzz;
            // Example: with chZatw ticked and chBZ clear, ts = 1 and nzz = 0. The call then
            // carries ",1,2,1," after the period and ends in ",0,0".
            if (chZatw.Checked) { ts = 1; } else { ts = 0; }
            if (chBZ.Checked) { nzz = 1; } else { nzz = 0; }
            // sid holds the UID of a stored statement to hand to the procedure. Guid.Empty means
            // none was chosen, and the call then contains the SQL keyword Null instead of a quoted
            // value.
            Guid sid = Guid.Empty;

            // Direct-method branch: the lookup and the procedure both use statement number 5.
            if (wersja == 0)
            {
                // A new tree is created on every call. If the procedure later returns no rows,
                // this tree stays empty and is not attached to rPP.
                przeplywyBezp = new XMLSprFinWspolne.PrzeplywyBezp();
                // Looks for a stored statement of type 5 for the same unit, year and period. Of
                // the selected columns, this method reads only UID and Blokada, and only from the
                // first row.
                string query = string.Format("SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 5) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr, _OkrSpr);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                // With no stored row, sid stays Guid.Empty and the procedure receives Null.
                if (dt.Rows.Count > 0)
                {
                    // When InnyOkres() returns true, the stored statement is not reused
                    // automatically. A locked one (Blokada true) is reused after a warning, and an
                    // unlocked one is reused only if the user answers No. When it returns false,
                    // the stored UID is taken without asking.
                    if (InnyOkres())
                    {
                        // Unboxing to bool requires Blokada to hold a real bit value; a DBNull
                        // there throws InvalidCastException before any dialog is shown.
                        if ((bool)dt.Rows[0]["Blokada"] == true)
                        {
                            // In the locked case the user has no choice: the message only informs,
                            // and the stored UID is always passed on.
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            sid = (Guid)dt.Rows[0]["UID"];
                        }
                        else
                        {
                            // Button2 makes No the default, so pressing Enter keeps the stored
                            // statement. Answering Yes leaves sid empty, so the procedure is
                            // called with Null instead of the stored UID.
                            if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                sid = (Guid)dt.Rows[0]["UID"];
                            }
                        }
                    }
                    else
                    {
                        // InnyOkres() returned false, so the stored statement's UID is used
                        // directly with no prompt.
                        sid = (Guid)dt.Rows[0]["UID"];
                    }
                }
                // The call text has eleven arguments in this order: 5, unit, year, end date as
                // yyyyMMdd (eight digits, no separators), period, ts, the literals 2 and 1, sid,
                // the literal 0, and nzz. sid is either the bare keyword Null or the GUID's
                // default hyphenated text inside single quotes. Example: with ts = 0, sid empty
                // and nzz = 1, the tail reads ",0,2,1,Null,0,1".
                query = string.Format("exec fkr_SprPodst 5,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, _RokObr, dtpDataDo.Value, _OkrSprP, ts, sid == Guid.Empty ? "Null" : "'" + sid + "'", nzz);
                // The result replaces dt, so the fkrZest_n lookup row is no longer reachable after
                // this line.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                // Only the first row is read, and each position row n maps column Kn to KwotaA and
                // column Bn to KwotaB. A missing column makes the DataRow indexer throw
                // ArgumentException, and a non-decimal value throws on the unboxing cast.
                if (dt.Rows.Count > 0)
                {
                    // The section objects A, B and C receive no amounts of their own here; only
                    // their subsections and positions do. For this reason no column 1 is read.
                    XMLSprFinWspolne.PrzeplywyBezp_A A = new XMLSprFinWspolne.PrzeplywyBezp_A();
                    XMLSprFinWspolne.PrzeplywyBezp_A_I A_I = new XMLSprFinWspolne.PrzeplywyBezp_A_I();
                    // A_I takes its own pair from row 2, and its two children take rows 3 and 4.
                    // The parent's figures come directly from the procedure and are not summed in
                    // this code. Each DBNull test leaves the property unset rather than letting
                    // the cast throw.
                    if (dt.Rows[0]["K2"] != DBNull.Value) { A_I.KwotaA = (decimal)dt.Rows[0]["K2"]; }
                    if (dt.Rows[0]["B2"] != DBNull.Value) { A_I.KwotaB = (decimal)dt.Rows[0]["B2"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K3"]; }
                    if (dt.Rows[0]["B3"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B3"]; }
                    A_I.PrzeplywyBezp_A_I_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K4"]; }
                    if (dt.Rows[0]["B4"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B4"]; }
                    A_I.PrzeplywyBezp_A_I_2 = kp;
                    A.PrzeplywyBezp_A_I = A_I;
                    // A_II: its own amounts come from row 5, and its five children from rows 6 to
                    // 10, in order.
                    XMLSprFinWspolne.PrzeplywyBezp_A_II A_II = new XMLSprFinWspolne.PrzeplywyBezp_A_II();
                    if (dt.Rows[0]["K5"] != DBNull.Value) { A_II.KwotaA = (decimal)dt.Rows[0]["K5"]; }
                    if (dt.Rows[0]["B5"] != DBNull.Value) { A_II.KwotaB = (decimal)dt.Rows[0]["B5"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K6"]; }
                    if (dt.Rows[0]["B6"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B6"]; }
                    A_II.PrzeplywyBezp_A_II_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K7"]; }
                    if (dt.Rows[0]["B7"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B7"]; }
                    A_II.PrzeplywyBezp_A_II_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K8"]; }
                    if (dt.Rows[0]["B8"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B8"]; }
                    A_II.PrzeplywyBezp_A_II_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K9"]; }
                    if (dt.Rows[0]["B9"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B9"]; }
                    A_II.PrzeplywyBezp_A_II_4 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K10"]; }
                    if (dt.Rows[0]["B10"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B10"]; }
                    A_II.PrzeplywyBezp_A_II_5 = kp;
                    A.PrzeplywyBezp_A_II = A_II;
                    // Row 11 is the closing position A_III of section A.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K11"]; }
                    if (dt.Rows[0]["B11"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B11"]; }
                    A.PrzeplywyBezp_A_III = kp;
                    przeplywyBezp.PrzeplywyBezp_A = A;
                    // Section B starts at row 13. Row 12 is skipped, and the B object itself
                    // receives no amounts.
                    XMLSprFinWspolne.PrzeplywyBezp_B B = new XMLSprFinWspolne.PrzeplywyBezp_B();
                    // B_I takes its own pair from row 13, then two plain children from rows 14 and
                    // 15.
                    XMLSprFinWspolne.PrzeplywyBezp_B_I B_I = new XMLSprFinWspolne.PrzeplywyBezp_B_I();
                    if (dt.Rows[0]["K13"] != DBNull.Value) { B_I.KwotaA = (decimal)dt.Rows[0]["K13"]; }
                    if (dt.Rows[0]["B13"] != DBNull.Value) { B_I.KwotaB = (decimal)dt.Rows[0]["B13"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K14"]; }
                    if (dt.Rows[0]["B14"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B14"]; }
                    B_I.PrzeplywyBezp_B_I_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K15"]; }
                    if (dt.Rows[0]["B15"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B15"]; }
                    B_I.PrzeplywyBezp_B_I_2 = kp;
                    // B_I_3 has its own amounts in row 16, a plain child A in row 17, and a nested
                    // node B. That node B has its own amounts in row 18 and five children in rows
                    // 19 to 23.
                    XMLSprFinWspolne.PrzeplywyBezp_B_I_3 B_I_3 = new XMLSprFinWspolne.PrzeplywyBezp_B_I_3();
                    if (dt.Rows[0]["K16"] != DBNull.Value) { B_I_3.KwotaA = (decimal)dt.Rows[0]["K16"]; }
                    if (dt.Rows[0]["B16"] != DBNull.Value) { B_I_3.KwotaB = (decimal)dt.Rows[0]["B16"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K17"]; }
                    if (dt.Rows[0]["B17"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B17"]; }
                    B_I_3.PrzeplywyBezp_B_I_3_A = kp;
                    XMLSprFinWspolne.PrzeplywyBezp_B_I_3_B B_I_3_B = new XMLSprFinWspolne.PrzeplywyBezp_B_I_3_B();
                    if (dt.Rows[0]["K18"] != DBNull.Value) { B_I_3_B.KwotaA = (decimal)dt.Rows[0]["K18"]; }
                    if (dt.Rows[0]["B18"] != DBNull.Value) { B_I_3_B.KwotaB = (decimal)dt.Rows[0]["B18"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K19"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K19"]; }
                    if (dt.Rows[0]["B19"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B19"]; }
                    B_I_3_B.PrzeplywyBezp_B_I_3_B_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K20"]; }
                    if (dt.Rows[0]["B20"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B20"]; }
                    B_I_3_B.PrzeplywyBezp_B_I_3_B_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K21"]; }
                    if (dt.Rows[0]["B21"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B21"]; }
                    B_I_3_B.PrzeplywyBezp_B_I_3_B_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K22"]; }
                    if (dt.Rows[0]["B22"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B22"]; }
                    B_I_3_B.PrzeplywyBezp_B_I_3_B_4 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K23"]; }
                    if (dt.Rows[0]["B23"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B23"]; }
                    B_I_3_B.PrzeplywyBezp_B_I_3_B_5 = kp;
                    // The innermost node is attached to B_I_3, and B_I_3 to B_I. Then B_I_4, from
                    // row 24, completes B_I.
                    B_I_3.PrzeplywyBezp_B_I_3_B = B_I_3_B;
                    B_I.PrzeplywyBezp_B_I_3 = B_I_3;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K24"]; }
                    if (dt.Rows[0]["B24"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B24"]; }
                    B_I.PrzeplywyBezp_B_I_4 = kp;
                    B.PrzeplywyBezp_B_I = B_I;
                    // B_II: its own amounts are in row 25 and its plain children in rows 26 and
                    // 27. Nested B_II_3 holds row 28, with A from row 29 and a node B from row 30
                    // whose children are rows 31 and 32. B_II_4 comes from row 33.
                    XMLSprFinWspolne.PrzeplywyBezp_B_II B_II = new XMLSprFinWspolne.PrzeplywyBezp_B_II();
                    if (dt.Rows[0]["K25"] != DBNull.Value) { B_II.KwotaA = (decimal)dt.Rows[0]["K25"]; }
                    if (dt.Rows[0]["B25"] != DBNull.Value) { B_II.KwotaB = (decimal)dt.Rows[0]["B25"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K26"]; }
                    if (dt.Rows[0]["B26"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B26"]; }
                    B_II.PrzeplywyBezp_B_II_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K27"]; }
                    if (dt.Rows[0]["B27"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B27"]; }
                    B_II.PrzeplywyBezp_B_II_2 = kp;
                    XMLSprFinWspolne.PrzeplywyBezp_B_II_3 B_II_3 = new XMLSprFinWspolne.PrzeplywyBezp_B_II_3();
                    if (dt.Rows[0]["K28"] != DBNull.Value) { B_II_3.KwotaA = (decimal)dt.Rows[0]["K28"]; }
                    if (dt.Rows[0]["B28"] != DBNull.Value) { B_II_3.KwotaB = (decimal)dt.Rows[0]["B28"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K29"]; }
                    if (dt.Rows[0]["B29"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B29"]; }
                    B_II_3.PrzeplywyBezp_B_II_3_A = kp;
                    XMLSprFinWspolne.PrzeplywyBezp_B_II_3_B B_II_3_B = new XMLSprFinWspolne.PrzeplywyBezp_B_II_3_B();
                    if (dt.Rows[0]["K30"] != DBNull.Value) { B_II_3_B.KwotaA = (decimal)dt.Rows[0]["K30"]; }
                    if (dt.Rows[0]["B30"] != DBNull.Value) { B_II_3_B.KwotaB = (decimal)dt.Rows[0]["B30"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K31"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K31"]; }
                    if (dt.Rows[0]["B31"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B31"]; }
                    B_II_3_B.PrzeplywyBezp_B_II_3_B_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K32"]; }
                    if (dt.Rows[0]["B32"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B32"]; }
                    B_II_3_B.PrzeplywyBezp_B_II_3_B_2 = kp;
                    B_II_3.PrzeplywyBezp_B_II_3_B = B_II_3_B;
                    B_II.PrzeplywyBezp_B_II_3 = B_II_3;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K33"]; }
                    if (dt.Rows[0]["B33"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B33"]; }
                    B_II.PrzeplywyBezp_B_II_4 = kp;
                    B.PrzeplywyBezp_B_II = B_II;
                    // Row 34 is the closing position B_III of section B.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K34"]; }
                    if (dt.Rows[0]["B34"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B34"]; }
                    B.PrzeplywyBezp_B_III = kp;
                    przeplywyBezp.PrzeplywyBezp_B = B;
                    // Section C starts at row 36; row 35 is skipped, like row 12. C_I has its own
                    // amounts in row 36 and four children in rows 37 to 40.
                    XMLSprFinWspolne.PrzeplywyBezp_C C = new XMLSprFinWspolne.PrzeplywyBezp_C();
                    XMLSprFinWspolne.PrzeplywyBezp_C_I C_I = new XMLSprFinWspolne.PrzeplywyBezp_C_I();
                    if (dt.Rows[0]["K36"] != DBNull.Value) { C_I.KwotaA = (decimal)dt.Rows[0]["K36"]; }
                    if (dt.Rows[0]["B36"] != DBNull.Value) { C_I.KwotaB = (decimal)dt.Rows[0]["B36"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K37"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K37"]; }
                    if (dt.Rows[0]["B37"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B37"]; }
                    C_I.PrzeplywyBezp_C_I_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K38"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K38"]; }
                    if (dt.Rows[0]["B38"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B38"]; }
                    C_I.PrzeplywyBezp_C_I_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K39"]; }
                    if (dt.Rows[0]["B39"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B39"]; }
                    C_I.PrzeplywyBezp_C_I_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K40"]; }
                    if (dt.Rows[0]["B40"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B40"]; }
                    C_I.PrzeplywyBezp_C_I_4 = kp;
                    C.PrzeplywyBezp_C_I = C_I;
                    // C_II has its own amounts in row 41 and nine children in rows 42 to 50.
                    XMLSprFinWspolne.PrzeplywyBezp_C_II C_II = new XMLSprFinWspolne.PrzeplywyBezp_C_II();
                    if (dt.Rows[0]["K41"] != DBNull.Value) { C_II.KwotaA = (decimal)dt.Rows[0]["K41"]; }
                    if (dt.Rows[0]["B41"] != DBNull.Value) { C_II.KwotaB = (decimal)dt.Rows[0]["B41"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K42"]; }
                    if (dt.Rows[0]["B42"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B42"]; }
                    C_II.PrzeplywyBezp_C_II_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K43"]; }
                    if (dt.Rows[0]["B43"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B43"]; }
                    C_II.PrzeplywyBezp_C_II_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K44"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K44"]; }
                    if (dt.Rows[0]["B44"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B44"]; }
                    C_II.PrzeplywyBezp_C_II_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K45"]; }
                    if (dt.Rows[0]["B45"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B45"]; }
                    C_II.PrzeplywyBezp_C_II_4 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K46"]; }
                    if (dt.Rows[0]["B46"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B46"]; }
                    C_II.PrzeplywyBezp_C_II_5 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K47"]; }
                    if (dt.Rows[0]["B47"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B47"]; }
                    C_II.PrzeplywyBezp_C_II_6 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K48"]; }
                    if (dt.Rows[0]["B48"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B48"]; }
                    C_II.PrzeplywyBezp_C_II_7 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K49"]; }
                    if (dt.Rows[0]["B49"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B49"]; }
                    C_II.PrzeplywyBezp_C_II_8 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K50"]; }
                    if (dt.Rows[0]["B50"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B50"]; }
                    C_II.PrzeplywyBezp_C_II_9 = kp;
                    C.PrzeplywyBezp_C_II = C_II;
                    // Row 51 is the closing position C_III of section C.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K51"]; }
                    if (dt.Rows[0]["B51"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B51"]; }
                    C.PrzeplywyBezp_C_III = kp;
                    przeplywyBezp.PrzeplywyBezp_C = C;
                    // D, E, F and G follow in rows 52 to 57. D (row 52) and F (row 55) are plain
                    // positions. E and G hold their own amounts (rows 53 and 56) plus one child
                    // each (rows 54 and 57).
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K52"]; }
                    if (dt.Rows[0]["B52"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B52"]; }
                    przeplywyBezp.PrzeplywyBezp_D = kp;
                    XMLSprFinWspolne.PrzeplywyBezp_E E = new XMLSprFinWspolne.PrzeplywyBezp_E();
                    if (dt.Rows[0]["K53"] != DBNull.Value) { E.KwotaA = (decimal)dt.Rows[0]["K53"]; }
                    if (dt.Rows[0]["B53"] != DBNull.Value) { E.KwotaB = (decimal)dt.Rows[0]["B53"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K54"]; }
                    if (dt.Rows[0]["B54"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B54"]; }
                    E.PrzeplywyBezp_E_I = kp;
                    przeplywyBezp.PrzeplywyBezp_E = E;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K55"]; }
                    if (dt.Rows[0]["B55"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B55"]; }
                    przeplywyBezp.PrzeplywyBezp_F = kp;
                    XMLSprFinWspolne.PrzeplywyBezp_G G = new XMLSprFinWspolne.PrzeplywyBezp_G();
                    if (dt.Rows[0]["K56"] != DBNull.Value) { G.KwotaA = (decimal)dt.Rows[0]["K56"]; }
                    if (dt.Rows[0]["B56"] != DBNull.Value) { G.KwotaB = (decimal)dt.Rows[0]["B56"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K57"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K57"]; }
                    if (dt.Rows[0]["B57"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B57"]; }
                    G.PrzeplywyBezp_G_I = kp;
                    przeplywyBezp.PrzeplywyBezp_G = G;

                    // Two independent type tests are used. When jednostkaInna is one of these
                    // schema types, the matching block runs, and its cast of rPP succeeds because
                    // rPP was created from the same test at the top. Both schema variants accept
                    // the same common tree type from XMLSprFinWspolne.
                    if (jednostkaInna is XMLSprFin.JednostkaInna)
                    {
                        ((XMLSprFin.RachPrzeplywowJednostkaInna)rPP).PrzeplywyBezp = przeplywyBezp;
                    }
                    if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
                    {
                        ((XMLSprFin_1_3.RachPrzeplywowJednostkaInna)rPP).PrzeplywyBezp = przeplywyBezp;
                    }
                }
            }
            // Resets sid so that a UID chosen in the direct branch is never carried into the
            // indirect call.
            sid = Guid.Empty;
            // Indirect-method branch: statement number 4, with the same lookup, prompt and call
            // flow as the direct branch but a different column layout.
            if (wersja == 1)
            {
                // As in the direct branch, a new tree is built on every call and stays detached if
                // the procedure returns no rows.
                przeplywyPosr = new XMLSprFinWspolne.PrzeplywyPosr();
                // Same lookup as the direct branch, but for statement 4; only UID and Blokada of
                // the first row are read.
                string query = string.Format("SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 4) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr, _OkrSpr);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                if (dt.Rows.Count > 0)
                {
                    // Same rules as the direct branch. A locked stored statement is reused after a
                    // warning, an unlocked one only on No, and it is reused silently when
                    // InnyOkres() is false.
                    if (InnyOkres())
                    {
                        // As before, a DBNull in Blokada makes the bool unboxing throw.
                        if ((bool)dt.Rows[0]["Blokada"] == true)
                        {
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            sid = (Guid)dt.Rows[0]["UID"];
                        }
                        else
                        {
                            // No default button is passed here, so the first button, Yes, has
                            // focus. Pressing Enter therefore leaves sid empty and leads to a call
                            // with Null.
                            if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                sid = (Guid)dt.Rows[0]["UID"];
                            }
                        }
                    }
                    else
                    {
                        sid = (Guid)dt.Rows[0]["UID"];
                    }
                }
                // Same eleven-argument layout as the direct call, with 4 as the first argument.
                // Example: with ts = 1, a chosen sid and nzz = 0, the tail is ",1,2,1,'<uid>',0,0"
                // with the stored UID's text inside the quotes.
                query = string.Format("exec fkr_SprPodst 4,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, _RokObr, dtpDataDo.Value, _OkrSprP, ts, sid == Guid.Empty ? "Null" : "'" + sid + "'", nzz);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                // The row numbering differs from the direct layout. Rows 2 to 14 fill section A,
                // 16 to 37 section B, 39 to 54 section C, and 55 to 60 positions D to G. Rows 15
                // and 38 are not read.
                if (dt.Rows.Count > 0)
                {
                    // Here A_I is a plain position from row 2, unlike the direct layout, where A_I
                    // has its own children.
                    XMLSprFinWspolne.PrzeplywyPosr_A A = new XMLSprFinWspolne.PrzeplywyPosr_A();
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K2"]; }
                    if (dt.Rows[0]["B2"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B2"]; }
                    A.PrzeplywyPosr_A_I = kp;
                    // A_II has its own amounts in row 3 and ten children in rows 4 to 13, in
                    // order.
                    XMLSprFinWspolne.PrzeplywyPosr_A_II A_II = new XMLSprFinWspolne.PrzeplywyPosr_A_II();
                    if (dt.Rows[0]["K3"] != DBNull.Value) { A_II.KwotaA = (decimal)dt.Rows[0]["K3"]; }
                    if (dt.Rows[0]["B3"] != DBNull.Value) { A_II.KwotaB = (decimal)dt.Rows[0]["B3"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K4"]; }
                    if (dt.Rows[0]["B4"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B4"]; }
                    A_II.PrzeplywyPosr_A_II_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K5"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K5"]; }
                    if (dt.Rows[0]["B5"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B5"]; }
                    A_II.PrzeplywyPosr_A_II_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K6"]; }
                    if (dt.Rows[0]["B6"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B6"]; }
                    A_II.PrzeplywyPosr_A_II_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K7"]; }
                    if (dt.Rows[0]["B7"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B7"]; }
                    A_II.PrzeplywyPosr_A_II_4 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K8"]; }
                    if (dt.Rows[0]["B8"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B8"]; }
                    A_II.PrzeplywyPosr_A_II_5 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K9"]; }
                    if (dt.Rows[0]["B9"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B9"]; }
                    A_II.PrzeplywyPosr_A_II_6 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K10"]; }
                    if (dt.Rows[0]["B10"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B10"]; }
                    A_II.PrzeplywyPosr_A_II_7 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K11"]; }
                    if (dt.Rows[0]["B11"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B11"]; }
                    A_II.PrzeplywyPosr_A_II_8 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K12"]; }
                    if (dt.Rows[0]["B12"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B12"]; }
                    A_II.PrzeplywyPosr_A_II_9 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K13"]; }
                    if (dt.Rows[0]["B13"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B13"]; }
                    A_II.PrzeplywyPosr_A_II_10 = kp;
                    A.PrzeplywyPosr_A_II = A_II;
                    // Row 14 is the closing position A_III of section A.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K14"]; }
                    if (dt.Rows[0]["B14"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B14"]; }
                    A.PrzeplywyPosr_A_III = kp;
                    przeplywyPosr.PrzeplywyPosr_A = A;
                    // B_I has its own amounts in row 16 and plain children in rows 17 and 18. Its
                    // nested B_I_3 holds row 19, with A from row 20 and a node B from row 21 whose
                    // five children are rows 22 to 26. B_I_4 comes from row 27.
                    XMLSprFinWspolne.PrzeplywyPosr_B B = new XMLSprFinWspolne.PrzeplywyPosr_B();
                    XMLSprFinWspolne.PrzeplywyPosr_B_I B_I = new XMLSprFinWspolne.PrzeplywyPosr_B_I();
                    if (dt.Rows[0]["K16"] != DBNull.Value) { B_I.KwotaA = (decimal)dt.Rows[0]["K16"]; }
                    if (dt.Rows[0]["B16"] != DBNull.Value) { B_I.KwotaB = (decimal)dt.Rows[0]["B16"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K17"]; }
                    if (dt.Rows[0]["B17"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B17"]; }
                    B_I.PrzeplywyPosr_B_I_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K18"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K18"]; }
                    if (dt.Rows[0]["B18"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B18"]; }
                    B_I.PrzeplywyPosr_B_I_2 = kp;
                    XMLSprFinWspolne.PrzeplywyPosr_B_I_3 B_I_3 = new XMLSprFinWspolne.PrzeplywyPosr_B_I_3();
                    if (dt.Rows[0]["K19"] != DBNull.Value) { B_I_3.KwotaA = (decimal)dt.Rows[0]["K19"]; }
                    if (dt.Rows[0]["B19"] != DBNull.Value) { B_I_3.KwotaB = (decimal)dt.Rows[0]["B19"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K20"]; }
                    if (dt.Rows[0]["B20"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B20"]; }
                    B_I_3.PrzeplywyPosr_B_I_3_A = kp;
                    XMLSprFinWspolne.PrzeplywyPosr_B_I_3_B B_I_3_B = new XMLSprFinWspolne.PrzeplywyPosr_B_I_3_B();
                    if (dt.Rows[0]["K21"] != DBNull.Value) { B_I_3_B.KwotaA = (decimal)dt.Rows[0]["K21"]; }
                    if (dt.Rows[0]["B21"] != DBNull.Value) { B_I_3_B.KwotaB = (decimal)dt.Rows[0]["B21"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K22"]; }
                    if (dt.Rows[0]["B22"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B22"]; }
                    B_I_3_B.PrzeplywyPosr_B_I_3_B_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K23"]; }
                    if (dt.Rows[0]["B23"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B23"]; }
                    B_I_3_B.PrzeplywyPosr_B_I_3_B_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K24"]; }
                    if (dt.Rows[0]["B24"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B24"]; }
                    B_I_3_B.PrzeplywyPosr_B_I_3_B_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K25"]; }
                    if (dt.Rows[0]["B25"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B25"]; }
                    B_I_3_B.PrzeplywyPosr_B_I_3_B_4 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K26"]; }
                    if (dt.Rows[0]["B26"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B26"]; }
                    B_I_3_B.PrzeplywyPosr_B_I_3_B_5 = kp;
                    B_I_3.PrzeplywyPosr_B_I_3_B = B_I_3_B;
                    B_I.PrzeplywyPosr_B_I_3 = B_I_3;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K27"]; }
                    if (dt.Rows[0]["B27"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B27"]; }
                    B_I.PrzeplywyPosr_B_I_4 = kp;
                    B.PrzeplywyPosr_B_I = B_I;
                    // B_II has its own amounts in row 28 and plain children in rows 29 and 30.
                    // Nested B_II_3 holds row 31, with A from row 32 and a node B from row 33
                    // whose children are rows 34 and 35. B_II_4 comes from row 36.
                    XMLSprFinWspolne.PrzeplywyPosr_B_II B_II = new XMLSprFinWspolne.PrzeplywyPosr_B_II();
                    if (dt.Rows[0]["K28"] != DBNull.Value) { B_II.KwotaA = (decimal)dt.Rows[0]["K28"]; }
                    if (dt.Rows[0]["B28"] != DBNull.Value) { B_II.KwotaB = (decimal)dt.Rows[0]["B28"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K29"]; }
                    if (dt.Rows[0]["B29"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B29"]; }
                    B_II.PrzeplywyPosr_B_II_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K30"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K30"]; }
                    if (dt.Rows[0]["B30"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B30"]; }
                    B_II.PrzeplywyPosr_B_II_2 = kp;
                    XMLSprFinWspolne.PrzeplywyPosr_B_II_3 B_II_3 = new XMLSprFinWspolne.PrzeplywyPosr_B_II_3();
                    if (dt.Rows[0]["K31"] != DBNull.Value) { B_II_3.KwotaA = (decimal)dt.Rows[0]["K31"]; }
                    if (dt.Rows[0]["B31"] != DBNull.Value) { B_II_3.KwotaB = (decimal)dt.Rows[0]["B31"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K32"]; }
                    if (dt.Rows[0]["B32"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B32"]; }
                    B_II_3.PrzeplywyPosr_B_II_3_A = kp;
                    XMLSprFinWspolne.PrzeplywyPosr_B_II_3_B B_II_3_B = new XMLSprFinWspolne.PrzeplywyPosr_B_II_3_B();
                    if (dt.Rows[0]["K33"] != DBNull.Value) { B_II_3_B.KwotaA = (decimal)dt.Rows[0]["K33"]; }
                    if (dt.Rows[0]["B33"] != DBNull.Value) { B_II_3_B.KwotaB = (decimal)dt.Rows[0]["B33"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K34"]; }
                    if (dt.Rows[0]["B34"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B34"]; }
                    B_II_3_B.PrzeplywyPosr_B_II_3_B_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K35"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K35"]; }
                    if (dt.Rows[0]["B35"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B35"]; }
                    B_II_3_B.PrzeplywyPosr_B_II_3_B_2 = kp;
                    B_II_3.PrzeplywyPosr_B_II_3_B = B_II_3_B;
                    B_II.PrzeplywyPosr_B_II_3 = B_II_3;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K36"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K36"]; }
                    if (dt.Rows[0]["B36"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B36"]; }
                    B_II.PrzeplywyPosr_B_II_4 = kp;
                    B.PrzeplywyPosr_B_II = B_II;
                    // Row 37 is the closing position B_III of section B.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K37"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K37"]; }
                    if (dt.Rows[0]["B37"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B37"]; }
                    B.PrzeplywyPosr_B_III = kp;
                    przeplywyPosr.PrzeplywyPosr_B = B;
                    // Section C starts at row 39. C_I has its own amounts there and four children
                    // in rows 40 to 43.
                    XMLSprFinWspolne.PrzeplywyPosr_C C = new XMLSprFinWspolne.PrzeplywyPosr_C();
                    XMLSprFinWspolne.PrzeplywyPosr_C_I C_I = new XMLSprFinWspolne.PrzeplywyPosr_C_I();
                    if (dt.Rows[0]["K39"] != DBNull.Value) { C_I.KwotaA = (decimal)dt.Rows[0]["K39"]; }
                    if (dt.Rows[0]["B39"] != DBNull.Value) { C_I.KwotaB = (decimal)dt.Rows[0]["B39"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K40"]; }
                    if (dt.Rows[0]["B40"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B40"]; }
                    C_I.PrzeplywyPosr_C_I_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K41"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K41"]; }
                    if (dt.Rows[0]["B41"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B41"]; }
                    C_I.PrzeplywyPosr_C_I_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K42"]; }
                    if (dt.Rows[0]["B42"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B42"]; }
                    C_I.PrzeplywyPosr_C_I_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K43"]; }
                    if (dt.Rows[0]["B43"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B43"]; }
                    C_I.PrzeplywyPosr_C_I_4 = kp;
                    C.PrzeplywyPosr_C_I = C_I;
                    // C_II has its own amounts in row 44 and nine children in rows 45 to 53.
                    XMLSprFinWspolne.PrzeplywyPosr_C_II C_II = new XMLSprFinWspolne.PrzeplywyPosr_C_II();
                    if (dt.Rows[0]["K44"] != DBNull.Value) { C_II.KwotaA = (decimal)dt.Rows[0]["K44"]; }
                    if (dt.Rows[0]["B44"] != DBNull.Value) { C_II.KwotaB = (decimal)dt.Rows[0]["B44"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K45"]; }
                    if (dt.Rows[0]["B45"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B45"]; }
                    C_II.PrzeplywyPosr_C_II_1 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K46"]; }
                    if (dt.Rows[0]["B46"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B46"]; }
                    C_II.PrzeplywyPosr_C_II_2 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K47"]; }
                    if (dt.Rows[0]["B47"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B47"]; }
                    C_II.PrzeplywyPosr_C_II_3 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K48"]; }
                    if (dt.Rows[0]["B48"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B48"]; }
                    C_II.PrzeplywyPosr_C_II_4 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K49"]; }
                    if (dt.Rows[0]["B49"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B49"]; }
                    C_II.PrzeplywyPosr_C_II_5 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K50"]; }
                    if (dt.Rows[0]["B50"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B50"]; }
                    C_II.PrzeplywyPosr_C_II_6 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K51"]; }
                    if (dt.Rows[0]["B51"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B51"]; }
                    C_II.PrzeplywyPosr_C_II_7 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K52"]; }
                    if (dt.Rows[0]["B52"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B52"]; }
                    C_II.PrzeplywyPosr_C_II_8 = kp;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K53"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K53"]; }
                    if (dt.Rows[0]["B53"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B53"]; }
                    C_II.PrzeplywyPosr_C_II_9 = kp;
                    C.PrzeplywyPosr_C_II = C_II;
                    // Row 54 is the closing position C_III of section C.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K54"]; }
                    if (dt.Rows[0]["B54"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B54"]; }
                    C.PrzeplywyPosr_C_III = kp;
                    przeplywyPosr.PrzeplywyPosr_C = C;
                    // D (row 55) and F (row 58) are plain positions. E holds row 56 with child row
                    // 57, and G holds row 59 with child row 60.
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K55"]; }
                    if (dt.Rows[0]["B55"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B55"]; }
                    przeplywyPosr.PrzeplywyPosr_D = kp;
                    XMLSprFinWspolne.PrzeplywyPosr_E E = new XMLSprFinWspolne.PrzeplywyPosr_E();
                    if (dt.Rows[0]["K56"] != DBNull.Value) { E.KwotaA = (decimal)dt.Rows[0]["K56"]; }
                    if (dt.Rows[0]["B56"] != DBNull.Value) { E.KwotaB = (decimal)dt.Rows[0]["B56"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K57"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K57"]; }
                    if (dt.Rows[0]["B57"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B57"]; }
                    E.PrzeplywyPosr_E_I = kp;
                    przeplywyPosr.PrzeplywyPosr_E = E;
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K58"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K58"]; }
                    if (dt.Rows[0]["B58"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B58"]; }
                    przeplywyPosr.PrzeplywyPosr_F = kp;
                    XMLSprFinWspolne.PrzeplywyPosr_G G = new XMLSprFinWspolne.PrzeplywyPosr_G();
                    if (dt.Rows[0]["K59"] != DBNull.Value) { G.KwotaA = (decimal)dt.Rows[0]["K59"]; }
                    if (dt.Rows[0]["B59"] != DBNull.Value) { G.KwotaB = (decimal)dt.Rows[0]["B59"]; }
                    kp = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K60"] != DBNull.Value) { kp.KwotaA = (decimal)dt.Rows[0]["K60"]; }
                    if (dt.Rows[0]["B60"] != DBNull.Value) { kp.KwotaB = (decimal)dt.Rows[0]["B60"]; }
                    G.PrzeplywyPosr_G_I = kp;
                    przeplywyPosr.PrzeplywyPosr_G = G;
                    // The tree is attached in the same way as in the direct branch, through the
                    // rPP type that matches jednostkaInna.
                    if (jednostkaInna is XMLSprFin.JednostkaInna)
                    {
                        ((XMLSprFin.RachPrzeplywowJednostkaInna)rPP).PrzeplywyPosr = przeplywyPosr;
                    }
                    if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
                    {
                        ((XMLSprFin_1_3.RachPrzeplywowJednostkaInna)rPP).PrzeplywyPosr = przeplywyPosr;
                    }
                }
            }

            // Runs whichever branch ran, and also when none did, so rPP replaces any RPP already
            // on jednostkaInna even if no tree was filled. If jednostkaInna is neither schema
            // type, or is null, nothing is attached and rPP remains only in the form field.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
            {
                ((XMLSprFin.JednostkaInna)jednostkaInna).RPP = (XMLSprFin.RachPrzeplywowJednostkaInna)rPP;
            }
            if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
            {
                ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).RPP = (XMLSprFin_1_3.RachPrzeplywowJednostkaInna)rPP;
            }
        }
    }
}
