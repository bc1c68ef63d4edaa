/*
 * Builds the equity-changes section of an XML financial report from database figures, using one of
 * two class families, XMLSprFin or XMLSprFin_1_3. ZapiszZWK first looks in fkrZest_n for a saved
 * statement of kind 6 for the current _JK, _RokObr and _OkrSpr. From InnyOkres, the Blokada flag
 * and a Yes/No prompt it decides whether to pass that record's UID to fkr_SprPodst. The
 * procedure's first result row supplies paired K/B columns numbered 1 to 55, which are copied into
 * a nested tree of amount nodes; each number is also the poz passed to PozycjaUszczegolawiajaca
 * with the stored record's UID. The fields zWK and dt are overwritten on each call, and
 * jednostkaInna must already hold the target report object, because its runtime type picks the
 * classes and it receives the finished section.
 */
using static lanroVio.CommonInfo;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SYRORIX;

public partial class F_SprawozdaniaXML : Form
{
    /// <summary>
    /// Returns nothing. Its results are left in zWK, in dt and, when the procedure returns a row,
    /// on jednostkaInna. If the procedure returns no rows, zWK stays a fresh empty object and
    /// jednostkaInna is left unchanged.
    /// </summary>
    private void ZapiszZWK()
    {
        // Doubles each single quote so the value can sit inside a quoted SQL string literal, e.g.
        // ab'c becomes ab''c. A null value yields null, which string interpolation writes as
        // nothing, so the literal becomes ''.
        static string Esc(object value) => value?.ToString()?.Replace("'", "''");

        // The class family is chosen by runtime type: only an XMLSprFin.JednostkaInna gets the
        // XMLSprFin classes, and anything else, null included, gets the XMLSprFin_1_3 ones. Every
        // later cast of zWK repeats this same test, so the branches must stay in step or the casts
        // throw InvalidCastException.
        if (jednostkaInna is XMLSprFin.JednostkaInna)
            zWK = new XMLSprFin.ZestZmianWKapitaleJednostkaInna();
        else
            zWK = new XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna();

        // The two check boxes become 0 or 1 because they are written into the procedure call as
        // bare numbers. For example, chZatw checked and chBZ unchecked put 1 in the sixth argument
        // and 0 in the last.
        byte bzZatw = 0;
        byte bbz = 0;
        if (chZatw.Checked) bzZatw = 1;
        if (chBZ.Checked) bbz = 1;
        // Guid.Empty means there is no existing record to pass on; the procedure call below turns
        // it into the SQL keyword Null.
        Guid sprNalUID = Guid.Empty;
        // Looks for a previously stored statement of kind 6 for the same unit, year and period.
        // Only the first returned row is read, and only its UID and Blokada columns are used here.
        string sqlstring =
            $"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 6) AND (JK = {_JK}) AND (RokObr = '{Esc(_RokObr)}') AND (OkrSpr = '{Esc(_OkrSpr)}')";
        // dt is a form field, so this result stays visible to the rest of the form until the
        // procedure output replaces it below.
        dt = OpenSQLDataTable(sqlstring);
        if (dt.Rows.Count > 0)
        {
            // With a saved record and InnyOkres() false, its UID is always reused. With
            // InnyOkres() true, a locked record is reused after a warning, and an unlocked one
            // only if the user answers No. Answering Yes, or having no saved record at all, leaves
            // sprNalUID empty.
            if (InnyOkres())
            {
                // Blokada is unboxed straight to bool, so the column must hold a non-null bit
                // value whenever this branch runs.
                if ((bool)dt.Rows[0]["Blokada"])
                {
                    MessageBox.Show(infSprawozdanieNalInneParBlok, 
                        "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // In the locked case the user only gets an OK warning with no choice, and the
                    // existing UID is passed on.
                    sprNalUID = (Guid)dt.Rows[0]["UID"];
                }
                else
                {
                    // Answering No keeps the saved record's UID. Answering Yes leaves Guid.Empty,
                    // so the procedure receives Null.
                    if (MessageBox.Show(infSprawozdanieNalInnePar,
                            "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No) sprNalUID = (Guid)dt.Rows[0]["UID"];
                }
            }
            else
                sprNalUID = (Guid)dt.Rows[0]["UID"];
        }
        // Eleven positional arguments: kind 6, the unit, the escaped year, the dtpDataDo date as
        // eight digits yyyyMMdd, the escaped _OkrSprP (not _OkrSpr), the approval flag, literals 2
        // and 1, the quoted UID or Null, literal 0, and the BZ flag. The call names no parameters,
        // so their order must match the procedure exactly.
        sqlstring = $"exec fkr_SprPodst 6,{_JK},'{Esc(_RokObr)}','{dtpDataDo.Value:yyyyMMdd}','{Esc(_OkrSprP)}',{bzZatw}," +
                    $"2,1,{(sprNalUID != Guid.Empty ? "'" + sprNalUID.ToString() + "'" : "Null")},0,{bbz}";
        // The procedure's result replaces dt. All later reads use Rows[0] of this result and
        // expect columns K1–K55 and B1–B55, each holding a boxed decimal or DBNull; any other
        // stored type makes the (decimal) unboxing throw.
        dt = OpenSQLDataTable(sqlstring);
        // With no rows nothing below runs, so zWK stays empty and jednostkaInna gets no ZWK.
        if (dt.Rows.Count > 0)
        {
            Guid uID = Guid.Empty;
            // Uses the same filter as the first query, with the conditions in a different order.
            // It runs after the procedure call, so a record created or changed by that call is the
            // one found.
            sqlstring =
                $"SELECT UID FROM  fkrZest_n  WHERE (JK={_JK}) AND (RokObr='{Esc(_RokObr)}') AND  (OkrSpr='{Esc(_OkrSpr)}') AND (Zestawienie=6)";
            // Requires that a row exists, since Rows[0] on an empty table throws. This uID is then
            // passed with every poz, so all detail positions are read for the same stored record.
            uID = (Guid)OpenSQLDataTable(sqlstring).Rows[0]["UID"];
            //-----------------------I.Kapitał (fundusz) własny na początek roku obrotowego-----------------------------
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_I I =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_I();
            // This pattern is used throughout: column Kn fills KwotaA and Bn fills KwotaB, and a
            // DBNull leaves the property at its default. For example, K1 = 1500.00 with B1 null
            // gives KwotaA 1500.00 and an untouched KwotaB.
            if (dt.Rows[0]["K1"] != DBNull.Value)
                I.KwotaA = (decimal)dt.Rows[0]["K1"];
            if (dt.Rows[0]["B1"] != DBNull.Value)
                I.KwotaB = (decimal)dt.Rows[0]["B1"];
            // poz always equals the number of the K/B pair just read, so detail position n belongs
            // to row n; here 1 goes with K1/B1. Renumbering a row means changing the column names
            // and poz together.
            int poz = 1;
            I.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            // D is reused as the variable for leaf nodes but gets a new instance before each row.
            // Reusing one instance would make several XML nodes share, and overwrite, a single set
            // of amounts.
            DefTypSprFin.KwotyPozycji D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K2"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K2"];
            if (dt.Rows[0]["B2"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B2"];
            I.ZestZmianWKapitaleJednostkaInna_I_1 = D;
            poz = 2;
            I.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K3"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K3"];
            if (dt.Rows[0]["B3"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B3"];
            I.ZestZmianWKapitaleJednostkaInna_I_2 = D;
            poz = 3;
            I.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            // Section I (rows 1–3) is attached as soon as it is complete; the cast follows the
            // same type test as the constructor choice at the top.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_I = I;
            else
                ((XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_I = I;
            // Section IA is built bottom-up. Each child is filled from its rows, then assigned to
            // its parent, and IA is attached to zWK only after all six sub-blocks IA_1 to IA_6
            // (rows 4 to 53) are finished.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA IA =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA();
            if (dt.Rows[0]["K4"] != DBNull.Value)
                IA.KwotaA = (decimal)dt.Rows[0]["K4"];
            if (dt.Rows[0]["B4"] != DBNull.Value)
                IA.KwotaB = (decimal)dt.Rows[0]["B4"];
            poz = 4;
            IA.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            // IA_1 spans rows 5 to 11: its own amounts, a nested IA_1_1 covering rows 6–10, and a
            // leaf IA_1_2 for row 11.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1 IA1 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1();
            if (dt.Rows[0]["K5"] != DBNull.Value)
                IA1.KwotaA = (decimal)dt.Rows[0]["K5"];
            if (dt.Rows[0]["B5"] != DBNull.Value)
                IA1.KwotaB = (decimal)dt.Rows[0]["B5"];
            poz = 5;
            IA1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1_1 IA11 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1_1();
            if (dt.Rows[0]["K6"] != DBNull.Value)
                IA11.KwotaA = (decimal)dt.Rows[0]["K6"];
            if (dt.Rows[0]["B6"] != DBNull.Value)
                IA11.KwotaB = (decimal)dt.Rows[0]["B6"];
            poz = 6;
            IA11.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            // IA_1_1_A holds row 7 itself plus one leaf for row 8; IA_1_1_B below has the same
            // shape for rows 9 and 10.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1_1_A IA11A =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1_1_A();
            if (dt.Rows[0]["K7"] != DBNull.Value)
                IA11A.KwotaA = (decimal)dt.Rows[0]["K7"];
            if (dt.Rows[0]["B7"] != DBNull.Value)
                IA11A.KwotaB = (decimal)dt.Rows[0]["B7"];
            poz = 7;
            IA11A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K8"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K8"];
            if (dt.Rows[0]["B8"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B8"];
            IA11A.ZestZmianWKapitaleJednostkaInna_IA_1_1_A_1 = D;
            poz = 8;
            IA11A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            // The child is assigned only after its last row (8) has been read, so the parent gets
            // a fully populated node.
            IA11.ZestZmianWKapitaleJednostkaInna_IA_1_1_A = IA11A;
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1_1_B IA11B =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_1_1_B();
            if (dt.Rows[0]["K9"] != DBNull.Value)
                IA11B.KwotaA = (decimal)dt.Rows[0]["K9"];
            if (dt.Rows[0]["B9"] != DBNull.Value)
                IA11B.KwotaB = (decimal)dt.Rows[0]["B9"];
            poz = 9;
            IA11B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K10"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K10"];
            if (dt.Rows[0]["B10"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B10"];
            IA11B.ZestZmianWKapitaleJednostkaInna_IA_1_1_B_1 = D;
            poz = 10;
            IA11B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            IA11.ZestZmianWKapitaleJednostkaInna_IA_1_1_B = IA11B;
            IA1.ZestZmianWKapitaleJednostkaInna_IA_1_1 = IA11;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K11"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K11"];
            if (dt.Rows[0]["B11"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B11"];
            IA1.ZestZmianWKapitaleJednostkaInna_IA_1_2 = D;
            poz = 11;
            // Detail property suffixes are slots within the parent, not row numbers: row 11 lands
            // in PozycjaUszczegolawiajaca_3 of IA1.
            IA1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA.ZestZmianWKapitaleJednostkaInna_IA_1 = IA1;
            // IA_2 covers rows 12 to 20 with the same outline as IA_1, except that its IA_2_1_A
            // part carries three leaf rows, 15–17.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2 IA2 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2();
            if (dt.Rows[0]["K12"] != DBNull.Value)
                IA2.KwotaA = (decimal)dt.Rows[0]["K12"];
            if (dt.Rows[0]["B12"] != DBNull.Value)
                IA2.KwotaB = (decimal)dt.Rows[0]["B12"];
            poz = 12;
            IA2.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2_1 IA21 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2_1();
            if (dt.Rows[0]["K13"] != DBNull.Value)
                IA21.KwotaA = (decimal)dt.Rows[0]["K13"];
            if (dt.Rows[0]["B13"] != DBNull.Value)
                IA21.KwotaB = (decimal)dt.Rows[0]["B13"];
            poz = 13;
            IA21.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2_1_A IA21A =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2_1_A();
            if (dt.Rows[0]["K14"] != DBNull.Value)
                IA21A.KwotaA = (decimal)dt.Rows[0]["K14"];
            if (dt.Rows[0]["B14"] != DBNull.Value)
                IA21A.KwotaB = (decimal)dt.Rows[0]["B14"];
            poz = 14;
            IA21A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K15"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K15"];
            if (dt.Rows[0]["B15"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B15"];
            IA21A.ZestZmianWKapitaleJednostkaInna_IA_2_1_A_1 = D;
            poz = 15;
            IA21A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K16"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K16"];
            if (dt.Rows[0]["B16"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B16"];
            IA21A.ZestZmianWKapitaleJednostkaInna_IA_2_1_A_2 = D;
            poz = 16;
            IA21A.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K17"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K17"];
            if (dt.Rows[0]["B17"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B17"];
            IA21A.ZestZmianWKapitaleJednostkaInna_IA_2_1_A_3 = D;
            poz = 17;
            IA21A.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca(poz, uID);
            IA21.ZestZmianWKapitaleJednostkaInna_IA_2_1_A = IA21A;
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2_1_B IA21B =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_2_1_B();
            if (dt.Rows[0]["K18"] != DBNull.Value)
                IA21B.KwotaA = (decimal)dt.Rows[0]["K18"];
            if (dt.Rows[0]["B18"] != DBNull.Value)
                IA21B.KwotaB = (decimal)dt.Rows[0]["B18"];
            poz = 18;
            IA21B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K19"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K19"];
            if (dt.Rows[0]["B19"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B19"];
            IA21B.ZestZmianWKapitaleJednostkaInna_IA_2_1_B_1 = D;
            poz = 19;
            IA21B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            IA21.ZestZmianWKapitaleJednostkaInna_IA_2_1_B = IA21B;
            IA2.ZestZmianWKapitaleJednostkaInna_IA_2_1 = IA21;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K20"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K20"];
            if (dt.Rows[0]["B20"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B20"];
            IA2.ZestZmianWKapitaleJednostkaInna_IA_2_2 = D;
            poz = 20;
            IA2.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA.ZestZmianWKapitaleJednostkaInna_IA_2 = IA2;
            // IA_3 covers rows 21–26. Under IA_3_1, part A is a plain leaf for row 23, while part
            // B is a node with its own amounts (row 24) and one leaf (row 25).
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_3 IA3 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_3();
            if (dt.Rows[0]["K21"] != DBNull.Value)
                IA3.KwotaA = (decimal)dt.Rows[0]["K21"];
            if (dt.Rows[0]["B21"] != DBNull.Value)
                IA3.KwotaB = (decimal)dt.Rows[0]["B21"];
            poz = 21;
            IA3.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_3_1 IA31 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_3_1();
            if (dt.Rows[0]["K22"] != DBNull.Value)
                IA31.KwotaA = (decimal)dt.Rows[0]["K22"];
            if (dt.Rows[0]["B22"] != DBNull.Value)
                IA31.KwotaB = (decimal)dt.Rows[0]["B22"];
            poz = 22;
            IA31.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K23"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K23"];
            if (dt.Rows[0]["B23"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B23"];
            IA31.ZestZmianWKapitaleJednostkaInna_IA_3_1_A = D;
            poz = 23;
            IA31.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_3_1_B IA31B =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_3_1_B();
            if (dt.Rows[0]["K24"] != DBNull.Value)
                IA31B.KwotaA = (decimal)dt.Rows[0]["K24"];
            if (dt.Rows[0]["B24"] != DBNull.Value)
                IA31B.KwotaB = (decimal)dt.Rows[0]["B24"];
            poz = 24;
            IA31B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K25"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K25"];
            if (dt.Rows[0]["B25"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B25"];
            IA31B.ZestZmianWKapitaleJednostkaInna_IA_3_1_B_1 = D;
            poz = 25;
            IA31B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            IA31.ZestZmianWKapitaleJednostkaInna_IA_3_1_B = IA31B;
            IA3.ZestZmianWKapitaleJednostkaInna_IA_3_1 = IA31;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K26"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K26"];
            if (dt.Rows[0]["B26"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B26"];
            IA3.ZestZmianWKapitaleJednostkaInna_IA_3_2 = D;
            poz = 26;
            IA3.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA.ZestZmianWKapitaleJednostkaInna_IA_3 = IA3;
            // IA_4 covers rows 27–31. Its IA_4_1 node holds row 28 plus two leaves for rows 29 and
            // 30, and row 31 is a separate leaf on IA4.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_4 IA4 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_4();
            if (dt.Rows[0]["K27"] != DBNull.Value)
                IA4.KwotaA = (decimal)dt.Rows[0]["K27"];
            if (dt.Rows[0]["B27"] != DBNull.Value)
                IA4.KwotaB = (decimal)dt.Rows[0]["B27"];
            poz = 27;
            IA4.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_4_1 IA41 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_4_1();
            if (dt.Rows[0]["K28"] != DBNull.Value)
                IA41.KwotaA = (decimal)dt.Rows[0]["K28"];
            if (dt.Rows[0]["B28"] != DBNull.Value)
                IA41.KwotaB = (decimal)dt.Rows[0]["B28"];
            poz = 28;
            IA41.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K29"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K29"];
            if (dt.Rows[0]["B29"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B29"];
            IA41.ZestZmianWKapitaleJednostkaInna_IA_4_1_A = D;
            poz = 29;
            IA41.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K30"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K30"];
            if (dt.Rows[0]["B30"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B30"];
            IA41.ZestZmianWKapitaleJednostkaInna_IA_4_1_B = D;
            poz = 30;
            IA41.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA4.ZestZmianWKapitaleJednostkaInna_IA_4_1 = IA41;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K31"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K31"];
            if (dt.Rows[0]["B31"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B31"];
            IA4.ZestZmianWKapitaleJednostkaInna_IA_4_2 = D;
            poz = 31;
            // IA4 fills detail slots _1 and _3 only; row 31 goes to _3.
            IA4.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA.ZestZmianWKapitaleJednostkaInna_IA_4 = IA4;
            // IA_5 is the largest block, rows 32–49. It has nested IA_5_1, IA_5_2, IA_5_4 and
            // IA_5_5 nodes, plus leaves IA_5_3, IA_5_6 and IA_5_7 taken directly from rows 40, 48
            // and 49.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5 IA5 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5();
            if (dt.Rows[0]["K32"] != DBNull.Value)
                IA5.KwotaA = (decimal)dt.Rows[0]["K32"];
            if (dt.Rows[0]["B32"] != DBNull.Value)
                IA5.KwotaB = (decimal)dt.Rows[0]["B32"];
            poz = 32;
            IA5.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_1 IA51 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_1();
            if (dt.Rows[0]["K33"] != DBNull.Value)
                IA51.KwotaA = (decimal)dt.Rows[0]["K33"];
            if (dt.Rows[0]["B33"] != DBNull.Value)
                IA51.KwotaB = (decimal)dt.Rows[0]["B33"];
            poz = 33;
            IA51.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K34"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K34"];
            if (dt.Rows[0]["B34"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B34"];
            IA51.ZestZmianWKapitaleJednostkaInna_IA_5_1_1 = D;
            poz = 34;
            IA51.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K35"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K35"];
            if (dt.Rows[0]["B35"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B35"];
            IA51.ZestZmianWKapitaleJednostkaInna_IA_5_1_2 = D;
            poz = 35;
            IA51.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_1 = IA51;
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_2 IA52 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_2();
            if (dt.Rows[0]["K36"] != DBNull.Value)
                IA52.KwotaA = (decimal)dt.Rows[0]["K36"];
            if (dt.Rows[0]["B36"] != DBNull.Value)
                IA52.KwotaB = (decimal)dt.Rows[0]["B36"];
            poz = 36;
            IA52.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            // IA_5_2_A carries rows 37 and 38, while IA_5_2_B further down is a bare leaf for row
            // 39 with no node of its own.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_2_A IA52A =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_2_A();
            if (dt.Rows[0]["K37"] != DBNull.Value)
                IA52A.KwotaA = (decimal)dt.Rows[0]["K37"];
            if (dt.Rows[0]["B37"] != DBNull.Value)
                IA52A.KwotaB = (decimal)dt.Rows[0]["B37"];
            poz = 37;
            IA52A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K38"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K38"];
            if (dt.Rows[0]["B38"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B38"];
            IA52A.ZestZmianWKapitaleJednostkaInna_IA_5_2_A_1 = D;
            poz = 38;
            IA52A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            IA52.ZestZmianWKapitaleJednostkaInna_IA_5_2_A = IA52A;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K39"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K39"];
            if (dt.Rows[0]["B39"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B39"];
            IA52.ZestZmianWKapitaleJednostkaInna_IA_5_2_B = D;
            poz = 39;
            IA52.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_2 = IA52;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K40"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K40"];
            if (dt.Rows[0]["B40"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B40"];
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_3 = D;
            poz = 40;
            IA5.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_4 IA54 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_4();
            if (dt.Rows[0]["K41"] != DBNull.Value)
                IA54.KwotaA = (decimal)dt.Rows[0]["K41"];
            if (dt.Rows[0]["B41"] != DBNull.Value)
                IA54.KwotaB = (decimal)dt.Rows[0]["B41"];
            poz = 41;
            IA54.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K42"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K42"];
            if (dt.Rows[0]["B42"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B42"];
            IA54.ZestZmianWKapitaleJednostkaInna_IA_5_4_1 = D;
            poz = 42;
            IA54.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K43"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K43"];
            if (dt.Rows[0]["B43"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B43"];
            IA54.ZestZmianWKapitaleJednostkaInna_IA_5_4_2 = D;
            poz = 43;
            IA54.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_4 = IA54;
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_5 IA55 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_5();
            if (dt.Rows[0]["K44"] != DBNull.Value)
                IA55.KwotaA = (decimal)dt.Rows[0]["K44"];
            if (dt.Rows[0]["B44"] != DBNull.Value)
                IA55.KwotaB = (decimal)dt.Rows[0]["B44"];
            poz = 44;
            IA55.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_5_A IA55A =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_5_5_A();
            if (dt.Rows[0]["K45"] != DBNull.Value)
                IA55A.KwotaA = (decimal)dt.Rows[0]["K45"];
            if (dt.Rows[0]["B45"] != DBNull.Value)
                IA55A.KwotaB = (decimal)dt.Rows[0]["B45"];
            poz = 45;
            IA55A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K46"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K46"];
            if (dt.Rows[0]["B46"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B46"];
            IA55A.ZestZmianWKapitaleJednostkaInna_IA_5_5_A_1 = D;
            poz = 46;
            IA55A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            IA55.ZestZmianWKapitaleJednostkaInna_IA_5_5_A = IA55A;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K47"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K47"];
            if (dt.Rows[0]["B47"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B47"];
            IA55.ZestZmianWKapitaleJednostkaInna_IA_5_5_B = D;
            poz = 47;
            IA55.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_5 = IA55;
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K48"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K48"];
            if (dt.Rows[0]["B48"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B48"];
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_6 = D;
            poz = 48;
            // Rows 48 and 49 map to detail slots _7 and _8 of IA5, again named by position and
            // independent of poz.
            IA5.PozycjaUszczegolawiajaca_7 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K49"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K49"];
            if (dt.Rows[0]["B49"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B49"];
            IA5.ZestZmianWKapitaleJednostkaInna_IA_5_7 = D;
            poz = 49;
            IA5.PozycjaUszczegolawiajaca_8 = PozycjaUszczegolawiajaca(poz, uID);
            IA.ZestZmianWKapitaleJednostkaInna_IA_5 = IA5;
            // IA_6 covers rows 50–53: its own amounts plus three leaves, A, B and C, for rows
            // 51–53.
            XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_6 IA6 =
                new XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA_6();
            if (dt.Rows[0]["K50"] != DBNull.Value)
                IA6.KwotaA = (decimal)dt.Rows[0]["K50"];
            if (dt.Rows[0]["B50"] != DBNull.Value)
                IA6.KwotaB = (decimal)dt.Rows[0]["B50"];
            poz = 50;
            IA6.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K51"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K51"];
            if (dt.Rows[0]["B51"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B51"];
            IA6.ZestZmianWKapitaleJednostkaInna_IA_6_A = D;
            poz = 51;
            IA6.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K52"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K52"];
            if (dt.Rows[0]["B52"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B52"];
            IA6.ZestZmianWKapitaleJednostkaInna_IA_6_B = D;
            poz = 52;
            IA6.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca(poz, uID);
            D = new DefTypSprFin.KwotyPozycji();
            if (dt.Rows[0]["K53"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K53"];
            if (dt.Rows[0]["B53"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B53"];
            IA6.ZestZmianWKapitaleJednostkaInna_IA_6_C = D;
            poz = 53;
            IA6.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca(poz, uID);
            IA.ZestZmianWKapitaleJednostkaInna_IA_6 = IA6;
            // Only now, with every IA child in place, is IA hung on zWK, using the same two-way
            // cast as section I.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_IA = IA;
            else
                ((XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_IA = IA;
            //----------------------------II.Kapitał (fundusz) własny na koniec roku obrotowego---------------------
            D = new DefTypSprFin.KwotyPozycji();
            // Row 54 is a single leaf set directly on zWK as section II, with its details in zWK's
            // PozycjaUszczegolawiajaca_4.
            if (dt.Rows[0]["K54"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K54"];
            if (dt.Rows[0]["B54"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B54"];
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_II = D;
            else
                ((XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_II = D;
            poz = 54;
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK).PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca(poz, uID);
            else
                ((XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK).PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca(poz, uID);

            D = new DefTypSprFin.KwotyPozycji();
            // Row 55 likewise becomes section III with detail slot _5; it is the last column pair
            // read from the procedure result.
            if (dt.Rows[0]["K55"] != DBNull.Value)
                D.KwotaA = (decimal)dt.Rows[0]["K55"];
            if (dt.Rows[0]["B55"] != DBNull.Value)
                D.KwotaB = (decimal)dt.Rows[0]["B55"];
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_III = D;
            else
                ((XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK).ZestZmianWKapitaleJednostkaInna_III = D;
            poz = 55;
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK).PozycjaUszczegolawiajaca_5 = PozycjaUszczegolawiajaca(poz, uID);
            else
                ((XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK).PozycjaUszczegolawiajaca_5 = PozycjaUszczegolawiajaca(poz, uID);

            // Attaches the finished section to the report object. The XMLSprFin branch uses a
            // direct cast, while the other branch uses as and checks the result.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
                ((XMLSprFin.JednostkaInna)jednostkaInna).ZWK = (XMLSprFin.ZestZmianWKapitaleJednostkaInna)zWK;
            else
            {
                // If jednostkaInna is neither class, for instance null, x is null; the built zWK
                // then stays only in the field and is never attached.
                XMLSprFin_1_3.JednostkaInna? x = jednostkaInna as XMLSprFin_1_3.JednostkaInna;
                if (x != null)
                    x.ZWK = (XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna)zWK;
            } 
        }
    }
}
