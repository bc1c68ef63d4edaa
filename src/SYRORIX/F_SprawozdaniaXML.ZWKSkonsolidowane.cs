/*
 * Builds the object that ends up in skonsolidowanaJednostkaInna.ZestZmianWKapitale from the
 * database. ZapiszZWK5 first looks for a saved fkrZest_n row with Zestawienie 6 for the form's JK,
 * year and period, and decides whether to pass that row's UID to the fkr_SprPodst procedure. It
 * then reads the single result row the procedure returns. Each numbered position n takes its two
 * amounts from columns Kn and Bn and its detail items from PozycjaUszczegolawiajacaSk(n, uid), and
 * these are poured into a tree of node types under the roots I, IA, II and III. The root's
 * concrete type, v1_2 or the _1_3 variant, is chosen by _wersjaSpr and tested again at every
 * write. TekstSql doubles single quotes in the text values spliced into both SQL strings.
 */
using System;
using System.Windows.Forms;
using lanroVio;
using XMLSprFinSk;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML:Form
    {
        /// <summary>
        /// Runs in three steps: find a saved row, run the procedure that returns the amounts, then
        /// map result positions 1 to 58 onto the node tree. Both queries overwrite the form's dt
        /// field, so after this method dt holds the procedure result, not the lookup. If the
        /// procedure returns no row, the method exits without building anything or touching
        /// skonsolidowanaJednostkaInna.
        /// </summary>
        private void ZapiszZWK5()
        {
            // Typed as object because the v1_2 root type and the _1_3 root type are handled
            // through separate casts here. Every later write repeats the same _wersjaSpr test, so
            // the branch taken at creation and at each cast must match, or an InvalidCastException
            // follows.
            object zestZmianWKapitale;

            // Only v1_2 gets the older root type; any other _wersjaSpr value falls through to the
            // _1_3 type.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
            {
                zestZmianWKapitale = new SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna();
            }
            else
            {
                zestZmianWKapitale = new SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3();
            }

            // Flags sent to fkr_SprPodst as 0 or 1, taken from the chZatw and chBZ check boxes.
            // vZatw becomes the sixth procedure argument and vBz the eleventh, the last one.
            byte vZatw = 0;
            byte vBz = 0;
            if (chZatw.Checked)
            {
                vZatw = 1;
            }
            if (chBZ.Checked)
            {
                vBz = 1;
            }
            // Stays Guid.Empty unless the branches below pick the saved row's UID. Empty is sent
            // to the procedure as the bare word Null, and any other value is sent as a GUID in
            // single quotes.
            Guid xXSD = Guid.Empty;

            // Finds an already saved row with Zestawienie 6 for this JK, year and period. Only the
            // first returned row is looked at, so with several matches the others are ignored.
            string sqlCom = string.Format(@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 6) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')",
                _JK, TekstSql(_RokObr), TekstSql(_OkrSpr));
            // dt is a form field rather than a local, and it is overwritten again by the procedure
            // call below.
            dt = CommonInfo.OpenSQLDataTable(sqlCom);
            // With no saved row, xXSD stays Empty and the procedure gets Null in the UID argument.
            if (dt.Rows.Count > 0)
            {
                // The choice works like this. When InnyOkres() is false, the saved UID is always
                // reused without a prompt. When it is true and Blokada is set, the UID is reused
                // after a warning. When it is true and Blokada is clear, the UID is reused only if
                // the user answers No. Answering Yes leaves xXSD Empty.
                if (InnyOkres())
                {
                    // Blokada is unboxed straight to bool, so for this row the column must hold a
                    // bit value.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        // The dialog has only an OK button, so the user has no choice on this
                        // path.
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The UID is taken whatever the user does with the warning.
                        xXSD = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar, "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // No keeps the saved UID. Yes leaves the branch with xXSD still Empty, so
                        // Null is sent.
                        xXSD = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                {
                    xXSD = (Guid)dt.Rows[0]["UID"];
                }
            }



            // The arguments are, in order: 6, JK, year, the date picker value as an eight-digit
            // yyyyMMdd string, _OkrSprP, vZatw, the fixed values 2 and 1, the UID or Null, 0, and
            // vBz. The period passed here is _OkrSprP, while both fkrZest_n lookups filter on
            // _OkrSpr. For example, with xXSD Empty the ninth argument reads Null; otherwise it
            // reads the GUID's default text form inside quotes.
            sqlCom = string.Format(@"exec fkr_SprPodst 6,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
            _JK, TekstSql(_RokObr), dtpDataDo.Value, TekstSql(_OkrSprP), vZatw, xXSD == Guid.Empty ? "Null" : "'" + xXSD + "'", vBz);
            // dt now holds the procedure result. Columns K1 to K58 and B1 to B58 of its first row
            // are read below, and each must be either DBNull or a decimal.
            dt = CommonInfo.OpenSQLDataTable(sqlCom);
            // An empty result skips all building, and skonsolidowanaJednostkaInna keeps whatever
            // it held before.
            if (dt.Rows.Count > 0)
            {
                Guid uid = Guid.Empty;
                // Reads the fkrZest_n row with the same key as the first lookup, this time after
                // the procedure has run. Its UID keys every PozycjaUszczegolawiajacaSk call below.
                sqlCom = string.Format(@"SELECT UID FROM  fkrZest_n  WHERE (JK={0}) AND (RokObr='{1}') AND  (OkrSpr='{2}') AND (Zestawienie=6)",
                    _JK, TekstSql(_RokObr), TekstSql(_OkrSpr));
                // Rows[0] needs a matching row to exist at this point. If none exists, an
                // exception is raised before any node is built.
                uid = (Guid)lanroVio.CommonInfo.OpenSQLDataTable(sqlCom).Rows[0]["UID"];


                ZestZmianWKapitale_I ZestZmianWKapitale_I = new ZestZmianWKapitale_I();
                if (dt.Rows[0]["K1"] != System.DBNull.Value)
                {
                    // (decimal) here is an unboxing cast, so a column returned as int or double
                    // would throw InvalidCastException rather than be converted.
                    ZestZmianWKapitale_I.KwotaA = (decimal)dt.Rows[0]["K1"];
                }

                if (dt.Rows[0]["B1"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_I.KwotaB = (decimal)dt.Rows[0]["B1"];
                }
                // poz only carries the position number into PozycjaUszczegolawiajacaSk. It must
                // equal the suffix of the Kn/Bn pair just read; for example, K2/B2 pair with poz =
                // 2.
                int poz = 1;
                ZestZmianWKapitale_I.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // I_1 is reused for every plain KwotyPozycji leaf in this method. Each use starts
                // with a new instance, so the earlier leaf, already attached to its parent, is
                // left unchanged.
                KwotyPozycji I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K2"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K2"];
                }

                if (dt.Rows[0]["B2"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B2"];
                }
                // Position 2 is the only leaf child of I.
                ZestZmianWKapitale_I.I_1 = I_1;

                poz = 2;
                // Detail for position 2 fills I's slot _2, after slot _1 was filled for position
                // 1.
                ZestZmianWKapitale_I.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);

                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale).I = ZestZmianWKapitale_I;
                }
                else
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale).I = ZestZmianWKapitale_I;
                }



                // IA is built top-down. Each node is created and given its own amounts, then its
                // children are filled, and only then is it attached to its parent. Positions 3 to
                // 56 all end up somewhere under IA.
                ZestZmianWKapitale_IA ZestZmianWKapitale_IA = new ZestZmianWKapitale_IA();
                if (dt.Rows[0]["K3"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA.KwotaA = (decimal)dt.Rows[0]["K3"];
                }

                if (dt.Rows[0]["B3"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA.KwotaB = (decimal)dt.Rows[0]["B3"];
                }
                poz = 3;
                // Position 3 sets IA's own detail slot _1. Apart from this, only slot _6 of IA is
                // set in this method.
                ZestZmianWKapitale_IA.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // Position 4 is IA_1, the parent of IA_1_1 (position 5) and of the leaf IA_1_2
                // (position 10).
                ZestZmianWKapitale_IA_1 ZestZmianWKapitale_IA_1 = new ZestZmianWKapitale_IA_1();
                if (dt.Rows[0]["K4"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1.KwotaA = (decimal)dt.Rows[0]["K4"];
                }

                if (dt.Rows[0]["B4"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1.KwotaB = (decimal)dt.Rows[0]["B4"];
                }
                poz = 4;
                ZestZmianWKapitale_IA_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_1_1 (position 5) holds two branches: A, with its node at 6 and leaf at 7, and
                // B, with its node at 8 and leaf at 9.
                ZestZmianWKapitale_IA_1_1 ZestZmianWKapitale_IA_1_1 = new ZestZmianWKapitale_IA_1_1();
                if (dt.Rows[0]["K5"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1_1.KwotaA = (decimal)dt.Rows[0]["K5"];
                }

                if (dt.Rows[0]["B5"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1_1.KwotaB = (decimal)dt.Rows[0]["B5"];
                }
                poz = 5;
                ZestZmianWKapitale_IA_1_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // Branch A takes its node amounts from position 6 and its leaf IA_1_1_A_1 from
                // position 7.
                ZestZmianWKapitale_IA_1_1_A ZestZmianWKapitale_IA_1_1_A = new ZestZmianWKapitale_IA_1_1_A();
                if (dt.Rows[0]["K6"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1_1_A.KwotaA = (decimal)dt.Rows[0]["K6"];
                }

                if (dt.Rows[0]["B6"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1_1_A.KwotaB = (decimal)dt.Rows[0]["B6"];
                }
                poz = 6;
                ZestZmianWKapitale_IA_1_1_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // A new KwotyPozycji is needed for position 7. Reusing the instance from position
                // 2 would also change I.I_1.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K7"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K7"];
                }

                if (dt.Rows[0]["B7"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B7"];
                }
                ZestZmianWKapitale_IA_1_1_A.IA_1_1_A_1 = I_1;

                poz = 7;
                ZestZmianWKapitale_IA_1_1_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);
                // IA_1_1_A is attached only after both of its positions, 6 and 7, are set.
                ZestZmianWKapitale_IA_1_1.IA_1_1_A = ZestZmianWKapitale_IA_1_1_A;


                // Branch B mirrors branch A: node amounts from position 8 and leaf IA_1_1_B_1 from
                // position 9.
                ZestZmianWKapitale_IA_1_1_B ZestZmianWKapitale_IA_1_1_B = new ZestZmianWKapitale_IA_1_1_B();
                if (dt.Rows[0]["K8"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1_1_B.KwotaA = (decimal)dt.Rows[0]["K8"];
                }

                if (dt.Rows[0]["B8"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_1_1_B.KwotaB = (decimal)dt.Rows[0]["B8"];
                }
                poz = 8;
                ZestZmianWKapitale_IA_1_1_B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K9"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K9"];
                }

                if (dt.Rows[0]["B9"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B9"];
                }
                ZestZmianWKapitale_IA_1_1_B.IA_1_1_B_1 = I_1;

                poz = 9;
                ZestZmianWKapitale_IA_1_1_B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);
                // IA_1_1 is attached to IA_1 once both of its branches are in place.
                ZestZmianWKapitale_IA_1_1.IA_1_1_B = ZestZmianWKapitale_IA_1_1_B;

                ZestZmianWKapitale_IA_1.IA_1_1 = ZestZmianWKapitale_IA_1_1;


                // Leaf IA_1_2 takes position 10. The next position read is 13, so columns K11/B11
                // and K12/B12 are not read by this method.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K10"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K10"];
                }

                if (dt.Rows[0]["B10"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B10"];
                }
                ZestZmianWKapitale_IA_1.IA_1_2 = I_1;

                poz = 10;
                // This detail goes to IA_1's slot _3. Slot _2 of IA_1 is not set here.
                ZestZmianWKapitale_IA_1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);
                ZestZmianWKapitale_IA.IA_1 = ZestZmianWKapitale_IA_1;


                // IA_4 (position 13) holds IA_4_1 (position 14) and the leaf IA_4_2 (position 21).
                ZestZmianWKapitale_IA_4 ZestZmianWKapitale_IA_4 = new ZestZmianWKapitale_IA_4();
                if (dt.Rows[0]["K13"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4.KwotaA = (decimal)dt.Rows[0]["K13"];
                }

                if (dt.Rows[0]["B13"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4.KwotaB = (decimal)dt.Rows[0]["B13"];
                }
                poz = 13;
                ZestZmianWKapitale_IA_4.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_4_1 splits into branch A (position 15, with leaves at 16, 17 and 18) and
                // branch B (position 19, with a leaf at 20).
                ZestZmianWKapitale_IA_4_1 ZestZmianWKapitale_IA_4_1 = new ZestZmianWKapitale_IA_4_1();
                if (dt.Rows[0]["K14"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4_1.KwotaA = (decimal)dt.Rows[0]["K14"];
                }

                if (dt.Rows[0]["B14"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4_1.KwotaB = (decimal)dt.Rows[0]["B14"];
                }
                poz = 14;
                ZestZmianWKapitale_IA_4_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_4_1_A carries three leaves, so its detail slots run from _1 to _4. Slot _1
                // follows its own amounts, and slots _2, _3 and _4 follow each leaf in turn.
                ZestZmianWKapitale_IA_4_1_A ZestZmianWKapitale_IA_4_1_A = new ZestZmianWKapitale_IA_4_1_A();
                if (dt.Rows[0]["K15"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4_1_A.KwotaA = (decimal)dt.Rows[0]["K15"];
                }

                if (dt.Rows[0]["B15"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4_1_A.KwotaB = (decimal)dt.Rows[0]["B15"];
                }
                poz = 15;
                ZestZmianWKapitale_IA_4_1_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K16"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K16"];
                }

                if (dt.Rows[0]["B16"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B16"];
                }
                ZestZmianWKapitale_IA_4_1_A.IA_4_1_A_1 = I_1;

                poz = 16;
                ZestZmianWKapitale_IA_4_1_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K17"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K17"];
                }

                if (dt.Rows[0]["B17"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B17"];
                }
                ZestZmianWKapitale_IA_4_1_A.IA_4_1_A_2 = I_1;

                poz = 17;
                ZestZmianWKapitale_IA_4_1_A.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K18"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K18"];
                }

                if (dt.Rows[0]["B18"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B18"];
                }
                ZestZmianWKapitale_IA_4_1_A.IA_4_1_A_3 = I_1;
                poz = 18;
                ZestZmianWKapitale_IA_4_1_A.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_4_1_A is attached only after its third leaf, at position 18, has been filled.
                ZestZmianWKapitale_IA_4_1.IA_4_1_A = ZestZmianWKapitale_IA_4_1_A;


                // Branch B of IA_4_1 has its node at position 19 and a single leaf at position 20.
                ZestZmianWKapitale_IA_4_1_B ZestZmianWKapitale_IA_4_1_B = new ZestZmianWKapitale_IA_4_1_B();
                if (dt.Rows[0]["K19"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4_1_B.KwotaA = (decimal)dt.Rows[0]["K19"];
                }

                if (dt.Rows[0]["B19"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_4_1_B.KwotaB = (decimal)dt.Rows[0]["B19"];
                }
                poz = 19;
                ZestZmianWKapitale_IA_4_1_B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K20"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K20"];
                }

                if (dt.Rows[0]["B20"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B20"];
                }
                ZestZmianWKapitale_IA_4_1_B.IA_4_1_B_1 = I_1;
                poz = 20;
                ZestZmianWKapitale_IA_4_1_B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_4_1.IA_4_1_B = ZestZmianWKapitale_IA_4_1_B;

                ZestZmianWKapitale_IA_4.IA_4_1 = ZestZmianWKapitale_IA_4_1;


                // Leaf IA_4_2 at position 21 is attached to IA_4 after IA_4_1, and its detail goes
                // to IA_4's slot _3.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K21"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K21"];
                }

                if (dt.Rows[0]["B21"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B21"];
                }
                ZestZmianWKapitale_IA_4.IA_4_2 = I_1;
                poz = 21;
                ZestZmianWKapitale_IA_4.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA.IA_4 = ZestZmianWKapitale_IA_4;


                // IA_5 (position 22) holds IA_5_1 (position 23) and the leaf IA_5_2 (position 28).
                ZestZmianWKapitale_IA_5 ZestZmianWKapitale_IA_5 = new ZestZmianWKapitale_IA_5();
                if (dt.Rows[0]["K22"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_5.KwotaA = (decimal)dt.Rows[0]["K22"];
                }

                if (dt.Rows[0]["B22"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_5.KwotaB = (decimal)dt.Rows[0]["B22"];
                }
                poz = 22;
                ZestZmianWKapitale_IA_5.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_5_1 ZestZmianWKapitale_IA_5_1 = new ZestZmianWKapitale_IA_5_1();
                if (dt.Rows[0]["K23"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_5_1.KwotaA = (decimal)dt.Rows[0]["K23"];
                }

                if (dt.Rows[0]["B23"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_5_1.KwotaB = (decimal)dt.Rows[0]["B23"];
                }
                poz = 23;
                ZestZmianWKapitale_IA_5_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                // Branch A of IA_5_1 is a plain KwotyPozycji leaf, not a node type of its own, and
                // it takes position 25. Columns K24/B24 are not read.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K25"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K25"];
                }

                if (dt.Rows[0]["B25"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B25"];
                }
                ZestZmianWKapitale_IA_5_1.IA_5_1_A = I_1;
                poz = 25;
                ZestZmianWKapitale_IA_5_1.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);


                // Branch B of IA_5_1 is a full node at position 26, with the leaf IA_5_1_B_1 at
                // position 27.
                ZestZmianWKapitale_IA_5_1_B ZestZmianWKapitale_IA_5_1_B = new ZestZmianWKapitale_IA_5_1_B();
                if (dt.Rows[0]["K26"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_5_1_B.KwotaA = (decimal)dt.Rows[0]["K26"];
                }

                if (dt.Rows[0]["B26"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_5_1_B.KwotaB = (decimal)dt.Rows[0]["B26"];
                }
                poz = 26;
                ZestZmianWKapitale_IA_5_1_B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K27"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K27"];
                }

                if (dt.Rows[0]["B27"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B27"];
                }
                ZestZmianWKapitale_IA_5_1_B.IA_5_1_B_1 = I_1;
                poz = 27;
                ZestZmianWKapitale_IA_5_1_B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_5_1.IA_5_1_B = ZestZmianWKapitale_IA_5_1_B;

                ZestZmianWKapitale_IA_5.IA_5_1 = ZestZmianWKapitale_IA_5_1;


                // Leaf IA_5_2 takes position 28, and its detail fills IA_5's slot _3.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K28"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K28"];
                }

                if (dt.Rows[0]["B28"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B28"];
                }
                ZestZmianWKapitale_IA_5.IA_5_2 = I_1;
                poz = 28;
                ZestZmianWKapitale_IA_5.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA.IA_5 = ZestZmianWKapitale_IA_5;

                // IA_6 (position 29) holds IA_6_1 (position 30, with leaves A at 31 and B at 32)
                // and the leaf IA_6_2 (position 33).
                ZestZmianWKapitale_IA_6 ZestZmianWKapitale_IA_6 = new ZestZmianWKapitale_IA_6();
                if (dt.Rows[0]["K29"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_6.KwotaA = (decimal)dt.Rows[0]["K29"];
                }

                if (dt.Rows[0]["B29"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_6.KwotaB = (decimal)dt.Rows[0]["B29"];
                }
                poz = 29;
                ZestZmianWKapitale_IA_6.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_6_1 ZestZmianWKapitale_IA_6_1 = new ZestZmianWKapitale_IA_6_1();
                if (dt.Rows[0]["K30"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_6_1.KwotaA = (decimal)dt.Rows[0]["K30"];
                }

                if (dt.Rows[0]["B30"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_6_1.KwotaB = (decimal)dt.Rows[0]["B30"];
                }
                poz = 30;
                ZestZmianWKapitale_IA_6_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K31"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K31"];
                }

                if (dt.Rows[0]["B31"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B31"];
                }
                ZestZmianWKapitale_IA_6_1.IA_6_1_A = I_1;
                poz = 31;
                ZestZmianWKapitale_IA_6_1.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K32"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K32"];
                }

                if (dt.Rows[0]["B32"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B32"];
                }
                ZestZmianWKapitale_IA_6_1.IA_6_1_B = I_1;
                poz = 32;
                ZestZmianWKapitale_IA_6_1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                ZestZmianWKapitale_IA_6.IA_6_1 = ZestZmianWKapitale_IA_6_1;

                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K33"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K33"];
                }

                if (dt.Rows[0]["B33"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B33"];
                }
                ZestZmianWKapitale_IA_6.IA_6_2 = I_1;
                poz = 33;
                // For IA_6, this method sets slot _1 after its own amounts and slot _3 after
                // IA_6_2. Slot _2 of IA_6 is not set here.
                ZestZmianWKapitale_IA_6.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA.IA_6 = ZestZmianWKapitale_IA_6;


                // IA_7 at position 34 is a plain leaf directly under IA, and its detail goes to
                // IA's slot _6.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K34"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K34"];
                }

                if (dt.Rows[0]["B34"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B34"];
                }
                ZestZmianWKapitale_IA.IA_7 = I_1;
                poz = 34;
                ZestZmianWKapitale_IA.PozycjaUszczegolawiajaca_6 = PozycjaUszczegolawiajacaSk(poz, uid);


                // IA_8 (position 35) is the widest branch, covering positions 35 to 52. It holds
                // IA_8_1 (36 to 38), IA_8_2 (39 to 42), the leaf IA_8_3 (43), IA_8_4 (44 to 46),
                // IA_8_5 (47 to 50), and the leaves IA_8_6 (51) and IA_8_7 (52).
                ZestZmianWKapitale_IA_8 ZestZmianWKapitale_IA_8 = new ZestZmianWKapitale_IA_8();
                if (dt.Rows[0]["K35"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8.KwotaA = (decimal)dt.Rows[0]["K35"];
                }

                if (dt.Rows[0]["B35"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8.KwotaB = (decimal)dt.Rows[0]["B35"];
                }
                poz = 35;
                ZestZmianWKapitale_IA_8.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_8_1 sits at position 36, with the leaves IA_8_1_1 at 37 and IA_8_1_2 at 38.
                ZestZmianWKapitale_IA_8_1 ZestZmianWKapitale_IA_8_1 = new ZestZmianWKapitale_IA_8_1();
                if (dt.Rows[0]["K36"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_1.KwotaA = (decimal)dt.Rows[0]["K36"];
                }

                if (dt.Rows[0]["B36"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_1.KwotaB = (decimal)dt.Rows[0]["B36"];
                }
                poz = 36;
                ZestZmianWKapitale_IA_8_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K37"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K37"];
                }

                if (dt.Rows[0]["B37"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B37"];
                }
                ZestZmianWKapitale_IA_8_1.IA_8_1_1 = I_1;
                poz = 37;
                ZestZmianWKapitale_IA_8_1.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K38"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K38"];
                }

                if (dt.Rows[0]["B38"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B38"];
                }
                ZestZmianWKapitale_IA_8_1.IA_8_1_2 = I_1;
                poz = 38;
                ZestZmianWKapitale_IA_8_1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                ZestZmianWKapitale_IA_8.IA_8_1 = ZestZmianWKapitale_IA_8_1;

                // IA_8_2 sits at position 39. It holds the node IA_8_2_A (position 40, with a leaf
                // at 41) and the leaf IA_8_2_B (position 42), whose detail goes to IA_8_2's slot
                // _3.
                ZestZmianWKapitale_IA_8_2 ZestZmianWKapitale_IA_8_2 = new ZestZmianWKapitale_IA_8_2();
                if (dt.Rows[0]["K39"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_2.KwotaA = (decimal)dt.Rows[0]["K39"];
                }

                if (dt.Rows[0]["B39"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_2.KwotaB = (decimal)dt.Rows[0]["B39"];
                }
                poz = 39;
                ZestZmianWKapitale_IA_8_2.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_8_2_A ZestZmianWKapitale_IA_8_2_A = new ZestZmianWKapitale_IA_8_2_A();
                if (dt.Rows[0]["K40"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_2_A.KwotaA = (decimal)dt.Rows[0]["K40"];
                }

                if (dt.Rows[0]["B40"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_2_A.KwotaB = (decimal)dt.Rows[0]["B40"];
                }
                poz = 40;
                ZestZmianWKapitale_IA_8_2_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K41"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K41"];
                }

                if (dt.Rows[0]["B41"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B41"];
                }
                ZestZmianWKapitale_IA_8_2_A.IA_8_2_A_1 = I_1;
                poz = 41;
                ZestZmianWKapitale_IA_8_2_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_8_2.IA_8_2_A = ZestZmianWKapitale_IA_8_2_A;


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K42"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K42"];
                }

                if (dt.Rows[0]["B42"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B42"];
                }
                ZestZmianWKapitale_IA_8_2.IA_8_2_B = I_1;
                poz = 42;
                ZestZmianWKapitale_IA_8_2.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                ZestZmianWKapitale_IA_8.IA_8_2 = ZestZmianWKapitale_IA_8_2;



                // Leaf IA_8_3 at position 43 sits between IA_8_2 and IA_8_4, and its detail fills
                // IA_8's slot _4.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K43"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K43"];
                }

                if (dt.Rows[0]["B43"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B43"];
                }
                ZestZmianWKapitale_IA_8.IA_8_3 = I_1;
                poz = 43;
                ZestZmianWKapitale_IA_8.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_8_4 sits at position 44, with leaves at positions 45 and 46.
                ZestZmianWKapitale_IA_8_4 ZestZmianWKapitale_IA_8_4 = new ZestZmianWKapitale_IA_8_4();
                if (dt.Rows[0]["K44"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_4.KwotaA = (decimal)dt.Rows[0]["K44"];
                }

                if (dt.Rows[0]["B44"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_4.KwotaB = (decimal)dt.Rows[0]["B44"];
                }
                poz = 44;
                ZestZmianWKapitale_IA_8_4.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K45"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K45"];
                }

                if (dt.Rows[0]["B45"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B45"];
                }
                ZestZmianWKapitale_IA_8_4.IA_8_4_1 = I_1;
                poz = 45;
                ZestZmianWKapitale_IA_8_4.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K46"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K46"];
                }

                if (dt.Rows[0]["B46"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B46"];
                }
                ZestZmianWKapitale_IA_8_4.IA_8_4_2 = I_1;
                poz = 46;
                ZestZmianWKapitale_IA_8_4.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                ZestZmianWKapitale_IA_8.IA_8_4 = ZestZmianWKapitale_IA_8_4;


                // IA_8_5 at position 47 has the same shape as IA_8_2: node A at 48 with a leaf at
                // 49, and leaf B at 50.
                ZestZmianWKapitale_IA_8_5 ZestZmianWKapitale_IA_8_5 = new ZestZmianWKapitale_IA_8_5();
                if (dt.Rows[0]["K47"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_5.KwotaA = (decimal)dt.Rows[0]["K47"];
                }

                if (dt.Rows[0]["B47"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_5.KwotaB = (decimal)dt.Rows[0]["B47"];
                }
                poz = 47;
                ZestZmianWKapitale_IA_8_5.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_8_5_A ZestZmianWKapitale_IA_8_5_A = new ZestZmianWKapitale_IA_8_5_A();
                if (dt.Rows[0]["K48"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_5_A.KwotaA = (decimal)dt.Rows[0]["K48"];
                }

                if (dt.Rows[0]["B48"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_8_5_A.KwotaB = (decimal)dt.Rows[0]["B48"];
                }
                poz = 48;
                ZestZmianWKapitale_IA_8_5_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K49"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K49"];
                }

                if (dt.Rows[0]["B49"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B49"];
                }
                ZestZmianWKapitale_IA_8_5_A.IA_8_5_A_1 = I_1;
                poz = 49;
                ZestZmianWKapitale_IA_8_5_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA_8_5.IA_8_5_A = ZestZmianWKapitale_IA_8_5_A;


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K50"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K50"];
                }

                if (dt.Rows[0]["B50"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B50"];
                }
                ZestZmianWKapitale_IA_8_5.IA_8_5_B = I_1;
                poz = 50;
                ZestZmianWKapitale_IA_8_5.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                ZestZmianWKapitale_IA_8.IA_8_5 = ZestZmianWKapitale_IA_8_5;



                // The leaves IA_8_6 (position 51) and IA_8_7 (position 52) fill IA_8's slots _7
                // and _8.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K51"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K51"];
                }

                if (dt.Rows[0]["B51"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B51"];
                }
                ZestZmianWKapitale_IA_8.IA_8_6 = I_1;
                poz = 51;
                ZestZmianWKapitale_IA_8.PozycjaUszczegolawiajaca_7 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K52"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K52"];
                }

                if (dt.Rows[0]["B52"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B52"];
                }
                ZestZmianWKapitale_IA_8.IA_8_7 = I_1;
                poz = 52;
                ZestZmianWKapitale_IA_8.PozycjaUszczegolawiajaca_8 = PozycjaUszczegolawiajacaSk(poz, uid);

                // IA_8 is attached only after its last leaf, at position 52, is set.
                ZestZmianWKapitale_IA.IA_8 = ZestZmianWKapitale_IA_8;



                // IA_9 at position 53 has three leaves, A, B and C, at positions 54, 55 and 56,
                // with detail slots _2, _3 and _4.
                ZestZmianWKapitale_IA_9 ZestZmianWKapitale_IA_9 = new ZestZmianWKapitale_IA_9();
                if (dt.Rows[0]["K53"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_9.KwotaA = (decimal)dt.Rows[0]["K53"];
                }

                if (dt.Rows[0]["B53"] != System.DBNull.Value)
                {
                    ZestZmianWKapitale_IA_9.KwotaB = (decimal)dt.Rows[0]["B53"];
                }
                poz = 53;
                ZestZmianWKapitale_IA_9.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K54"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K54"];
                }

                if (dt.Rows[0]["B54"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B54"];
                }
                ZestZmianWKapitale_IA_9.IA_9_A = I_1;
                poz = 54;
                ZestZmianWKapitale_IA_9.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K55"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K55"];
                }

                if (dt.Rows[0]["B55"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B55"];
                }
                ZestZmianWKapitale_IA_9.IA_9_B = I_1;
                poz = 55;
                ZestZmianWKapitale_IA_9.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(poz, uid);


                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K56"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K56"];
                }

                if (dt.Rows[0]["B56"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B56"];
                }
                ZestZmianWKapitale_IA_9.IA_9_C = I_1;
                poz = 56;
                ZestZmianWKapitale_IA_9.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(poz, uid);

                ZestZmianWKapitale_IA.IA_9 = ZestZmianWKapitale_IA_9;

                // IA is attached to the root only after its last child, IA_9, is complete.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale).IA = ZestZmianWKapitale_IA;
                }
                else
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale).IA = ZestZmianWKapitale_IA;
                }

                // Position 57 goes to the root's II leaf and its detail to root slot _4. Position
                // 58 goes to III and root slot _5.
                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K57"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K57"];
                }

                if (dt.Rows[0]["B57"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B57"];
                }

                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale).II = I_1;
                }
                else
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale).II = I_1;
                }

                poz = 57;
                // PozycjaUszczegolawiajacaSk is called inside each version branch, so it runs once
                // on either path.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale).PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(poz, uid);
                }
                else
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale).PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(poz, uid);
                }

                I_1 = new KwotyPozycji();
                if (dt.Rows[0]["K58"] != System.DBNull.Value)
                {
                    I_1.KwotaA = (decimal)dt.Rows[0]["K58"];
                }

                if (dt.Rows[0]["B58"] != System.DBNull.Value)
                {
                    I_1.KwotaB = (decimal)dt.Rows[0]["B58"];
                }
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale).III = I_1;
                }
                else
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale).III = I_1;
                }
                poz = 58;
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale).PozycjaUszczegolawiajaca_5 = PozycjaUszczegolawiajacaSk(poz, uid);
                }
                else
                {
                    ((SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale).PozycjaUszczegolawiajaca_5 = PozycjaUszczegolawiajacaSk(poz, uid);
                }

                // The finished root is stored on skonsolidowanaJednostkaInna. That field must
                // already hold SkonsolidowanaJednostkaInna for v1_2, or
                // SkonsolidowanaJednostkaInna_1_3 for any other version, or the cast throws.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).ZestZmianWKapitale = (SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna)zestZmianWKapitale;
                }
                else
                {
                    ((SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).ZestZmianWKapitale = (SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3)zestZmianWKapitale;
                }
            }
        }

        /// <summary>
        /// Converts the value to text and doubles each single quote so the result can sit inside a
        /// quoted SQL literal. For example, ab'c becomes ab''c. No other characters are changed.
        /// </summary>
        private static string TekstSql(object wartosc)
        {
            return Convert.ToString(wartosc).Replace("'", "''");
        }
    }
}
