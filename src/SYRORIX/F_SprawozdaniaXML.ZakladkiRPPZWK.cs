/*
 * Drives the grid tabs numbered 4, 5 and 6 of the report form, plus tabs 8, 7 and 0, the period
 * combo, the shared account-breakdown dialog and the expand buttons. Tabs 4 to 6 repeat one
 * pattern, each with its own binding source, lock checkbox and header ids. Every change first
 * checks tylkoOdczyt, BlOkr and that tab's lock checkbox. After a dialog saves, the code reads the
 * stored amounts back and sends only the difference from the old amounts to fk_Zest_p. The tab is
 * then reloaded through Bilans, and the previously selected row is found again and reselected. All
 * SQL is built as text, with decimals turned into dot-separated literals and strings passed
 * through SqlStr.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string SqlStr(string v)
        {
            return v == null ? null : v.Replace("'", "''");
        }

        /// <summary>
        /// Edits the selected row of tab 4. It saves the row's old Kwota1 and Kwota2, opens the
        /// edit dialog and, on OK, sends fk_Zest_p only the change in each amount, never the new
        /// totals.
        /// </summary>
        private void Edit4()
        {
            DataRowView drv;
            Guid UID;
            decimal kw1, kw2, kwn1, kwn2;

            // Editing is refused while the form is read-only, while BlOkr is set, or while this
            // tab's lock checkbox is ticked. All three are checked before anything is read.
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada4.Checked) return;

            // An empty list leaves nothing to edit. Position is only valid when Count is greater
            // than zero.
            if (!(bsS4.Count > 0)) return;
            drv = (DataRowView)bsS4[bsS4.Position];

            // If fkrZest_w holds rows for this row's UID_fkrZest, the user sees a warning. The
            // edit still goes ahead after the message.
            if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)drv["UID_fkrZest"]), false).Rows.Count > 0)
                MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");

            UID = (Guid)drv["UID"];
            kw1 = 0;
            kw2 = 0;
            // A DBNull amount counts as 0, so a first entry of 50 later gives a difference of 50.
            if (drv["Kwota1"] != DBNull.Value) kw1 = (decimal)drv["Kwota1"];
            if (drv["Kwota2"] != DBNull.Value) kw2 = (decimal)drv["Kwota2"];

            using (F_SprawozdaniaXML_Add F = new F_SprawozdaniaXML_Add(UID, 4, napBS4, napKS4))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // The saved amounts are read back from fkrZest_ns rather than taken from the
                    // dialog. IsNull turns a cleared amount into 0, so the subtraction below never
                    // meets DBNull.
                    string s = string.Format("select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{0}'", UID);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(s, false);
                    if (dt.Rows.Count > 0)
                    {
                        // Example: old Kwota1 100 and stored 130 give kwn1 = 30. Old 100 and
                        // stored 0 give -100.
                        kwn1 = (decimal)dt.Rows[0]["Kw1"] - kw1;
                        kwn2 = (decimal)dt.Rows[0]["Kw2"] - kw2;

                        // decimal.ToString follows the current culture, so under a comma-decimal
                        // culture 30,5 becomes "30,5". Swapping the comma for a dot gives the SQL
                        // literal 30.5. Without the swap the comma would split the EXEC arguments.
                        string pk1 = kwn1.ToString().Replace(',', '.');
                        string pk2 = kwn2.ToString().Replace(',', '.');
                        // Arguments are the row UID in quotes, then the two unquoted differences,
                        // in Kwota1 and Kwota2 order.
                        s = string.Format("EXEC fk_Zest_p '{0}',{1},{2}", UID, pk1, pk2);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                    }

                    // Runs only after OK. A cancelled dialog leaves the grid as it is.
                    RefreshIt4();
                }
            }
        }

        private void btnEdit4_Click(object sender, EventArgs e) { Edit4(); }

        private void btnExportToCSV4_Click(object sender, EventArgs e) { lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain4, null, false, true, false, false); }

        private void btnRefresh4_Click(object sender, EventArgs e) { RefreshIt4(); }

        /// <summary>
        /// Needs a selected row only as a guard. PrintXML takes no tab or row argument.
        /// </summary>
        private void PrintIt4_1()
        {
            if (bsS4.Current == null) return;
            PrintXML();
        }

        private void PrintIt4_2()
        {
            if (bsS4.Current == null) return;
            // Prints the positions of the whole report that the selected row belongs to,
            // identified by its UID_fkrZest_n, with a fixed prefix and title for this tab.
            PrintPoz((Guid)((DataRowView)bsS4.Current)["UID_fkrZest_n"], "RPP(pośr) ", "Rachunek przepływów pieniężnych (metoda pośrednia)");
        }

        private void PrintIt4_3()
        {
            if (bsS4.Current == null) return;
            // Same report key and labels as PrintIt4_2, but goes through PrintKonta.
            PrintKonta((Guid)((DataRowView)bsS4.Current)["UID_fkrZest_n"], "RPP(pośr) ", "Rachunek przepływów pieniężnych (metoda pośrednia)");
        }

        private void btnPrint4_1_Click(object sender, EventArgs e) { PrintIt4_1(); }
        private void btnPrint4_2_Click(object sender, EventArgs e) { PrintIt4_2(); }
        private void btnPrint4_3_Click(object sender, EventArgs e) { PrintIt4_3(); }

        /// <summary>
        /// Recalculates tab 4 with NaliczS and reloads it with Bilans, in that order, so the grid
        /// shows the new values. It then reselects the row that had the same Lp.
        /// </summary>
        private void Nalicz4_Click(object sender, EventArgs e)
        {
            short ar;

            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada4.Checked) return;

            ar = -1;
            // Lp is unboxed as short, so the column must hold Int16 values. -1 means nothing was
            // selected.
            if (bsS4.Current != null) ar = (short)((DataRowView)bsS4.Current)["Lp"];

            NaliczS(4);
            Bilans(4);

            // With a single row or no prior selection there is nothing to restore. A Find result
            // of -1, meaning the Lp no longer exists, leaves the position where Bilans put it.
            if ((bsS4.Count > 1) && (ar > -1))
            {
                int index = bsS4.Find("Lp", ar);
                if (index >= 0) bsS4.Position = index;
            }
        }

        /// <summary>
        /// Clears all data of the tab 4 report identified by UID4, after a yes/no confirmation. The
        /// same three guards as editing apply.
        /// </summary>
        private void Zeruj4_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada4.Checked) return;

            // An empty UID4 means no report header is loaded, so the confirmation is not even
            // shown.
            if ((UID4 != Guid.Empty) && gnMsgBox.MsgBox.YesNo("Czy usunąć wszystkie dane z formularza RPP(pośr) ?", "Uwaga"))
            {
                Zeruj(UID4);
                RefreshIt4();
            }
        }

        /// <summary>
        /// Writes the checkbox state straight to fkrZest_n as Blokada 1 or 0 for the header UID4.
        /// The same checkbox gates edit, recalculate and clear on this tab.
        /// </summary>
        private void chBlokada4_Click(object sender, EventArgs e)
        {
            if (UID4 != Guid.Empty)
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fkrZest_n SET Blokada={0} WHERE UID='{1}'", chBlokada4.Checked ? 1 : 0, UID4));
        }

        private void Konstrukcja4_Click(object sender, EventArgs e) { Konstrukcja(4); }

        private void AktK4_Click(object sender, EventArgs e) { AktualizujK(4); }

        /// <summary>
        /// Reloads tab 4 through Bilans and reselects the previously current row by its UID. Unlike
        /// Nalicz4_Click, the match is by UID, not Lp.
        /// </summary>
        private void RefreshIt4()
        {
            Guid ar = Guid.Empty;
            if (bsS4.Current != null) ar = (Guid)((DataRowView)bsS4.Current)["UID"];

            Bilans(4);

            if ((bsS4.Count > 1) && (ar != Guid.Empty))
            {
                int index = bsS4.Find("UID", ar);
                if (index >= 0) bsS4.Position = index;
            }

            return;
        }

        /// <summary>
        /// Opens the account breakdown for the selected tab 4 row, and only when its kk column
        /// equals "K". The three lock conditions do not stop the dialog. They open it in blocked
        /// mode.
        /// </summary>
        private void Konta4()
        {
            bool Blokada;
            decimal kw1, kw2;
            DataRowView drv;
            Guid UIDPoz;
            string NazwaP;
            if (bsS4.Current == null) return;

            if ((string)((DataRowView)bsS4.Current)["kk"] == "K")
            {
                Blokada = false;
                drv = (DataRowView)bsS4.Current;

                if (tylkoOdczyt) Blokada = true;
                if (BlOkr) Blokada = true;
                if (chBlokada4.Checked) Blokada = true;

                kw1 = 0; kw2 = 0;
                if (drv["Kwota1"] != DBNull.Value) kw1 = (decimal)drv["Kwota1"];
                if (drv["Kwota2"] != DBNull.Value) kw2 = (decimal)drv["Kwota2"];

                UIDPoz = (Guid)drv["UID"];
                // The caption is Lp, two spaces and Nazwa, for example "12  Name".
                NazwaP = drv["Lp"] + "  " + (string)drv["Nazwa"];
                // The current amounts are passed so Konta can work out the difference after the
                // accounts change.
                Konta(UIDPoz, 4, Blokada, napBS4, napKS4, NazwaP, kw1, kw2);
            }
        }

        private void dgMain4_DoubleClick(object sender, EventArgs e) { Konta4(); }

        /// <summary>
        /// Same flow as Edit4, for tab 5. It uses bsS5, chBlokada5, napBS5/napKS5 and report number
        /// 5 in the dialog.
        /// </summary>
        private void Edit5()
        {
            DataRowView drv;
            Guid UID;
            decimal kw1, kw2, kwn1, kwn2;

            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada5.Checked) return;

            if (!(bsS5.Count > 0)) return;
            drv = (DataRowView)bsS5[bsS5.Position];

            // Warning only; the edit of a summed row continues.
            if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)drv["UID_fkrZest"]), false).Rows.Count > 0)
                MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");

            UID = (Guid)drv["UID"];
            kw1 = 0;
            kw2 = 0;
            if (drv["Kwota1"] != DBNull.Value) kw1 = (decimal)drv["Kwota1"];
            if (drv["Kwota2"] != DBNull.Value) kw2 = (decimal)drv["Kwota2"];

            using (F_SprawozdaniaXML_Add F = new F_SprawozdaniaXML_Add(UID, 5, napBS5, napKS5))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    string s = string.Format("select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{0}'", UID);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(s, false);
                    if (dt.Rows.Count > 0)
                    {
                        kwn1 = (decimal)dt.Rows[0]["Kw1"] - kw1;
                        kwn2 = (decimal)dt.Rows[0]["Kw2"] - kw2;

                        // Same culture-neutral decimal conversion as in Edit4.
                        string pk1 = kwn1.ToString().Replace(',', '.');
                        string pk2 = kwn2.ToString().Replace(',', '.');
                        s = string.Format("EXEC fk_Zest_p '{0}',{1},{2}", UID, pk1, pk2);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                    }

                    RefreshIt5();
                }
            }
        }

        private void btnEdit5_Click(object sender, EventArgs e) { Edit5(); }

        private void btnExportToCSV5_Click(object sender, EventArgs e) { lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain5, null, false, true, false, false); }

        private void btnRefresh5_Click(object sender, EventArgs e) { RefreshIt5(); }

        private void PrintIt5_1()
        {
            if (bsS5.Current == null) return;
            PrintXML();
        }

        private void PrintIt5_2()
        {
            if (bsS5.Current == null) return;
            // Report key UID_fkrZest_n of the selected row, with the tab 5 prefix and title.
            PrintPoz((Guid)((DataRowView)bsS5.Current)["UID_fkrZest_n"], "RPP(bezpośr) ", "Rachunek przepływów pieniężnych (metoda bezpośrednia)");
        }

        private void PrintIt5_3()
        {
            if (bsS5.Current == null) return;
            PrintKonta((Guid)((DataRowView)bsS5.Current)["UID_fkrZest_n"], "RPP(bezpośr) ", "Rachunek przepływów pieniężnych (metoda bezpośrednia)");
        }

        private void btnPrint5_1_Click(object sender, EventArgs e) { PrintIt5_1(); }
        private void btnPrint5_2_Click(object sender, EventArgs e) { PrintIt5_2(); }
        private void btnPrint5_3_Click(object sender, EventArgs e) { PrintIt5_3(); }

        /// <summary>
        /// Recalculate and reload tab 5, then reselect by Lp as in Nalicz4_Click.
        /// </summary>
        private void Nalicz5_Click(object sender, EventArgs e)
        {
            short ar;

            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada5.Checked) return;

            ar = -1;
            if (bsS5.Current != null) ar = (short)((DataRowView)bsS5.Current)["Lp"];

            NaliczS(5);
            Bilans(5);

            if ((bsS5.Count > 1) && (ar > -1))
            {
                int index = bsS5.Find("Lp", ar);
                if (index >= 0) bsS5.Position = index;
            }
        }

        private void Zeruj5_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada5.Checked) return;

            // UID5 identifies the tab 5 report header. Nothing is cleared while it is empty.
            if ((UID5 != Guid.Empty) && gnMsgBox.MsgBox.YesNo("Czy usunąć wszystkie dane z formularza RPP(bezpośr) ?", "Uwaga"))
            {
                Zeruj(UID5);
                RefreshIt5();
            }
        }

        /// <summary>
        /// Persists the tab 5 lock as Blokada 1 or 0 on header UID5.
        /// </summary>
        private void chBlokada5_Click(object sender, EventArgs e)
        {
            if (UID5 != Guid.Empty)
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fkrZest_n SET Blokada={0} WHERE UID='{1}'", chBlokada5.Checked ? 1 : 0, UID5));
        }

        private void Konstrukcja5_Click(object sender, EventArgs e) { Konstrukcja(5); }

        private void AktK5_Click(object sender, EventArgs e) { AktualizujK(5); }

        /// <summary>
        /// Reload through Bilans(5), then restore the selection by UID.
        /// </summary>
        private void RefreshIt5()
        {
            Guid ar = Guid.Empty;
            if (bsS5.Current != null) ar = (Guid)((DataRowView)bsS5.Current)["UID"];

            Bilans(5);

            if ((bsS5.Count > 1) && (ar != Guid.Empty))
            {
                int index = bsS5.Find("UID", ar);
                if (index >= 0) bsS5.Position = index;
            }

            return;
        }

        /// <summary>
        /// Account breakdown for "K" rows of tab 5. Lock conditions only switch the dialog to
        /// blocked mode.
        /// </summary>
        private void Konta5()
        {
            bool Blokada;
            decimal kw1, kw2;
            DataRowView drv;
            Guid UIDPoz;
            string NazwaP;
            if (bsS5.Current == null) return;

            if ((string)((DataRowView)bsS5.Current)["kk"] == "K")
            {
                Blokada = false;
                drv = (DataRowView)bsS5.Current;

                if (tylkoOdczyt) Blokada = true;
                if (BlOkr) Blokada = true;
                if (chBlokada5.Checked) Blokada = true;

                kw1 = 0; kw2 = 0;
                if (drv["Kwota1"] != DBNull.Value) kw1 = (decimal)drv["Kwota1"];
                if (drv["Kwota2"] != DBNull.Value) kw2 = (decimal)drv["Kwota2"];

                UIDPoz = (Guid)drv["UID"];
                NazwaP = drv["Lp"] + "  " + (string)drv["Nazwa"];
                Konta(UIDPoz, 5, Blokada, napBS5, napKS5, NazwaP, kw1, kw2);
            }
        }

        private void dgMain5_DoubleClick(object sender, EventArgs e) { Konta5(); }

        /// <summary>
        /// Same flow as Edit4, for tab 6, with bsS6, chBlokada6, napBS6/napKS6 and report number 6.
        /// </summary>
        private void Edit6()
        {
            DataRowView drv;
            Guid UID;
            decimal kw1, kw2, kwn1, kwn2;

            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada6.Checked) return;

            if (!(bsS6.Count > 0)) return;
            drv = (DataRowView)bsS6[bsS6.Position];

            if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)drv["UID_fkrZest"]), false).Rows.Count > 0)
                MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");

            UID = (Guid)drv["UID"];
            kw1 = 0;
            kw2 = 0;
            if (drv["Kwota1"] != DBNull.Value) kw1 = (decimal)drv["Kwota1"];
            if (drv["Kwota2"] != DBNull.Value) kw2 = (decimal)drv["Kwota2"];

            using (F_SprawozdaniaXML_Add F = new F_SprawozdaniaXML_Add(UID, 6, napBS6, napKS6))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    string s = string.Format("select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{0}'", UID);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(s, false);
                    if (dt.Rows.Count > 0)
                    {
                        // Difference between stored and old amounts, as traced in Edit4.
                        kwn1 = (decimal)dt.Rows[0]["Kw1"] - kw1;
                        kwn2 = (decimal)dt.Rows[0]["Kw2"] - kw2;

                        string pk1 = kwn1.ToString().Replace(',', '.');
                        string pk2 = kwn2.ToString().Replace(',', '.');
                        s = string.Format("EXEC fk_Zest_p '{0}',{1},{2}", UID, pk1, pk2);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                    }

                    RefreshIt6();
                }
            }
        }

        private void btnEdit6_Click(object sender, EventArgs e) { Edit6(); }

        private void btnExportToCSV6_Click(object sender, EventArgs e) { lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain6, null, false, true, false, false); }

        private void btnRefresh6_Click(object sender, EventArgs e) { RefreshIt6(); }

        private void PrintIt6_1()
        {
            if (bsS6.Current == null) return;
            PrintXML();
        }

        private void PrintIt6_2()
        {
            if (bsS6.Current == null) return;
            // Report key, prefix and title for tab 6.
            PrintPoz((Guid)((DataRowView)bsS6.Current)["UID_fkrZest_n"], "ZwKW ", "Zestawienie zmian w kapitale (funduszu) własnym");
        }

        private void PrintIt6_3()
        {
            if (bsS6.Current == null) return;
            PrintKonta((Guid)((DataRowView)bsS6.Current)["UID_fkrZest_n"], "ZwKW ", "Zestawienie zmian w kapitale (funduszu) własnym");
        }

        private void btnPrint6_1_Click(object sender, EventArgs e) { PrintIt6_1(); }
        private void btnPrint6_2_Click(object sender, EventArgs e) { PrintIt6_2(); }
        private void btnPrint6_3_Click(object sender, EventArgs e) { PrintIt6_3(); }

        /// <summary>
        /// Recalculate and reload tab 6, then reselect by Lp.
        /// </summary>
        private void Nalicz6_Click(object sender, EventArgs e)
        {
            short ar;

            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada6.Checked) return;

            ar = -1;
            if (bsS6.Current != null) ar = (short)((DataRowView)bsS6.Current)["Lp"];

            NaliczS(6);
            Bilans(6);

            if ((bsS6.Count > 1) && (ar > -1))
            {
                int index = bsS6.Find("Lp", ar);
                if (index >= 0) bsS6.Position = index;
            }
        }

        private void Zeruj6_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada6.Checked) return;

            // Clears data for header UID6 only when it is set and the user confirms.
            if ((UID6 != Guid.Empty) && gnMsgBox.MsgBox.YesNo("Czy usunąć wszystkie dane z formularza ZwKW ?", "Uwaga"))
            {
                Zeruj(UID6);
                RefreshIt6();
            }
        }

        /// <summary>
        /// Persists the tab 6 lock as Blokada 1 or 0 on header UID6.
        /// </summary>
        private void chBlokada6_Click(object sender, EventArgs e)
        {
            if (UID6 != Guid.Empty)
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fkrZest_n SET Blokada={0} WHERE UID='{1}'", chBlokada6.Checked ? 1 : 0, UID6));
        }

        private void Konstrukcja6_Click(object sender, EventArgs e) { Konstrukcja(6); }

        private void AktK6_Click(object sender, EventArgs e) { AktualizujK(6); }

        /// <summary>
        /// Reload through Bilans(6), then restore the selection by UID.
        /// </summary>
        private void RefreshIt6()
        {
            Guid ar = Guid.Empty;
            if (bsS6.Current != null) ar = (Guid)((DataRowView)bsS6.Current)["UID"];

            Bilans(6);

            if ((bsS6.Count > 1) && (ar != Guid.Empty))
            {
                int index = bsS6.Find("UID", ar);
                if (index >= 0) bsS6.Position = index;
            }

            return;
        }

        /// <summary>
        /// Account breakdown for "K" rows of tab 6, blocked when any lock condition holds.
        /// </summary>
        private void Konta6()
        {
            bool Blokada;
            decimal kw1, kw2;
            DataRowView drv;
            Guid UIDPoz;
            string NazwaP;
            if (bsS6.Current == null) return;

            if ((string)((DataRowView)bsS6.Current)["kk"] == "K")
            {
                Blokada = false;
                drv = (DataRowView)bsS6.Current;

                if (tylkoOdczyt) Blokada = true;
                if (BlOkr) Blokada = true;
                if (chBlokada6.Checked) Blokada = true;

                kw1 = 0; kw2 = 0;
                if (drv["Kwota1"] != DBNull.Value) kw1 = (decimal)drv["Kwota1"];
                if (drv["Kwota2"] != DBNull.Value) kw2 = (decimal)drv["Kwota2"];

                UIDPoz = (Guid)drv["UID"];
                NazwaP = drv["Lp"] + "  " + (string)drv["Nazwa"];
                Konta(UIDPoz, 6, Blokada, napBS6, napKS6, NazwaP, kw1, kw2);
            }
        }

        private void dgMain6_DoubleClick(object sender, EventArgs e) { Konta6(); }

        /// <summary>
        /// Adds or edits a tab 8 entry through its dialog. addNew passes ID -1; otherwise the
        /// current row's ID is passed. Only the read-only flag is checked here, not BlOkr or a lock
        /// checkbox.
        /// </summary>
        private void AddEdit8(bool addNew)
        {
            int ID = -1;
            // Read before the guard. A null row matters only when editing, and is checked there.
            DataRowView row = (DataRowView)this.bsS8.Current;

            if (tylkoOdczyt) return;

            if (!addNew)
            {
                if (row == null) return;
                ID = (int)row["ID"];
            }

            // _JK and _RokObr are passed so the dialog works on this form's entity and period. The
            // list is reloaded only after OK.
            using (F_SprawozdaniaXML_Add8 F = new F_SprawozdaniaXML_Add8(ID, _JK, _RokObr))
            {
                if (F.ShowDialog() == DialogResult.OK)
                    RefreshIt8();
            }
        }

        /// <summary>
        /// Deletes the current tab 8 entry after confirmation. It removes the row from bsS8, then
        /// lets SaveS8 persist the change.
        /// </summary>
        private void Delete8()
        {
            if (tylkoOdczyt) return;

            if ((bsS8.Current != null) && gnMsgBox.MsgBox.YesNo("Czy na pewno chcesz usunąć jednostke  ?", "Uwaga!!!"))
            {
                int ar = -1;
                // Remembers the ID of the row above the deleted one so that row can become current
                // afterwards. When the first or only row is deleted, -1 is passed instead.
                if (bsS8.Count > 1 && bsS8.Position > 0)
                    ar = (int)((DataRowView)bsS8[bsS8.Position - 1])["ID"];

                bsS8.RemoveCurrent();

                SaveS8(ar);

                return;
            }
        }

        void btnAdd8_Click(object sender, EventArgs e) { AddEdit8(true); }

        private void btnEdit8_Click(object sender, EventArgs e) { AddEdit8(false); }

        private void btnDelete8_Click(object sender, EventArgs e) { Delete8(); }

        private void btnExportToCSV8_Click(object sender, EventArgs e) { lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain8, null, false, true, false, false); }

        private void btnRefresh8_Click(object sender, EventArgs e) { RefreshIt8(); }

        /// <summary>
        /// Reloads tab 8 through JednostkiSk, passing the current ID, or -1 when nothing is
        /// selected, as the row to keep.
        /// </summary>
        private void RefreshIt8()
        {
            int ar = -1;
            if (bsS8.Current != null) ar = (int)((DataRowView)bsS8.Current)["ID"];

            JednostkiSk(ar);
        }

        /// <summary>
        /// Copies this entity's fksSprFinS rows from the period before _RokObr into _RokObr. It
        /// looks up the start date of the current period, then the latest period symbol with an
        /// earlier DataOd. If either lookup finds nothing, nothing is copied.
        /// </summary>
        private void btnKopia8_Click(object sender, EventArgs e)
        {
            DataTable dt;
            string s;

            dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 DataOd FROM tblOkresySpraw WHERE Symbol='{0}'", SqlStr(_RokObr)), false);

            if (dt.Rows.Count > 0)
            {
                // yyyyMMdd gives a date literal that SQL Server reads the same way under any
                // language setting.
                s = string.Format("SELECT TOP 1 Symbol FROM tblOkresySpraw WHERE DataOd<'{0:yyyyMMdd}' ORDER BY DataOd DESC", (DateTime)dt.Rows[0]["DataOd"]);
                dt = new DataTable();
                dt = lanroVio.CommonInfo.OpenSQLDataTable(s, false);

                if (dt.Rows.Count > 0)
                {
                    // The INSERT…SELECT keeps every listed column except RokObr, which becomes the
                    // current period, and Uzytkownik, which becomes the logged-in user.
                    string s2 = @"INSERT INTO fksSprFinS(JK,RokObr,TypJK,Wyl,NazwaSiedziba, PrzedmiotDzi,PodstawaWYL,
                                    OkrDOd,OkrDDo,OkrSOd,OkrSDo,Udzial,UdzialG,Udzial2,Udzial2G,Udzial1,
                                    Powiazania,NazwyJKPodp,WysKap,PolSp,OpisMetPol,Uzytkownik)
                            SELECT JK,'{0}',TypJK,Wyl,NazwaSiedziba, PrzedmiotDzi,PodstawaWYL,
                                    OkrDOd,OkrDDo,OkrSOd,OkrSDo,Udzial,UdzialG,Udzial2,Udzial2G,Udzial1,
                                    Powiazania,NazwyJKPodp,WysKap,PolSp,OpisMetPol,'{1}'
                            FROM fksSprFinS WHERE (JK={2}) AND (RokObr='{3}')";
                    // Placeholders in order: current period, login name, the numeric _JK left
                    // unquoted, and the earlier period symbol just found.
                    s = string.Format(s2, SqlStr(_RokObr), SqlStr(lanroVio.CommonInfo.LoginName), _JK, SqlStr((string)dt.Rows[0]["Symbol"]));
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                    RefreshIt8();
                }
            }
        }

        #region Podatki
        /// <summary>
        /// Edits the current tax row through its dialog and reloads on OK. This tab has no add or
        /// delete, and only the read-only flag blocks it.
        /// </summary>
        private void Edit7()
        {
            if (tylkoOdczyt) return;
            DataRowView m_drv = (DataRowView)this.bsS7.Current;
            if (m_drv == null) return;

            using (F_SprawozdaniaXML_Add7 F = new F_SprawozdaniaXML_Add7((int)m_drv["ID"]))
            {
                if (F.ShowDialog() == DialogResult.OK)
                    RefreshIt7();
            }

        }

        /// <summary>
        /// Reloads the tax list through PodatkiSk, keeping the current ID, or -1 when nothing is
        /// selected.
        /// </summary>
        private void RefreshIt7()
        {
            int ar = -1;
            if (bsS7.Current != null) ar = (int)((DataRowView)bsS7.Current)["ID"];

            PodatkiSk(ar);
        }

        private void btnExportToCSV7_Click(object sender, EventArgs e) { lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain7s, null, false, true, false, false); }

        private void btnEdit7_Click(object sender, EventArgs e) { Edit7(); }

        private void btnRefresh7_Click(object sender, EventArgs e) { RefreshIt7(); }
        #endregion

        #region Pozycje użytkownika
        /// <summary>
        /// Adds or edits a user-defined position, following the same pattern as AddEdit8 but with
        /// the position dialog and list. ID -1 means a new position.
        /// </summary>
        private void AddEdit0(bool addNew)
        {
            int ID = -1;
            DataRowView row = (DataRowView)this.bsS0.Current;

            if (tylkoOdczyt) return;

            if (!addNew)
            {
                if (row == null) return;
                ID = (int)row["ID"];
            }

            using (F_SprawozdaniaXML_Add0 F = new F_SprawozdaniaXML_Add0(ID, _JK, _RokObr))
            {
                if (F.ShowDialog() == DialogResult.OK)
                    RefreshIt0();
            }
        }

        /// <summary>
        /// Deletes the current user position after confirmation. The ID of the row above is handed
        /// to SaveS0 so the selection can move there, or -1 for the first row.
        /// </summary>
        private void Delete0()
        {
            if (tylkoOdczyt) return;

            if ((bsS0.Current != null) && gnMsgBox.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycje  ?", "Uwaga!!!"))
            {
                int ar = -1;
                if (bsS0.Count > 1 && bsS0.Position > 0)
                    ar = (int)((DataRowView)bsS0[bsS0.Position - 1])["ID"];

                bsS0.RemoveCurrent();

                SaveS0(ar);

                return;
            }
        }

        private void btnAdd0_Click(object sender, EventArgs e) { AddEdit0(true); }

        private void btnEdit0_Click(object sender, EventArgs e) { AddEdit0(false); }

        private void btnDelete0_Click(object sender, EventArgs e) { Delete0(); }

        private void btnExportToCSV0_Click(object sender, EventArgs e) { lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain0, null, false, true, false, false); }

        private void btnRefresh0_Click(object sender, EventArgs e) { RefreshIt0(); }

        /// <summary>
        /// Reloads user positions through PozycjeUz, keeping the current ID, or -1 when nothing is
        /// selected.
        /// </summary>
        private void RefreshIt0()
        {
            int ar = -1;
            if (bsS0.Current != null) ar = (int)((DataRowView)bsS0.Current)["ID"];

            PozycjeUz(ar);
        }
        #endregion

        /// <summary>
        /// Keeps _OkrSprP and the bound row's OkrSpr_P column in step with the period combo.
        /// Changes are ignored while Start is set.
        /// </summary>
        private void cbOkr_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Start) return;

            if (cbOkr.SelectedItem == null)
            {
                _OkrSprP = string.Empty;
                // With no selection, the field becomes empty and the row value is cleared.
                drvW["OkrSpr_P"] = null;
            }
            else
            {
                _OkrSprP = (string)((ListControl)cbOkr).SelectedValue;
                drvW["OkrSpr_P"] = _OkrSprP;
            }
            // Makes the controls bound to bsW read the changed current row again.
            bsW.ResetCurrentItem();
        }

        /// <summary>
        /// Opens the account breakdown of one report position. On OK it sums the accounts from
        /// fkrZest_nsK and stores that sum as the position's amounts. It then passes the change
        /// from kw1/kw2 to fk_Zest_p and reloads the tab given by Spr.
        /// </summary>
        private void Konta(Guid UIDPoz, byte Spr, bool Blokada, string Nazwa1, string Nazwa2, string NazwaP, decimal kw1, decimal kw2)
        {
            DataTable dt;
            decimal kwn1, kwn2;
            string pk1, pk2;
            string s;
            using (F_SprawozdaniaXML_Konta F = new F_SprawozdaniaXML_Konta(UIDPoz, Spr, Blokada, Nazwa1, Nazwa2, NazwaP))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // IsNull around SUM gives 0 when the position has no accounts left, so the
                    // casts below always get a decimal.
                    s = string.Format("SELECT Kw1=IsNull(SUM(kwota1),0),Kw2=IsNull(SUM(Kwota2),0) FROM fkrZest_nsK WHERE UID_fkrZest_ns='{0}'", UIDPoz);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(s, false);
                    // The local table shadows the field of the same name. This line also stores
                    // the result in the form's dt field.
                    this.dt = dt;

                    if (dt.Rows.Count > 0)
                    {
                        kwn1 = (decimal)dt.Rows[0]["Kw1"];
                        kwn2 = (decimal)dt.Rows[0]["Kw2"];

                        pk1 = kwn1.ToString().Replace(',', '.');
                        pk2 = kwn2.ToString().Replace(',', '.');
                        // The stored amount becomes the account total, for example 140 when
                        // accounts of 100 and 40 remain.
                        s = string.Format("UPDATE fkrZest_ns SET Kwota1={0}, Kwota2={1} WHERE UID='{2}'", pk1, pk2, UIDPoz);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(s);

                        // The difference uses the amounts from before the dialog. Old 100 and new
                        // 140 pass 40 to fk_Zest_p.
                        kwn1 -= kw1;
                        kwn2 -= kw2;

                        pk1 = kwn1.ToString().Replace(',', '.');
                        pk2 = kwn2.ToString().Replace(',', '.');
                        s = string.Format("EXEC fk_Zest_p '{0}',{1},{2}", UIDPoz, pk1, pk2);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                    }

                    // Spr picks the tab to reload: 2 to 6 map to their RefreshIt method, and any
                    // other value reloads tab 1.
                    if (Spr == 2) RefreshIt2();
                    else if (Spr == 3) RefreshIt3();
                    else if (Spr == 4) RefreshIt4();
                    else if (Spr == 5) RefreshIt5();
                    else if (Spr == 6) RefreshIt6();
                    else RefreshIt1();
                }
            }
        }

        /// <summary>
        /// Each expand button passes a fixed index to Rozwin. The indexes do not follow button
        /// order, so a new button needs its own value checked against Rozwin.
        /// </summary>
        private void btnPrzedmiotDziG_Click(object sender, EventArgs e) { Rozwin(0); }

        private void btnOpisZagr_Click(object sender, EventArgs e) { Rozwin(1); }

        private void btnOpisMetPol_Click(object sender, EventArgs e) { Rozwin(2); }

        private void btnZasadyRach_Click(object sender, EventArgs e) { Rozwin(3); }

        private void btnMetodyWyc_Click(object sender, EventArgs e) { Rozwin(4); }

        private void btnWynFin_Click(object sender, EventArgs e) { Rozwin(5); }

        private void btnSposob_Click(object sender, EventArgs e) { Rozwin(6); }

        private void btnNazwaPozycji1_Click(object sender, EventArgs e) { Rozwin(7); }
        private void btnOpis1_Click(object sender, EventArgs e) { Rozwin(8); }

        private void btnZasadyRach5_Click(object sender, EventArgs e) { Rozwin(13); }

        private void btnGrupowanie_Click(object sender, EventArgs e) { Rozwin(10); }

        private void btnMetodyWyc5_Click(object sender, EventArgs e) { Rozwin(14); }

        private void btnAmortyzacja_Click(object sender, EventArgs e) { Rozwin(11); }

        private void btnWynFin5_Click(object sender, EventArgs e) { Rozwin(15); }

        private void btnSposob5_Click(object sender, EventArgs e) { Rozwin(16); }

        private void btnInfKryteria_Click(object sender, EventArgs e) { Rozwin(12); }

        private void btnInfUproszczenia_Click(object sender, EventArgs e) { Rozwin(24); }

        private void btnZmianyPolityki_Click(object sender, EventArgs e) { Rozwin(17); }

        private void btnKryteriaWyl_Click(object sender, EventArgs e) { Rozwin(18); }
    }
}
