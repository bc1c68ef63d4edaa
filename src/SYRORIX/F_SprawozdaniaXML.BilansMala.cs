/*
 * Builds the balance-sheet part of a small-entity financial statement for this form and attaches
 * it to the form's jednostkaMala object. It first looks in fkrZest_n for a saved statement record
 * matching the entity, year and period, and may ask the user whether to reuse it. It then runs the
 * fkr_SprPodst procedure, which returns one row of amounts in paired K and B columns. Each K value
 * is copied into a KwotaA property and each B value into a KwotaB property of a nested asset and
 * liability object tree. The form field dt is overwritten along the way, and _wersjaSpr must agree
 * with the runtime type of jednostkaMala.
 */
#region Using directives

using norneVia;
using lanroVio;
using System;


using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form {
        /// <summary>
        /// Reads only form state: _JK, _RokObr, _OkrSpr, _OkrSprP, _wersjaSpr, chZatw, chBZ and
        /// dtpDataDo. Its only result is the assignment to jednostkaMala.BilansJednostkaMala at the
        /// end, made only when the procedure returns a row. If no row comes back, jednostkaMala is
        /// left exactly as it was and no message is shown.
        /// </summary>
        private void ZapiszBilans2() {
            // Declared as object because the 1.2 and 1.3 balance types share no common type here.
            // Every later assignment repeats the version test and casts to the matching type.
            object bilansJednostkaMala;

            // Only v1_2 selects BilansJM. Every other version value falls through to BilansJM_1_3.
            if (this._wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                bilansJednostkaMala = new XMLSprFinMala.BilansJM();
            else
                bilansJednostkaMala = new XMLSprFinMala.BilansJM_1_3();

            // The asset and liability trees are the same types for both versions, so they are
            // built once and attached to whichever balance object was created above.
            XMLSprFinMala.AktywaJM aktywaJM = new XMLSprFinMala.AktywaJM();
            XMLSprFinMala.PasywaJM pasywaJM = new XMLSprFinMala.PasywaJM();
            // This first instance is always replaced before use. Each leaf position below gets a
            // freshly created KwotyPozycji, because reusing one instance would make several
            // positions point at the same object and show the last amounts written.
            DefTypSprFin.KwotyPozycji kwotyPozycji = new DefTypSprFin.KwotyPozycji();
            // The two checkboxes are passed to the procedure as the numbers 0 or 1, not as SQL
            // bits or strings.
            Byte byteTylkoZatwierdzone = 0, byteBezBZ = 0;
            if (this.chZatw.Checked)
                byteTylkoZatwierdzone = 1;
            if (this.chBZ.Checked)
                byteBezBZ = 1;
            // Guid.Empty means no saved record is chosen. It is later sent to the procedure as the
            // SQL literal Null instead of a quoted GUID.
            Guid uid = Guid.Empty;

            // String values have their single quotes doubled before being placed inside quotes.
            // _JK is inserted unquoted, so it must format as a plain SQL number. If several rows
            // match, only the first is used below.
            var sql = string.Format(@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 1) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr?.Replace("'", "''"), _OkrSpr?.Replace("'", "''"));

            // dt is a form field, not a local, so this replaces whatever it held before this
            // method ran.
            dt = CommonInfo.OpenSQLDataTable(sql); // ' organizator danych dla klasy Bilans

            // With no matching record, uid stays Guid.Empty and the procedure receives Null.
            if (dt.Rows.Count > 0) {
                // When InnyOkres() is true, the user is involved before reuse. A blocked record is
                // always reused after a warning, with no choice. For an unblocked record,
                // answering No reuses it and answering Yes leaves uid empty. When InnyOkres() is
                // false, the record is reused without asking.
                if (InnyOkres()) {
                    // The direct cast to Boolean throws if Blokada is DBNull, so the column is
                    // expected to be filled.
                    if ((Boolean)dt.Rows[0]["Blokada"]) {
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        uid = (Guid)dt.Rows[0]["UID"];
                    } else if (MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        uid = (Guid)dt.Rows[0]["UID"];
                } else
                    uid = (Guid)dt.Rows[0]["UID"];
            }

            // Arguments in order: 1, _JK, the quoted year, the chosen date as yyyyMMdd, the quoted
            // _OkrSprP, the approved-only flag, 2, 1, the uid or Null, 0, and the without-BZ flag.
            // The period here is _OkrSprP, while the lookup above used _OkrSpr. With both boxes
            // unchecked and no record, the argument list ends in ",0,2,1,Null,0,0".
            sql = "exec fkr_SprPodst 1," + string.Format("{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                            _JK, _RokObr?.Replace("'", "''"), (DateTime)this.dtpDataDo.Value, _OkrSprP?.Replace("'", "''"), byteTylkoZatwierdzone,
                            uid == Guid.Empty ? "Null" : "'" + uid.ToString() + "'", byteBezBZ);

            // dt is overwritten a second time. From here on only row 0 is read, and the columns K1
            // to K46 and B1 to B46 must all exist, or the indexer throws.
            dt = CommonInfo.OpenSQLDataTable(sql);

            // An empty result skips the whole tree, so jednostkaMala keeps any earlier balance.
            if (dt.Rows.Count > 0) {
                // Every amount follows one rule: DBNull leaves the property at its default, and
                // anything else must be a decimal or the cast throws. K23 and B23 give the asset
                // totals on the root node.
                if (dt.Rows[0]["K23"] != DBNull.Value)
                    aktywaJM.KwotaA = (Decimal)dt.Rows[0]["K23"];
                if (dt.Rows[0]["B23"] != DBNull.Value)
                    aktywaJM.KwotaB = (Decimal)dt.Rows[0]["B23"];
                // Section A of assets takes its own total from K1/B1, then items from K2 to K10.
                // Groups II and IV carry a subtotal plus two leaf items each.
                XMLSprFinMala.Aktywa_A aktywa_A = new XMLSprFinMala.Aktywa_A();
                if (dt.Rows[0]["K1"] != DBNull.Value)
                    aktywa_A.KwotaA = (Decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value)
                    aktywa_A.KwotaB = (Decimal)dt.Rows[0]["B1"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K2"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B2"];
                aktywa_A.Aktywa_A_I = kwotyPozycji;
                // Group II: subtotal K3/B3, items K4/B4 and K5/B5.
                XMLSprFinMala.Aktywa_A_II aktywa_A_II = new XMLSprFinMala.Aktywa_A_II();
                if (dt.Rows[0]["K3"] != DBNull.Value)
                    aktywa_A_II.KwotaA = (Decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value)
                    aktywa_A_II.KwotaB = (Decimal)dt.Rows[0]["B3"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B4"];
                aktywa_A_II.Aktywa_A_II_1 = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B5"];
                aktywa_A_II.Aktywa_A_II_2 = kwotyPozycji;
                aktywa_A.Aktywa_A_II = aktywa_A_II;
                // K6/B6 is a single leaf with no subdivision.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B6"];
                aktywa_A.Aktywa_A_III = kwotyPozycji;
                // Group IV: subtotal K7/B7, items K8/B8 and K9/B9.
                XMLSprFinMala.Aktywa_A_IV aktywa_A_IV = new XMLSprFinMala.Aktywa_A_IV();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    aktywa_A_IV.KwotaA = (Decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value)
                    aktywa_A_IV.KwotaB = (Decimal)dt.Rows[0]["B7"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K8"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B8"];
                aktywa_A_IV.Aktywa_A_IV_1 = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B9"];
                aktywa_A_IV.Aktywa_A_IV_2 = kwotyPozycji;
                // The group is attached only after both of its children are set. The order does
                // not matter for references, but it keeps each group complete before moving on.
                aktywa_A.Aktywa_A_IV = aktywa_A_IV;
                // K10/B10 is the last item of section A.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K10"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B10"];
                aktywa_A.Aktywa_A_V = kwotyPozycji;
                aktywaJM.Aktywa_A = aktywa_A;
                // Section B of assets uses columns K11 to K20 and has the deepest nesting. Group
                // II holds sub-group A, which holds two items. Group III holds sub-group A, which
                // holds one item.
                XMLSprFinMala.Aktywa_B aktywa_B = new XMLSprFinMala.Aktywa_B();
                if (dt.Rows[0]["K11"] != DBNull.Value)
                    aktywa_B.KwotaA = (Decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value)
                    aktywa_B.KwotaB = (Decimal)dt.Rows[0]["B11"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B12"];
                aktywa_B.Aktywa_B_I = kwotyPozycji;
                // Group II has its own subtotal K13/B13 in addition to the sub-group subtotal
                // K14/B14.
                XMLSprFinMala.Aktywa_B_II aktywa_B_II = new XMLSprFinMala.Aktywa_B_II();
                if (dt.Rows[0]["K13"] != DBNull.Value)
                    aktywa_B_II.KwotaA = (Decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != DBNull.Value)
                    aktywa_B_II.KwotaB = (Decimal)dt.Rows[0]["B13"];
                // Only sub-group A is built under group II. It receives items K15/B15 and K16/B16.
                XMLSprFinMala.Aktywa_B_II_A aktywa_B_II_A = new XMLSprFinMala.Aktywa_B_II_A();
                if (dt.Rows[0]["K14"] != DBNull.Value)
                    aktywa_B_II_A.KwotaA = (Decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != DBNull.Value)
                    aktywa_B_II_A.KwotaB = (Decimal)dt.Rows[0]["B14"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K15"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K15"];
                if (dt.Rows[0]["B15"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B15"];
                aktywa_B_II_A.Aktywa_B_II_A_1 = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K16"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K16"];
                if (dt.Rows[0]["B16"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B16"];
                aktywa_B_II_A.Aktywa_B_II_A_2 = kwotyPozycji;
                aktywa_B_II.Aktywa_B_II_A = aktywa_B_II_A;
                aktywa_B.Aktywa_B_II = aktywa_B_II;
                // Group III: subtotal K17/B17, sub-group A with subtotal K18/B18 and a single item
                // K19/B19.
                XMLSprFinMala.Aktywa_B_III aktywa_B_III = new XMLSprFinMala.Aktywa_B_III();
                if (dt.Rows[0]["K17"] != DBNull.Value)
                    aktywa_B_III.KwotaA = (Decimal)dt.Rows[0]["K17"];
                if (dt.Rows[0]["B17"] != DBNull.Value)
                    aktywa_B_III.KwotaB = (Decimal)dt.Rows[0]["B17"];
                XMLSprFinMala.Aktywa_B_III_A aktywa_B_III_A = new XMLSprFinMala.Aktywa_B_III_A();
                if (dt.Rows[0]["K18"] != DBNull.Value)
                    aktywa_B_III_A.KwotaA = (Decimal)dt.Rows[0]["K18"];
                if (dt.Rows[0]["B18"] != DBNull.Value)
                    aktywa_B_III_A.KwotaB = (Decimal)dt.Rows[0]["B18"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K19"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K19"];
                if (dt.Rows[0]["B19"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B19"];
                aktywa_B_III_A.Aktywa_B_III_A_1 = kwotyPozycji;
                aktywa_B_III.Aktywa_B_III_A = aktywa_B_III_A;
                aktywa_B.Aktywa_B_III = aktywa_B_III;
                // K20/B20 is the last item of section B.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K20"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K20"];
                if (dt.Rows[0]["B20"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B20"];
                aktywa_B.Aktywa_B_IV = kwotyPozycji;
                aktywaJM.Aktywa_B = aktywa_B;
                // Sections C and D sit directly on the root with single amounts, from K21/B21 and
                // K22/B22. The asset columns run up to K22, and K23 is the total read first.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K21"];
                if (dt.Rows[0]["B21"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B21"];
                aktywaJM.Aktywa_C = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K22"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K22"];
                if (dt.Rows[0]["B22"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B22"];
                aktywaJM.Aktywa_D = kwotyPozycji;

                // The same aktywaJM object is attached whichever version was chosen. Only the cast
                // differs.
                if (this._wersjaSpr == DefTypSprFin.WersjaSpr.v1_2) {
                    ((XMLSprFinMala.BilansJM)bilansJednostkaMala).Aktywa = aktywaJM;
                } else {
                    ((XMLSprFinMala.BilansJM_1_3)bilansJednostkaMala).Aktywa = aktywaJM;
                }

                // The liability root total comes from K46/B46, the last column, even though it is
                // read first. The sections below use K24 to K45.
                if (dt.Rows[0]["K46"] != DBNull.Value)
                    pasywaJM.KwotaA = (Decimal)dt.Rows[0]["K46"];
                if (dt.Rows[0]["B46"] != DBNull.Value)
                    pasywaJM.KwotaB = (Decimal)dt.Rows[0]["B46"];
                // Section A of liabilities: total K24/B24 and items K25 to K33. Groups II and III
                // each have a subtotal and one item.
                XMLSprFinMala.Pasywa_A pasywa_A = new XMLSprFinMala.Pasywa_A();
                if (dt.Rows[0]["K24"] != DBNull.Value)
                    pasywa_A.KwotaA = (Decimal)dt.Rows[0]["K24"];
                if (dt.Rows[0]["B24"] != DBNull.Value)
                    pasywa_A.KwotaB = (Decimal)dt.Rows[0]["B24"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K25"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K25"];
                if (dt.Rows[0]["B25"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B25"];
                pasywa_A.Pasywa_A_I = kwotyPozycji;
                // Group II: subtotal K26/B26, item K27/B27.
                XMLSprFinMala.Pasywa_A_II pasywa_A_II = new XMLSprFinMala.Pasywa_A_II();
                if (dt.Rows[0]["K26"] != DBNull.Value)
                    pasywa_A_II.KwotaA = (Decimal)dt.Rows[0]["K26"];
                if (dt.Rows[0]["B26"] != DBNull.Value)
                    pasywa_A_II.KwotaB = (Decimal)dt.Rows[0]["B26"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K27"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K27"];
                if (dt.Rows[0]["B27"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B27"];
                pasywa_A_II.Pasywa_A_II_1 = kwotyPozycji;
                pasywa_A.Pasywa_A_II = pasywa_A_II;
                // Group III: subtotal K28/B28, item K29/B29.
                XMLSprFinMala.Pasywa_A_III pasywa_A_III = new XMLSprFinMala.Pasywa_A_III();
                if (dt.Rows[0]["K28"] != DBNull.Value)
                    pasywa_A_III.KwotaA = (Decimal)dt.Rows[0]["K28"];
                if (dt.Rows[0]["B28"] != DBNull.Value)
                    pasywa_A_III.KwotaB = (Decimal)dt.Rows[0]["B28"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K29"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K29"];
                if (dt.Rows[0]["B29"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B29"];
                pasywa_A_III.Pasywa_A_III_1 = kwotyPozycji;
                pasywa_A.Pasywa_A_III = pasywa_A_III;
                // K30/B30 to K33/B33 fill items IV to VII as plain leaves, each with a fresh
                // instance.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K30"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K30"];
                if (dt.Rows[0]["B30"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B30"];
                pasywa_A.Pasywa_A_IV = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K31"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K31"];
                if (dt.Rows[0]["B31"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B31"];
                pasywa_A.Pasywa_A_V = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K32"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K32"];
                if (dt.Rows[0]["B32"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B32"];
                pasywa_A.Pasywa_A_VI = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K33"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K33"];
                if (dt.Rows[0]["B33"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B33"];
                pasywa_A.Pasywa_A_VII = kwotyPozycji;
                pasywaJM.Pasywa_A = pasywa_A;
                XMLSprFinMala.Pasywa_B pasywa_B = new XMLSprFinMala.Pasywa_B();
                if (dt.Rows[0]["K34"] != DBNull.Value)
                    pasywa_B.KwotaA = (Decimal)dt.Rows[0]["K34"];
                if (dt.Rows[0]["B34"] != DBNull.Value)
                    pasywa_B.KwotaB = (Decimal)dt.Rows[0]["B34"];
                // Group I: subtotal K35/B35, item K36/B36.
                XMLSprFinMala.Pasywa_B_I pasywa_B_I = new XMLSprFinMala.Pasywa_B_I();
                if (dt.Rows[0]["K35"] != DBNull.Value)
                    pasywa_B_I.KwotaA = (Decimal)dt.Rows[0]["K35"];
                if (dt.Rows[0]["B35"] != DBNull.Value)
                    pasywa_B_I.KwotaB = (Decimal)dt.Rows[0]["B35"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K36"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K36"];
                if (dt.Rows[0]["B36"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B36"];
                pasywa_B_I.Pasywa_B_I_1 = kwotyPozycji;
                pasywa_B.Pasywa_B_I = pasywa_B_I;
                // Group II: subtotal K37/B37, item K38/B38.
                XMLSprFinMala.Pasywa_B_II pasywa_B_II = new XMLSprFinMala.Pasywa_B_II();
                if (dt.Rows[0]["K37"] != DBNull.Value)
                    pasywa_B_II.KwotaA = (Decimal)dt.Rows[0]["K37"];
                if (dt.Rows[0]["B37"] != DBNull.Value)
                    pasywa_B_II.KwotaB = (Decimal)dt.Rows[0]["B37"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K38"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K38"];
                if (dt.Rows[0]["B38"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B38"];
                pasywa_B_II.Pasywa_B_II_1 = kwotyPozycji;
                pasywa_B.Pasywa_B_II = pasywa_B_II;
                // Group III mixes shapes. A and C are plain amounts (K40, K44), while B is a
                // sub-group with its own subtotal K41/B41.
                XMLSprFinMala.Pasywa_B_III pasywa_B_III = new XMLSprFinMala.Pasywa_B_III();
                if (dt.Rows[0]["K39"] != DBNull.Value)
                    pasywa_B_III.KwotaA = (Decimal)dt.Rows[0]["K39"];
                if (dt.Rows[0]["B39"] != DBNull.Value)
                    pasywa_B_III.KwotaB = (Decimal)dt.Rows[0]["B39"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K40"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K40"];
                if (dt.Rows[0]["B40"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B40"];
                pasywa_B_III.Pasywa_B_III_A = kwotyPozycji;
                // Sub-group B holds two items, K42/B42 and K43/B43.
                XMLSprFinMala.Pasywa_B_III_B pasywa_B_III_B = new XMLSprFinMala.Pasywa_B_III_B();
                if (dt.Rows[0]["K41"] != DBNull.Value)
                    pasywa_B_III_B.KwotaA = (Decimal)dt.Rows[0]["K41"];
                if (dt.Rows[0]["B41"] != DBNull.Value)
                    pasywa_B_III_B.KwotaB = (Decimal)dt.Rows[0]["B41"];
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K42"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K42"];
                if (dt.Rows[0]["B42"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B42"];
                pasywa_B_III_B.Pasywa_B_III_B_1 = kwotyPozycji;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K43"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K43"];
                if (dt.Rows[0]["B43"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B43"];
                pasywa_B_III_B.Pasywa_B_III_B_2 = kwotyPozycji;
                pasywa_B_III.Pasywa_B_III_B = pasywa_B_III_B;
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K44"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K44"];
                if (dt.Rows[0]["B44"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B44"];
                pasywa_B_III.Pasywa_B_III_C = kwotyPozycji;
                pasywa_B.Pasywa_B_III = pasywa_B_III;
                // K45/B45 is the single item IV, attached directly to section B.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (Decimal)dt.Rows[0]["K45"];
                if (dt.Rows[0]["B45"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (Decimal)dt.Rows[0]["B45"];
                pasywa_B.Pasywa_B_IV = kwotyPozycji;
                pasywaJM.Pasywa_B = pasywa_B;

                // Attaching pasywaJM repeats the version test used for the assets, so both halves
                // always land on the same balance object.
                if (this._wersjaSpr == DefTypSprFin.WersjaSpr.v1_2) {
                    ((XMLSprFinMala.BilansJM)bilansJednostkaMala).Pasywa = pasywaJM;
                } else {
                    ((XMLSprFinMala.BilansJM_1_3)bilansJednostkaMala).Pasywa = pasywaJM;
                }

                // This cast of jednostkaMala throws InvalidCastException if its runtime type does
                // not match _wersjaSpr. It must therefore have been created for the same version
                // before this method runs.
                if (this._wersjaSpr == DefTypSprFin.WersjaSpr.v1_2) {
                    ((XMLSprFinMala.JednostkaMala)this.jednostkaMala).BilansJednostkaMala = (XMLSprFinMala.BilansJM)bilansJednostkaMala;
                } else {
                    ((XMLSprFinMala.JednostkaMala_1_3)this.jednostkaMala).BilansJednostkaMala = (XMLSprFinMala.BilansJM_1_3)bilansJednostkaMala;
                }
            }
        }
    }
}
