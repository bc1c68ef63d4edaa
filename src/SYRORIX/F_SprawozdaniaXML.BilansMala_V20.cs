/*
 * Builds the small-entity balance sheet for the XML financial statement and stores it in the
 * form's entity object. It first looks in fkrZest_n for a saved report for the current JK, year
 * and period, possibly asking the user whether to reuse it. It then runs fkr_SprPodst and copies
 * one returned row into a tree of assets and liabilities nodes. K-numbered columns become KwotaA
 * and B-numbered columns become KwotaB. Columns 1–22 fill the assets branches, 23 is the assets
 * total, 24–45 fill the liabilities branches and 46 is the liabilities total.
 */
using System;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the form fields _JK, _RokObr, _OkrSpr, _OkrSprP, the chZatw and chBZ check boxes
        /// and dtpDataDo, and reuses the shared dt field for both queries. The finished tree is
        /// written to jednostkaMala only when the procedure returns at least one row; otherwise the
        /// earlier value there stays in place.
        /// </summary>
        private void ZapiszBilansJM_V20()
        {
            // The root and its two halves are created up front and filled in later. Only bilans is
            // handed on at the end, after aktywa and pasywa are attached to it.
            XMLSprFinJM.BilansJM bilans = new XMLSprFinJM.BilansJM();
            XMLSprFinJM.AktywaJM aktywa = new XMLSprFinJM.AktywaJM();
            XMLSprFinJM.PasywaJM pasywa = new XMLSprFinJM.PasywaJM();
            // This first instance is never used, because a new TKwotyPozycji is created before
            // every leaf that is filled.
            XMLStrukturyDanychSprFin.TKwotyPozycji tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
            // The check boxes are turned into 0/1 flags because they go into the procedure call as
            // unquoted numeric arguments.
            byte tylkoZatw = 0;
            byte bezBZ = 0;
            if (chZatw.Checked) tylkoZatw = 1;
            if (chBZ.Checked) bezBZ = 1;
            // Guid.Empty means no saved report should be passed on; it becomes the SQL literal
            // Null in the procedure call.
            Guid UIDnalSpr = Guid.Empty;
            // Quotes are doubled so that text values stay inside their SQL string literals, e.g. a
            // period value of 1'A becomes '1''A'. Zestawienie = 1 limits the search to this
            // statement kind. Only the first matching row is looked at below.
            string sql = string.Format(@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 1) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr?.Replace("'", "''"), _OkrSpr?.Replace("'", "''"));
            // dt is a form-level field, and this result is overwritten by the procedure call
            // further down.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false, null);
            if (dt.Rows.Count > 0)
            {
                // When InnyOkres() is false, the saved report's UID is always reused. When it is
                // true, the outcome depends on the lock flag and the user's answer.
                if (InnyOkres())
                {
                    // The cast assumes Blokada is a non-null bit column. A locked report is reused
                    // without asking, and the user only gets a warning.
                    if ((bool)dt.Rows[0]["Blokada"] == true)
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        UIDnalSpr = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Answering No keeps the saved report. Answering Yes leaves UIDnalSpr
                        // empty, so the procedure is called without a saved report.
                        UIDnalSpr = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                    UIDnalSpr = (Guid)dt.Rows[0]["UID"];
            }
            // The date goes in as yyyyMMdd, e.g. 31 Dec 2023 gives '20231231'. The UID is quoted
            // in Guid's default hyphenated form, or is Null when empty. The period argument comes
            // from _OkrSprP, while the lookup above used _OkrSpr.
            sql = string.Format("exec fkr_SprPodst 1,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, _RokObr?.Replace("'", "''"), dtpDataDo.Value, _OkrSprP?.Replace("'", "''"), tylkoZatw, UIDnalSpr == Guid.Empty ? "Null" : "'" + UIDnalSpr.ToString() + "'", bezBZ);

            // The result must have decimal columns K1..K46 and B1..B46. The direct (decimal) casts
            // throw if any non-null column has another type.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false, null);
            // Only row 0 is read. Every amount follows the same pattern: a DBNull column is
            // skipped, so that amount keeps the default it had on a new object. For example, K1 =
            // 1000 with B1 null gives akt_a.KwotaA = 1000 and leaves KwotaB untouched.
            if (dt.Rows.Count > 0)
            {
                // Column 23 holds the assets total, which sits between the last assets item (22)
                // and the first liabilities item (24).
                if (dt.Rows[0]["K23"] != DBNull.Value) aktywa.KwotaA = (decimal)dt.Rows[0]["K23"];
                if (dt.Rows[0]["B23"] != DBNull.Value) aktywa.KwotaB = (decimal)dt.Rows[0]["B23"];

                // Section A of assets takes its own total from column 1. Its sub-positions I–V
                // read columns 2 to 10 in order.
                XMLSprFinJM.Aktywa_A akt_a = new XMLSprFinJM.Aktywa_A();
                if (dt.Rows[0]["K1"] != DBNull.Value) akt_a.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value) akt_a.KwotaB = (decimal)dt.Rows[0]["B1"];
                // A new TKwotyPozycji is made before each leaf, so no two positions in the tree
                // share one amounts object. Reusing the previous instance would make a later
                // leaf's values overwrite an earlier one.
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K2"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B2"];
                akt_a.Aktywa_A_I = tkwoty;

                // A subsection with children has its own total (column 3) plus leaf items (columns
                // 4 and 5). Aktywa_A_IV below follows the same shape with columns 7–9.
                XMLSprFinJM.Aktywa_A_II aA_II = new XMLSprFinJM.Aktywa_A_II();
                if (dt.Rows[0]["K3"] != DBNull.Value) aA_II.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value) aA_II.KwotaB = (decimal)dt.Rows[0]["B3"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B4"];
                aA_II.Aktywa_A_II_1 = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B5"];
                aA_II.Aktywa_A_II_2 = tkwoty;
                akt_a.Aktywa_A_II = aA_II;

                // A plain leaf with no children is assigned straight to its parent.
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B6"];
                akt_a.Aktywa_A_III = tkwoty;

                XMLSprFinJM.Aktywa_A_IV aA_IV = new XMLSprFinJM.Aktywa_A_IV();
                if (dt.Rows[0]["K7"] != DBNull.Value) aA_IV.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value) aA_IV.KwotaB = (decimal)dt.Rows[0]["B7"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K8"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B8"];
                aA_IV.Aktywa_A_IV_1 = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B9"];
                aA_IV.Aktywa_A_IV_2 = tkwoty;
                akt_a.Aktywa_A_IV = aA_IV;

                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K10"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B10"];
                akt_a.Aktywa_A_V = tkwoty;

                // Section A is attached only after all of its sub-positions are filled. The same
                // build-then-attach order is used for every branch.
                aktywa.Aktywa_A = akt_a;

                // Section B of assets reads columns 11 to 20. Column 11 is the section total and
                // column 12 is its first leaf.
                XMLSprFinJM.Aktywa_B akt_b = new XMLSprFinJM.Aktywa_B();
                if (dt.Rows[0]["K11"] != DBNull.Value) akt_b.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value) akt_b.KwotaB = (decimal)dt.Rows[0]["B11"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B12"];
                akt_b.Aktywa_B_I = tkwoty;

                // Columns 13–16 form a three-level nesting: the subsection total (13), an inner
                // group total (14) and two leaves under that group (15, 16).
                XMLSprFinJM.Aktywa_B_II aB_II = new XMLSprFinJM.Aktywa_B_II();
                if (dt.Rows[0]["K13"] != DBNull.Value) aB_II.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != DBNull.Value) aB_II.KwotaB = (decimal)dt.Rows[0]["B13"];
                // The inner group is attached to aB_II, which is then attached to akt_b, so the
                // group ends up two levels below section B.
                XMLSprFinJM.Aktywa_B_II_A aB_IIA = new XMLSprFinJM.Aktywa_B_II_A();
                if (dt.Rows[0]["K14"] != DBNull.Value) aB_IIA.KwotaA = (decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != DBNull.Value) aB_IIA.KwotaB = (decimal)dt.Rows[0]["B14"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K15"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K15"];
                if (dt.Rows[0]["B15"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B15"];
                aB_IIA.Aktywa_B_II_A_1 = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K16"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K16"];
                if (dt.Rows[0]["B16"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B16"];
                aB_IIA.Aktywa_B_II_A_2 = tkwoty;
                aB_II.Aktywa_B_II_A = aB_IIA;
                akt_b.Aktywa_B_II = aB_II;

                // The same nesting as Aktywa_B_II, but the inner group (column 18) has only one
                // leaf (column 19).
                XMLSprFinJM.Aktywa_B_III aB_III = new XMLSprFinJM.Aktywa_B_III();
                if (dt.Rows[0]["K17"] != DBNull.Value) aB_III.KwotaA = (decimal)dt.Rows[0]["K17"];
                if (dt.Rows[0]["B17"] != DBNull.Value) aB_III.KwotaB = (decimal)dt.Rows[0]["B17"];
                XMLSprFinJM.Aktywa_B_III_A aB_IIIA = new XMLSprFinJM.Aktywa_B_III_A();
                if (dt.Rows[0]["K18"] != DBNull.Value) aB_IIIA.KwotaA = (decimal)dt.Rows[0]["K18"];
                if (dt.Rows[0]["B18"] != DBNull.Value) aB_IIIA.KwotaB = (decimal)dt.Rows[0]["B18"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K19"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K19"];
                if (dt.Rows[0]["B19"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B19"];
                aB_IIIA.Aktywa_B_III_A_1 = tkwoty;
                aB_III.Aktywa_B_III_A = aB_IIIA;
                akt_b.Aktywa_B_III = aB_III;

                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K20"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K20"];
                if (dt.Rows[0]["B20"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B20"];
                akt_b.Aktywa_B_IV = tkwoty;

                aktywa.Aktywa_B = akt_b;

                // Columns 21 and 22 are the leaf sections C and D, placed directly under aktywa
                // with no subsections.
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K21"];
                if (dt.Rows[0]["B21"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B21"];
                aktywa.Aktywa_C = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K22"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K22"];
                if (dt.Rows[0]["B22"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B22"];
                aktywa.Aktywa_D = tkwoty;

                // The assets half is complete here. Liabilities are built next from columns 24 to
                // 46.
                bilans.Aktywa = aktywa;

                // Column 46 holds the liabilities total, read before its sections are built.
                if (dt.Rows[0]["K46"] != DBNull.Value) pasywa.KwotaA = (decimal)dt.Rows[0]["K46"];
                if (dt.Rows[0]["B46"] != DBNull.Value) pasywa.KwotaB = (decimal)dt.Rows[0]["B46"];
                XMLSprFinJM.Pasywa_A pas_a = new XMLSprFinJM.Pasywa_A();
                if (dt.Rows[0]["K24"] != DBNull.Value) pas_a.KwotaA = (decimal)dt.Rows[0]["K24"];
                if (dt.Rows[0]["B24"] != DBNull.Value) pas_a.KwotaB = (decimal)dt.Rows[0]["B24"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K25"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K25"];
                if (dt.Rows[0]["B25"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B25"];
                pas_a.Pasywa_A_I = tkwoty;

                // Subsections II and III each pair a total (26 or 28) with a single child leaf (27
                // or 29).
                XMLSprFinJM.Pasywa_A_II pA_II = new XMLSprFinJM.Pasywa_A_II();
                if (dt.Rows[0]["K26"] != DBNull.Value) pA_II.KwotaA = (decimal)dt.Rows[0]["K26"];
                if (dt.Rows[0]["B26"] != DBNull.Value) pA_II.KwotaB = (decimal)dt.Rows[0]["B26"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K27"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K27"];
                if (dt.Rows[0]["B27"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B27"];
                pA_II.Pasywa_A_II_1 = tkwoty;
                pas_a.Pasywa_A_II = pA_II;

                XMLSprFinJM.Pasywa_A_III pA_III = new XMLSprFinJM.Pasywa_A_III();
                if (dt.Rows[0]["K28"] != DBNull.Value) pA_III.KwotaA = (decimal)dt.Rows[0]["K28"];
                if (dt.Rows[0]["B28"] != DBNull.Value) pA_III.KwotaB = (decimal)dt.Rows[0]["B28"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K29"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K29"];
                if (dt.Rows[0]["B29"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B29"];
                pA_III.Pasywa_A_III_1 = tkwoty;
                pas_a.Pasywa_A_III = pA_III;

                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K30"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K30"];
                if (dt.Rows[0]["B30"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B30"];
                pas_a.Pasywa_A_IV = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K31"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K31"];
                if (dt.Rows[0]["B31"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B31"];
                pas_a.Pasywa_A_V = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K32"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K32"];
                if (dt.Rows[0]["B32"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B32"];
                pas_a.Pasywa_A_VI = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K33"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K33"];
                if (dt.Rows[0]["B33"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B33"];
                pas_a.Pasywa_A_VII = tkwoty;

                pasywa.Pasywa_A = pas_a;

                XMLSprFinJM.Pasywa_B pas_b = new XMLSprFinJM.Pasywa_B();
                if (dt.Rows[0]["K34"] != DBNull.Value) pas_b.KwotaA = (decimal)dt.Rows[0]["K34"];
                if (dt.Rows[0]["B34"] != DBNull.Value) pas_b.KwotaB = (decimal)dt.Rows[0]["B34"];
                XMLSprFinJM.Pasywa_B_I pB_I = new XMLSprFinJM.Pasywa_B_I();
                if (dt.Rows[0]["K35"] != DBNull.Value) pB_I.KwotaA = (decimal)dt.Rows[0]["K35"];
                if (dt.Rows[0]["B35"] != DBNull.Value) pB_I.KwotaB = (decimal)dt.Rows[0]["B35"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K36"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K36"];
                if (dt.Rows[0]["B36"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B36"];
                pB_I.Pasywa_B_I_1 = tkwoty;
                pas_b.Pasywa_B_I = pB_I;

                XMLSprFinJM.Pasywa_B_II pB_II = new XMLSprFinJM.Pasywa_B_II();
                if (dt.Rows[0]["K37"] != DBNull.Value) pB_II.KwotaA = (decimal)dt.Rows[0]["K37"];
                if (dt.Rows[0]["B37"] != DBNull.Value) pB_II.KwotaB = (decimal)dt.Rows[0]["B37"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K38"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K38"];
                if (dt.Rows[0]["B38"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B38"];
                pB_II.Pasywa_B_II_1 = tkwoty;
                pas_b.Pasywa_B_II = pB_II;

                // Subsection III mixes node types: a leaf A (column 40), a group B with its own
                // total (41) and two leaves (42, 43), and a final leaf C (44). Column 39 is its
                // total.
                XMLSprFinJM.Pasywa_B_III pB_III = new XMLSprFinJM.Pasywa_B_III();
                if (dt.Rows[0]["K39"] != DBNull.Value) pB_III.KwotaA = (decimal)dt.Rows[0]["K39"];
                if (dt.Rows[0]["B39"] != DBNull.Value) pB_III.KwotaB = (decimal)dt.Rows[0]["B39"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K40"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K40"];
                if (dt.Rows[0]["B40"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B40"];
                pB_III.Pasywa_B_III_A = tkwoty;
                // Group B is attached to pB_III only after both of its leaves are set. Leaf C is
                // read afterwards from column 44.
                XMLSprFinJM.Pasywa_B_III_B pB_IIIB = new XMLSprFinJM.Pasywa_B_III_B();
                if (dt.Rows[0]["K41"] != DBNull.Value) pB_IIIB.KwotaA = (decimal)dt.Rows[0]["K41"];
                if (dt.Rows[0]["B41"] != DBNull.Value) pB_IIIB.KwotaB = (decimal)dt.Rows[0]["B41"];
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K42"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K42"];
                if (dt.Rows[0]["B42"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B42"];
                pB_IIIB.Pasywa_B_III_B_1 = tkwoty;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K43"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K43"];
                if (dt.Rows[0]["B43"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B43"];
                pB_IIIB.Pasywa_B_III_B_2 = tkwoty;
                pB_III.Pasywa_B_III_B = pB_IIIB;
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K44"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K44"];
                if (dt.Rows[0]["B44"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B44"];
                pB_III.Pasywa_B_III_C = tkwoty;
                pas_b.Pasywa_B_III = pB_III;

                // Column 45 is the last liabilities leaf, position IV of section B.
                tkwoty = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value) tkwoty.KwotaA = (decimal)dt.Rows[0]["K45"];
                if (dt.Rows[0]["B45"] != DBNull.Value) tkwoty.KwotaB = (decimal)dt.Rows[0]["B45"];
                pas_b.Pasywa_B_IV = tkwoty;

                pasywa.Pasywa_B = pas_b;

                // After the liabilities half is attached, the whole tree replaces
                // BilansJednostkaMala on jednostkaMala. The cast to TJednostkaMala throws if that
                // field holds another type.
                bilans.Pasywa = pasywa;

                ((XMLSprFinJM.TJednostkaMala)jednostkaMala).BilansJednostkaMala = bilans;
            }
        }
    }

}
