/*
 * Builds the profit-and-loss section of the small-entity financial statement by querying SQL
 * Server and copying the returned amounts into a tree of XML-serializable objects. ZapiszRZiS2
 * picks the root object type from the form field _wersjaSpr, then, depending on its wersja
 * argument, fills either the calculative tree (Zestawienie 2) or the comparative tree (Zestawienie
 * 3). Each branch first looks up an already saved statement in fkrZest_n, may ask the user whether
 * to reuse its UID, then runs fkr_SprPodst and maps one result row column by column. The finished
 * section is finally attached to the form field jednostkaMala, which must already exist.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using XMLSprFinMala;
using Encoding = System.Text.Encoding;
using Microsoft.Win32;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. A null argument gives an empty string through Convert.ToString, so the
        /// literal becomes ''.
        /// </summary>
        static string SqlTekst(object wartosc)
        {
            return Convert.ToString(wartosc).Replace("'", "''");
        }

        /// <summary>
        /// wersja selects the variant: 0 fills only RZiSKalk, 1 fills only RZiSPor, and any other
        /// value fills neither, yet the empty root is still attached at the end. The form fields
        /// dt, _JK, _RokObr, _OkrSpr, _OkrSprP, dtpDataDo, chZatw, chBZ, _wersjaSpr and
        /// jednostkaMala are read or overwritten here. When this returns, dt holds the last result
        /// table.
        /// </summary>
        void ZapiszRZiS2(short wersja)
        {
            // Held as object because the two schema versions use unrelated root types. Every later
            // cast must test _wersjaSpr the same way as here, or it throws InvalidCastException.
            object rziSJednostkaMala;
            // Only v1_2 builds an RZISJM; every other version value builds an RZISJM_1_3.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                rziSJednostkaMala = new RZISJM();
            else
            {
                RZISJM_1_3 rzisjm_1_3 = new RZISJM_1_3();
                rziSJednostkaMala = rzisjm_1_3;
            }

            // Reused for each leaf position. A fresh instance is created before each one, so no
            // two positions share one object.
            DefTypSprFin.KwotyPozycji kwotyPozycji;
            // The two checkboxes become 0/1 bytes because they are written straight into the
            // procedure call as numeric arguments: zatw is the fifth argument and bZ the last.
            // Ticking chZatw but not chBZ gives ...,1,2,1,...,0,0.
            byte zatw = 0;
            byte bZ = 0;
            if (chZatw.Checked)
                zatw = 1;
            if (chBZ.Checked)
                bZ = 1;

            // Guid.Empty means no stored statement is referenced, and it is sent to the procedure
            // as an unquoted SQL Null.
            Guid uid = Guid.Empty;
            if (wersja == 0)
            {
                // Created even when the procedure returns no rows. In that case it is discarded
                // and the root keeps no RZiSKalk.
                RZiSKalk rziSKalk = new RZiSKalk();
                // Looks for a statement already stored for this unit, year and period. Zestawienie
                // = 2 marks the calculative variant. Only UID and Blokada are read from the
                // result. _JK is inserted unquoted, so it must format as a number.
                string s = string.Format(
                    "SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 2) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')",
                    _JK, SqlTekst(_RokObr), SqlTekst(_OkrSpr));
                // Overwrites the shared field dt. Only row 0 is ever read, so if several stored
                // rows match, the first one returned is used.
                dt = CommonInfo.OpenSQLDataTable(s, false);
                // With no stored row, uid stays Empty and the procedure gets Null.
                if (dt.Rows.Count > 0)
                {
                    // If InnyOkres() is false, the stored UID is reused with no prompt. If it is
                    // true, the stored statement's parameters are treated as differing, and the
                    // Blokada flag decides what happens.
                    if (InnyOkres())
                    {
                        // A blocked statement cannot be replaced. The user only gets a warning and
                        // its UID is reused anyway. The cast requires Blokada to come back as a
                        // bit value.
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            uid = (Guid)dt.Rows[0]["UID"];
                        }
                        else
                        {
                            // Yes/No dialog defaulting to No (Button2), so pressing Enter keeps
                            // the stored statement. Answering Yes leaves uid Empty, so the
                            // procedure receives Null instead of the stored UID.
                            DialogResult dialogResult = MessageBox.Show(infSprawozdanieNalInnePar,
                                "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.No)
                                uid = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                        uid = (Guid)dt.Rows[0]["UID"];
                }

                // Runs fkr_SprPodst with the statement code 2 first, then unit, year, the end date
                // as yyyyMMdd, the period _OkrSprP, the approved-only flag, constants 2 and 1, the
                // UID or Null, constant 0 and the bZ flag. With no stored UID and both boxes
                // unticked, the tail reads ...,0,2,1,Null,0,0. A non-empty UID is wrapped in
                // quotes, for example '...',0,0.
                s = string.Format(
                    "exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                    _JK, SqlTekst(_RokObr), dtpDataDo.Value, SqlTekst(_OkrSprP), zatw, uid == Guid.Empty ? "Null" : "'" + uid.ToString() + "'", bZ);
                // The result row must expose columns K1..K26 and B1..B26. Reading a missing column
                // name throws, and the (decimal) unboxing casts need the column type to be decimal
                // exactly.
                dt = CommonInfo.OpenSQLDataTable(s, false);

                // With no row, the calculative section is never attached. The root is still
                // assigned to jednostkaMala at the end, without it.
                if (dt.Rows.Count > 0)
                {
                    // Every position follows one pattern: column Kn goes to KwotaA and Bn to
                    // KwotaB, for the same n. A DBNull leaves that amount as the fresh object
                    // holds it, rather than forcing zero.
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K1"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B1"];
                    // Columns 1 to 5 fill the flat positions A to E in order.
                    rziSKalk.A = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B2"];
                    rziSKalk.B = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B3"];
                    rziSKalk.C = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B4"];
                    rziSKalk.D = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K5"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B5"];
                    rziSKalk.E = kwotyPozycji;

                    // Composite positions carry their own amounts plus a child. F takes column 6
                    // itself and column 7 as F_1. G follows the same way with 8 and 9.
                    RZiSKalk_F rZiSKalk_F = new RZiSKalk_F();
                    if (dt.Rows[0]["K6"] != DBNull.Value)
                        rZiSKalk_F.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value)
                        rZiSKalk_F.KwotaB = (decimal)dt.Rows[0]["B6"];
                    // The child is built before being assigned to its parent, and the parent is
                    // attached to rziSKalk last. So the order of the column numbers matches the
                    // document order of the positions.
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B7"];
                    rZiSKalk_F.F_1 = kwotyPozycji;
                    // F is a RZiSKalk_F, not a plain KwotyPozycji, because the schema gives it the
                    // nested F_1 element.
                    rziSKalk.F = rZiSKalk_F;

                    // G mirrors F, taking column 8 for itself and column 9 for G_1.
                    RZiSKalk_G rZiSKalk_G = new RZiSKalk_G();
                    if (dt.Rows[0]["K8"] != DBNull.Value)
                        rZiSKalk_G.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value)
                        rZiSKalk_G.KwotaB = (decimal)dt.Rows[0]["B8"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B9"];
                    rZiSKalk_G.G_1 = kwotyPozycji;
                    rziSKalk.G = rZiSKalk_G;

                    // H spans columns 10 to 17: 10 is H itself, 11/12 are H_I and H_I_1, 13/14 are
                    // H_II and H_II_1, 15/16 are H_III and H_III_1, and 17 is the plain H_IV.
                    RZiSKalk_H rZiSKalk_H = new RZiSKalk_H();
                    if (dt.Rows[0]["K10"] != DBNull.Value)
                        rZiSKalk_H.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value)
                        rZiSKalk_H.KwotaB = (decimal)dt.Rows[0]["B10"];
                    // Second-level groups such as H_I repeat the parent pattern, with their own
                    // KwotaA/KwotaB plus one leaf child.
                    RZiSKalk_H_I rZiSKalk_H_I = new RZiSKalk_H_I();
                    if (dt.Rows[0]["K11"] != DBNull.Value)
                        rZiSKalk_H_I.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value)
                        rZiSKalk_H_I.KwotaB = (decimal)dt.Rows[0]["B11"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B12"];
                    rZiSKalk_H_I.H_I_1 = kwotyPozycji;
                    rZiSKalk_H.H_I = rZiSKalk_H_I;
                    // Columns 13 and 14 go to H_II and its single leaf H_II_1.
                    RZiSKalk_H_II rZiSKalk_H_II = new RZiSKalk_H_II();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        rZiSKalk_H_II.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        rZiSKalk_H_II.KwotaB = (decimal)dt.Rows[0]["B13"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B14"];
                    rZiSKalk_H_II.H_II_1 = kwotyPozycji;
                    rZiSKalk_H.H_II = rZiSKalk_H_II;
                    // Columns 15 and 16 go to H_III and its single leaf H_III_1.
                    RZiSKalk_H_III rZiSKalk_H_III = new RZiSKalk_H_III();
                    if (dt.Rows[0]["K15"] != DBNull.Value)
                        rZiSKalk_H_III.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value)
                        rZiSKalk_H_III.KwotaB = (decimal)dt.Rows[0]["B15"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B16"];
                    rZiSKalk_H_III.H_III_1 = kwotyPozycji;
                    rZiSKalk_H.H_III = rZiSKalk_H_III;
                    // H_IV has no children, so it is a plain KwotyPozycji.
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B17"];
                    rZiSKalk_H.H_IV = kwotyPozycji;
                    // H is attached only after all four of its sub-positions are set.
                    rziSKalk.H = rZiSKalk_H;

                    RZiSKalk_I rZiSKalk_I = new RZiSKalk_I();
                    if (dt.Rows[0]["K18"] != DBNull.Value)
                        rZiSKalk_I.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value)
                        rZiSKalk_I.KwotaB = (decimal)dt.Rows[0]["B18"];
                    RZiSKalk_I_I rZiSKalk_I_I = new RZiSKalk_I_I();
                    if (dt.Rows[0]["K19"] != DBNull.Value)
                        rZiSKalk_I_I.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value)
                        rZiSKalk_I_I.KwotaB = (decimal)dt.Rows[0]["B19"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B20"];
                    rZiSKalk_I_I.I_I_1 = kwotyPozycji;
                    rZiSKalk_I.I_I = rZiSKalk_I_I;
                    RZiSKalk_I_II rZiSKalk_I_II = new RZiSKalk_I_II();
                    if (dt.Rows[0]["K21"] != DBNull.Value)
                        rZiSKalk_I_II.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value)
                        rZiSKalk_I_II.KwotaB = (decimal)dt.Rows[0]["B21"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B22"];
                    rZiSKalk_I_II.I_II_1 = kwotyPozycji;
                    rZiSKalk_I.I_II = rZiSKalk_I_II;
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B23"];
                    rZiSKalk_I.I_III = kwotyPozycji;
                    rziSKalk.I = rZiSKalk_I;

                    // Columns 24, 25 and 26 close the calculative variant as the flat positions J,
                    // K and L.
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B24"];
                    rziSKalk.J = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B25"];
                    rziSKalk.K = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B26"];
                    rziSKalk.L = kwotyPozycji;

                    // The cast target must match the root type chosen at the top of the method, so
                    // both checks must test the same version.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        ((RZISJM)rziSJednostkaMala).RZiSKalk = rziSKalk;
                    else
                        ((RZISJM_1_3)rziSJednostkaMala).RZiSKalk = rziSKalk;
                }
            }
            // Reset so a UID found for the calculative statement can never be passed to the
            // comparative query.
            uid = Guid.Empty;
            // Comparative variant. The lookup and prompt follow the same flow as above, with
            // Zestawienie and the procedure code set to 3.
            if (wersja == 1)
            {
                // Like rziSKalk, this object is dropped if the procedure returns no rows.
                RZiSPor rziSPor = new RZiSPor();

                // Same filters as the calculative lookup, but Zestawienie = 3 selects the stored
                // comparative statement.
                string s = string.Format(
                    "SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 3) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')",
                    _JK, SqlTekst(_RokObr), SqlTekst(_OkrSpr));
                // Overwrites dt again. The calculative result, if any, has already been copied
                // into objects, so nothing depends on it any more.
                dt = CommonInfo.OpenSQLDataTable(s, false);
                // No stored row leaves uid Empty, and the procedure gets Null.
                if (dt.Rows.Count > 0)
                {
                    // Same rule as before. A blocked statement is reused after a warning, and an
                    // unblocked one is reused only if the user answers No.
                    if (InnyOkres())
                    {
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant porównawczy)",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            uid = (Guid)dt.Rows[0]["UID"];
                        }
                        else
                        {
                            // The default is No, which reuses the stored UID. Yes sends Null.
                            DialogResult dialogResult = MessageBox.Show(infSprawozdanieNalInnePar,
                                "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            // Only an explicit No copies the UID. Closing the dialog any other way
                            // returns a value other than No, so uid stays Empty.
                            if (dialogResult == DialogResult.No)
                                uid = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                        uid = (Guid)dt.Rows[0]["UID"];
                }

                // Identical argument list to the calculative call, except for the leading
                // statement code 3.
                s = string.Format(
                    "exec fkr_SprPodst 3,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                    _JK, SqlTekst(_RokObr), dtpDataDo.Value, SqlTekst(_OkrSprP), zatw, uid == Guid.Empty ? "Null" : "'" + uid.ToString() + "'", bZ);
                // The comparative row must expose columns K1..K35 and B1..B35.
                dt = CommonInfo.OpenSQLDataTable(s, false);


                // With no row, RZiSPor stays unset on the root.
                if (dt.Rows.Count > 0)
                {
                    // A uses column 1 for itself and columns 2 to 4 as A_I, A_II and A_III.
                    RZiSPor_A rZiSPor_A = new RZiSPor_A();
                    if (dt.Rows[0]["K1"] != DBNull.Value)
                        rZiSPor_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != DBNull.Value)
                        rZiSPor_A.KwotaB = (decimal)dt.Rows[0]["B1"];
                    // Each leaf takes Kn as KwotaA and Bn as KwotaB, skipping any DBNull value.
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B2"];
                    rZiSPor_A.A_I = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B3"];
                    rZiSPor_A.A_II = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B4"];
                    rZiSPor_A.A_III = kwotyPozycji;
                    rziSPor.A = rZiSPor_A;

                    // B spans columns 5 to 13: 5 is B, 6 to 9 are the plain B_I to B_IV, 10/11 are
                    // B_V and B_V_1, and 12/13 are B_VI and B_VI_1.
                    RZiSPor_B rZiSPor_B = new RZiSPor_B();
                    if (dt.Rows[0]["K5"] != DBNull.Value)
                        rZiSPor_B.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value)
                        rZiSPor_B.KwotaB = (decimal)dt.Rows[0]["B5"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B6"];
                    rZiSPor_B.B_I = kwotyPozycji;
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B7"];
                    rZiSPor_B.B_II = kwotyPozycji;
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B8"];
                    rZiSPor_B.B_III = kwotyPozycji;
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B9"];
                    rZiSPor_B.B_IV = kwotyPozycji;
                    // Only B_V and B_VI are nested types, because they each carry one child leaf.
                    RZiSPor_B_V rZiSPor_B_V = new RZiSPor_B_V();
                    if (dt.Rows[0]["K10"] != DBNull.Value)
                        rZiSPor_B_V.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value)
                        rZiSPor_B_V.KwotaB = (decimal)dt.Rows[0]["B10"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B11"];
                    rZiSPor_B_V.B_V_1 = kwotyPozycji;
                    rZiSPor_B.B_V = rZiSPor_B_V;
                    RZiSPor_B_VI rZiSPor_B_VI = new RZiSPor_B_VI();
                    if (dt.Rows[0]["K12"] != DBNull.Value)
                        rZiSPor_B_VI.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value)
                        rZiSPor_B_VI.KwotaB = (decimal)dt.Rows[0]["B12"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B13"];
                    rZiSPor_B_VI.B_VI_1 = kwotyPozycji;
                    rZiSPor_B.B_VI = rZiSPor_B_VI;
                    rziSPor.B = rZiSPor_B;


                    // Column 14 is the flat position C.
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B14"];
                    rziSPor.C = kwotyPozycji;

                    // D and E each pair a composite with one leaf: D takes 15/16 and E takes
                    // 17/18.
                    RZiSPor_D rZiSPor_D = new RZiSPor_D();
                    if (dt.Rows[0]["K15"] != DBNull.Value)
                        rZiSPor_D.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value)
                        rZiSPor_D.KwotaB = (decimal)dt.Rows[0]["B15"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B16"];
                    rZiSPor_D.D_1 = kwotyPozycji;
                    rziSPor.D = rZiSPor_D;

                    // Columns 17 and 18 go to E and its leaf E_1.
                    RZiSPor_E rZiSPor_E = new RZiSPor_E();
                    if (dt.Rows[0]["K17"] != DBNull.Value)
                        rZiSPor_E.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value)
                        rZiSPor_E.KwotaB = (decimal)dt.Rows[0]["B17"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K18"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B18"];
                    rZiSPor_E.E_1 = kwotyPozycji;
                    rziSPor.E = rZiSPor_E;

                    // F spans columns 19 to 26: 19 is F, 20/21 are F_I and F_I_1, 22/23 are F_II
                    // and F_II_1, 24/25 are F_III and F_III_1, and 26 is the plain F_IV.
                    RZiSPor_F rZiSPor_F = new RZiSPor_F();
                    if (dt.Rows[0]["K19"] != DBNull.Value)
                        rZiSPor_F.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value)
                        rZiSPor_F.KwotaB = (decimal)dt.Rows[0]["B19"];
                    RZiSPor_F_I rZiSPor_F_I = new RZiSPor_F_I();
                    if (dt.Rows[0]["K20"] != DBNull.Value)
                        rZiSPor_F_I.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value)
                        rZiSPor_F_I.KwotaB = (decimal)dt.Rows[0]["B20"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B21"];
                    rZiSPor_F_I.F_I_1 = kwotyPozycji;
                    rZiSPor_F.F_I = rZiSPor_F_I;
                    RZiSPor_F_II rZiSPor_F_II = new RZiSPor_F_II();
                    if (dt.Rows[0]["K22"] != DBNull.Value)
                        rZiSPor_F_II.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value)
                        rZiSPor_F_II.KwotaB = (decimal)dt.Rows[0]["B22"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B23"];
                    rZiSPor_F_II.F_II_1 = kwotyPozycji;
                    rZiSPor_F.F_II = rZiSPor_F_II;
                    RZiSPor_F_III rZiSPor_F_III = new RZiSPor_F_III();
                    if (dt.Rows[0]["K24"] != DBNull.Value)
                        rZiSPor_F_III.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value)
                        rZiSPor_F_III.KwotaB = (decimal)dt.Rows[0]["B24"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B25"];
                    rZiSPor_F_III.F_III_1 = kwotyPozycji;
                    rZiSPor_F.F_III = rZiSPor_F_III;
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B26"];
                    rZiSPor_F.F_IV = kwotyPozycji;
                    rziSPor.F = rZiSPor_F;

                    // G spans columns 27 to 32: 27 is G, 28/29 are G_I and G_I_1, 30/31 are G_II
                    // and G_II_1, and 32 is the plain G_III.
                    RZiSPor_G rZiSPor_G = new RZiSPor_G();
                    if (dt.Rows[0]["K27"] != DBNull.Value)
                        rZiSPor_G.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value)
                        rZiSPor_G.KwotaB = (decimal)dt.Rows[0]["B27"];
                    RZiSPor_G_I rZiSPor_G_I = new RZiSPor_G_I();
                    if (dt.Rows[0]["K28"] != DBNull.Value)
                        rZiSPor_G_I.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value)
                        rZiSPor_G_I.KwotaB = (decimal)dt.Rows[0]["B28"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B29"];
                    rZiSPor_G_I.G_I_1 = kwotyPozycji;
                    rZiSPor_G.G_I = rZiSPor_G_I;
                    RZiSPor_G_II rZiSPor_G_II = new RZiSPor_G_II();
                    if (dt.Rows[0]["K30"] != DBNull.Value)
                        rZiSPor_G_II.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value)
                        rZiSPor_G_II.KwotaB = (decimal)dt.Rows[0]["B30"];
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K31"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B31"];
                    rZiSPor_G_II.G_II_1 = kwotyPozycji;
                    rZiSPor_G.G_II = rZiSPor_G_II;
                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B32"];
                    rZiSPor_G.G_III = kwotyPozycji;
                    rziSPor.G = rZiSPor_G;


                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B33"];
                    rziSPor.H = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B34"];
                    rziSPor.I = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K35"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B35"];
                    rziSPor.J = kwotyPozycji;

                    // The cast must match the root type chosen from the same _wersjaSpr check at
                    // the top.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        ((RZISJM)rziSJednostkaMala).RZiSPor = rziSPor;
                    else
                        ((RZISJM_1_3)rziSJednostkaMala).RZiSPor = rziSPor;
                }
            }

            // Runs for any wersja value, so the root is attached even when neither section was
            // filled. jednostkaMala must already hold a JednostkaMala for v1_2, or a
            // JednostkaMala_1_3 otherwise, or this cast throws.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                ((JednostkaMala)jednostkaMala).RZiSJednostkaMala = (RZISJM)rziSJednostkaMala;
            else
                ((JednostkaMala_1_3)jednostkaMala).RZiSJednostkaMala = (RZISJM_1_3)rziSJednostkaMala;
        }
    }
}
