/*
 * Builds the flows part of a consolidated report object, which is later serialized to XML, from
 * one row returned by a stored procedure. ZapiszRPP5 first picks the container class from the
 * form's _wersjaSpr. It then fills either the tree marked bezpośrednia (wersja 0) or the tree
 * marked pośrednia (wersja 1). Each branch looks in fkrZest_n for a saved row, sometimes asking
 * the user, to choose the UID argument for fkr_SprPodst. It then copies the numbered K and B
 * columns of the first result row into nested XMLSprFinSk objects. The finished container is
 * attached to the shared skonsolidowanaJednostkaInna field, and dt is a form field that each query
 * overwrites.
 */
using System;
using Microsoft.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills one flows container and attaches it to skonsolidowanaJednostkaInna. wersja 0 runs
        /// the bezpośrednia branch against statement 5, and wersja 1 runs the pośrednia branch
        /// against statement 4. Any other value skips both branches, but an empty container of the
        /// right version class is still attached at the end. Query inputs come from the form fields
        /// _JK, _RokObr, _OkrSpr, _OkrSprP, dtpDataDo, chZatw and chBZ. The shared dt field is
        /// overwritten along the way.
        /// </summary>
        private void ZapiszRPP5(Int16 wersja)
        {
            // Declared as object because the two version classes are distinct. Every later use
            // casts it back after testing _wersjaSpr again, so the class created here matches
            // those casts only while _wersjaSpr keeps one value for the whole call.
            object przeplywy;
            // Only v1_2 gets the older class, and every other WersjaSpr value falls to the _1_3
            // class. A new version added here needs matching changes in the two attach blocks and
            // in the final assignment.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                przeplywy = new XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna();
            else
                przeplywy = new XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna_1_3();
            // Holder for leaf positions. A fresh KwotyPozycji is created before each pair of
            // column reads, so every leaf gets its own instance. Skipping the new before a read
            // would make the next assignment overwrite amounts already hung on an earlier node.
            XMLSprFinSk.KwotyPozycji p;
            // Both flags go into the procedure call as numeric literals, 0 or 1, taken from the
            // two checkboxes. ztwt fills the fifth argument and bzt the last one.
            Byte ztwt = 0;
            Byte bzt = 0;
            if (chZatw.Checked)
                ztwt = 1;
            if (chBZ.Checked)
                bzt = 1;
            // Guid.Empty means no saved row is passed on. The procedure call then renders it as
            // the bare SQL literal Null instead of a quoted identifier.
            Guid guid = Guid.Empty;
            // wersja is an Int16. Only 0 and 1 select a branch, and the two tests are exclusive,
            // so at most one tree is built per call.
            if (wersja == 0)
            {   // bezpośrednia
                XMLSprFinSk.PrzeplywyBezp o;
                // The tree root is created up front. It reaches the container only if the
                // procedure returns at least one row.
                o = new XMLSprFinSk.PrzeplywyBezp();
                // Looks up a stored row with Zestawienie 5 for this JK, year and period. JK is
                // inserted unquoted as a number, while _RokObr and _OkrSpr are wrapped in quotes
                // as string literals.
                String sqlInfo = String.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 5) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr, _OkrSpr);
                // The result replaces the form's dt field. Several columns are selected, but only
                // UID and Blokada of row 0 are read, and any further rows are ignored.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sqlInfo);
                // With no saved row, guid stays empty and the procedure receives Null.
                if (dt.Rows.Count > 0)
                {
                    // When InnyOkres() is false, the saved UID is reused without any prompt. When
                    // it is true, a locked row is reused after a warning. An unlocked row triggers
                    // a Yes/No question: No keeps the saved UID, and Yes leaves guid empty so the
                    // procedure gets Null.
                    if (InnyOkres())
                    {
                        // Blokada is unboxed straight to Boolean, so it must be a non-null bit. A
                        // DBNull there throws InvalidCastException before any dialog appears.
                        if ((Boolean)dt.Rows[0]["Blokada"])
                        {
                            // The locked case only informs the user, who has no way to opt out of
                            // reusing the saved UID.
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // UID is unboxed to Guid, so the column must hold a non-null
                            // uniqueidentifier.
                            guid = (Guid)dt.Rows[0]["UID"];
                        }
                        else
                            if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) guid = (Guid)dt.Rows[0]["UID"];
                    }
                    else guid = (Guid)dt.Rows[0]["UID"];
                }

                // Calls fkr_SprPodst with 5 as the first argument, the same number used in the
                // Zestawienie filter above. The date is formatted with the custom pattern yyyyMMdd
                // into eight digits inside quotes. The period argument here is _OkrSprP, not the
                // _OkrSpr used in the lookup. The fixed literals 2, 1 and 0 sit in the sixth,
                // seventh and ninth positions. Trace: with guid empty and both checkboxes clear,
                // the tail reads ,0,2,1,Null,0,0. Otherwise the ninth argument becomes the guid in
                // its default hyphenated form, wrapped in quotes.
                sqlInfo = String.Format(@"exec fkr_SprPodst 5,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}"
                                     , _JK, _RokObr, dtpDataDo.Value, _OkrSprP, ztwt, guid == Guid.Empty ? "Null" : ("'" + guid.ToString() + "'"), bzt);
                // dt is overwritten again, and every read below uses row 0 of this result.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sqlInfo);
                // An empty result skips the whole mapping, so o is never attached and the
                // container ends up without this section.
                if (dt.Rows.Count > 0)
                {
                    // Mapping rule for the whole tree: a node with children takes its own amounts
                    // from one column, and its children read the following columns in order. Here
                    // K2/B2 feed A_I itself and K3, K4 feed its two children.
                    XMLSprFinSk.PrzeplywyBezp_A pbA = new XMLSprFinSk.PrzeplywyBezp_A();
                    XMLSprFinSk.PrzeplywyBezp_A_I pbA_I = new XMLSprFinSk.PrzeplywyBezp_A_I();
                    // Each K column goes to KwotaA and its B twin goes to KwotaB. A DBNull skips
                    // the assignment, so the property keeps whatever the newly created object
                    // holds. A non-null value must be typed decimal in the result set, because the
                    // cast is an unbox and any other numeric type throws. A column name missing
                    // from the result throws from the DataRow indexer.
                    if (dt.Rows[0]["K2"] != DBNull.Value) pbA_I.KwotaA = (Decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value) pbA_I.KwotaB = (Decimal)dt.Rows[0]["B2"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B3"];
                    // Children are numbered in column order: A_I_1 takes the K3/B3 pair and A_I_2
                    // the K4/B4 pair.
                    pbA_I.A_I_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B4"];
                    pbA_I.A_I_2 = p;
                    // A_I is hung on A only after both of its children are set. The same bottom-up
                    // order is kept for every nested node below.
                    pbA.A_I = pbA_I;
                    // A_II takes its own amounts from K5/B5 and five children A_II_1 to A_II_5
                    // from K6 through K10. Child n reads column n+5.
                    XMLSprFinSk.PrzeplywyBezp_A_II pbA_II = new XMLSprFinSk.PrzeplywyBezp_A_II();
                    if (dt.Rows[0]["K5"] != DBNull.Value) pbA_II.KwotaA = (Decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value) pbA_II.KwotaB = (Decimal)dt.Rows[0]["B5"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B6"];
                    pbA_II.A_II_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B7"];
                    pbA_II.A_II_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B8"];
                    pbA_II.A_II_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B9"];
                    pbA_II.A_II_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B10"];
                    pbA_II.A_II_5 = p;
                    pbA.A_II = pbA_II;
                    // A_III is a leaf read from K11. Column 12 is never read, and section B starts
                    // at 13.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B11"];
                    pbA.A_III = p;
                    o.A = pbA;
                    // Section B nests deeper. B_I (13) holds B_I_1 (14) and B_I_2 (15), then B_I_3
                    // (16) with B_I_3_A (17) and B_I_3_B (18), whose five children take 19 to 23,
                    // and finally B_I_4 (24).
                    XMLSprFinSk.PrzeplywyBezp_B pbB = new XMLSprFinSk.PrzeplywyBezp_B();
                    XMLSprFinSk.PrzeplywyBezp_B_I pbBI = new XMLSprFinSk.PrzeplywyBezp_B_I();
                    if (dt.Rows[0]["K13"] != DBNull.Value) pbBI.KwotaA = (Decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value) pbBI.KwotaB = (Decimal)dt.Rows[0]["B13"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B14"];
                    pbBI.B_I_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B15"];
                    pbBI.B_I_2 = p;
                    // B_I_3 is built completely first: its B_I_3_B child is filled and attached to
                    // it, and only then is B_I_3 attached to B_I.
                    XMLSprFinSk.PrzeplywyBezp_B_I_3 pbBI3 = new XMLSprFinSk.PrzeplywyBezp_B_I_3();
                    if (dt.Rows[0]["K16"] != DBNull.Value) pbBI3.KwotaA = (Decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value) pbBI3.KwotaB = (Decimal)dt.Rows[0]["B16"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B17"];
                    pbBI3.B_I_3_A = p;
                    XMLSprFinSk.PrzeplywyBezp_B_I_3_B pbBI3B = new XMLSprFinSk.PrzeplywyBezp_B_I_3_B();
                    if (dt.Rows[0]["K18"] != DBNull.Value) pbBI3B.KwotaA = (Decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value) pbBI3B.KwotaB = (Decimal)dt.Rows[0]["B18"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K19"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B19"];
                    pbBI3B.B_I_3_B_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B20"];
                    pbBI3B.B_I_3_B_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B21"];
                    pbBI3B.B_I_3_B_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B22"];
                    pbBI3B.B_I_3_B_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B23"];
                    pbBI3B.B_I_3_B_5 = p;
                    pbBI3.B_I_3_B = pbBI3B;
                    pbBI.B_I_3 = pbBI3;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B24"];
                    pbBI.B_I_4 = p;
                    pbB.B_I = pbBI;
                    // B_II starts at 25 with children 26 and 27. Next comes the nested B_II_3
                    // (28), with B_II_3_A at 29 and B_II_3_B at 30 holding 31 and 32. Then come
                    // B_II_4 (33) and B_II_5 (34).
                    XMLSprFinSk.PrzeplywyBezp_B_II pbBII = new XMLSprFinSk.PrzeplywyBezp_B_II();
                    if (dt.Rows[0]["K25"] != DBNull.Value) pbBII.KwotaA = (Decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value) pbBII.KwotaB = (Decimal)dt.Rows[0]["B25"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B26"];
                    pbBII.B_II_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B27"];
                    pbBII.B_II_2 = p;
                    XMLSprFinSk.PrzeplywyBezp_B_II_3 pbBII3 = new XMLSprFinSk.PrzeplywyBezp_B_II_3();
                    if (dt.Rows[0]["K28"] != DBNull.Value) pbBII3.KwotaA = (Decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value) pbBII3.KwotaB = (Decimal)dt.Rows[0]["B28"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B29"];
                    pbBII3.B_II_3_A = p;
                    XMLSprFinSk.PrzeplywyBezp_B_II_3_B pbBII3B = new XMLSprFinSk.PrzeplywyBezp_B_II_3_B();
                    if (dt.Rows[0]["K30"] != DBNull.Value) pbBII3B.KwotaA = (Decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value) pbBII3B.KwotaB = (Decimal)dt.Rows[0]["B30"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K31"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B31"];
                    pbBII3B.B_II_3_B_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B32"];
                    pbBII3B.B_II_3_B_2 = p;
                    pbBII3.B_II_3_B = pbBII3B;
                    pbBII.B_II_3 = pbBII3;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B33"];
                    pbBII.B_II_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B34"];
                    pbBII.B_II_5 = p;
                    pbB.B_II = pbBII;
                    // B_III is a leaf from K35. Column 36 is never read, and section C starts at
                    // 37.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K35"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B35"];
                    pbB.B_III = p;
                    o.B = pbB;
                    // Section C: C_I comes from 37 with four children from 38 to 41. C_II comes
                    // from 42 with nine children from 43 to 51. C_III is a leaf from 52.
                    XMLSprFinSk.PrzeplywyBezp_C pbC = new XMLSprFinSk.PrzeplywyBezp_C();
                    XMLSprFinSk.PrzeplywyBezp_C_I pbCI = new XMLSprFinSk.PrzeplywyBezp_C_I();
                    if (dt.Rows[0]["K37"] != DBNull.Value) pbCI.KwotaA = (Decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value) pbCI.KwotaB = (Decimal)dt.Rows[0]["B37"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K38"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B38"];
                    pbCI.C_I_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B39"];
                    pbCI.C_I_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B40"];
                    pbCI.C_I_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K41"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B41"];
                    pbCI.C_I_4 = p;
                    pbC.C_I = pbCI;
                    // C_II has the most children of any node in this branch. Child n reads column
                    // 42+n, so C_II_9 reads K51/B51.
                    XMLSprFinSk.PrzeplywyBezp_C_II pbCII = new XMLSprFinSk.PrzeplywyBezp_C_II();
                    if (dt.Rows[0]["K42"] != DBNull.Value) pbCII.KwotaA = (Decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value) pbCII.KwotaB = (Decimal)dt.Rows[0]["B42"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B43"];
                    pbCII.C_II_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K44"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B44"];
                    pbCII.C_II_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B45"];
                    pbCII.C_II_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B46"];
                    pbCII.C_II_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B47"];
                    pbCII.C_II_5 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B48"];
                    pbCII.C_II_6 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B49"];
                    pbCII.C_II_7 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B50"];
                    pbCII.C_II_8 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B51"];
                    pbCII.C_II_9 = p;
                    pbC.C_II = pbCII;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K52"];
                    if (dt.Rows[0]["B52"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B52"];
                    pbC.C_III = p;
                    o.C = pbC;
                    // D is a single leaf read from K53/B53, hung directly on the root.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K53"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K53"];
                    if (dt.Rows[0]["B53"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B53"];
                    o.D = p;
                    // E takes its own amounts from 54 and has one child, E_1, at 55.
                    XMLSprFinSk.PrzeplywyBezp_E pbE = new XMLSprFinSk.PrzeplywyBezp_E();
                    if (dt.Rows[0]["K54"] != DBNull.Value) pbE.KwotaA = (Decimal)dt.Rows[0]["K54"];
                    if (dt.Rows[0]["B54"] != DBNull.Value) pbE.KwotaB = (Decimal)dt.Rows[0]["B54"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K55"];
                    if (dt.Rows[0]["B55"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B55"];
                    pbE.E_1 = p;
                    o.E = pbE;
                    // F is a single leaf read from K56/B56.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K56"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K56"];
                    if (dt.Rows[0]["B56"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B56"];
                    o.F = p;
                    // G takes its own amounts from 57 with its child G_1 at 58. The bezpośrednia
                    // layout stops at this column.
                    XMLSprFinSk.PrzeplywyBezp_G pbG = new XMLSprFinSk.PrzeplywyBezp_G();
                    if (dt.Rows[0]["K57"] != DBNull.Value) pbG.KwotaA = (Decimal)dt.Rows[0]["K57"];
                    if (dt.Rows[0]["B57"] != DBNull.Value) pbG.KwotaB = (Decimal)dt.Rows[0]["B57"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K58"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K58"];
                    if (dt.Rows[0]["B58"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B58"];
                    pbG.G_1 = p;
                    o.G = pbG;
                    // The same _wersjaSpr test used at the top picks the cast, so the object is
                    // set on the class actually created there.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        ((XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna)przeplywy).PrzeplywyBezp = o;
                    else
                        ((XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna_1_3)przeplywy).PrzeplywyBezp = o;
                }
            }

            // Reset so that each branch starts from Null whatever happened before. With wersja
            // being a single value, only one branch can reach the UID logic below.
            guid = Guid.Empty;
            // Branch marked pośrednia. It uses Zestawienie 4 and a column layout that differs from
            // statement 5.
            if (wersja == 1)
            {   // pośrednia
                XMLSprFinSk.PrzeplywyPosr o;
                o = new XMLSprFinSk.PrzeplywyPosr();
                // Same saved-row lookup as the other branch, with Zestawienie 4. The same three
                // outcomes follow: reuse, locked reuse with a warning, or a Yes/No question that
                // can leave guid empty.
                String sqlInfo = String.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 4) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr, _OkrSpr);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sqlInfo);
                if (dt.Rows.Count > 0)
                {
                    // As above, InnyOkres() false means the saved UID is taken silently.
                    if (InnyOkres())
                    {
                        // Blokada must again be a non-null bit for the unboxing cast. A locked row
                        // is reused after the warning, with no choice offered.
                        if ((Boolean)dt.Rows[0]["Blokada"])
                        {
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // UID must be a non-null uniqueidentifier for the Guid unbox.
                            guid = (Guid)dt.Rows[0]["UID"];
                        }
                        else
                            if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) guid = (Guid)dt.Rows[0]["UID"];
                    }
                    else guid = (Guid)dt.Rows[0]["UID"];
                }

                // The call is identical except for the first argument, 4. The result layout
                // differs, so the column numbers below do not match the other branch.
                sqlInfo = String.Format(@"exec fkr_SprPodst 4,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}"
                                     , _JK, _RokObr, dtpDataDo.Value, _OkrSprP, ztwt, guid == Guid.Empty ? "Null" : ("'" + guid.ToString() + "'"), bzt);
                // dt is overwritten once more, and only row 0 is mapped.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sqlInfo);
                // With no rows, o is left unattached and the container lacks PrzeplywyPosr.
                if (dt.Rows.Count > 0)
                {
                    // In this layout A_I is a plain leaf from K2/B2. In the other branch A_I has
                    // children of its own.
                    XMLSprFinSk.PrzeplywyPosr_A posA = new XMLSprFinSk.PrzeplywyPosr_A();
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B2"];
                    posA.A_I = p;
                    // A_II takes K3/B3 and fourteen children, A_II_1 to A_II_14, from K4 through
                    // K17. Trace: child n reads column n+3, so A_II_14 reads K17/B17.
                    XMLSprFinSk.PrzeplywyPosr_A_II posAII = new XMLSprFinSk.PrzeplywyPosr_A_II();
                    if (dt.Rows[0]["K3"] != DBNull.Value) posAII.KwotaA = (Decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value) posAII.KwotaB = (Decimal)dt.Rows[0]["B3"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B4"];
                    posAII.A_II_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K5"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B5"];
                    posAII.A_II_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B6"];
                    posAII.A_II_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B7"];
                    posAII.A_II_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B8"];
                    posAII.A_II_5 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B9"];
                    posAII.A_II_6 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B10"];
                    posAII.A_II_7 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B11"];
                    posAII.A_II_8 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B12"];
                    posAII.A_II_9 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B13"];
                    posAII.A_II_10 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B14"];
                    posAII.A_II_11 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B15"];
                    posAII.A_II_12 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B16"];
                    posAII.A_II_13 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B17"];
                    posAII.A_II_14 = p;
                    posA.A_II = posAII;
                    // A_III is a leaf from K18. Column 19 is never read, and section B starts at
                    // 20.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K18"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B18"];
                    posA.A_III = p;
                    o.A = posA;
                    // Section B has the same shape as in the other branch, with every column
                    // shifted by seven. B_I sits at 20 instead of 13, B_I_3_B's children at 26 to
                    // 30 instead of 19 to 23, B_II at 32 instead of 25, and B_III at 42 instead of
                    // 35. For example, 13+7=20 and 35+7=42.
                    XMLSprFinSk.PrzeplywyPosr_B posB = new XMLSprFinSk.PrzeplywyPosr_B();
                    XMLSprFinSk.PrzeplywyPosr_B_I posBI = new XMLSprFinSk.PrzeplywyPosr_B_I();
                    if (dt.Rows[0]["K20"] != DBNull.Value) posBI.KwotaA = (Decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value) posBI.KwotaB = (Decimal)dt.Rows[0]["B20"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B21"];
                    posBI.B_I_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B22"];
                    posBI.B_I_2 = p;
                    // B_I_3 is assembled bottom-up here as well: B_I_3_A from 24, then B_I_3_B
                    // from 25 with five children from 26 to 30, then attachment to B_I.
                    XMLSprFinSk.PrzeplywyPosr_B_I_3 posBI3 = new XMLSprFinSk.PrzeplywyPosr_B_I_3();
                    if (dt.Rows[0]["K23"] != DBNull.Value) posBI3.KwotaA = (Decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value) posBI3.KwotaB = (Decimal)dt.Rows[0]["B23"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B24"];
                    posBI3.B_I_3_A = p;
                    XMLSprFinSk.PrzeplywyPosr_B_I_3_B posBI3B = new XMLSprFinSk.PrzeplywyPosr_B_I_3_B();
                    if (dt.Rows[0]["K25"] != DBNull.Value) posBI3B.KwotaA = (Decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value) posBI3B.KwotaB = (Decimal)dt.Rows[0]["B25"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B26"];
                    posBI3B.B_I_3_B_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B27"];
                    posBI3B.B_I_3_B_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K28"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B28"];
                    posBI3B.B_I_3_B_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B29"];
                    posBI3B.B_I_3_B_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K30"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B30"];
                    posBI3B.B_I_3_B_5 = p;
                    posBI3.B_I_3_B = posBI3B;
                    posBI.B_I_3 = posBI3;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K31"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B31"];
                    posBI.B_I_4 = p;
                    posB.B_I = posBI;
                    // B_II comes from 32 with children 33 and 34. Its nested B_II_3 (35) holds
                    // B_II_3_A at 36 and B_II_3_B at 37, which has children 38 and 39. B_II_4 and
                    // B_II_5 follow at 40 and 41.
                    XMLSprFinSk.PrzeplywyPosr_B_II posBII = new XMLSprFinSk.PrzeplywyPosr_B_II();
                    if (dt.Rows[0]["K32"] != DBNull.Value) posBII.KwotaA = (Decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value) posBII.KwotaB = (Decimal)dt.Rows[0]["B32"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B33"];
                    posBII.B_II_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B34"];
                    posBII.B_II_2 = p;
                    XMLSprFinSk.PrzeplywyPosr_B_II_3 posBII3 = new XMLSprFinSk.PrzeplywyPosr_B_II_3();
                    if (dt.Rows[0]["K35"] != DBNull.Value) posBII3.KwotaA = (Decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value) posBII3.KwotaB = (Decimal)dt.Rows[0]["B35"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K36"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B36"];
                    posBII3.B_II_3_A = p;
                    XMLSprFinSk.PrzeplywyPosr_B_II_3_B posBII3B = new XMLSprFinSk.PrzeplywyPosr_B_II_3_B();
                    if (dt.Rows[0]["K37"] != DBNull.Value) posBII3B.KwotaA = (Decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value) posBII3B.KwotaB = (Decimal)dt.Rows[0]["B37"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K38"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B38"];
                    posBII3B.B_II_3_B_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B39"];
                    posBII3B.B_II_3_B_2 = p;
                    posBII3.B_II_3_B = posBII3B;
                    posBII.B_II_3 = posBII3;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B40"];
                    posBII.B_II_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K41"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B41"];
                    posBII.B_II_5 = p;
                    posB.B_II = posBII;
                    // B_III is a leaf from K42. Column 43 is never read, matching the skipped 36
                    // in the other branch plus seven.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B42"];
                    posB.B_III = p;
                    o.B = posB;
                    // Section C keeps the plus-seven shift. C_I comes from 44 with four children
                    // from 45 to 48. C_II comes from 49 with nine children from 50 to 58. C_III is
                    // a leaf from 59.
                    XMLSprFinSk.PrzeplywyPosr_C posC = new XMLSprFinSk.PrzeplywyPosr_C();
                    XMLSprFinSk.PrzeplywyPosr_C_I posCI = new XMLSprFinSk.PrzeplywyPosr_C_I();
                    if (dt.Rows[0]["K44"] != DBNull.Value) posCI.KwotaA = (Decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value) posCI.KwotaB = (Decimal)dt.Rows[0]["B44"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B45"];
                    posCI.C_I_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B46"];
                    posCI.C_I_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B47"];
                    posCI.C_I_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B48"];
                    posCI.C_I_4 = p;
                    posC.C_I = posCI;
                    // Child n of C_II reads column 49+n, so C_II_1 reads K50/B50 and C_II_9 reads
                    // K58/B58.
                    XMLSprFinSk.PrzeplywyPosr_C_II posCII = new XMLSprFinSk.PrzeplywyPosr_C_II();
                    if (dt.Rows[0]["K49"] != DBNull.Value) posCII.KwotaA = (Decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value) posCII.KwotaB = (Decimal)dt.Rows[0]["B49"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B50"];
                    posCII.C_II_1 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B51"];
                    posCII.C_II_2 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K52"];
                    if (dt.Rows[0]["B52"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B52"];
                    posCII.C_II_3 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K53"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K53"];
                    if (dt.Rows[0]["B53"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B53"];
                    posCII.C_II_4 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K54"];
                    if (dt.Rows[0]["B54"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B54"];
                    posCII.C_II_5 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K55"];
                    if (dt.Rows[0]["B55"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B55"];
                    posCII.C_II_6 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K56"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K56"];
                    if (dt.Rows[0]["B56"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B56"];
                    posCII.C_II_7 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K57"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K57"];
                    if (dt.Rows[0]["B57"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B57"];
                    posCII.C_II_8 = p;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K58"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K58"];
                    if (dt.Rows[0]["B58"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B58"];
                    posCII.C_II_9 = p;
                    posC.C_II = posCII;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K59"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K59"];
                    if (dt.Rows[0]["B59"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B59"];
                    posC.C_III = p;
                    o.C = posC;
                    // D comes from 60, E from 61 with E_1 at 62, F from 63, and G from 64 with G_1
                    // at 65. Each is the other branch's column plus seven, so this layout reads up
                    // to K65/B65 while the other stops at K58/B58.
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K60"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K60"];
                    if (dt.Rows[0]["B60"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B60"];
                    o.D = p;
                    XMLSprFinSk.PrzeplywyPosr_E posE = new XMLSprFinSk.PrzeplywyPosr_E();
                    if (dt.Rows[0]["K61"] != DBNull.Value) posE.KwotaA = (Decimal)dt.Rows[0]["K61"];
                    if (dt.Rows[0]["B61"] != DBNull.Value) posE.KwotaB = (Decimal)dt.Rows[0]["B61"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K62"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K62"];
                    if (dt.Rows[0]["B62"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B62"];
                    posE.E_1 = p;
                    o.E = posE;
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K63"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K63"];
                    if (dt.Rows[0]["B63"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B63"];
                    o.F = p;
                    XMLSprFinSk.PrzeplywyPosr_G posG = new XMLSprFinSk.PrzeplywyPosr_G();
                    if (dt.Rows[0]["K64"] != DBNull.Value) posG.KwotaA = (Decimal)dt.Rows[0]["K64"];
                    if (dt.Rows[0]["B64"] != DBNull.Value) posG.KwotaB = (Decimal)dt.Rows[0]["B64"];
                    p = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K65"] != DBNull.Value) p.KwotaA = (Decimal)dt.Rows[0]["K65"];
                    if (dt.Rows[0]["B65"] != DBNull.Value) p.KwotaB = (Decimal)dt.Rows[0]["B65"];
                    posG.G_1 = p;
                    o.G = posG;
                    // The cast again follows _wersjaSpr, so it matches the class created at the
                    // start of the call.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        ((XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna)przeplywy).PrzeplywyPosr = o;
                    else
                        ((XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna_1_3)przeplywy).PrzeplywyPosr = o;
                }
            }
            // Runs for every wersja, even when no branch ran or a query returned no rows. The
            // container is therefore always attached, possibly without PrzeplywyBezp or
            // PrzeplywyPosr. skonsolidowanaJednostkaInna must already hold the class matching
            // _wersjaSpr: SkonsolidowanaJednostkaInna for v1_2 and the _1_3 class otherwise. A
            // mismatch throws InvalidCastException, and a null field throws NullReferenceException
            // on the property set.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).RachPrzeplywow = (XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna)przeplywy;
            else
                ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).RachPrzeplywow = (XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna_1_3)przeplywy;
        }
    }
}
