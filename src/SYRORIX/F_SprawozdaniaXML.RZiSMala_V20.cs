/*
 * Builds the small-entity profit and loss section of the financial-statement XML, in either the
 * cost-of-sales variant (wersja 0) or the comparative variant (wersja 1). For the chosen variant
 * it first looks up a saved statement in fkrZest_n and, depending on InnyOkres() and the Blokada
 * flag, may ask the user whether to reuse that statement's UID. It then runs fkr_SprPodst and
 * copies the K (KwotaA) and B (KwotaB) columns of the first result row into the nested XML
 * position objects. The finished RZISJM object is stored on jednostkaMala after casting it to
 * TJednostkaMala. The shared dt field is overwritten by each query in turn.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Fills an RZISJM object for one variant and attaches it to jednostkaMala at the end. Any
        /// wersja other than 0 or 1 skips both branches, so an RZISJM with neither RZiSKalk nor
        /// RZiSPor set is still assigned. The same happens for a variant whose fkr_SprPodst call
        /// returns no rows. Values come from form fields and controls: _JK, _RokObr, _OkrSpr,
        /// _OkrSprP, dtpDataDo, chZatw and chBZ.
        /// </summary>
        private void ZapiszRZiSJM_V20(short wersja)
        {
            // Rachunek zysków i strat
            XMLSprFinJM.RZISJM rZiSJM = new XMLSprFinJM.RZISJM();

            // Working holder for one leaf position. A new TKwotyPozycji is created before each
            // position is filled, so every parent points to its own instance and no two positions
            // share an object.
            XMLStrukturyDanychSprFin.TKwotyPozycji kp;

            // UID of a saved statement to pass to fkr_SprPodst. Guid.Empty means none was chosen,
            // and it is then sent as the SQL literal Null.
            Guid RZiSGUID = Guid.Empty;
            // TZ and BZ turn the two checkboxes into 0/1 values for the stored procedure call: TZ
            // goes in the sixth argument and BZ in the last. For example, chZatw checked and chBZ
            // unchecked gives TZ = 1 and BZ = 0.
            byte TZ = 0;
            byte BZ = 0;
            if (chZatw.Checked) TZ = 1;
            if (chBZ.Checked) BZ = 1;

            // Cost-of-sales variant. The saved-statement lookup uses Zestawienie 2, and the
            // procedure is called with 2 as its first argument.
            if (wersja == 0)
            {
                // kalkulacyjna
                XMLSprFinJM.RZiSKalk rZiSKalk;
                rZiSKalk = new XMLSprFinJM.RZiSKalk();
                string cmd;
                // Finds a statement already saved for this entity, fiscal year and reporting
                // period. _RokObr and _OkrSpr are passed through SqlTekst and wrapped in quotes,
                // while _JK is inserted as a bare number. Only UID and Blokada are read from the
                // result.
                cmd = string.Format("SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 2) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')",
                                                                           _JK, SqlTekst(_RokObr), SqlTekst(_OkrSpr));

                // dt is a field of the form, not a local variable. Each query replaces its
                // contents, so this lookup result is gone once the procedure call below refills
                // it.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(cmd);
                // With no saved row, RZiSGUID stays Guid.Empty and the procedure receives Null.
                // Only the first row is read if more than one matches.
                if (dt.Rows.Count > 0)
                {
                    // When InnyOkres() is true, the saved statement is reused without asking only
                    // if it is blocked. Otherwise the user decides. When it is false, the saved
                    // UID is always reused.
                    if (InnyOkres())
                    {
                        // Jeżeli inny okres to sprawdź czy sprawozdanie do okresu sprawozdawczego zostało zablokowane
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            // A blocked statement is reused after an informational warning, with
                            // no choice offered. The (bool) cast needs Blokada to be non-null,
                            // because unboxing DBNull throws InvalidCastException.
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            RZiSGUID = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            // Answering No (the default button) keeps the saved statement's UID.
                            // Answering Yes leaves RZiSGUID as Guid.Empty, so Null is sent
                            // instead.
                            RZiSGUID = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                    {
                        // Same period: the saved statement's UID is taken without any prompt.
                        RZiSGUID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                // Argument order: 2, JK, year, end date as yyyyMMdd (eight digits, no separators),
                // _OkrSprP, TZ, 2, 1, the UID or Null, 0, BZ. With TZ = 1, BZ = 0 and no UID, the
                // text ends in ",1,2,1,Null,0,0". With a UID, the GUID string is quoted instead.
                // The period argument here is _OkrSprP, while the lookup above used _OkrSpr.
                cmd = string.Format("exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                                                                          _JK, SqlTekst(_RokObr), dtpDataDo.Value, SqlTekst(_OkrSprP), TZ, RZiSGUID == Guid.Empty ? "Null" : "'" + RZiSGUID.ToString() + "'", BZ);
                // The result row must contain columns K1–K26 and B1–B26 for this variant. Indexing
                // a missing column name throws ArgumentException.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(cmd);
                // If the procedure returns no rows, rZiSKalk is never attached to rZiSJM, and the
                // XML gets no cost-of-sales data.
                if (dt.Rows.Count > 0)
                {
                    // A. Przychody netto ze sprzedaży i zrównane z nimi, w tym: ze sprzedaży produktów (K1,B1)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // Each amount is copied only when the column is not DBNull, so a NULL leaves
                    // that property at whatever the new object holds. The (decimal) cast requires
                    // the column to be SQL decimal/numeric; another numeric type would throw
                    // InvalidCastException when unboxed.
                    if (dt.Rows[0]["K1"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B1"];
                    rZiSKalk.A = kp;
                    // B. Koszty działalności operacyjnej (K2,B2)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K2"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B2"];
                    rZiSKalk.B = kp;
                    // C. Zysk (strata) ze sprzedaży (pozycja A - B) (K3,B3)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K3"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B3"];
                    rZiSKalk.C = kp;
                    // D. Pozostałe przychody operacyjne (K4,B4)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K4"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B4"];
                    rZiSKalk.D = kp;
                    // E. Pozostałe koszty operacyjne (K5,B5)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K5"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B5"];
                    rZiSKalk.E = kp;
                    // F. Zysk (strata) na działalności operacyjnej (C+D-E) (K6,B6)
                    XMLSprFinJM.RZiSKalk_F rZiSKalk_F = new XMLSprFinJM.RZiSKalk_F();
                    // Columns are numbered in tree order, with a parent position's own totals
                    // coming just before its children. Here F takes K6/B6 for itself, and its
                    // sub-item F_1 takes the next pair, K7/B7.
                    if (dt.Rows[0]["K6"] != System.DBNull.Value) rZiSKalk_F.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != System.DBNull.Value) rZiSKalk_F.KwotaB = (decimal)dt.Rows[0]["B6"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K7"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B7"];
                    rZiSKalk_F.F_1 = kp;
                    rZiSKalk.F = rZiSKalk_F;
                    // G. Przychody finansowe, w tym: od jednostek powiązanych, w tym: w których jednostka posiada zaangażowanie w kapitale, 
                    //      z tytułu odsetek, w tym: od jednostek powiązanych (K8,B8)
                    XMLSprFinJM.RZiSKalk_G rZiSKalk_G = new XMLSprFinJM.RZiSKalk_G();
                    //--------------------------
                    if (dt.Rows[0]["K8"] != System.DBNull.Value) rZiSKalk_G.KwotaA = (decimal)dt.Rows[0]["K8"];
                    // G follows the same parent-then-child pattern: K8/B8 fill G itself, and K9/B9
                    // fill G_1 below.
                    if (dt.Rows[0]["B8"] != System.DBNull.Value) rZiSKalk_G.KwotaB = (decimal)dt.Rows[0]["B8"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K9"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B9"];


                    //---------------------------
                    rZiSKalk_G.G_1 = kp;
                    rZiSKalk.G = rZiSKalk_G;
                    // H. Koszty finansowe, w tym: dla jednostek powiązanych, w tym: w  których jednostka posiada zaangażowanie w kapitale
                    //      z tytułu odsetek, w tym: dla jednostek powiązanych (K10,B10)
                    XMLSprFinJM.RZiSKalk_H H = new XMLSprFinJM.RZiSKalk_H();
                    // H spans K10–K17. H takes K10, then each sub-group takes two columns (H_I K11
                    // with H_I_1 K12, H_II K13 with H_II_1 K14, H_III K15 with H_III_1 K16), and
                    // the leaf H_IV takes K17.
                    if (dt.Rows[0]["K10"] != System.DBNull.Value) H.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != System.DBNull.Value) H.KwotaB = (decimal)dt.Rows[0]["B10"];
                    //------------
                    XMLSprFinJM.RZiSKalk_H_I rZiSKalk_H_1 = new XMLSprFinJM.RZiSKalk_H_I();
                    // H_I gets its own totals from K11/B11 before its child H_I_1 is filled from
                    // K12/B12 and attached.
                    if (dt.Rows[0]["K11"] != System.DBNull.Value) rZiSKalk_H_1.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != System.DBNull.Value) rZiSKalk_H_1.KwotaB = (decimal)dt.Rows[0]["B11"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K12"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B12"];
                    rZiSKalk_H_1.H_I_1 = kp;
                    H.H_I = rZiSKalk_H_1;
                    //-------------
                    XMLSprFinJM.RZiSKalk_H_II H_II = new XMLSprFinJM.RZiSKalk_H_II();
                    // H_II repeats the pair layout with K13/B13 for itself and K14/B14 for H_II_1.
                    if (dt.Rows[0]["K13"] != System.DBNull.Value) H_II.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != System.DBNull.Value) H_II.KwotaB = (decimal)dt.Rows[0]["B13"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K14"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B14"];
                    H_II.H_II_1 = kp;
                    H.H_II = H_II;
                    //--------------
                    XMLSprFinJM.RZiSKalk_H_III H_III = new XMLSprFinJM.RZiSKalk_H_III();
                    // H_III uses K15/B15, and its child H_III_1 uses K16/B16.
                    if (dt.Rows[0]["K15"] != System.DBNull.Value) H_III.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != System.DBNull.Value) H_III.KwotaB = (decimal)dt.Rows[0]["B15"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K16"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B16"];
                    H_III.H_III_1 = kp;
                    H.H_III = H_III;
                    //-------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // H_IV is a plain leaf with no nested level, so a single TKwotyPozycji is
                    // enough.
                    if (dt.Rows[0]["K17"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B17"];
                    H.H_IV = kp;
                    //--------------
                    rZiSKalk.H = H;
                    // I. Udział w zyskach (stratach) jednostek, w tym: powiązanych (K18,B18)
                    XMLSprFinJM.RZiSKalk_I I = new XMLSprFinJM.RZiSKalk_I();
                    //----------
                    if (dt.Rows[0]["K18"] != System.DBNull.Value) I.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != System.DBNull.Value) I.KwotaB = (decimal)dt.Rows[0]["B18"];
                    //----------------
                    //------------
                    XMLSprFinJM.RZiSKalk_I_I rZiSKalk_I_1 = new XMLSprFinJM.RZiSKalk_I_I();
                    // I_I holds K19/B19, and its child I_I_1 is filled from K20/B20.
                    if (dt.Rows[0]["K19"] != System.DBNull.Value) rZiSKalk_I_1.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != System.DBNull.Value) rZiSKalk_I_1.KwotaB = (decimal)dt.Rows[0]["B19"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K20"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B20"];
                    rZiSKalk_I_1.I_I_1 = kp;
                    I.I_I = rZiSKalk_I_1;
                    //-------------
                    XMLSprFinJM.RZiSKalk_I_II rZiSKalk_I_II = new XMLSprFinJM.RZiSKalk_I_II();
                    // I_II holds K21/B21, and its child I_II_1 comes from K22/B22.
                    if (dt.Rows[0]["K21"] != System.DBNull.Value) rZiSKalk_I_II.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != System.DBNull.Value) rZiSKalk_I_II.KwotaB = (decimal)dt.Rows[0]["B21"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K22"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B22"];
                    rZiSKalk_I_II.I_II_1 = kp;
                    I.I_II = rZiSKalk_I_II;
                    //-------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // I_III is a leaf and takes K23/B23 directly.
                    if (dt.Rows[0]["K23"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B23"];
                    I.I_III = kp;
                    //----------
                    rZiSKalk.I = I;
                    // J. Zysk (strata) brutto (pozycja F + G - H + I) (K24,B24)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // From here to the end, J, K and L are flat positions, each read from one
                    // column pair (K24–K26).
                    if (dt.Rows[0]["K24"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B24"];
                    rZiSKalk.J = kp;
                    // K. Podatek dochodowy (K25,B25)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K25"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B25"];
                    rZiSKalk.K = kp;
                    // L. Pozostałe obowiązkowe zmniejszenia zysku (zwiększenia straty) (K26,B26)
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // L uses the last pair, K26/B26, so column 26 is the highest this variant
                    // reads.
                    if (dt.Rows[0]["K26"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B26"];
                    rZiSKalk.L = kp;
                    // The variant is attached to rZiSJM only after all of its positions are
                    // filled, and only when the procedure returned a row.
                    rZiSJM.RZiSKalk = rZiSKalk;
                }
            }
            // Cleared so that the comparative branch starts without a UID. Without this, a UID
            // found for Zestawienie 2 could not carry into the Zestawienie 3 call. Because only
            // one branch runs per call, this matters only if the branch conditions change.
            RZiSGUID = Guid.Empty;
            // Comparative variant. Its lookup and prompts mirror the cost-of-sales branch but
            // filter on Zestawienie 3, and the result row uses columns K1–K35.
            if (wersja == 1)
            {
                // porównawcza
                XMLSprFinJM.RZiSPor rZiSPor;
                rZiSPor = new XMLSprFinJM.RZiSPor();
                string cmd;
                // Same saved-statement lookup as above, differing only in the Zestawienie value.
                // Only UID and Blokada are used.
                cmd = string.Format("SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 3) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')",
                                                                            _JK, SqlTekst(_RokObr), SqlTekst(_OkrSpr));
                // This again overwrites the shared dt field.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(cmd);
                if (dt.Rows.Count > 0)
                {
                    // Same reuse rules as the other branch: without InnyOkres() the UID is reused
                    // silently; otherwise a blocked statement is reused after a warning, and an
                    // unblocked one is reused only if the user answers No.
                    if (InnyOkres())
                    {
                        // Jeżeli inny okres to sprawdź czy sprawozdanie do okresu sprawozdawczego zostało zablokowane
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            // The (bool) cast on Blokada again requires a non-null value.
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            RZiSGUID = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            // The default button is No, so simply confirming the dialog keeps the
                            // saved UID.
                            RZiSGUID = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                    {
                        // Same period: the saved UID is taken without any prompt.
                        RZiSGUID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                // The call text follows the cost-of-sales layout, but asks for Zestawienie 3 and
                // passes the UID found under Zestawienie 3.
                cmd = string.Format("exec fkr_SprPodst 3,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                                                                          _JK, SqlTekst(_RokObr), dtpDataDo.Value, SqlTekst(_OkrSprP), TZ, RZiSGUID == Guid.Empty ? "Null" : "'" + RZiSGUID.ToString() + "'", BZ);

                // The result row must supply K1–K35 and B1–B35, or indexing a missing column
                // throws.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(cmd);
                // With no rows, rZiSPor is not attached and the comparative section stays empty.
                if (dt.Rows.Count > 0)
                {
                    // A spans K1–K4: A's own totals come from K1/B1, followed by three leaves, A_I
                    // K2, A_II K3 and A_III K4.
                    XMLSprFinJM.RZiSPor_A rZiSPor_A = new XMLSprFinJM.RZiSPor_A();
                    if (dt.Rows[0]["K1"] != System.DBNull.Value) rZiSPor_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != System.DBNull.Value) rZiSPor_A.KwotaB = (decimal)dt.Rows[0]["B1"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K2"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B2"];
                    rZiSPor_A.A_I = kp;
                    //-------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K3"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B3"];
                    rZiSPor_A.A_II = kp;
                    //------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K4"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B4"];
                    rZiSPor_A.A_III = kp;
                    rZiSPor.A = rZiSPor_A;
                    //----------------
                    XMLSprFinJM.RZiSPor_B rZiSPor_B = new XMLSprFinJM.RZiSPor_B();
                    // B spans K5–K13: B K5, leaves B_I–B_IV at K6–K9, then B_V K10 with B_V_1 K11,
                    // and B_VI K12 with B_VI_1 K13.
                    if (dt.Rows[0]["K5"] != System.DBNull.Value) rZiSPor_B.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != System.DBNull.Value) rZiSPor_B.KwotaB = (decimal)dt.Rows[0]["B5"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K6"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B6"];
                    rZiSPor_B.B_I = kp;
                    //------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K7"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B7"];
                    rZiSPor_B.B_II = kp;
                    //--------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K8"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B8"];
                    rZiSPor_B.B_III = kp;
                    //--------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K9"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B9"];
                    rZiSPor_B.B_IV = kp;
                    //----------------
                    XMLSprFinJM.RZiSPor_B_V B_V = new XMLSprFinJM.RZiSPor_B_V();
                    // B_V has one nested child, so it takes two pairs: K10/B10 for itself and
                    // K11/B11 for B_V_1.
                    if (dt.Rows[0]["K10"] != System.DBNull.Value) B_V.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != System.DBNull.Value) B_V.KwotaB = (decimal)dt.Rows[0]["B10"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K11"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B11"];
                    B_V.B_V_1 = kp;
                    rZiSPor_B.B_V = B_V;
                    //-----------------
                    XMLSprFinJM.RZiSPor_B_VI rZiSPor_B_VI = new XMLSprFinJM.RZiSPor_B_VI();
                    // B_VI repeats that shape with K12/B12 and K13/B13.
                    if (dt.Rows[0]["K12"] != System.DBNull.Value) rZiSPor_B_VI.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != System.DBNull.Value) rZiSPor_B_VI.KwotaB = (decimal)dt.Rows[0]["B12"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K13"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B13"];
                    rZiSPor_B_VI.B_VI_1 = kp;
                    rZiSPor_B.B_VI = rZiSPor_B_VI;
                    //-----------
                    rZiSPor.B = rZiSPor_B;
                    //---------------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // C is a flat position read from K14/B14.
                    if (dt.Rows[0]["K14"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B14"];
                    rZiSPor.C = kp;
                    //---------------------
                    XMLSprFinJM.RZiSPor_D rZiSPor_D = new XMLSprFinJM.RZiSPor_D();
                    // D and E each take two pairs: D K15 with D_1 K16, and E K17 with E_1 K18.
                    if (dt.Rows[0]["K15"] != System.DBNull.Value) rZiSPor_D.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != System.DBNull.Value) rZiSPor_D.KwotaB = (decimal)dt.Rows[0]["B15"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K16"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B16"];
                    rZiSPor_D.D_1 = kp;
                    rZiSPor.D = rZiSPor_D;
                    //---------------------
                    XMLSprFinJM.RZiSPor_E rZiSPor_E = new XMLSprFinJM.RZiSPor_E();
                    if (dt.Rows[0]["K17"] != System.DBNull.Value) rZiSPor_E.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != System.DBNull.Value) rZiSPor_E.KwotaB = (decimal)dt.Rows[0]["B17"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K18"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B18"];
                    rZiSPor_E.E_1 = kp;
                    rZiSPor.E = rZiSPor_E;
                    // F spans K19–K26: F K19, then F_I K20 with F_I_1 K21, F_II K22 with F_II_1
                    // K23, F_III K24 with F_III_1 K25, and the leaf F_IV K26.
                    XMLSprFinJM.RZiSPor_F rZiSPor_F = new XMLSprFinJM.RZiSPor_F();
                    if (dt.Rows[0]["K19"] != System.DBNull.Value) rZiSPor_F.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != System.DBNull.Value) rZiSPor_F.KwotaB = (decimal)dt.Rows[0]["B19"];
                    // F_I is filled and attached to F before F_II is started. Each sub-group
                    // follows this fill-then-attach order.
                    XMLSprFinJM.RZiSPor_F_I rZiSPor_F_I = new XMLSprFinJM.RZiSPor_F_I();
                    if (dt.Rows[0]["K20"] != System.DBNull.Value) rZiSPor_F_I.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != System.DBNull.Value) rZiSPor_F_I.KwotaB = (decimal)dt.Rows[0]["B20"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K21"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B21"];
                    rZiSPor_F_I.F_I_1 = kp;
                    rZiSPor_F.F_I = rZiSPor_F_I;
                    XMLSprFinJM.RZiSPor_F_II rZiSPor_F_II = new XMLSprFinJM.RZiSPor_F_II();
                    if (dt.Rows[0]["K22"] != System.DBNull.Value) rZiSPor_F_II.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != System.DBNull.Value) rZiSPor_F_II.KwotaB = (decimal)dt.Rows[0]["B22"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K23"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B23"];
                    rZiSPor_F_II.F_II_1 = kp;
                    rZiSPor_F.F_II = rZiSPor_F_II;
                    XMLSprFinJM.RZiSPor_F_III rZiSPor_F_III = new XMLSprFinJM.RZiSPor_F_III();
                    if (dt.Rows[0]["K24"] != System.DBNull.Value) rZiSPor_F_III.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != System.DBNull.Value) rZiSPor_F_III.KwotaB = (decimal)dt.Rows[0]["B24"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K25"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B25"];
                    rZiSPor_F_III.F_III_1 = kp;
                    rZiSPor_F.F_III = rZiSPor_F_III;
                    // F_IV is a leaf and uses a plain TKwotyPozycji.
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K26"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B26"];
                    rZiSPor_F.F_IV = kp;
                    rZiSPor.F = rZiSPor_F;
                    //----------------------
                    XMLSprFinJM.RZiSPor_G rZiSPor_G = new XMLSprFinJM.RZiSPor_G();
                    // G spans K27–K32: G K27, G_I K28 with G_I_1 K29, G_II K30 with G_II_1 K31,
                    // and the leaf G_III K32.
                    if (dt.Rows[0]["K27"] != System.DBNull.Value) rZiSPor_G.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != System.DBNull.Value) rZiSPor_G.KwotaB = (decimal)dt.Rows[0]["B27"];
                    XMLSprFinJM.RZiSPor_G_I rZiSPor_G_I = new XMLSprFinJM.RZiSPor_G_I();
                    if (dt.Rows[0]["K28"] != System.DBNull.Value) rZiSPor_G_I.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != System.DBNull.Value) rZiSPor_G_I.KwotaB = (decimal)dt.Rows[0]["B28"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K29"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B29"];
                    rZiSPor_G_I.G_I_1 = kp;
                    rZiSPor_G.G_I = rZiSPor_G_I;
                    //------------
                    XMLSprFinJM.RZiSPor_G_II rZiSPor_G_II = new XMLSprFinJM.RZiSPor_G_II();
                    // G_II holds K30/B30 for itself and K31/B31 for its child G_II_1.
                    if (dt.Rows[0]["K30"] != System.DBNull.Value) rZiSPor_G_II.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != System.DBNull.Value) rZiSPor_G_II.KwotaB = (decimal)dt.Rows[0]["B30"];
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K31"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B31"];
                    rZiSPor_G_II.G_II_1 = kp;
                    rZiSPor_G.G_II = rZiSPor_G_II;
                    //--------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K32"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B32"];
                    rZiSPor_G.G_III = kp;
                    rZiSPor.G = rZiSPor_G;
                    //-----------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K33"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B33"];
                    rZiSPor.H = kp;
                    //---------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K34"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B34"];
                    rZiSPor.I = kp;
                    //-----------------
                    kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    if (dt.Rows[0]["K35"] != System.DBNull.Value) kp.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != System.DBNull.Value) kp.KwotaB = (decimal)dt.Rows[0]["B35"];
                    rZiSPor.J = kp;
                    // The comparative variant is attached only when the procedure returned a row.
                    // After this, the method stores rZiSJM on jednostkaMala.
                    rZiSJM.RZiSPor = rZiSPor;
                }
            }
            ((XMLSprFinJM.TJednostkaMala)jednostkaMala).RZiSJednostkaMala = rZiSJM;
        }
    }
}
