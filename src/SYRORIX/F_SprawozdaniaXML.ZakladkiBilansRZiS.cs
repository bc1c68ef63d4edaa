/*
 * Drives three parallel statement views of the form, numbered 1, 2 and 3. Each view has its own
 * BindingSource (bsS1..bsS3), grid, lock checkbox and header UID (UID1..UID3), and its number is
 * passed to shared helpers such as Bilans, NaliczS, Zeruj, Konstrukcja, Konta and AktualizujK.
 * Editing, recalculating and clearing are blocked by tylkoOdczyt, BlOkr or the view's checkbox,
 * and write to the database with SQL text built by string.Format and run through CommonInfo. After
 * a change, Bilans(n) reloads the view and the previously current row is found again by UID or Lp.
 * Printing goes to PrintXML or opens a fresh F_PrintFR report window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnMsgBox;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Brings fkrZest_ns in line with fkrZest for statement Numer under the current _JK,
        /// _RokObr and _OkrSpr, then calls RefreshIt. It runs three statements in order: update Lp,
        /// Lp1 and Nazwa on rows already linked, insert the missing pairs, and delete ns rows whose
        /// fkrZest row is gone. The order means the update never touches rows the insert has just
        /// created. Nothing is written when tylkoOdczyt is set.
        /// </summary>
        private void AktualizujK(Byte Numer)
        {
            if (tylkoOdczyt)
                return;
            // Doubling apostrophes lets the values sit inside quoted SQL literals. A null value
            // stays null, and string.Format renders it as an empty string.
            string rokObr = _RokObr?.Replace("'", "''");
            string okrSpr = _OkrSpr?.Replace("'", "''");
            string SQl = " UPDATE fkrZest_ns SET  Lp=z.Lp, Lp1=z.Lp1,Nazwa=z.Nazwa " +
           @"
            from fkrZest z
            INNER JOIN fkrZest_n n ON(z.JK= n.JK) AND(z.RokObr = n.RokObr) AND(z.Zestawienie = n.Zestawienie)
            INNER JOIN fkrZest_ns ns ON(z.UID = ns.UID_fkrZest) AND(n.UID = ns.UID_fkrZest_n)
            WHERE(z.JK = {0}) AND(z.RokObr = '{1}') AND (z.Zestawienie = {2}) AND(n.OkrSpr = '{3}')";
            CommonInfo.ExecuteNonQuerySQL(string.Format(SQl, _JK, rokObr, Numer, okrSpr));

            // The LEFT JOIN with "ns.UID is NULL" picks only the fkrZest/fkrZest_n pairs with no
            // ns row yet, so running this again adds no duplicates. New rows are stamped with
            // today's date as yyyyMMdd and the escaped login name.
            SQl = @"INSERT INTO fkrZest_ns (UID_fkrZest,UID_fkrZest_n,Lp,Lp1,Nazwa,Aktualizacja,Uzytkownik)
            SELECT z.UId,n.UID,z.Lp,z.Lp1,z.Nazwa,'{0:yyyyMMdd}','{1}'
            from fkrZest z
            INNER JOIN fkrZest_n n ON (z.JK=n.JK) AND (z.RokObr=n.RokObr) AND (z.Zestawienie=n.Zestawienie)
            LEFT OUTER JOIN fkrZest_ns ns ON (z.UID=ns.UID_fkrZest) AND (n.UID=ns.UID_fkrZest_n) 
            WHERE (z.JK={2}) AND (z.RokObr='{3}') AND (z.Zestawienie={4}) AND (n.OkrSpr='{5}')
            AND (ns.UID is NUll)";
            CommonInfo.ExecuteNonQuerySQL(string.Format(SQl, DateTime.Now.Date, CommonInfo.LoginName?.Replace("'", "''"), _JK, rokObr, Numer, okrSpr));

            // Picks ns rows under a matching fkrZest_n header whose UID_fkrZest no longer matches
            // any fkrZest row with the same JK, RokObr and Zestawienie, and deletes them by UID.
            SQl = @"DELETE FROM fkrZest_ns WHERE UID IN 
            (SELECT ns.UID
            from fkrZest_n n 
            INNER JOIN fkrZest_ns ns ON (n.UID=ns.UID_fkrZest_n) 
            LEFT OUTER JOIN fkrZest z ON (n.JK=z.JK) AND (n.RokObr=z.RokObr) AND (n.Zestawienie=z.Zestawienie) AND (ns.UID_fkrZest=z.UID)
            WHERE (n.JK={0}) AND (n.RokObr='{1}') AND (n.Zestawienie={2}) AND (n.OkrSpr='{3}')
            AND (z.UID is NUll))";
            CommonInfo.ExecuteNonQuerySQL(string.Format(SQl, _JK, rokObr, Numer, okrSpr));

            RefreshIt();
        }

        /// <summary>
        /// Edits the current bsS1 row through F_SprawozdaniaXML_Add, then sends fk_Zest_p the
        /// change in each amount rather than the new value. Example: Kwota1 was 100 and the dialog
        /// stores 130, so the call gets 30.00. A null amount counts as 0 on both sides. It does
        /// nothing when the view is read-only, the period is locked, chBlokada1 is checked or the
        /// list is empty.
        /// </summary>
        private void Edit1()
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada1.Checked)
                return;
            if (bsS1.Count == 0)
                return;
            DataRowView dr1 = (DataRowView)bsS1[bsS1.Position];
            // Any fkrZest_w row that references this row's UID_fkrZest triggers only a warning
            // message box. The edit still goes ahead.
            if (CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)dr1["UID_fkrZest"]), false, null).Rows.Count > 0) MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");
            Guid UID = (Guid)dr1["UID"];
            decimal Kw1 = 0;
            decimal Kw2 = 0;
            decimal Kw3 = 0;
            if (dr1["Kwota1"] != DBNull.Value)
                Kw1 = (decimal)dr1["Kwota1"];
            if (dr1["Kwota2"] != DBNull.Value)
                Kw2 = (decimal)dr1["Kwota2"];
            if (dr1["Kwota3"] != DBNull.Value)
                Kw3 = (decimal)dr1["Kwota3"];
            // Passes the row UID, statement number 1 and the napBS1/napKS1 captions to the dialog.
            // Cancelling it skips both the posting and the refresh.
            using (F_SprawozdaniaXML_Add fSI = new F_SprawozdaniaXML_Add(UID, 1, napBS1, napKS1))
            {
                if (fSI.ShowDialog() == DialogResult.OK)
                {
                    // Reads the amounts back from fkrZest_ns after the dialog closes. IsNull turns
                    // nulls into 0 so the decimal casts below cannot meet DBNull.
                    string SQL = string.Format("select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0), Kw3=IsNull(Kwota3,0) from  fkrZest_ns WHERE UID='{0}'", UID);
                    // Stores the result in the form-level field dt, which this class shares with
                    // its other members.
                    dt = CommonInfo.OpenSQLDataTable(SQL, false, null);
                    if (dt.Rows.Count > 0)
                    {
                        Kw1 = (decimal)dt.Rows[0]["Kw1"] - Kw1;
                        Kw2 = (decimal)dt.Rows[0]["Kw2"] - Kw2;
                        Kw3 = (decimal)dt.Rows[0]["Kw3"] - Kw3;
                        // Invariant culture with "0.00" always gives a dot as the decimal
                        // separator and two decimals, e.g. -5 becomes "-5.00", so the values can
                        // go unquoted into the EXEC text.
                        string newKw1 = Kw1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        string newKw2 = Kw2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        string newKw3 = Kw3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // If the ns row is not found, no procedure call is made, but the grid is
                        // still refreshed below.
                        SQL = "EXEC fk_Zest_p '{0}',{1},{2},{3}";
                        SQL = string.Format(SQL, UID, newKw1, newKw2, newKw3);
                        CommonInfo.ExecuteNonQuerySQL(SQL);
                    }
                    RefreshIt1();
                }
            }
        }

        private void btnEdit1_Click(object sender, System.EventArgs e)
        {
            Edit1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            // Exports the dgMain1 grid as it is shown; the flag arguments are the same for all
            // three views.
            CommonInfo.ExtractDatagridToCSV(dgMain1, null, false, true, false, false);
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        /// <summary>
        /// Checks bsW, not a statement view, before calling PrintXML; PrintIt_PodDoch below follows
        /// the same pattern.
        /// </summary>
        private void PrintIt_Wprowadzenie()
        {
            if (bsW.Current == null)
                return;
            PrintXML();
        }

        private void PrintIt_PodDoch()
        {
            if (bsW.Current == null)
                return;
            PrintXML();
        }
        /// <summary>
        /// Prints view 1 through PrintXML, but only when bsS1 has a current row.
        /// </summary>
        private void PrintIt1_1()
        {
            if (bsS1.Current == null)
                return;
            PrintXML();
        }

        /// <summary>
        /// Loads the fkrZest_n header by UIDz and, if one is found, opens the Wsp_PozSprFin report
        /// for it. Any F_PrintFR that is already open is closed first, so only one such window
        /// stays open. The window title gets Napis and the DataK date as dd-MM-yyyy. The header's
        /// OkrSpr, OkrSprB and DataK must be non-null, because the direct casts throw on DBNull.
        /// When no header is found, nothing opens.
        /// </summary>
        private void PrintPoz(Guid UIDz, string Napis, string Napis1)
        {
            DataTable dtC = CommonInfo.OpenSQLDataTable(String.Format("SELECt * from fkrZest_n WHERE UID='{0}'", UIDz), false, null);

            if (dtC.Rows.Count > 0)
            {
                FRPrintingForm.F_PrintFR F = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (F != null)
                    F.Close();
                F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_PozSprFin);
                F.Text += "   Pozycje sprawozdania finansowego - " + Napis + " na dzień: " + ((DateTime)dtC.Rows[0]["DataK"]).ToString("dd-MM-yyyy");

                F.CurrGUID = UIDz;
                F.CurrName = Napis1;
                F.CurrShortID = _JK;
                F.CurrTextID = (string)dtC.Rows[0]["OkrSpr"];
                F.CurrTextID1 = (string)dtC.Rows[0]["OkrSprB"];
                F.CurrDataW = (DateTime)dtC.Rows[0]["DataK"];
                F.ReportFriendlyName = "PozSprFin";
                // Sharing this form's MdiParent opens the report as a child of the same MDI
                // container.
                F.MdiParent = MdiParent;
                F.Show();
            }

        }
        /// <summary>
        /// Does the same as PrintPoz, but opens the Wsp_KontaSprFin mode with the KontaSprFin
        /// report name and a different title prefix.
        /// </summary>
        private void PrintKonta(Guid UIDz, string Napis, string Napis1)
        {
            DataTable dtC = CommonInfo.OpenSQLDataTable(String.Format("SELECT * from fkrZest_n WHERE UID='{0}'", UIDz), false, null);
            if (dtC.Rows.Count > 0)
            {
                FRPrintingForm.F_PrintFR F = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (F != null)
                    F.Close();
                F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_KontaSprFin);
                F.Text += "   Pozycje i konta sprawozdania finansowego - " + Napis + " na dzień: " + ((DateTime)dtC.Rows[0]["DataK"]).ToString("dd-MM-yyyy");

                F.CurrGUID = UIDz;
                F.CurrName = Napis1;
                F.CurrShortID = _JK;
                F.CurrTextID = (string)dtC.Rows[0]["OkrSpr"];
                F.CurrTextID1 = (string)dtC.Rows[0]["OkrSprB"];
                F.CurrDataW = (DateTime)dtC.Rows[0]["DataK"];
                F.ReportFriendlyName = "KontaSprFin";
                F.MdiParent = MdiParent;
                F.Show();
            }
        }

        /// <summary>
        /// Uses the current row's UID_fkrZest_n, so the report covers the whole header of view 1,
        /// not a single row.
        /// </summary>
        private void PrintIt1_2()
        {
            if (bsS1.Current == null)
                return;
            PrintPoz((Guid)((DataRowView)bsS1.Current)["UID_fkrZest_n"], "BILANS ", "BILANS ");
        }

        private void PrintIt1_3()
        {
            if (bsS1.Current == null)
                return;
            PrintKonta((Guid)((DataRowView)bsS1.Current)["UID_fkrZest_n"], "BILANS ", "BILANS ");
        }

        private void PrintIt1_4()
        {

        }

        private void btnPrint1_1_Click(object sender, EventArgs e)
        {
            PrintIt1_1();
        }

        private void btnPrint1_2_Click(object sender, EventArgs e)
        {
            PrintIt1_2();
        }

        private void btnPrint1_3_Click(object sender, EventArgs e)
        {
            PrintIt1_3();
        }

        private void btnPrint1_4_Click(object sender, EventArgs e)
        {
            PrintIt1_4();
        }

        /// <summary>
        /// Recalculates view 1 with NaliczS(1), reloads it with Bilans(1) and then goes back to the
        /// row that had the same Lp. Unlike views 2 and 3, it shows a warning box when the period
        /// or the view is locked instead of returning silently.
        /// </summary>
        private void Nalicz1_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
            {
                System.Windows.Forms.MessageBox.Show("Blokada okresu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (chBlokada1.Checked)
            {
                System.Windows.Forms.MessageBox.Show("Blokada zmiany danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            short Lp = -1;
            // Lp is unboxed as short, so the column must hold Int16 values or the cast throws. -1
            // means there was no current row to restore.
            if (bsS1.Current != null) Lp = (short)((DataRowView)bsS1.Current)["Lp"];

            NaliczS(1);
            Bilans(1);
            // Reselects only when the reloaded list has more than one row. Example: the row with
            // Lp 12 was current, so Find("Lp", 12) moves back to it. If no row matches, the
            // position set by the reload stays.
            if (bsS1.Count > 1 && Lp > -1)
            {
                int position = bsS1.Find("Lp", Lp);
                if (position >= 0) bsS1.Position = position;
            }
        }

        /// <summary>
        /// Clears the view 1 form through Zeruj(UID1) after a Yes/No confirmation, then reloads
        /// with the current row kept. It needs a non-empty UID1 and the same unlocked state as
        /// editing.
        /// </summary>
        private void Zeruj1_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada1.Checked)
                return;
            if (UID1 == Guid.Empty)
                return;
            if (MsgBox.YesNo("Czy usunąć wszystkie dane z formularza bilansu ?", "Uwaga"))
            {
                Zeruj(UID1);
                RefreshIt1();
            }
        }

        /// <summary>
        /// Writes the checkbox state to fkrZest_n.Blokada as 1 or 0 for header UID1. The only
        /// condition is that UID1 is set.
        /// </summary>
        private void chBlokada1_Click(object sender, EventArgs e)
        {
            if (UID1 != Guid.Empty) CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fkrZest_n SET Blokada={0} WHERE UID='{1}'", chBlokada1.Checked ? 1 : 0, UID1));
        }

        private void Konstrukcja1_Click(object sender, EventArgs e)
        {
            Konstrukcja(1);
        }

        private void AktK1_Click(object sender, EventArgs e)
        {
            AktualizujK(1);
        }

        /// <summary>
        /// Saves the UID of the current bsS1 row, reloads with Bilans(1), then finds that UID
        /// again. When the list has one row or none, or there was no current row, the position is
        /// left as the reload set it.
        /// </summary>
        private void RefreshIt1()
        {
            Guid UID = Guid.Empty;
            if (bsS1.Current != null) UID = (Guid)((DataRowView)bsS1.Current)["UID"];
            Bilans(1);
            if (bsS1.Count > 1 && UID != Guid.Empty)
            {
                int position = bsS1.Find("UID", UID);
                if (position >= 0) bsS1.Position = position;
            }
        }

        /// <summary>
        /// Opens the accounts dialog through Konta for the current bsS1 row, but only when its kk
        /// column equals "K". Null amounts are passed as 0. The title is Lp, two spaces, then
        /// Nazwa.
        /// </summary>
        private void Konta1()
        {
            if (bsS1.Current == null)
                return;
            if ((string)((DataRowView)bsS1.Current)["kk"] == "K")
            {
                // Each condition can only switch read-only on. If any of tylkoOdczyt, BlOkr or
                // chBlokada1 is set, the dialog opens read-only.
                bool tylkodoOdczytu = false;
                DataRowView dr = (DataRowView)bsS1.Current;
                if (tylkoOdczyt)
                    tylkodoOdczytu = tylkoOdczyt;
                if (BlOkr)
                    tylkodoOdczytu = true;
                if (chBlokada1.Checked)
                    tylkodoOdczytu = chBlokada1.Checked;
                decimal Kw1 = 0;
                decimal Kw2 = 0;
                if (dr["Kwota1"] != DBNull.Value)
                    Kw1 = (decimal)((DataRowView)bsS1[bsS1.Position])["Kwota1"];
                if (dr["Kwota2"] != DBNull.Value)
                    Kw2 = (decimal)((DataRowView)bsS1[bsS1.Position])["Kwota2"];
                Guid UID = (Guid)dr["UID"];
                string NapTyt = dr["Lp"]?.ToString() + "  " + (string)dr["Nazwa"];
                Konta(UID, 1, tylkodoOdczytu, napBS1, napKS1, NapTyt, Kw1, Kw2);
            }
        }

        private void dgMain1_DoubleClick(object sender, EventArgs e)
        {
            Konta1();
        }

        /// <summary>
        /// Same flow as Edit1 for bsS2 and statement 2, with two amounts. Here the amounts are
        /// formatted with ToString and any comma is turned into a dot, e.g. "30,5" becomes "30.5",
        /// before going into the EXEC text.
        /// </summary>
        private void Edit2()
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada2.Checked)
                return;
            if (bsS2.Count == 0)
                return;
            DataRowView dr1 = (DataRowView)bsS2[bsS2.Position];
            // A row referenced from fkrZest_w only gets a warning, and editing continues.
            if (CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)dr1["UID_fkrZest"]), false, null).Rows.Count > 0) MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");
            Guid UID = (Guid)dr1["UID"];
            decimal Kw1 = 0;
            decimal Kw2 = 0;
            if (dr1["Kwota1"] != DBNull.Value)
                Kw1 = (decimal)dr1["Kwota1"];
            if (dr1["Kwota2"] != DBNull.Value)
                Kw2 = (decimal)dr1["Kwota2"];
            using (F_SprawozdaniaXML_Add fSI = new F_SprawozdaniaXML_Add(UID, 2, napBS2, napKS2))
            {
                if (fSI.ShowDialog() == DialogResult.OK)
                {
                    // Re-reads both amounts after the dialog, with IsNull turning nulls into 0.
                    // The difference from the values shown before editing is what fk_Zest_p
                    // receives.
                    string SQL = string.Format("select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{0}'", UID);
                    dt = CommonInfo.OpenSQLDataTable(SQL, false, null);
                    if (dt.Rows.Count > 0)
                    {
                        Kw1 = (decimal)dt.Rows[0]["Kw1"] - Kw1;
                        Kw2 = (decimal)dt.Rows[0]["Kw2"] - Kw2;
                        string newKw1 = Kw1.ToString().Replace(',', '.');
                        string newKw2 = Kw2.ToString().Replace(',', '.');
                        SQL = string.Format("EXEC fk_Zest_p '{0}',{1},{2}", UID, newKw1, newKw2);
                        CommonInfo.ExecuteNonQuerySQL(SQL);
                    }
                    RefreshIt2();
                }
            }
        }

        private void btnEdit2_Click(object sender, System.EventArgs e)
        {
            Edit2();
        }

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain2, null, false, true, false, false);
        }

        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            RefreshIt2();
        }


        private void PrintIt2_1()
        {
            if (bsS2.Current == null)
                return;
            PrintXML();
        }

        /// <summary>
        /// Same as PrintIt1_2, but with the RZiS(kalk) label and caption for the report window.
        /// </summary>
        private void PrintIt2_2()
        {
            if (bsS2.Current == null)
                return;
            PrintPoz((Guid)((DataRowView)bsS2.Current)["UID_fkrZest_n"], "RZiS(kalk) ", "Rachunek zysków i strat (wariant kalkulacyjny)");
        }

        private void PrintIt2_3()
        {
            if (bsS2.Current == null)
                return;
            PrintKonta((Guid)((DataRowView)bsS2.Current)["UID_fkrZest_n"], "RZiS(kalk) ", "Rachunek zysków i strat (warjant kalkulacyjny)");
        }

        private void btnPrint2_1_Click(object sender, EventArgs e)
        {
            PrintIt2_1();
        }

        private void btnPrint2_2_Click(object sender, EventArgs e)
        {
            PrintIt2_2();
        }

        private void btnPrint2_3_Click(object sender, EventArgs e)
        {
            PrintIt2_3();
        }

        /// <summary>
        /// Recalculates and reloads view 2 like Nalicz1_Click, but returns without a message when
        /// the period or chBlokada2 blocks changes.
        /// </summary>
        private void Nalicz2_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada2.Checked)
                return;

            short Lp = -1;
            // The Lp column must hold Int16 for this unboxing. -1 marks that no row was current.
            if (bsS2.Current != null) Lp = (short)((DataRowView)bsS2.Current)["Lp"];
            NaliczS(2);
            Bilans(2);
            if (bsS2.Count > 1 && Lp > -1)
            {
                int position = bsS2.Find("Lp", Lp);
                if (position >= 0) bsS2.Position = position;
            }
        }

        /// <summary>
        /// After confirmation, clears the form under header UID2 with Zeruj and reloads view 2.
        /// Nothing happens when UID2 is empty or changes are blocked.
        /// </summary>
        private void Zeruj2_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada2.Checked)
                return;
            if (UID2 == Guid.Empty)
                return;

            if (MsgBox.YesNo("Czy usunąć wszystkie dane z formularza RZiS(wariant kalkulacyjny) ?", "Uwaga"))
            {
                Zeruj(UID2);
                RefreshIt2();
            }
        }

        /// <summary>
        /// Stores chBlokada2's state in Blokada of the fkrZest_n row UID2 whenever UID2 is set.
        /// </summary>
        private void chBlokada2_Click(object sender, EventArgs e)
        {
            if (UID2 != Guid.Empty) CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fkrZest_n SET Blokada={0} WHERE UID='{1}'", chBlokada2.Checked ? 1 : 0, UID2));
        }

        private void Konstrukcja2_Click(object sender, EventArgs e)
        {
            Konstrukcja(2);
        }

        private void AktK2_Click(object sender, EventArgs e)
        {
            AktualizujK(2);
        }

        /// <summary>
        /// Reloads view 2 with Bilans(2) and moves back to the row that had the same UID, if it
        /// still exists and the list has more than one row.
        /// </summary>
        private void RefreshIt2()
        {
            Guid UID = Guid.Empty;
            if (bsS2.Current != null) UID = (Guid)((DataRowView)bsS2.Current)["UID"];
            Bilans(2);
            if (bsS2.Count > 1 && UID != Guid.Empty)
            {
                int position = bsS2.Find("UID", UID);
                if (position >= 0) bsS2.Position = position;
            }
        }

        /// <summary>
        /// Opens Konta for the current bsS2 row only when its kk is "K". Read-only is set by
        /// tylkoOdczyt, BlOkr or chBlokada2, and null amounts become 0.
        /// </summary>
        private void Konta2()
        {
            if (bsS2.Current == null)
                return;
            if ((string)((DataRowView)bsS2.Current)["kk"] == "K")
            {
                bool tylkodoOdczytu = false;
                DataRowView dr = (DataRowView)bsS2.Current;
                if (tylkoOdczyt)
                    tylkodoOdczytu = tylkoOdczyt;
                if (BlOkr)
                    tylkodoOdczytu = true;
                if (chBlokada2.Checked)
                    tylkodoOdczytu = chBlokada2.Checked;
                decimal Kw1 = 0;
                decimal Kw2 = 0;
                if (dr["Kwota1"] != DBNull.Value)
                    Kw1 = (decimal)dr["Kwota1"];
                if (dr["Kwota2"] != DBNull.Value)
                    Kw2 = (decimal)dr["Kwota2"];
                Guid UID = (Guid)dr["UID"];
                string NapTyt = dr["Lp"]?.ToString() + "  " + (string)dr["Nazwa"];
                Konta(UID, 2, tylkodoOdczytu, napBS2, napKS2, NapTyt, Kw1, Kw2);
            }
        }

        private void dgMain2_DoubleClick(object sender, EventArgs e)
        {
            Konta2();
        }

        /// <summary>
        /// Same flow as Edit2 for bsS3 and statement 3: the dialog edits the row, and fk_Zest_p
        /// receives the change in Kwota1 and Kwota2, with null counted as 0.
        /// </summary>
        private void Edit3()
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada3.Checked)
                return;
            if (bsS3.Count == 0)
                return;
            DataRowView dr1 = (DataRowView)bsS3[bsS3.Position];
            // Rows referenced from fkrZest_w only produce a warning, and the edit is still
            // allowed.
            if (CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)dr1["UID_fkrZest"]), false, null).Rows.Count > 0) MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");
            Guid UID = (Guid)dr1["UID"];
            decimal Kw1 = 0;
            decimal Kw2 = 0;
            if (dr1["Kwota1"] != DBNull.Value)
                Kw1 = (decimal)dr1["Kwota1"];
            if (dr1["Kwota2"] != DBNull.Value)
                Kw2 = (decimal)dr1["Kwota2"];
            using (F_SprawozdaniaXML_Add fSI = new F_SprawozdaniaXML_Add(UID, 3, napBS3, napKS3))
            {
                if (fSI.ShowDialog() == DialogResult.OK)
                {
                    string SQL = string.Format("select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{0}'", UID);
                    dt = CommonInfo.OpenSQLDataTable(SQL, false, null);
                    if (dt.Rows.Count > 0)
                    {
                        // Example: Kwota2 shown as 50 and stored as 20 after the dialog gives -30,
                        // which becomes "-30" in the EXEC text.
                        Kw1 = (decimal)dt.Rows[0]["Kw1"] - Kw1;
                        Kw2 = (decimal)dt.Rows[0]["Kw2"] - Kw2;
                        string newKw1 = Kw1.ToString().Replace(',', '.');
                        string newKw2 = Kw2.ToString().Replace(',', '.');
                        SQL = string.Format("EXEC fk_Zest_p '{0}',{1},{2}", UID, newKw1, newKw2);
                        CommonInfo.ExecuteNonQuerySQL(SQL);
                    }
                    RefreshIt3();
                }
            }
        }

        private void btnEdit3_Click(object sender, System.EventArgs e)
        {
            Edit3();
        }

        private void btnExportToCSV3_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain3, null, false, true, false, false);
        }

        private void btnRefresh3_Click(object sender, EventArgs e)
        {
            RefreshIt3();
        }


        private void PrintIt3_1()
        {
            if (bsS3.Current == null)
                return;
            PrintXML();
        }

        private void PrintIt3_2()
        {
            if (bsS3.Current == null)
                return;
            PrintPoz((Guid)((DataRowView)bsS3.Current)["UID_fkrZest_n"], "RZiS(por) ", "Rachunek zysków i strat (wariant porównawczy)");
        }

        private void PrintIt3_3()
        {
            if (bsS3.Current == null)
                return;
            PrintKonta((Guid)((DataRowView)bsS3.Current)["UID_fkrZest_n"], "RZiS(por) ", "Rachunek zysków i strat (wariant porównawczy)");
        }

        private void btnPrint3_1_Click(object sender, EventArgs e)
        {
            PrintIt3_1();
        }


        private void btnPrint3_2_Click(object sender, EventArgs e)
        {
            PrintIt3_2();
        }

        private void btnPrint3_3_Click(object sender, EventArgs e)
        {
            PrintIt3_3();
        }

        /// <summary>
        /// Saves the current Lp, runs NaliczS(3) and then Bilans(3), and moves back to that Lp.
        /// Without a message, it does nothing when changes are blocked.
        /// </summary>
        private void Nalicz3_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada3.Checked)
                return;
            short Lp = -1;
            if (bsS3.Current != null) Lp = (short)((DataRowView)bsS3.Current)["Lp"];
            NaliczS(3);
            Bilans(3);
            if (bsS3.Count > 1 && Lp > -1)
            {
                int position = bsS3.Find("Lp", Lp);
                if (position >= 0) bsS3.Position = position;
            }
        }

        /// <summary>
        /// After a Yes answer, clears the form under header UID3 and reloads view 3, keeping the
        /// current row where possible.
        /// </summary>
        private void Zeruj3_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt)
                return;
            if (BlOkr)
                return;
            if (chBlokada3.Checked)
                return;
            if (UID3 == Guid.Empty)
                return;

            if (MsgBox.YesNo("Czy usunąć wszystkie dane z formularza RZiS(wariant porównawczy) ?", "Uwaga"))
            {
                Zeruj(UID3);
                RefreshIt3();
            }
        }

        /// <summary>
        /// Stores chBlokada3's state as 1 or 0 in Blokada of the header UID3 whenever UID3 is set.
        /// </summary>
        private void chBlokada3_Click(object sender, EventArgs e)
        {
            if (UID3 != Guid.Empty) CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fkrZest_n SET Blokada={0} WHERE UID='{1}'", chBlokada3.Checked ? 1 : 0, UID3));
        }

        private void Konstrukcja3_Click(object sender, EventArgs e)
        {
            Konstrukcja(3);
        }

        private void AktK3_Click(object sender, EventArgs e)
        {
            AktualizujK(3);
        }

        /// <summary>
        /// Reloads view 3 with Bilans(3), then moves back to the row whose UID was current before,
        /// when it is found and the list has more than one row.
        /// </summary>
        private void RefreshIt3()
        {
            Guid UID = Guid.Empty;
            if (bsS3.Current != null) UID = (Guid)((DataRowView)bsS3.Current)["UID"];
            Bilans(3);
            if (bsS3.Count > 1 && UID != Guid.Empty)
            {
                int position = bsS3.Find("UID", UID);
                if (position >= 0) bsS3.Position = position;
            }
        }

        /// <summary>
        /// Opens Konta for the current bsS3 row when its kk is "K", passing statement 3, the
        /// napBS3/napKS3 captions, the Lp and Nazwa title and the amounts, with null amounts as 0.
        /// </summary>
        private void Konta3()
        {
            if (bsS3.Current == null)
                return;
            if ((string)((DataRowView)bsS3.Current)["kk"] == "K")
            {
                bool tylkodoOdczytu = false;
                DataRowView dr = (DataRowView)bsS3.Current;
                if (tylkoOdczyt)
                    tylkodoOdczytu = tylkoOdczyt;
                if (BlOkr)
                    tylkodoOdczytu = true;
                if (chBlokada3.Checked)
                    tylkodoOdczytu = chBlokada3.Checked;
                decimal Kw1 = 0;
                decimal Kw2 = 0;
                if (dr["Kwota1"] != DBNull.Value)
                    Kw1 = (decimal)dr["Kwota1"];
                if (dr["Kwota2"] != DBNull.Value)
                    Kw2 = (decimal)dr["Kwota2"];
                Guid UID = (Guid)dr["UID"];
                string NapTyt = dr["Lp"]?.ToString() + "  " + (string)dr["Nazwa"];
                Konta(UID, 3, tylkodoOdczytu, napBS3, napKS3, NapTyt, Kw1, Kw2);
            }
        }

        /// <summary>
        /// Double-clicking the grid opens the accounts dialog for view 3's current row, read-only
        /// when view 3 is locked.
        /// </summary>
        private void dgMain3_DoubleClick(object sender, EventArgs e)
        {
            Konta3();
        }
    }
}
