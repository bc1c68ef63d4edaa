/*
 * Builds the income statement (RZiS) part of a financial statement export for a JednostkaInna
 * entity, in either the function-of-expense (RZiSKalk) or the comparative (RZiSPor) layout
 * selected by the wersja argument. For the chosen layout it first looks in fkrZest_n for a saved
 * statement row and decides, sometimes by asking the user, whether to pass that row's UID on. It
 * then runs the fkr_SprPodst procedure and copies the numbered K and B columns of the procedure's
 * first result row into a tree of nested position objects. The tree is kept in the shared form
 * field rZiSKalk or rZiSPor and hung under jednostkaInnaRZiS, which is then assigned to
 * jednostkaInna.RZiS. The wrapper's schema family (XMLSprFin or XMLSprFin_1_3) is picked from
 * _wersjaSpr, but the attachment casts are picked from the runtime type of jednostkaInna, so both
 * must name the same family. The shared dt field is overwritten by every query this method runs.
 */
using System;
using System.Windows.Forms;

namespace SYRORIX;

public partial class F_SprawozdaniaXML : Form
{
    /// <summary>
    /// A wersja of 0 fills the function-of-expense layout and a wersja of 1 fills the comparative
    /// layout. The two branches are separate if statements, so any other value runs neither of them
    /// and only attaches an empty wrapper at the end. The method returns nothing; its results are
    /// the fields rZiSKalk or rZiSPor, jednostkaInnaRZiS and the RZiS property of jednostkaInna.
    /// </summary>
    private void ZapiszRZiS(Int16 wersja)
    {
        // A _wersjaSpr of v1_2 selects the XMLSprFin wrapper type, and every other value selects
        // XMLSprFin_1_3. A fresh wrapper is created on each call, so positions filled by an
        // earlier call are not carried into this one.
        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
            jednostkaInnaRZiS = new XMLSprFin.JednostkaInnaRZiS();
        else
            jednostkaInnaRZiS = new XMLSprFin_1_3.JednostkaInnaRZiS();
        // This local is reassigned to a new instance before each leaf position is filled. Reusing
        // one instance without the new would make several positions point at the same object, and
        // they would all show the last values read.
        DefTypSprFin.KwotyPozycji kwotyPozycji;
        // Both flags are Byte values, so string.Format writes them as the bare digits 0 or 1 into
        // the procedure call. Both branches read them, so they are computed once, before the
        // branch is chosen.
        Byte zatwierdzone = 0;
        Byte bilansowanieZyskow = 0;
        // zatwierdzone goes to the sixth argument of fkr_SprPodst.
        if (chZatw.Checked)
            zatwierdzone = 1;
        // bilansowanieZyskow goes to the last argument of fkr_SprPodst.
        if (chBZ.Checked)
            bilansowanieZyskow = 1;
        // While uidZmian stays Guid.Empty, the procedure receives the SQL literal Null in place of
        // a UID.
        Guid uidZmian = Guid.Empty;
        // Function-of-expense branch; the message box titles below label it as the wariant
        // kalkulacyjny.
        if (wersja == 0)
        {
            // The field gets a new, empty tree before any query runs. If the procedure later
            // returns no rows, the field still holds this empty tree, but it is never attached to
            // the wrapper.
            rZiSKalk = new XMLSprFinWspolne.RZiSKalk();

            // Looks for a saved statement of kind 2, the same number passed as the first argument
            // of fkr_SprPodst below. JK is written unquoted, while RokObr and OkrSpr are written
            // inside single quotes, so the values must already have the form SQL expects. The
            // filter uses _OkrSpr, while the procedure call below uses _OkrSprP.
            var sqls = $"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 2) AND (JK = {_JK}) AND (RokObr = '{_RokObr}') AND (OkrSpr = '{_OkrSpr}')";

            // The result replaces the shared dt field. Only the first row is read, so any further
            // matching rows are ignored.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sqls);
            // With no saved row, uidZmian stays Empty and the procedure receives Null.
            if (dt.Rows.Count > 0)
            {
                // There are four outcomes. If InnyOkres() returns false, the stored UID is reused
                // without a prompt. If it returns true and the row is blocked, a warning is shown
                // and the UID is still reused. If it returns true and the row is not blocked, the
                // user is asked: No reuses the UID, and Yes leaves it Empty so that Null is
                // passed.
                if (InnyOkres())
                {
                    // Unboxing with (bool) requires Blokada to hold a value; a DBNull in that
                    // column would throw InvalidCastException on this path.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        // The warning has only an OK button, so for a blocked row the user has no
                        // way to stop the stored UID from being passed on.
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The UID column is unboxed as Guid, so it must be a non-null
                        // uniqueidentifier.
                        uidZmian = (Guid)dt.Rows[0]["UID"];
                    }
                    else
                    {
                        // The default button is Button2, which is No, so pressing Enter keeps the
                        // stored UID. Only an explicit Yes sends Null to the procedure.
                        if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            uidZmian = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                    uidZmian = (Guid)dt.Rows[0]["UID"];
            }

            // The call has eleven arguments in this order: the statement kind 2, JK, the quoted
            // RokObr, the quoted date, the quoted _OkrSprP, the zatwierdzone flag, the fixed
            // values 2 and 1, the UID or Null, the fixed value 0 and the bilansowanieZyskow flag.
            // The fixed values must stay in their positions, because the arguments are matched by
            // position.
            sqls = "exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}";
            // Worked example: with JK 5, zatwierdzone 1, an Empty uidZmian and bilansowanieZyskow
            // 0, the text becomes exec fkr_SprPodst
            // 2,5,'<RokObr>','<date>','<OkrSprP>',1,2,1,Null,0,0. A non-empty UID is written with
            // its own surrounding quotes, because the {5} item in the template has none.
            var par = new object[] { _JK, _RokObr, dtpDataDo.Value, _OkrSprP, zatwierdzone, (uidZmian != Guid.Empty ? "'" + uidZmian.ToString() + "'" : "Null"), bilansowanieZyskow };
            // The {2:yyyyMMdd} format item turns dtpDataDo.Value into eight digits, year then
            // month then day, with no separators. Any time of day on the picker value is dropped.
            sqls = string.Format(sqls, par);
            // The procedure result again replaces the shared dt field.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sqls);
            // If the procedure returns no rows, none of the positions is set and nothing is
            // attached to the wrapper. The wrapper is still assigned to jednostkaInna at the end
            // of the method.
            if (dt.Rows.Count > 0)
            {
                // Column pairs map by number: Kn goes to KwotaA and Bn goes to KwotaB. The numbers
                // rise in the order the tree is walked, with a parent's own amounts before its
                // children. Here A takes 1, A_J takes 2, A_I takes 3 and A_II takes 4, so A_J
                // comes before A_I.
                XMLSprFinWspolne.RZiSKalk_A rZiSKalk_A = new XMLSprFinWspolne.RZiSKalk_A();
                // A DBNull leaves the property at whatever value it is given on construction. A
                // non-null value is unboxed with (decimal), so the procedure must return these
                // columns as decimal; another numeric type would throw InvalidCastException.
                if (dt.Rows[0]["K1"] != DBNull.Value)
                    rZiSKalk_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value)
                    rZiSKalk_A.KwotaB = (decimal)dt.Rows[0]["B1"];
                // Each leaf gets its own KwotyPozycji; see the note at the declaration of
                // kwotyPozycji.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K2"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B2"];
                // The child is attached once its K and B values are set. Because the link is by
                // reference, the order of setting and attaching does not change the result; what
                // matters is that the column numbers stay in step with the tree.
                rZiSKalk_A.RZiSKalk_A_J = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K3"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B3"];
                rZiSKalk_A.RZiSKalk_A_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B4"];
                rZiSKalk_A.RZiSKalk_A_II = kwotyPozycji;
                // Section A is complete once it is attached to the root. The next column number to
                // read is 5.
                rZiSKalk.RZiSKalk_A = rZiSKalk_A;

                // Section B repeats the pattern of A: its own amounts come from column 5, and its
                // children B_J, B_I and B_II come from 6, 7 and 8.
                XMLSprFinWspolne.RZiSKalk_B rZiSKalk_B = new XMLSprFinWspolne.RZiSKalk_B();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    rZiSKalk_B.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value)
                    rZiSKalk_B.KwotaB = (decimal)dt.Rows[0]["B5"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B6"];
                rZiSKalk_B.RZiSKalk_B_J = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B7"];
                rZiSKalk_B.RZiSKalk_B_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K8"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B8"];
                rZiSKalk_B.RZiSKalk_B_II = kwotyPozycji;
                // The B subtree is attached to the root once its children are filled.
                rZiSKalk.RZiSKalk_B = rZiSKalk_B;

                // C, D, E and F are single positions with no children, taking columns 9, 10, 11
                // and 12 in that order.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B9"];
                rZiSKalk.RZiSKalk_C = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K10"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B10"];
                rZiSKalk.RZiSKalk_D = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K11"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B11"];
                rZiSKalk.RZiSKalk_E = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B12"];
                rZiSKalk.RZiSKalk_F = kwotyPozycji;
                // G takes column 13 for its own amounts, and its four children G_I to G_IV take 14
                // to 17.
                XMLSprFinWspolne.RZiSKalk_G rZiSKalk_G = new XMLSprFinWspolne.RZiSKalk_G();
                if (dt.Rows[0]["K13"] != DBNull.Value)
                    rZiSKalk_G.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != DBNull.Value)
                    rZiSKalk_G.KwotaB = (decimal)dt.Rows[0]["B13"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K14"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B14"];
                rZiSKalk_G.RZiSKalk_G_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K15"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K15"];
                if (dt.Rows[0]["B15"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B15"];
                rZiSKalk_G.RZiSKalk_G_II = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K16"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K16"];
                if (dt.Rows[0]["B16"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B16"];
                rZiSKalk_G.RZiSKalk_G_III = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K17"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K17"];
                if (dt.Rows[0]["B17"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B17"];
                rZiSKalk_G.RZiSKalk_G_IV = kwotyPozycji;
                // Column 17 is the last one read for G.
                rZiSKalk.RZiSKalk_G = rZiSKalk_G;
                // H takes column 18, and its children H_I, H_II and H_III take 19, 20 and 21.
                XMLSprFinWspolne.RZiSKalk_H rZiSKalk_H = new XMLSprFinWspolne.RZiSKalk_H();
                if (dt.Rows[0]["K18"] != DBNull.Value)
                    rZiSKalk_H.KwotaA = (decimal)dt.Rows[0]["K18"];
                if (dt.Rows[0]["B18"] != DBNull.Value)
                    rZiSKalk_H.KwotaB = (decimal)dt.Rows[0]["B18"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K19"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K19"];
                if (dt.Rows[0]["B19"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B19"];
                rZiSKalk_H.RZiSKalk_H_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K20"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K20"];
                if (dt.Rows[0]["B20"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B20"];
                rZiSKalk_H.RZiSKalk_H_II = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K21"];
                if (dt.Rows[0]["B21"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B21"];
                rZiSKalk_H.RZiSKalk_H_III = kwotyPozycji;
                rZiSKalk.RZiSKalk_H = rZiSKalk_H;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K22"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K22"];
                if (dt.Rows[0]["B22"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B22"];
                rZiSKalk.RZiSKalk_I = kwotyPozycji;
                // J is the deepest section. J takes 23 and J_I takes 24. J_I_A takes 25, with its
                // child J_I_A_1 at 26, and J_I_B takes 27, with its child J_I_B_1 at 28. Each
                // intermediate object holds its own K and B pair as well as its children.
                XMLSprFinWspolne.RZiSKalk_J rZiSKalk_J = new XMLSprFinWspolne.RZiSKalk_J();
                if (dt.Rows[0]["K23"] != DBNull.Value)
                    rZiSKalk_J.KwotaA = (decimal)dt.Rows[0]["K23"];
                if (dt.Rows[0]["B23"] != DBNull.Value)
                    rZiSKalk_J.KwotaB = (decimal)dt.Rows[0]["B23"];
                XMLSprFinWspolne.RZiSKalk_J_I rZiSKalk_J_I = new XMLSprFinWspolne.RZiSKalk_J_I();
                if (dt.Rows[0]["K24"] != DBNull.Value)
                    rZiSKalk_J_I.KwotaA = (decimal)dt.Rows[0]["K24"];
                if (dt.Rows[0]["B24"] != DBNull.Value)
                    rZiSKalk_J_I.KwotaB = (decimal)dt.Rows[0]["B24"];
                XMLSprFinWspolne.RZiSKalk_J_I_A rZiSKalk_J_I_A = new XMLSprFinWspolne.RZiSKalk_J_I_A();
                if (dt.Rows[0]["K25"] != DBNull.Value)
                    rZiSKalk_J_I_A.KwotaA = (decimal)dt.Rows[0]["K25"];
                if (dt.Rows[0]["B25"] != DBNull.Value)
                    rZiSKalk_J_I_A.KwotaB = (decimal)dt.Rows[0]["B25"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K26"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K26"];
                if (dt.Rows[0]["B26"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B26"];
                rZiSKalk_J_I_A.RZiSKalk_J_I_A_1 = kwotyPozycji;
                // J_I_A is linked into J_I only after its single child is filled.
                rZiSKalk_J_I.RZiSKalk_J_I_A = rZiSKalk_J_I_A;
                XMLSprFinWspolne.RZiSKalk_J_I_B rZiSKalk_J_I_B = new XMLSprFinWspolne.RZiSKalk_J_I_B();
                if (dt.Rows[0]["K27"] != DBNull.Value)
                    rZiSKalk_J_I_B.KwotaA = (decimal)dt.Rows[0]["K27"];
                if (dt.Rows[0]["B27"] != DBNull.Value)
                    rZiSKalk_J_I_B.KwotaB = (decimal)dt.Rows[0]["B27"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K28"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K28"];
                if (dt.Rows[0]["B28"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B28"];
                rZiSKalk_J_I_B.RZiSKalk_J_I_B_1 = kwotyPozycji;
                rZiSKalk_J_I.RZiSKalk_J_I_B = rZiSKalk_J_I_B;
                // J_I is linked into J only after both of its sub-branches are filled.
                rZiSKalk_J.RZiSKalk_J_I = rZiSKalk_J_I;
                // The rest of J follows. J_II takes 29 with its child at 30, J_III takes 31 with
                // its child at 32, and J_IV and J_V are leaves at 33 and 34.
                XMLSprFinWspolne.RZiSKalk_J_II rZiSKalk_J_II = new XMLSprFinWspolne.RZiSKalk_J_II();
                if (dt.Rows[0]["K29"] != DBNull.Value)
                    rZiSKalk_J_II.KwotaA = (decimal)dt.Rows[0]["K29"];
                if (dt.Rows[0]["B29"] != DBNull.Value)
                    rZiSKalk_J_II.KwotaB = (decimal)dt.Rows[0]["B29"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K30"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K30"];
                if (dt.Rows[0]["B30"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B30"];
                rZiSKalk_J_II.RZiSKalk_J_II_J = kwotyPozycji;
                rZiSKalk_J.RZiSKalk_J_II = rZiSKalk_J_II;
                XMLSprFinWspolne.RZiSKalk_J_III rZiSKalk_J_III = new XMLSprFinWspolne.RZiSKalk_J_III();
                if (dt.Rows[0]["K31"] != DBNull.Value)
                    rZiSKalk_J_III.KwotaA = (decimal)dt.Rows[0]["K31"];
                if (dt.Rows[0]["B31"] != DBNull.Value)
                    rZiSKalk_J_III.KwotaB = (decimal)dt.Rows[0]["B31"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K32"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K32"];
                if (dt.Rows[0]["B32"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B32"];
                rZiSKalk_J_III.RZiSKalk_J_III_J = kwotyPozycji;
                rZiSKalk_J.RZiSKalk_J_III = rZiSKalk_J_III;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K33"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K33"];
                if (dt.Rows[0]["B33"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B33"];
                rZiSKalk_J.RZiSKalk_J_IV = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K34"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K34"];
                if (dt.Rows[0]["B34"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B34"];
                rZiSKalk_J.RZiSKalk_J_V = kwotyPozycji;
                // J, together with all of its nested children, is attached to the root.
                rZiSKalk.RZiSKalk_J = rZiSKalk_J;
                // K takes 35. K_I takes 36 with its child at 37, and K_II takes 38 with its child
                // at 39. K_III and K_IV are leaves at 40 and 41.
                XMLSprFinWspolne.RZiSKalk_K rZiSKalk_K = new XMLSprFinWspolne.RZiSKalk_K();
                if (dt.Rows[0]["K35"] != DBNull.Value)
                    rZiSKalk_K.KwotaA = (decimal)dt.Rows[0]["K35"];
                if (dt.Rows[0]["B35"] != DBNull.Value)
                    rZiSKalk_K.KwotaB = (decimal)dt.Rows[0]["B35"];
                XMLSprFinWspolne.RZiSKalk_K_I rZiSKalk_K_I = new XMLSprFinWspolne.RZiSKalk_K_I();
                if (dt.Rows[0]["K36"] != DBNull.Value)
                    rZiSKalk_K_I.KwotaA = (decimal)dt.Rows[0]["K36"];
                if (dt.Rows[0]["B36"] != DBNull.Value)
                    rZiSKalk_K_I.KwotaB = (decimal)dt.Rows[0]["B36"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K37"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K37"];
                if (dt.Rows[0]["B37"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B37"];
                rZiSKalk_K_I.RZiSKalk_K_I_J = kwotyPozycji;
                rZiSKalk_K.RZiSKalk_K_I = rZiSKalk_K_I;
                XMLSprFinWspolne.RZiSKalk_K_II rZiSKalk_K_II = new XMLSprFinWspolne.RZiSKalk_K_II();
                if (dt.Rows[0]["K38"] != DBNull.Value)
                    rZiSKalk_K_II.KwotaA = (decimal)dt.Rows[0]["K38"];
                if (dt.Rows[0]["B38"] != DBNull.Value)
                    rZiSKalk_K_II.KwotaB = (decimal)dt.Rows[0]["B38"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K39"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K39"];
                if (dt.Rows[0]["B39"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B39"];
                rZiSKalk_K_II.RZiSKalk_K_II_J = kwotyPozycji;
                rZiSKalk_K.RZiSKalk_K_II = rZiSKalk_K_II;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K40"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K40"];
                if (dt.Rows[0]["B40"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B40"];
                rZiSKalk_K.RZiSKalk_K_III = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K41"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K41"];
                if (dt.Rows[0]["B41"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B41"];
                rZiSKalk_K.RZiSKalk_K_IV = kwotyPozycji;
                // K is attached to the root; the only positions still to fill are the leaves L to
                // O.
                rZiSKalk.RZiSKalk_K = rZiSKalk_K;
                // L, M, N and O take columns 42 to 45. This layout therefore needs K1 to K45 and
                // B1 to B45 in the result. A missing column name makes the DataRow indexer throw
                // ArgumentException.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K42"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K42"];
                if (dt.Rows[0]["B42"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B42"];
                rZiSKalk.RZiSKalk_L = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K43"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K43"];
                if (dt.Rows[0]["B43"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B43"];
                rZiSKalk.RZiSKalk_M = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K44"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K44"];
                if (dt.Rows[0]["B44"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B44"];
                rZiSKalk.RZiSKalk_N = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K45"];
                if (dt.Rows[0]["B45"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B45"];
                // O is the last position of this layout.
                rZiSKalk.RZiSKalk_O = kwotyPozycji;
                // The cast type is chosen from the runtime type of jednostkaInna, not from
                // _wersjaSpr. The cast therefore succeeds only if jednostkaInnaRZiS was created
                // from the same schema family. If jednostkaInna is neither type, the tree stays
                // only in the rZiSKalk field.
                if (jednostkaInna is XMLSprFin.JednostkaInna)
                    ((XMLSprFin.JednostkaInnaRZiS)jednostkaInnaRZiS).RZiSKalk = rZiSKalk;
                else if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
                    ((XMLSprFin_1_3.JednostkaInnaRZiS)jednostkaInnaRZiS).RZiSKalk = rZiSKalk;
            }
        }
        // uidZmian is cleared so that the comparative branch starts from Null, as the first branch
        // did. With the two conditions as they stand, only one branch runs in any one call.
        uidZmian = Guid.Empty;
        // Comparative branch; the message box titles label it as the wariant porównawczy.
        if (wersja == 1)
        {
            // As in the first branch, the field is replaced with an empty tree before any query
            // runs. It stays unattached if the procedure returns no rows.
            rZiSPor = new XMLSprFinWspolne.RZiSPor();

            // This lookup differs from the first branch only in asking for a statement of kind 3.
            // The quoting and the filter on _OkrSpr are unchanged.
            var sqls = $"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 3) AND (JK = {_JK}) AND (RokObr = '{_RokObr}') AND (OkrSpr = '{_OkrSpr}')";

            // The shared dt field is overwritten, and only its first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sqls);
            // The UID decision that follows uses the same four outcomes as the function-of-expense
            // branch; only the dialog titles differ.
            if (dt.Rows.Count > 0)
            {
                if (InnyOkres())
                {
                    // Blokada must be non-null here, because it is unboxed as bool.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        uidZmian = (Guid)dt.Rows[0]["UID"];
                    }
                    else
                    {
                        // As before, No is the default button and reuses the stored UID; Yes
                        // passes Null.
                        if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            uidZmian = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                    uidZmian = (Guid)dt.Rows[0]["UID"];
            }

            // Same call and parameter order as in the function-of-expense branch, except that the
            // first argument is 3 for this variant; the columns read from the result also differ.
            sqls = "exec fkr_SprPodst 3,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}";
            // The argument array is built exactly as in the first branch, so the two branches can
            // only differ in the statement kind.
            var par = new object[] { _JK, _RokObr, dtpDataDo.Value, _OkrSprP, zatwierdzone, (uidZmian != Guid.Empty ? "'" + uidZmian.ToString() + "'" : "Null"), bilansowanieZyskow };
            sqls = string.Format(sqls, par);
            // The column numbers mean different positions in the two layouts. For example, K23 is
            // J in the function-of-expense layout but D_IV here, so the mappings cannot be shared
            // between the branches.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sqls);
            // When no rows come back, this layout's positions stay unset and are not attached.
            if (dt.Rows.Count > 0)
            {
                // A takes column 1. Its children A_J, A_I, A_II, A_III and A_IV take 2 to 6, with
                // A_J again read before A_I.
                XMLSprFinWspolne.RZiSPor_A rZiSPor_A = new XMLSprFinWspolne.RZiSPor_A();
                if (dt.Rows[0]["K1"] != DBNull.Value)
                    rZiSPor_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value)
                    rZiSPor_A.KwotaB = (decimal)dt.Rows[0]["B1"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K2"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B2"];
                rZiSPor_A.RZiSPor_A_J = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K3"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B3"];
                rZiSPor_A.RZiSPor_A_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B4"];
                rZiSPor_A.RZiSPor_A_II = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B5"];
                rZiSPor_A.RZiSPor_A_III = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B6"];
                rZiSPor_A.RZiSPor_A_IV = kwotyPozycji;
                rZiSPor.RZiSPor_A = rZiSPor_A;
                // B takes 7. B_I, B_II and B_III take 8 to 10. B_IV takes 11 with its child at 12.
                // B_V is a leaf at 13, B_VI takes 14 with its child at 15, and B_VII and B_VIII
                // are leaves at 16 and 17.
                XMLSprFinWspolne.RZiSPor_B rZiSPor_B = new XMLSprFinWspolne.RZiSPor_B();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    rZiSPor_B.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value)
                    rZiSPor_B.KwotaB = (decimal)dt.Rows[0]["B7"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K8"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B8"];
                rZiSPor_B.RZiSPor_B_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B9"];
                rZiSPor_B.RZiSPor_B_II = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K10"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B10"];
                rZiSPor_B.RZiSPor_B_III = kwotyPozycji;
                // B_IV is an intermediate object: it holds its own K11 and B11 amounts and a
                // single child read from column 12.
                XMLSprFinWspolne.RZiSPor_B_IV rZiSPor_B_IV = new XMLSprFinWspolne.RZiSPor_B_IV();
                if (dt.Rows[0]["K11"] != DBNull.Value)
                    rZiSPor_B_IV.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value)
                    rZiSPor_B_IV.KwotaB = (decimal)dt.Rows[0]["B11"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B12"];
                rZiSPor_B_IV.RZiSPor_B_IV_1 = kwotyPozycji;
                rZiSPor_B.RZiSPor_B_IV = rZiSPor_B_IV;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K13"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B13"];
                rZiSPor_B.RZiSPor_B_V = kwotyPozycji;
                // B_VI has the same shape as B_IV, reading columns 14 and 15.
                XMLSprFinWspolne.RZiSPor_B_VI rZiSPor_B_VI = new XMLSprFinWspolne.RZiSPor_B_VI();
                if (dt.Rows[0]["K14"] != DBNull.Value)
                    rZiSPor_B_VI.KwotaA = (decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != DBNull.Value)
                    rZiSPor_B_VI.KwotaB = (decimal)dt.Rows[0]["B14"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K15"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K15"];
                if (dt.Rows[0]["B15"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B15"];
                rZiSPor_B_VI.RZiSPor_B_VI_1 = kwotyPozycji;
                rZiSPor_B.RZiSPor_B_VI = rZiSPor_B_VI;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K16"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K16"];
                if (dt.Rows[0]["B16"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B16"];
                rZiSPor_B.RZiSPor_B_VII = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K17"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K17"];
                if (dt.Rows[0]["B17"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B17"];
                rZiSPor_B.RZiSPor_B_VIII = kwotyPozycji;
                // B is attached to the root after all eight of its children are filled.
                rZiSPor.RZiSPor_B = rZiSPor_B;
                // C is a single position read from column 18.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K18"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K18"];
                if (dt.Rows[0]["B18"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B18"];
                rZiSPor.RZiSPor_C = kwotyPozycji;
                // D takes 19, and its children D_I to D_IV take 20 to 23.
                XMLSprFinWspolne.RZiSPor_D rZiSPor_D = new XMLSprFinWspolne.RZiSPor_D();
                if (dt.Rows[0]["K19"] != DBNull.Value)
                    rZiSPor_D.KwotaA = (decimal)dt.Rows[0]["K19"];
                if (dt.Rows[0]["B19"] != DBNull.Value)
                    rZiSPor_D.KwotaB = (decimal)dt.Rows[0]["B19"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K20"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K20"];
                if (dt.Rows[0]["B20"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B20"];
                rZiSPor_D.RZiSPor_D_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K21"];
                if (dt.Rows[0]["B21"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B21"];
                rZiSPor_D.RZiSPor_D_II = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K22"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K22"];
                if (dt.Rows[0]["B22"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B22"];
                rZiSPor_D.RZiSPor_D_III = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K23"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K23"];
                if (dt.Rows[0]["B23"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B23"];
                rZiSPor_D.RZiSPor_D_IV = kwotyPozycji;
                rZiSPor.RZiSPor_D = rZiSPor_D;
                // E takes 24, and its children E_I to E_III take 25 to 27.
                XMLSprFinWspolne.RZiSPor_E rZiSPor_E = new XMLSprFinWspolne.RZiSPor_E();
                if (dt.Rows[0]["K24"] != DBNull.Value)
                    rZiSPor_E.KwotaA = (decimal)dt.Rows[0]["K24"];
                if (dt.Rows[0]["B24"] != DBNull.Value)
                    rZiSPor_E.KwotaB = (decimal)dt.Rows[0]["B24"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K25"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K25"];
                if (dt.Rows[0]["B25"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B25"];
                rZiSPor_E.RZiSPor_E_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K26"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K26"];
                if (dt.Rows[0]["B26"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B26"];
                rZiSPor_E.RZiSPor_E_II = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K27"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K27"];
                if (dt.Rows[0]["B27"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B27"];
                rZiSPor_E.RZiSPor_E_III = kwotyPozycji;
                rZiSPor.RZiSPor_E = rZiSPor_E;
                // F is a single position read from column 28.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K28"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K28"];
                if (dt.Rows[0]["B28"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B28"];
                rZiSPor.RZiSPor_F = kwotyPozycji;
                // G takes 29 and G_I takes 30. G_I_A takes 31 with its child at 32, and G_I_B
                // takes 33 with its child at 34. This mirrors the J section of the
                // function-of-expense layout, with the numbers shifted.
                XMLSprFinWspolne.RZiSPor_G rZiSPor_G = new XMLSprFinWspolne.RZiSPor_G();
                if (dt.Rows[0]["K29"] != DBNull.Value)
                    rZiSPor_G.KwotaA = (decimal)dt.Rows[0]["K29"];
                if (dt.Rows[0]["B29"] != DBNull.Value)
                    rZiSPor_G.KwotaB = (decimal)dt.Rows[0]["B29"];
                XMLSprFinWspolne.RZiSPor_G_I rZiSPor_G_I = new XMLSprFinWspolne.RZiSPor_G_I();
                if (dt.Rows[0]["K30"] != DBNull.Value)
                    rZiSPor_G_I.KwotaA = (decimal)dt.Rows[0]["K30"];
                if (dt.Rows[0]["B30"] != DBNull.Value)
                    rZiSPor_G_I.KwotaB = (decimal)dt.Rows[0]["B30"];
                XMLSprFinWspolne.RZiSPor_G_I_A rZiSPor_G_I_A = new XMLSprFinWspolne.RZiSPor_G_I_A();
                if (dt.Rows[0]["K31"] != DBNull.Value)
                    rZiSPor_G_I_A.KwotaA = (decimal)dt.Rows[0]["K31"];
                if (dt.Rows[0]["B31"] != DBNull.Value)
                    rZiSPor_G_I_A.KwotaB = (decimal)dt.Rows[0]["B31"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K32"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K32"];
                if (dt.Rows[0]["B32"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B32"];
                rZiSPor_G_I_A.RZiSPor_G_I_A_1 = kwotyPozycji;
                rZiSPor_G_I.RZiSPor_G_I_A = rZiSPor_G_I_A;
                XMLSprFinWspolne.RZiSPor_G_I_B rZiSPor_G_I_B = new XMLSprFinWspolne.RZiSPor_G_I_B();
                if (dt.Rows[0]["K33"] != DBNull.Value)
                    rZiSPor_G_I_B.KwotaA = (decimal)dt.Rows[0]["K33"];
                if (dt.Rows[0]["B33"] != DBNull.Value)
                    rZiSPor_G_I_B.KwotaB = (decimal)dt.Rows[0]["B33"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K34"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K34"];
                if (dt.Rows[0]["B34"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B34"];
                rZiSPor_G_I_B.RZiSPor_G_I_B_1 = kwotyPozycji;
                rZiSPor_G_I.RZiSPor_G_I_B = rZiSPor_G_I_B;
                rZiSPor_G.RZiSPor_G_I = rZiSPor_G_I;
                // G_II takes 35 with its child at 36, G_III takes 37 with its child at 38, and
                // G_IV and G_V are leaves at 39 and 40.
                XMLSprFinWspolne.RZiSPor_G_II rZiSPor_G_II = new XMLSprFinWspolne.RZiSPor_G_II();
                if (dt.Rows[0]["K35"] != DBNull.Value)
                    rZiSPor_G_II.KwotaA = (decimal)dt.Rows[0]["K35"];
                if (dt.Rows[0]["B35"] != DBNull.Value)
                    rZiSPor_G_II.KwotaB = (decimal)dt.Rows[0]["B35"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K36"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K36"];
                if (dt.Rows[0]["B36"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B36"];
                rZiSPor_G_II.RZiSPor_G_II_J = kwotyPozycji;
                rZiSPor_G.RZiSPor_G_II = rZiSPor_G_II;
                XMLSprFinWspolne.RZiSPor_G_III rZiSPor_G_III = new XMLSprFinWspolne.RZiSPor_G_III();
                if (dt.Rows[0]["K37"] != DBNull.Value)
                    rZiSPor_G_III.KwotaA = (decimal)dt.Rows[0]["K37"];
                if (dt.Rows[0]["B37"] != DBNull.Value)
                    rZiSPor_G_III.KwotaB = (decimal)dt.Rows[0]["B37"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K38"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K38"];
                if (dt.Rows[0]["B38"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B38"];
                rZiSPor_G_III.RZiSPor_G_III_J = kwotyPozycji;
                rZiSPor_G.RZiSPor_G_III = rZiSPor_G_III;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K39"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K39"];
                if (dt.Rows[0]["B39"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B39"];
                rZiSPor_G.RZiSPor_G_IV = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K40"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K40"];
                if (dt.Rows[0]["B40"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B40"];
                rZiSPor_G.RZiSPor_G_V = kwotyPozycji;
                // G, with both of its nested levels, is attached to the root.
                rZiSPor.RZiSPor_G = rZiSPor_G;
                // H takes 41. H_I takes 42 with its child at 43, and H_II takes 44 with its child
                // at 45. H_III and H_IV are leaves at 46 and 47.
                XMLSprFinWspolne.RZiSPor_H rZiSPor_H = new XMLSprFinWspolne.RZiSPor_H();
                if (dt.Rows[0]["K41"] != DBNull.Value)
                    rZiSPor_H.KwotaA = (decimal)dt.Rows[0]["K41"];
                if (dt.Rows[0]["B41"] != DBNull.Value)
                    rZiSPor_H.KwotaB = (decimal)dt.Rows[0]["B41"];
                XMLSprFinWspolne.RZiSPor_H_I rZiSPor_H_I = new XMLSprFinWspolne.RZiSPor_H_I();
                if (dt.Rows[0]["K42"] != DBNull.Value)
                    rZiSPor_H_I.KwotaA = (decimal)dt.Rows[0]["K42"];
                if (dt.Rows[0]["B42"] != DBNull.Value)
                    rZiSPor_H_I.KwotaB = (decimal)dt.Rows[0]["B42"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K43"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K43"];
                if (dt.Rows[0]["B43"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B43"];
                rZiSPor_H_I.RZiSPor_H_I_J = kwotyPozycji;
                rZiSPor_H.RZiSPor_H_I = rZiSPor_H_I;
                XMLSprFinWspolne.RZiSPor_H_II rZiSPor_H_II = new XMLSprFinWspolne.RZiSPor_H_II();
                if (dt.Rows[0]["K44"] != DBNull.Value)
                    rZiSPor_H_II.KwotaA = (decimal)dt.Rows[0]["K44"];
                if (dt.Rows[0]["B44"] != DBNull.Value)
                    rZiSPor_H_II.KwotaB = (decimal)dt.Rows[0]["B44"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K45"];
                if (dt.Rows[0]["B45"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B45"];
                rZiSPor_H_II.RZiSPor_H_II_J = kwotyPozycji;
                rZiSPor_H.RZiSPor_H_II = rZiSPor_H_II;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K46"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K46"];
                if (dt.Rows[0]["B46"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B46"];
                rZiSPor_H.RZiSPor_H_III = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K47"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K47"];
                if (dt.Rows[0]["B47"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B47"];
                rZiSPor_H.RZiSPor_H_IV = kwotyPozycji;
                rZiSPor.RZiSPor_H = rZiSPor_H;
                // I, J, K and L take columns 48 to 51. This layout therefore needs K1 to K51 and
                // B1 to B51 in the procedure result.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K48"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K48"];
                if (dt.Rows[0]["B48"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B48"];
                rZiSPor.RZiSPor_I = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K49"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K49"];
                if (dt.Rows[0]["B49"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B49"];
                rZiSPor.RZiSPor_J = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K50"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K50"];
                if (dt.Rows[0]["B50"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B50"];
                rZiSPor.RZiSPor_K = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K51"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K51"];
                if (dt.Rows[0]["B51"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B51"];
                rZiSPor.RZiSPor_L = kwotyPozycji;
                // Attachment follows the same rule as in the first branch. The cast relies on the
                // wrapper and jednostkaInna belonging to the same schema family.
                if (jednostkaInna is XMLSprFin.JednostkaInna)
                    ((XMLSprFin.JednostkaInnaRZiS)jednostkaInnaRZiS).RZiSPor = rZiSPor;
                else if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
                    ((XMLSprFin_1_3.JednostkaInnaRZiS)jednostkaInnaRZiS).RZiSPor = rZiSPor;
            }
        }
        // This assignment runs for every wersja, including when no branch ran or the procedure
        // returned no rows. In those cases jednostkaInna.RZiS receives a wrapper with no RZiSKalk
        // or RZiSPor set by this call. Whatever RZiS object jednostkaInna held before is replaced.
        if (jednostkaInna is XMLSprFin.JednostkaInna)
            ((XMLSprFin.JednostkaInna)jednostkaInna).RZiS = (XMLSprFin.JednostkaInnaRZiS)jednostkaInnaRZiS;
        else if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
            ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).RZiS = (XMLSprFin_1_3.JednostkaInnaRZiS)jednostkaInnaRZiS;
    }
}
