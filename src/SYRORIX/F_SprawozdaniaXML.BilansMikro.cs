/*
 * Builds the balance-sheet part of a micro-entity financial statement object model from database
 * figures. Both methods follow the same path: look up an already saved statement record in
 * fkrZest_n for the current _JK, _RokObr and _OkrSpr, possibly ask the user whether to reuse it,
 * then run fkr_SprPodst and map the K and B columns of its first result row into asset and
 * liability objects. The finished balance is attached to the form's jednostkaMikro object. Both
 * methods overwrite the shared form field dt, and jednostkaMikro must already hold the type each
 * cast expects.
 */
namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills a balance for one of two schema variants chosen by _wersjaSpr: BilansJM for v1_2
        /// and BilansJM_1_3 for any other value. The same version test is repeated at every
        /// assignment, so all branches must agree on which type bilans holds.
        /// </summary>
        private void ZapiszBilans3()
        {
            XMLSprFinMikro.AktywaJM aktywa;
            // Typed as object because the two balance types share no declared base here; every
            // later use casts it back according to _wersjaSpr.
            object bilans;
            XMLSprFinMikro.PasywaJM pasywa;
            DefTypSprFin.KwotyPozycji obiekt;
            // The two checkboxes are passed to the procedure as 0 or 1.
            byte zatw = 0;
            byte bz = 0;

            aktywa = new XMLSprFinMikro.AktywaJM();
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                bilans = new XMLSprFinMikro.BilansJM();
            else
                bilans = new XMLSprFinMikro.BilansJM_1_3();
            pasywa = new XMLSprFinMikro.PasywaJM();
            obiekt = new DefTypSprFin.KwotyPozycji();
            if (chZatw.Checked) zatw = 1;
            if (chBZ.Checked) bz = 1;

            // Guid.Empty means no saved record is reused, and it is sent to the procedure as SQL
            // Null.
            System.Guid iduj = System.Guid.Empty;
            // Apostrophes in the year and period are doubled so they stay inside their quoted
            // literals. _JK is inserted unquoted.
            string str = string.Format("SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n " +
                $"WHERE (Zestawienie = 1) AND (JK = {_JK}) AND (RokObr = '{_RokObr?.Replace("'", "''")}') AND (OkrSpr = '{_OkrSpr?.Replace("'", "''")}')");
            dt = lanroVio.CommonInfo.OpenSQLDataTable(str);
            // Only the first matching row is looked at, even if the query returns several.
            if (dt.Rows.Count > 0)
            {
                // When InnyOkres returns true, the saved record's UID is reused only if the record
                // is locked or the user answers No.
                if (InnyOkres())
                {
                    // A locked record is always reused after a warning, and the user gets no
                    // choice.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        System.Windows.Forms.MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        iduj = (System.Guid)dt.Rows[0]["UID"];
                    }
                    else if (System.Windows.Forms.MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        // No is the default button, so pressing Enter reuses the saved record.
                        // Answering Yes leaves iduj empty, and the procedure then gets Null.
                        iduj = (System.Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                {
                    // If InnyOkres returns false, the saved record is reused without asking.
                    iduj = (System.Guid)dt.Rows[0]["UID"];
                }
            }

            // The date is formatted as yyyyMMdd, so 31 December 2023 becomes '20231231'. The
            // collection expression supplies the params object array. Placeholder {5} is either
            // the bare word Null or a quoted GUID string.
            str = string.Format("exec fkr_SprPodst 1,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
            [
                _JK,
                _RokObr?.Replace("'", "''"),
                dtpDataDo.Value,
                _OkrSprP?.Replace("'", "''"),
                zatw,
                iduj == System.Guid.Empty ? "Null" : "'" + iduj.ToString() + "'",
                bz,
            ]);
            // dt is replaced, so the fkrZest_n row read above is no longer available after this
            // point.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(str);
            // With no rows, nothing is assigned, and jednostkaMikro keeps whatever balance it held
            // before.
            if (dt.Rows.Count > 0)
            {
                // Every K column feeds KwotaA and the matching B column feeds KwotaB. A DBNull
                // leaves the property at its default. The (decimal) unboxing cast requires the
                // column to be of SQL decimal type. Here K7/B7 are the asset totals.
                if (dt.Rows[0]["K7"] != System.DBNull.Value) aktywa.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != System.DBNull.Value) aktywa.KwotaB = (decimal)dt.Rows[0]["B7"];
                // A fresh object is made for each position so that positions do not share one
                // instance. The self-assignment has no further effect. Columns 1 map to Aktywa_A.
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K1"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B1"];
                aktywa.Aktywa_A = obiekt;
                // Aktywa_B carries its own totals (columns 2) plus two sub-positions: columns 3 go
                // to B_1 and columns 4 go to B_2.
                XMLSprFinMikro.Aktywa_B obiekt_B = new XMLSprFinMikro.Aktywa_B();
                if (dt.Rows[0]["K2"] != System.DBNull.Value) obiekt_B.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != System.DBNull.Value) obiekt_B.KwotaB = (decimal)dt.Rows[0]["B2"];
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K3"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B3"];
                obiekt_B.Aktywa_B_1 = obiekt;
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B4"];
                obiekt_B.Aktywa_B_2 = obiekt;
                aktywa.Aktywa_B = obiekt_B;
                // Columns 5 map to Aktywa_C.
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K5"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B5"];
                aktywa.Aktywa_C = obiekt;
                // Columns 6 map to Aktywa_D.
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B6"];
                aktywa.Aktywa_D = obiekt;
                // Because bilans was created under the same version test, the as-cast cannot yield
                // null here.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2) (bilans as XMLSprFinMikro.BilansJM).Aktywa = aktywa;
                else (bilans as XMLSprFinMikro.BilansJM_1_3).Aktywa = aktywa;

                // Liabilities follow the same pattern. Columns 14 hold the totals, columns 8 go to
                // Pasywa_A and columns 9 go to its sub-position A_1.
                if (dt.Rows[0]["K14"] != System.DBNull.Value) pasywa.KwotaA = (decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != System.DBNull.Value) pasywa.KwotaB = (decimal)dt.Rows[0]["B14"];
                XMLSprFinMikro.Pasywa_A pasywa_A = new XMLSprFinMikro.Pasywa_A();
                if (dt.Rows[0]["K8"] != System.DBNull.Value) pasywa_A.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != System.DBNull.Value) pasywa_A.KwotaB = (decimal)dt.Rows[0]["B8"];
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B9"];
                pasywa_A.Pasywa_A_1 = obiekt;
                pasywa.Pasywa_A = pasywa_A;
                // Pasywa_B takes columns 11 as its totals, columns 12 for B_1 and columns 13 for
                // B_2.
                XMLSprFinMikro.Pasywa_B pasywa_B = new XMLSprFinMikro.Pasywa_B();
                if (dt.Rows[0]["K11"] != System.DBNull.Value) pasywa_B.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != System.DBNull.Value) pasywa_B.KwotaB = (decimal)dt.Rows[0]["B11"];
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K12"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B12"];
                pasywa_B.Pasywa_B_1 = obiekt;
                obiekt = obiekt = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K13"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B13"];
                pasywa_B.Pasywa_B_2 = obiekt;
                pasywa.Pasywa_B = pasywa_B;
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2) (bilans as XMLSprFinMikro.BilansJM).Pasywa = pasywa;
                else (bilans as XMLSprFinMikro.BilansJM_1_3).Pasywa = pasywa;

                // This is a direct cast, so a jednostkaMikro of the other version's type throws
                // InvalidCastException instead of being skipped.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2) ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).BilansJednostkaMikro = (XMLSprFinMikro.BilansJM)bilans;
                else ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).BilansJednostkaMikro = (XMLSprFinMikro.BilansJM_1_3)bilans;
            }
        }

        /// <summary>
        /// Does the same work as ZapiszBilans3 for the JMik schema, which has a single balance
        /// type, so there is no version switch. Positions use TKwotyPozycji from the shared
        /// structures namespace.
        /// </summary>
        private void ZapiszBilansJMik_V20()
        {
            XMLSprFinJMik.AktywaJM aktywa;
            XMLSprFinJMik.BilansJMik bilans;
            XMLSprFinJMik.PasywaJM pasywa;
            XMLStrukturyDanychSprFin.TKwotyPozycji obiekt;
            byte zatw = 0;
            byte bz = 0;

            aktywa = new XMLSprFinJMik.AktywaJM();
            bilans = new XMLSprFinJMik.BilansJMik();
            pasywa = new XMLSprFinJMik.PasywaJM();
            obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
            // Set up the same way as in ZapiszBilans3: the flags become 0 or 1 arguments to the
            // procedure.
            if (chZatw.Checked) zatw = 1;
            if (chBZ.Checked) bz = 1;

            // The reuse decision for an existing fkrZest_n record matches ZapiszBilans3. Empty
            // means the procedure receives Null.
            System.Guid iduj = System.Guid.Empty;
            string str = string.Format("SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n " +
                $"WHERE (Zestawienie = 1) AND (JK = {_JK}) AND (RokObr = '{_RokObr?.Replace("'", "''")}') AND (OkrSpr = '{_OkrSpr?.Replace("'", "''")}')");
            dt = lanroVio.CommonInfo.OpenSQLDataTable(str);
            // Only the first matching row is considered.
            if (dt.Rows.Count > 0)
            {
                if (InnyOkres())
                {
                    // A locked record is reused after a warning, with no choice offered to the
                    // user.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        System.Windows.Forms.MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        iduj = (System.Guid)dt.Rows[0]["UID"];
                    }
                    else if (System.Windows.Forms.MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        iduj = (System.Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                {
                    iduj = (System.Guid)dt.Rows[0]["UID"];
                }
            }

            // This is the same call and argument layout as in ZapiszBilans3, so a change to the
            // procedure's parameters must be made in both places.
            str = string.Format("exec fkr_SprPodst 1,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
            [
                _JK,
                _RokObr?.Replace("'", "''"),
                dtpDataDo.Value,
                _OkrSprP?.Replace("'", "''"),
                zatw,
                iduj == System.Guid.Empty ? "Null" : "'" + iduj.ToString() + "'",
                bz,
            ]);
            dt = lanroVio.CommonInfo.OpenSQLDataTable(str);
            // With an empty result, the balance is not attached at all.
            if (dt.Rows.Count > 0)
            {
                // The column-to-position mapping is identical to ZapiszBilans3. Columns 7 are
                // asset totals, columns 1 to 6 are A, B, B_1, B_2, C and D, and a DBNull leaves
                // the default value.
                if (dt.Rows[0]["K7"] != System.DBNull.Value) aktywa.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != System.DBNull.Value) aktywa.KwotaB = (decimal)dt.Rows[0]["B7"];
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K1"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B1"];
                aktywa.Aktywa_A = obiekt;
                XMLSprFinJMik.Aktywa_B obiekt_B = new XMLSprFinJMik.Aktywa_B();
                if (dt.Rows[0]["K2"] != System.DBNull.Value) obiekt_B.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != System.DBNull.Value) obiekt_B.KwotaB = (decimal)dt.Rows[0]["B2"];
                // A new instance is made per position so that B_1 and B_2 do not end up as the
                // same object.
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K3"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B3"];
                obiekt_B.Aktywa_B_1 = obiekt;
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K4"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B4"];
                obiekt_B.Aktywa_B_2 = obiekt;
                aktywa.Aktywa_B = obiekt_B;
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K5"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B5"];
                aktywa.Aktywa_C = obiekt;
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K6"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B6"];
                aktywa.Aktywa_D = obiekt;
                bilans.Aktywa = aktywa;

                // Columns 14 are liability totals, columns 8 and 9 fill Pasywa_A and A_1, and
                // columns 11 to 13 fill Pasywa_B, B_1 and B_2.
                if (dt.Rows[0]["K14"] != System.DBNull.Value) pasywa.KwotaA = (decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != System.DBNull.Value) pasywa.KwotaB = (decimal)dt.Rows[0]["B14"];
                XMLSprFinJMik.Pasywa_A pasywa_A = new XMLSprFinJMik.Pasywa_A();
                if (dt.Rows[0]["K8"] != System.DBNull.Value) pasywa_A.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != System.DBNull.Value) pasywa_A.KwotaB = (decimal)dt.Rows[0]["B8"];
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K9"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B9"];
                pasywa_A.Pasywa_A_1 = obiekt;
                pasywa.Pasywa_A = pasywa_A;
                XMLSprFinJMik.Pasywa_B pasywa_B = new XMLSprFinJMik.Pasywa_B();
                if (dt.Rows[0]["K11"] != System.DBNull.Value) pasywa_B.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != System.DBNull.Value) pasywa_B.KwotaB = (decimal)dt.Rows[0]["B11"];
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K12"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B12"];
                pasywa_B.Pasywa_B_1 = obiekt;
                obiekt = obiekt = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                if (dt.Rows[0]["K13"] != System.DBNull.Value) obiekt.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != System.DBNull.Value) obiekt.KwotaB = (decimal)dt.Rows[0]["B13"];
                pasywa_B.Pasywa_B_2 = obiekt;
                pasywa.Pasywa_B = pasywa_B;
                // The balance is attached only after both sides are built. The direct cast that
                // follows throws if jednostkaMikro is not a TJednostkaMikro.
                bilans.Pasywa = pasywa;

                ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).BilansJednostkaMikro = bilans;
            }
        }

    }
}
