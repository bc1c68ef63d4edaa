/*
 * Two methods on the form fill the profit-and-loss part of a micro-entity statement model from the
 * database. Each first looks up a saved statement row in fkrZest_n for the current _JK, _RokObr
 * and _OkrSpr. Depending on InnyOkres, the Blokada flag and the user's answer, it either reuses
 * that row's UID or leaves Guid.Empty. It then runs fkr_SprPodst with that UID, or with SQL Null,
 * and copies columns K1..K15 and B1..B15 of the first result row into nested section objects. Both
 * methods overwrite the shared form field dt and finish by hanging the result on jednostkaMikro,
 * which must already be of the matching type because it is cast.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using norneVia;
using XMLSprFinJMik;
using XMLSprFinWspolne;
using DefTypSprFin;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML:Form
    {
        /// <summary>
        /// Keeps the section tree in an object variable because two separate generated types,
        /// RZiSJM and RZiSJM_1_3, are filled through members with the same names, so every
        /// assignment repeats the version check and cast. Precondition: jednostkaMikro must be a
        /// JednostkaMikro when _wersjaSpr is v1_2, and a JednostkaMikro_1_3 otherwise, or the last
        /// cast throws InvalidCastException. If the procedure returns no rows, nothing is attached
        /// and jednostkaMikro keeps what it held before.
        /// </summary>
        void ZapiszRZiS3(TypSpraw TypS)
        {
            object RZiSJM_T;
            // Only v1_2 selects the older type; any other version value falls through to the 1_3
            // type.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                RZiSJM_T = new XMLSprFinMikro.RZiSJM();
            else
                RZiSJM_T = new XMLSprFinMikro.RZiSJM_1_3();

            // The two checkbox states are turned into 0/1 bytes because the procedure call below
            // embeds them as numeric flags.
            byte ZTOnly = 0;
            byte BezBZ = 0;

            if (chZatw.Checked)
                ZTOnly = 1;
            if (chBZ.Checked)
                BezBZ = 1;

            // Guid.Empty stands for "no saved statement to reuse" and is later sent to the
            // procedure as SQL Null.
            Guid UID = Guid.Empty;

            // rZiSKalk is replaced with a fresh instance on every call of this method;
            // ZapiszRZiSJMik_V20 does not touch it.
            rZiSKalk = new XMLSprFinWspolne.RZiSKalk();
            // Single quotes in _RokObr and _OkrSpr are doubled so the values stay inside their SQL
            // string literals, while _JK is inserted unquoted. Zestawienie = 2 matches the first
            // argument 2 passed to fkr_SprPodst below.
            string zapytanie = String.Format($"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 2) AND (JK = {_JK}) AND (RokObr = '{_RokObr?.Replace("'", "''")}') AND (OkrSpr = '{_OkrSpr?.Replace("'", "''")}')");
            dt = CommonInfo.OpenSQLDataTable(zapytanie);
            // Only the first matching row is used, even if several rows come back.
            if (dt.Rows.Count > 0)
            {
                // When InnyOkres is true and the row has Blokada set, the user is only warned and
                // the UID is reused anyway. When Blokada is not set, the question defaults to No,
                // which reuses the UID, while Yes leaves Guid.Empty. When InnyOkres is false, the
                // UID is reused without asking. The casts expect non-null bit and uniqueidentifier
                // columns, because a DBNull value would throw.
                if (InnyOkres())
                {
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok,
                                "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        UID = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar,
                            "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        UID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                    UID = (Guid)dt.Rows[0]["UID"];
            }

            // Arguments in order are 2, _JK, the year, the dtpDataDo date written as yyyyMMdd, and
            // _OkrSprP, which is a different field from the _OkrSpr used in the lookup. They are
            // followed by ZTOnly, the constants 2 and 1, the UID quoted or Null, 0 and BezBZ.
            zapytanie = String.Format("exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}"
                                , _JK, _RokObr?.Replace("'", "''"), dtpDataDo.Value, _OkrSprP?.Replace("'", "''"), ZTOnly, UID == Guid.Empty ? "Null" : "'" + UID.ToString() + "'", BezBZ);
            // dt is overwritten here, so the lookup row is no longer available after this point.
            dt = CommonInfo.OpenSQLDataTable(zapytanie);

            // Each pair of columns Kn and Bn goes to KwotaA and KwotaB of one position. A DBNull
            // column is skipped, which leaves that property at whatever the constructor set. The
            // (decimal) casts need the procedure to return decimal columns.
            if (dt.Rows.Count > 0)
            {
                // A
                XMLSprFinMikro.RZiSJM_A JA =
                    new XMLSprFinMikro.RZiSJM_A();

                // Section A takes its own amounts from K1/B1 and its single child A_1 from K2/B2.
                if (dt.Rows[0]["K1"] != DBNull.Value)
                    JA.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value)
                    JA.KwotaB = (decimal)dt.Rows[0]["B1"];

                DefTypSprFin.KwotyPozycji TDA =
                new DefTypSprFin.KwotyPozycji();

                if (dt.Rows[0]["K2"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B2"];

                JA.A_1 = TDA;

                // The same branch on _wersjaSpr follows every section, because A to G live on two
                // unrelated types.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    ((XMLSprFinMikro.RZiSJM)RZiSJM_T).A = JA;
                else
                    ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).A = JA;

                // B
                XMLSprFinMikro.RZiSJM_B JB =
                    new XMLSprFinMikro.RZiSJM_B();

                // Section B takes its own amounts from K3/B3 and its children B_I to B_IV from
                // K4/B4 through K7/B7.
                if (dt.Rows[0]["K3"] != DBNull.Value)
                    JB.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value)
                    JB.KwotaB = (decimal)dt.Rows[0]["B3"];

                // TDA is reassigned to a new instance before each child, so every child holds its
                // own object rather than sharing one.
                TDA = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B4"];
                JB.B_I = TDA;

                TDA = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B5"];
                JB.B_II = TDA;

                TDA = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B6"];
                JB.B_III = TDA;

                TDA = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B7"];
                JB.B_IV = TDA;

                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    ((XMLSprFinMikro.RZiSJM)RZiSJM_T).B = JB;
                else
                    ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).B = JB;

                // C
                XMLSprFinMikro.RZiSJM_C JC =
                    new XMLSprFinMikro.RZiSJM_C();

                // Section C takes its own amounts from K8/B8 and its child C_1 from K9/B9.
                if (dt.Rows[0]["K8"] != DBNull.Value)
                    JC.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value)
                    JC.KwotaB = (decimal)dt.Rows[0]["B8"];

                TDA = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B9"];
                JC.C_1 = TDA;

                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    ((XMLSprFinMikro.RZiSJM)RZiSJM_T).C = JC;
                else
                    ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).C = JC;

                // D
                XMLSprFinMikro.RZiSJM_D JD =
                    new XMLSprFinMikro.RZiSJM_D();

                // Section D takes its own amounts from K10/B10 and its child D_1 from K11/B11.
                if (dt.Rows[0]["K10"] != DBNull.Value)
                    JD.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value)
                    JD.KwotaB = (decimal)dt.Rows[0]["B10"];

                TDA = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K11"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B11"];
                JD.D_1 = TDA;

                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    ((XMLSprFinMikro.RZiSJM)RZiSJM_T).D = JD;
                else
                    ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).D = JD;

                // E
                TDA = new DefTypSprFin.KwotyPozycji();
                // E is a single amount pair taken from K12/B12, with no child positions.
                if (dt.Rows[0]["K12"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B12"];
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    ((XMLSprFinMikro.RZiSJM)RZiSJM_T).E = TDA;
                else
                    ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).E = TDA;

                // Only one of F or G is filled, depending on TypS. MikroArt3 gets a flat F from
                // K13/B13, and K14/K15 are not read. Any other TypS gets a G section: K13/B13 go
                // to G itself, K14/B14 to G_I and K15/B15 to G_II.
                if (TypS == TypSpraw.MikroArt3)
                {
                    // F
                    DefTypSprFin.KwotyPozycji TDF = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        TDF.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        TDF.KwotaB = (decimal)dt.Rows[0]["B13"];
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        ((XMLSprFinMikro.RZiSJM)RZiSJM_T).F = TDF;
                    else
                        ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).F = TDF;

                }
                else
                {
                    // G
                    XMLSprFinMikro.RZiSJM_G JF =
                        new XMLSprFinMikro.RZiSJM_G();

                    // In this branch K13/B13 are the amounts of G itself, not of F.
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        JF.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        JF.KwotaB = (decimal)dt.Rows[0]["B13"];
                    TDA = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value)
                        TDA.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value)
                        TDA.KwotaB = (decimal)dt.Rows[0]["B14"];
                    JF.G_I = TDA;
                    TDA = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value)
                        TDA.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value)
                        TDA.KwotaB = (decimal)dt.Rows[0]["B15"];
                    JF.G_II = TDA;

                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        ((XMLSprFinMikro.RZiSJM)RZiSJM_T).G = JF;
                    else
                        ((XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T).G = JF;
                }

                // This attaches the finished tree to the unit object. It is only reached when the
                // procedure returned at least one row.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).RZiSJednostkaMikro = (XMLSprFinMikro.RZiSJM)RZiSJM_T;
                else
                    ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).RZiSJednostkaMikro = (XMLSprFinMikro.RZiSJM_1_3)RZiSJM_T;
            }
        }

        /// <summary>
        /// Runs the same lookup and procedure call as ZapiszRZiS3 but fills a single schema type,
        /// RZiSJMik, so no version branching or object casts are needed. Amount pairs here are
        /// XMLStrukturyDanychSprFin.TKwotyPozycji instead of DefTypSprFin.KwotyPozycji. F is always
        /// filled from K13/B13, and K14/K15 are never read. jednostkaMikro must be a
        /// TJednostkaMikro when rows are returned.
        /// </summary>
        void ZapiszRZiSJMik_V20(TypSpraw TypS)
        {
            XMLSprFinJMik.RZiSJMik RZiSJM_T =
                new XMLSprFinJMik.RZiSJMik();

            byte ZTOnly = 0;
            byte BezBZ = 0;

            if (chZatw.Checked)
                ZTOnly = 1;
            if (chBZ.Checked)
                BezBZ = 1;

            // Guid.Empty again means no reusable statement, and it becomes Null in the procedure
            // call.
            Guid UID = Guid.Empty;
            // This is the same lookup as in ZapiszRZiS3, with the same quote doubling and
            // Zestawienie = 2, but rZiSKalk is not reset beforehand.
            string zapytanie = String.Format($"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 2) AND (JK = {_JK}) AND (RokObr = '{_RokObr?.Replace("'", "''")}') AND (OkrSpr = '{_OkrSpr?.Replace("'", "''")}')");
            dt = CommonInfo.OpenSQLDataTable(zapytanie);
            if (dt.Rows.Count > 0)
            {
                // The reuse rules are the same as above: a locked row is always reused after a
                // warning, an unlocked row is reused unless the user answers Yes, and the UID is
                // reused silently when InnyOkres is false.
                if (InnyOkres())
                {
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok,
                                "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        UID = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar,
                            "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        UID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                    UID = (Guid)dt.Rows[0]["UID"];
            }

            // The argument list is identical to the one in ZapiszRZiS3, so both methods read the
            // same column layout from fkr_SprPodst.
            zapytanie = String.Format("exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}"
                                , _JK, _RokObr?.Replace("'", "''"), dtpDataDo.Value, _OkrSprP?.Replace("'", "''"), ZTOnly, UID == Guid.Empty ? "Null" : "'" + UID.ToString() + "'", BezBZ);
            dt = CommonInfo.OpenSQLDataTable(zapytanie);

            // With no result row the method returns without changing jednostkaMikro.
            if (dt.Rows.Count > 0)
            {
                // A
                XMLSprFinJMik.RZiSJM_A JA =
                    new XMLSprFinJMik.RZiSJM_A();

                if (dt.Rows[0]["K1"] != DBNull.Value)
                    JA.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value)
                    JA.KwotaB = (decimal)dt.Rows[0]["B1"];

                // The column-to-section mapping for A to E matches ZapiszRZiS3 exactly; only the
                // generated types differ.
                XMLStrukturyDanychSprFin.TKwotyPozycji TDA =
                    new XMLStrukturyDanychSprFin.TKwotyPozycji();

                if (dt.Rows[0]["K2"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B2"];

                JA.A_1 = TDA;

                RZiSJM_T.A = JA;

                // B
                XMLSprFinJMik.RZiSJM_B JB =
                    new XMLSprFinJMik.RZiSJM_B();

                if (dt.Rows[0]["K3"] != DBNull.Value)
                    JB.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value)
                    JB.KwotaB = (decimal)dt.Rows[0]["B3"];

                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B4"];
                JB.B_I = TDA;

                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B5"];
                JB.B_II = TDA;

                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B6"];
                JB.B_III = TDA;

                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B7"];
                JB.B_IV = TDA;

                RZiSJM_T.B = JB;

                // C
                XMLSprFinJMik.RZiSJM_C JC =
                    new XMLSprFinJMik.RZiSJM_C();

                if (dt.Rows[0]["K8"] != DBNull.Value)
                    JC.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value)
                    JC.KwotaB = (decimal)dt.Rows[0]["B8"];

                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B9"];
                JC.C_1 = TDA;

                RZiSJM_T.C = JC;

                // D
                XMLSprFinJMik.RZiSJM_D JD =
                    new XMLSprFinJMik.RZiSJM_D();

                if (dt.Rows[0]["K10"] != DBNull.Value)
                    JD.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value)
                    JD.KwotaB = (decimal)dt.Rows[0]["B10"];

                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K11"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B11"];
                JD.D_1 = TDA;

                RZiSJM_T.D = JD;

                // E
                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B12"];
                RZiSJM_T.E = TDA;

                // F is set here whatever the value of TypS, taking its amounts from K13/B13 as the
                // MikroArt3 branch above does.
                TDA = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K13"] != DBNull.Value)
                    TDA.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != DBNull.Value)
                    TDA.KwotaB = (decimal)dt.Rows[0]["B13"];
                RZiSJM_T.F = TDA;

                ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).RZiSJednostkaMikro = RZiSJM_T;
            }
        }
    }
}
