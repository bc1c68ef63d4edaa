/*
 * Lets the user browse and edit one report definition across five tabs: S1 holds the top-level
 * positions, SK, SW and SZ hold child rows of the current S1 position, and SLp holds rows paired
 * across two years. The unit and year fields (_JK, _RokObr, _RokObrP) and _Zest filter the S1 and
 * SLp queries. Combo and tab events funnel into Sprawozdania, which picks a loader by the selected
 * tab. Child loaders need UID1, which Sprawozdania copies from the current S1 row before calling
 * them. Each loader rebuilds its BindingSource, DataTable and SqlDataAdapter, which has only a
 * DeleteCommand, so grid deletes are sent through adapter Update while adds and edits go through
 * dialog forms.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using gnMsgBox;
using lanroVio;
using static lanroVio.CommonInfo;

namespace SYRORIX;


public partial class F_SprawozdaniaXML_Konstr : Form
{
    private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Focused limits the reload to changes the user makes, so values set in code while binding
        // the combo do not reload anything; picking the same unit again is ignored too.
        if (cbJedn.Focused && (_JK != (short)cbJedn.SelectedValue))
        {
            // odswPoziom is set after a position is deleted in DeleteIt1; Poziomy runs here while
            // _JK still holds the previous unit.
            if (odswPoziom) { Poziomy(); }
            _JK = (short)cbJedn.SelectedValue;

            // TypSpr runs only after _JK holds the new unit.
            TypSpr();

            // The child tabs show rows of a position from the old unit, so the view returns to S1
            // before the reload.
            SF.SelectedTab = S1;
            Sprawozdania();
        }
    }

    private void cbOkr_SelectedValueChanged(object sender, EventArgs e)
    {
        // Same guard as the unit combo: only a focused combo whose value differs from _RokObr
        // triggers the reload.
        if (cbOkr.Focused && (_RokObr != (string)cbOkr.SelectedValue))
        {
            if (odswPoziom) { Poziomy(); }
            _RokObr = (string)cbOkr.SelectedValue;

            SF.SelectedTab = S1;
            Sprawozdania();
        }
    }

    private void cbOkrP_SelectedValueChanged(object sender, EventArgs e)
    {
        // The comparison year is used only by LpLp, so the selected tab is not forced back to S1
        // here; Sprawozdania reloads whatever tab is open.
        if (cbOkrP.Focused && (_RokObrP != (string)cbOkrP.SelectedValue))
        {
            _RokObrP = (string)cbOkrP.SelectedValue;
            Sprawozdania();
        }
    }

    private void F_SprawozdaniaXML_Konstr_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);
        SF.SelectedTab = S1;
        // Passing -1 loads the positions without trying to reselect a row.
        WierszeS(-1);
    }

    private void btnExit1_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void SF_Selecting(object sender, TabControlCancelEventArgs e)
    {
        // Leaving S1 is blocked while no position is current, because the child loaders read UID1
        // from that row.
        if (SF.SelectedTab != S1)
        {
            if (bsS1.Current == null)
            {
                e.Cancel = true;
                return;
            }
        }

        // Sprawozdania reads SF.SelectedTab to decide what to load.
        Sprawozdania();
    }

    private void Sprawozdania()
    {
        short Lp;

        // On S1 the current row's Lp is kept so WierszeS can reselect it after reloading; a null
        // or missing Lp passes -1 and no row is reselected.
        if (SF.SelectedTab == S1)
        {
            Lp = -1;
            if ((bsS1.Current != null) && (((DataRowView)bsS1.Current)["Lp"] != DBNull.Value))
            {
                Lp = (short)((DataRowView)bsS1.Current)["Lp"];
            }
            
            WierszeS(Lp);
        }
        else
        {
            DataRowView Row = (DataRowView)bsS1.Current;

            // UID1 is shared by all child loaders and by the AddEdit and Refresh methods of
            // sections 2 to 4, so it must be set before any of them runs.
            UID1 = (Guid)Row["UID"];

            // The label text joins Lp and Nazwa, e.g. Lp 12 and Nazwa "Aktywa" give "12 - Aktywa";
            // with a null Lp it becomes " - Aktywa".
            string Zestawienie = "";
            if (Row["Lp"] != DBNull.Value) { Zestawienie = Row["Lp"].ToString(); }
            if (Row["Nazwa"] != DBNull.Value) { Zestawienie += " - " + (string)Row["Nazwa"]; }
            
            if (SF.SelectedTab == SK)
            {
                lblOpis2.Text = Zestawienie;
                KontaLp(UID1);
            }
            else if (SF.SelectedTab == SW)
            {
                lblOpis3.Text = Zestawienie;
                WierszeLp(UID1);
            }
            else if (SF.SelectedTab == SZ)
            {
                lblOpis4.Text = Zestawienie;
                ZestLp(UID1);
            }
            else if (SF.SelectedTab == SLp)
            {
                // SLp is not tied to the current position; LpLp filters by unit, report and both
                // years instead.
                LpLp();
            }
        }

    }

    private void WierszeS(short Lp)
    {
        // Wart turns Warunek into a label: 1 gives Dodatnia, 2 gives Ujemna, anything else Każda.
        // Rows with Lp1 null or 0 sort by Lp, others by Lp1, with Lp breaking ties, so a row with
        // Lp 5 and Lp1 2 sorts next to Lp 2.
        string Cmd = string.Format(@"SELECT *, 
                Wart=CASE WHEN Warunek=1 THEN 'Dodatnia' WHEN Warunek=2 THEN 'Ujemna' ELSE 'Każda' END
                FROM fkrZest  WHERE (Zestawienie={0}) AND 
                (JK={1}) AND (RokObr= @RokObr) ORDER BY CASE WHEN IsNull(Lp1,0)=0 THEN Lp ELSE Lp1 END,Lp",
                _Zest,_JK);

        try
        {
            // A fresh BindingSource is created on every load and then bound again to the grid and
            // the navigator below.
            bsS1 = new BindingSource();

            dtS1 = new DataTable();

            SqlCommand Select = new(Cmd, CommonInfo.Conn);
            // A null year is sent as an empty string, which matches rows stored with an empty
            // RokObr.
            Select.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
            daS1 = new SqlDataAdapter(Select);
            daS1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // Deleting a position also removes its rows in the three child tables, which are
            // linked by UID_fkrZest.
            SqlCommand Delete = new("DELETE FROM fkrZest WHERE UID=@UID;\r\n                DELETE FROM fkrZest_k WHERE UID_fkrZest=@UID;\r\n                DELETE FROM fkrZest_w WHERE UID_fkrZest=@UID;\r\n                DELETE FROM fkrZest_z WHERE UID_fkrZest=@UID; ", CommonInfo.Conn);
            daS1.DeleteCommand = Delete;

            // The adapter fills @UID from the UID column of each deleted row when Update runs.
            string Col1 = "UID";
            Delete.Parameters.Add(new SqlParameter("@" + Col1, SqlDbType.UniqueIdentifier));
            Delete.Parameters["@" + Col1].SourceVersion = DataRowVersion.Current;
            Delete.Parameters["@" + Col1].SourceColumn = Col1;
           
            daS1.Fill(dtS1);

            bsS1.DataSource = dtS1;
            dgMain1.DataSource = bsS1;
            bindingNavi1.BindingSource = bsS1;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }

        // Lp comes from the current row before the reload; Find matches it against the new data
        // and moves there only if it is found.
        if (Lp > -1)
        {
            int i = bsS1.Find("Lp", Lp);
            if (i >= 0) { bsS1.Position = i; }
        }

        // Focus goes to the grid only when it has rows.
        if (dgMain1.Rows.Count > 0) { dgMain1.Focus(); }
    }

    private void KontaLp(Guid UIDp)
    {
        // Dot turns Dotyczy into a label: 1 gives BO, anything else Koniec okresu. The position
        // UID is formatted into the SQL text in quotes, not sent as a parameter.
        string Cmd = String.Format(@"SELECT *,
                Dot=CASE WHEN Dotyczy=1 THEN 'BO' ELSE 'Koniec okresu' END
                FROM fkrZest_k  WHERE UID_fkrZest='{0}' ORDER BY Konto", UIDp);

        try
        {
            bsS2 = new BindingSource();

            dtS2 = new DataTable();

            SqlCommand Select = new(Cmd, CommonInfo.Conn);
            daS2 = new SqlDataAdapter(Select);
            daS2.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // Unlike the S1 delete, this removes only the one account row.
            SqlCommand Delete = new("DELETE FROM fkrZest_k WHERE UID=@UID", CommonInfo.Conn);
            daS2.DeleteCommand = Delete;

            string Col1 = "UID";
            Delete.Parameters.Add(new SqlParameter("@" + Col1, SqlDbType.UniqueIdentifier));
            Delete.Parameters["@" + Col1].SourceVersion = DataRowVersion.Current;
            Delete.Parameters["@" + Col1].SourceColumn = Col1;

            daS2.Fill(dtS2);

            bsS2.DataSource = dtS2;
            dgMain2.DataSource = bsS2;
            bindingNavi2.BindingSource = bsS2;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }
    }

    private void WierszeLp(Guid UIDp)
    {
        // Rows of the current position in fkrZest_w, ordered by Wiersz; the delete below removes
        // one row by UID.
        string Cmd = String.Format(@"SELECT *
                FROM fkrZest_w  WHERE UID_fkrZest='{0}' ORDER BY Wiersz", UIDp);

        try
        {
            bsS3 = new BindingSource();

            dtS3 = new DataTable();

            SqlCommand Select = new(Cmd, CommonInfo.Conn);
            daS3 = new SqlDataAdapter(Select);
            daS3.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            SqlCommand Delete = new("DELETE FROM fkrZest_w WHERE UID=@UID", CommonInfo.Conn);
            daS3.DeleteCommand = Delete;

            string Col1 = "UID";
            Delete.Parameters.Add(new SqlParameter("@" + Col1, SqlDbType.UniqueIdentifier));
            Delete.Parameters["@" + Col1].SourceVersion = DataRowVersion.Current;
            Delete.Parameters["@" + Col1].SourceColumn = Col1;

            daS3.Fill(dtS3);

            bsS3.DataSource = dtS3;
            dgMain3.DataSource = bsS3;
            bindingNavi3.BindingSource = bsS3;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }
    }

    private void ZestLp(Guid UIDp)
    {
        // Rows of the current position in fkrZest_z, ordered by Zestawienie, Wiersz and Kolumna.
        string Cmd = String.Format(@"SELECT *
                FROM fkrZest_z  WHERE UID_fkrZest='{0}' ORDER BY Zestawienie,Wiersz,Kolumna", UIDp);

        try
        {
            bsS4 = new BindingSource();

            dtS4 = new DataTable();

            SqlCommand Select = new(Cmd, CommonInfo.Conn);
            daS4 = new SqlDataAdapter(Select);
            daS4.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            SqlCommand Delete = new("DELETE FROM fkrZest_z WHERE UID=@UID", CommonInfo.Conn);
            daS4.DeleteCommand = Delete;

            string Col1 = "UID";
            Delete.Parameters.Add(new SqlParameter("@" + Col1, SqlDbType.UniqueIdentifier));
            Delete.Parameters["@" + Col1].SourceVersion = DataRowVersion.Current;
            Delete.Parameters["@" + Col1].SourceColumn = Col1;

            daS4.Fill(dtS4);

            bsS4.DataSource = dtS4;
            dgMain4.DataSource = bsS4;
            bindingNavi4.BindingSource = bsS4;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }
    }

    private void LpLp()
    {
        // The first two grid columns are relabelled with the two years being compared, so the
        // headers match the filter below.
        dgMain5.Columns[0].HeaderText = "Lp - " + _RokObr;
        dgMain5.Columns[1].HeaderText = "Lp - " + _RokObrP;

        string Cmd = String.Format(@"SELECT *
                FROM fkrZest_lp  WHERE (Zestawienie={0}) AND 
                (JK={1}) AND (RokObr= @RokObr) AND (RokObrP= @RokObrP) ORDER BY Lp",
                _Zest, _JK);

        try
        {
            bsS5 = new BindingSource();

            dtS5 = new DataTable();

            SqlCommand Select = new(Cmd, CommonInfo.Conn);
            Select.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
            Select.Parameters.AddWithValue("@RokObrP", _RokObrP ?? "");
            daS5 = new SqlDataAdapter(Select);
            daS5.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // fkrZest_lp rows are keyed by an int ID, not a UID, so the delete parameter is typed
            // Int.
            SqlCommand Delete = new("DELETE FROM fkrZest_lp WHERE ID=@ID", CommonInfo.Conn);
            daS5.DeleteCommand = Delete;

            string Col1 = "ID";
            Delete.Parameters.Add(new SqlParameter("@" + Col1, SqlDbType.Int));
            Delete.Parameters["@" + Col1].SourceVersion = DataRowVersion.Current;
            Delete.Parameters["@" + Col1].SourceColumn = Col1;

            daS5.Fill(dtS5);

            bsS5.DataSource = dtS5;
            dgMain5.DataSource = bsS5;
            bindingNavi5.BindingSource = bsS5;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }
    }

    #region Section1
    private void AddEdit1(bool addNew)
    {
        // A new UID is prepared for adding; for editing it is replaced by the UID of the row at
        // the current position.
        Guid selid = Guid.NewGuid();
        if (!addNew)
        {
            if (bsS1.Count == 0) return;
            selid = (Guid)((DataRowView)bsS1[bsS1.Position])["UID"]; // current record ID
        }

        using F_SprawozdaniaXML_Konstr_Add frmAddEdit = new(selid, _JK, _RokObr, _Zest, addNew);
        // After OK the list is reloaded and the row with selid is selected; for a new position it
        // is found only if the dialog stored the record under that UID.
        if (frmAddEdit.ShowDialog() == DialogResult.OK)
        {
            RefreshIt1();

            int i = bsS1.Find("UID", selid);
            if (i >= 0) { bsS1.Position = i; dgMain1.Focus(); }
        }
    }

    private void DeleteIt1()
    {
        DataRowView RowView = (DataRowView)bsS1.Current;

        if ((RowView != null) && (MsgBox.YesNo("Czy na pewno chcesz usunąć Lp = " + Convert.ToString(RowView["Lp"]) + "   ?",
            "Uwaga") == true))
        {
            Guid selid = Guid.Empty;
            // Remembers the row above the deleted one so the cursor can land there afterwards;
            // when the first row is deleted, no row is chosen.
            if ((bsS1.Count > 1) && (bsS1.Position > 0)) { selid = (Guid)((DataRowView)bsS1[bsS1.Position - 1])["UID"]; }

            try
            {
                // RemoveCurrent marks the row deleted in dtS1, and Update sends DeleteCommand to
                // the database, which also clears the position's child rows.
                bsS1.RemoveCurrent();
                bsS1.EndEdit();
                daS1.Update(dtS1);

                // Makes the next unit or year change run Poziomy before reloading.
                odswPoziom = true;
                dgMain1.Focus();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                // Reloading drops the local deletion that the database rejected.
                WierszeS(-1);
            }

            if (selid != Guid.Empty)
            {
                int i = bsS1.Find("UID", selid);
                if (i >= 0) { bsS1.Position = i; }
            }
        }

        if (dgMain1.Rows.Count > 0) { dgMain1.Focus(); }
    }

    private void btnEdit1_Click(object sender, EventArgs e)
    {
        AddEdit1(false);
    }

    private void btnAdd1_Click(object sender, EventArgs e)
    {
        AddEdit1(true);
    }

    private void btnDelete1_Click(object sender, EventArgs e)
    {
        DeleteIt1();
    }

    private void btnExportToCSV1_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain1, null, false, true, false, false);
    }

    private void btnPrint1_Click(object sender, EventArgs e)
    {
        PrintIt1();
    }

    private void btnRefresh1_Click(object sender, EventArgs e)
    {
        RefreshIt1();
    }

    private void PrintIt1()
    {

    }

    private void btnZeruj1_Click(object sender, EventArgs e)
    {
        if (MsgBox.YesNo("Czy na pewno chcesz usunąć wszystkie pozycje sprazwozdania ?",
            "Uwaga") == true)
        {
            // After the database rows are removed, the grid is reloaded with no row to reselect.
            Zeruj1();
            WierszeS(-1);
        }
    }

    private void Zeruj1()
    {
        // Removes every position of the current unit, year and report; single quotes in the year
        // are doubled because the value is placed into the SQL text.
        CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE FROM fkrZest
                 WHERE (JK = {0}) AND (RokObr = '{1}') AND (Zestawienie = {2})",
                _JK, _RokObr?.Replace("'", "''"), _Zest));

        // Each of the three cleanups deletes child rows whose UID_fkrZest matches no fkrZest row,
        // so they must run after the parent delete. They are not limited to the current unit or
        // year and also remove orphans left by earlier deletes.
        CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_w WHERE UID IN
                (SELECT s.UID FROM fkrZest_w s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");

        CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_k WHERE UID IN
                (SELECT s.UID FROM fkrZest_k s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");

        CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_z WHERE UID IN
                (SELECT s.UID
                FROM fkrZest_z s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");
    }

    private void RefreshIt1()
    {
        Guid selid = Guid.Empty;
        // The UID of the current row is saved before WierszeS replaces bsS1.
        if (bsS1.Current != null) { selid = (Guid)((DataRowView)bsS1.Current)["UID"]; }

        WierszeS(-1);

        // With a single row the position is already 0, so the search runs only when there are more
        // rows.
        if (((bsS1.Count > 1) && (selid != Guid.Empty)))
        {
            int i = bsS1.Find("UID", selid);
            if (i >= 0) { bsS1.Position = i; }
        }
    }



    #endregion

    #region Section2
    /// <summary>
    /// Same flow as AddEdit1, but the dialog also gets UID1 so the account row is attached to the
    /// current position.
    /// </summary>
    private void AddEdit2(bool addNew)
    {
        Guid selid = Guid.NewGuid();
        if (!addNew)
        {
            if (bsS2.Count == 0) return;
            selid = (Guid)((DataRowView)bsS2[bsS2.Position])["UID"]; // current record ID
        }

        using F_SprawozdaniaXML_Konstr_AddK frmAddEdit = new(UID1, selid, _Zest, addNew);
        if (frmAddEdit.ShowDialog() == DialogResult.OK)
        {
            // ZmAlgorytm runs after every successful add, edit or delete in sections 2 to 4,
            // before the list is reloaded.
            ZmAlgorytm();

            RefreshIt2();

            if (selid != Guid.Empty)
            {
                int i = bsS2.Find("UID", selid);
                if (i >= 0) { bsS2.Position = i; }
            }
        }
    }

    private void DeleteIt2()
    {
        // Returns without asking when the list has no current row.
        if ((DataRowView)bsS2.Current == null) { return; }

        if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?",
            "Uwaga") == true)
        {
            Guid selid = Guid.Empty;
            // As in DeleteIt1, the row above is remembered to become current after the delete.
            if ((bsS2.Count > 1) && (bsS2.Position > 0)) { selid = (Guid)((DataRowView)bsS2[bsS2.Position - 1])["UID"]; }

            try
            {
                bsS2.RemoveCurrent();
                bsS2.EndEdit();
                daS2.Update(dtS2);

                ZmAlgorytm();

                dgMain2.Focus();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                // Reloading the accounts drops the row that the database did not delete.
                KontaLp(UID1);
            }

            if (selid != Guid.Empty)
            {
                int i = bsS2.Find("UID", selid);
                if (i >= 0) { bsS2.Position = i; }
            }
        }
    }

    private void btnEdit2_Click(object sender, EventArgs e)
    {
        AddEdit2(false);
    }

    private void btnAdd2_Click(object sender, EventArgs e)
    {
        AddEdit2(true);
    }

    private void btnDelete2_Click(object sender, EventArgs e)
    {
        DeleteIt2();
    }

    private void btnExportToCSV2_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain2, null, false, true, false, false);
    }

    private void btnRefresh2_Click(object sender, EventArgs e)
    {
        RefreshIt2();
    }

    private void RefreshIt2()
    {
        Guid selid = Guid.Empty;
        if (bsS2.Current != null) { selid = (Guid)((DataRowView)bsS2.Current)["UID"]; }

        // KontaLp reloads for UID1, the position that was current on S1 when the tab was opened.
        KontaLp(UID1);

        if (((bsS2.Count > 1) && (selid != Guid.Empty)))
        {
            int i = bsS2.Find("UID", selid);
            if (i >= 0) { bsS2.Position = i; }
        }
    }


    #endregion

    #region Section3
    /// <summary>
    /// Same as AddEdit2 but for the rows in fkrZest_w, opened through the row dialog.
    /// </summary>
    private void AddEdit3(bool addNew)
    {
        Guid selid = Guid.NewGuid();
        if (!addNew)
        {
            if (bsS3.Count == 0) return;
            selid = (Guid)((DataRowView)bsS3[bsS3.Position])["UID"]; // current record ID
        }

        using F_SprawozdaniaXML_Konstr_AddW frmAddEdit = new(UID1, selid, _Zest, addNew);
        if (frmAddEdit.ShowDialog() == DialogResult.OK)
        {
            ZmAlgorytm();

            RefreshIt3();
            if (selid != Guid.Empty)
            {
                int i = bsS3.Find("UID", selid);
                if (i >= 0) { bsS3.Position = i; }
            }
        }
    }

    private void DeleteIt3()
    {
        if ((DataRowView)bsS3.Current == null) { return; }

        if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?",
            "Uwaga") == true)
        {
            Guid selid = Guid.Empty;
            // The previous row's UID is kept so the cursor can move there once the row is gone.
            if ((bsS3.Count > 1) && (bsS3.Position > 0)) { selid = (Guid)((DataRowView)bsS3[bsS3.Position - 1])["UID"]; }

            try
            {
                bsS3.RemoveCurrent();
                bsS3.EndEdit();
                daS3.Update(dtS3);

                ZmAlgorytm();

                dgMain3.Focus();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                // The failed delete is undone in the view by reloading the rows of UID1.
                WierszeLp(UID1);
            }

            if (selid != Guid.Empty)
            {
                int i = bsS3.Find("UID", selid);
                if (i >= 0) { bsS3.Position = i; }
            }
        }
    }

    private void btnEdit3_Click(object sender, EventArgs e)
    {
        AddEdit3(false);
    }

    private void btnAdd3_Click(object sender, EventArgs e)
    {
        AddEdit3(true);
    }

    private void btnDelete3_Click(object sender, EventArgs e)
    {
        DeleteIt3();
    }

    private void btnExportToCSV3_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain3, null, false, true, false, false);
    }

    private void btnRefresh3_Click(object sender, EventArgs e)
    {
        RefreshIt3();
    }

    private void RefreshIt3()
    {
        Guid selid = Guid.Empty;
        if (bsS3.Current != null) { selid = (Guid)((DataRowView)bsS3.Current)["UID"]; }

        // WierszeLp recreates bsS3, so the position is looked up again in the new data.
        WierszeLp(UID1);

        if (((bsS3.Count > 1) && (selid != Guid.Empty)))
        {
            int i = bsS3.Find("UID", selid);
            if (i >= 0) { bsS3.Position = i; }
        }
    }


    #endregion

    #region Section4
    /// <summary>
    /// Same as AddEdit2 but for the rows in fkrZest_z.
    /// </summary>
    private void AddEdit4(bool addNew)
    {
        Guid selid = Guid.NewGuid();
        if (!addNew)
        {
            if (bsS4.Count == 0) return;
            selid = (Guid)((DataRowView)bsS4[bsS4.Position])["UID"]; // current record ID
        }

        using F_SprawozdaniaXML_Konstr_AddZ frmAddEdit = new(UID1, selid, _Zest, addNew);
        if (frmAddEdit.ShowDialog() == DialogResult.OK)
        {
            ZmAlgorytm();

            RefreshIt4();
            if (selid != Guid.Empty)
            {
                int i = bsS4.Find("UID", selid);
                if (i >= 0) { bsS4.Position = i; }
            }
        }
    }

    private void DeleteIt4()
    {
        if ((DataRowView)bsS4.Current == null) { return; }

        if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?",
            "Uwaga") == true)
        {
            Guid selid = Guid.Empty;
            // The previous row's UID is kept as the target for the cursor after the delete.
            if ((bsS4.Count > 1) && (bsS4.Position > 0)) { selid = (Guid)((DataRowView)bsS4[bsS4.Position - 1])["UID"]; }

            try
            {
                bsS4.RemoveCurrent();
                bsS4.EndEdit();
                daS4.Update(dtS4);

                ZmAlgorytm();

                dgMain4.Focus();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                // Reloading undoes the local removal after a database error.
                ZestLp(UID1);
            }

            if (selid != Guid.Empty)
            {
                int i = bsS4.Find("UID", selid);
                if (i >= 0) { bsS4.Position = i; }
            }
        }
    }
    private void btnEdit4_Click(object sender, EventArgs e)
    {
        AddEdit4(false);
    }

    private void btnAdd4_Click(object sender, EventArgs e)
    {
        AddEdit4(true);
    }

    private void btnDelete4_Click(object sender, EventArgs e)
    {
        DeleteIt4();
    }

    private void btnExportToCSV4_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain4, null, false, true, false, false);
    }

    private void btnRefresh4_Click(object sender, EventArgs e)
    {
        RefreshIt4();
    }

    private void RefreshIt4()
    {
        Guid selid = Guid.Empty;
        if (bsS4.Current != null) { selid = (Guid)((DataRowView)bsS4.Current)["UID"]; }

        // ZestLp recreates bsS4, so the saved UID is searched in the reloaded rows.
        ZestLp(UID1);

        if (((bsS4.Count > 1) && (selid != Guid.Empty)))
        {
            int i = bsS4.Find("UID", selid);
            if (i >= 0) { bsS4.Position = i; }
        }
    }


    #endregion

    #region Section5
    private void AddEdit5(bool addNew)
    {
        // -1 marks a new record; for editing it becomes the ID of the row at the current position,
        // and the dialog receives it either way.
        int selid = -1;
        if (!addNew)
        {
            if (bsS5.Count == 0) return;
            selid = (int)((DataRowView)bsS5[bsS5.Position])["ID"]; // current record ID
        }

        using F_SprawozdaniaXML_Konstr_AddLp frmAddEdit = new(selid, _Zest, _JK, _RokObr, _RokObrP);

        if (frmAddEdit.ShowDialog() == DialogResult.OK)
        {
            RefreshIt5();

            // A new row's ID is unknown here, so the row with the highest ID for the same unit,
            // report and year pair is taken as the one just added.
            if (selid == -1)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fkrZest_Lp
                        WHERE (JK={0}) AND  (Zestawienie={1}) AND (RokObr='{2}') AND  (RokObrP='{3}') ORDER BY ID DESC",
                        _JK, _Zest, _RokObr?.Replace("'", "''"), _RokObrP?.Replace("'", "''")), false, null);

                // When no matching row is found, selid stays -1 and no row is reselected.
                if (dt.Rows.Count > 0) { selid = (int)dt.Rows[0]["ID"]; }
            }

            if (selid != -1)
            {
                int i = bsS5.Find("ID", selid);
                if (i >= 0) { bsS5.Position = i; }
            }
        }
    }

    private void DeleteIt5()
    {
        if ((DataRowView)bsS5.Current == null) { return; }

        if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?",
            "Uwaga") == true)
        {
            int selid = -1;
            // The ID of the row above the deleted one, or -1 when the first row is deleted.
            if ((bsS5.Count > 1) && (bsS5.Position > 0)) { selid = (int)((DataRowView)bsS5[bsS5.Position - 1])["ID"]; }

            try
            {
                // Unlike sections 2 to 4, a delete here is not followed by ZmAlgorytm.
                bsS5.RemoveCurrent();
                bsS5.EndEdit();
                daS5.Update(dtS5);

                dgMain5.Focus();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                // LpLp reloads the pairs from the database, so a rejected delete shows up again.
                LpLp();
            }

            if (selid != -1)
            {
                int i = bsS5.Find("ID", selid);
                if (i >= 0) { bsS5.Position = i; }
            }
        }
    }

    private void btnEdit5_Click(object sender, EventArgs e)
    {
        AddEdit5(false);
    }

    private void btnAdd5_Click(object sender, EventArgs e)
    {
        AddEdit5(true);
    }

    private void btnDelete5_Click(object sender, EventArgs e)
    {
        DeleteIt5();
    }

    private void btnExportToCSV5_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain5, null, false, true, false, false);
    }

    private void btnRefresh5_Click(object sender, EventArgs e)
    {
        RefreshIt5();
    }

    private void RefreshIt5()
    {
        int selid = -1;
        // -1 means no row was current, so nothing is reselected after LpLp reloads.
        if (bsS5.Current != null) { selid = (int)((DataRowView)bsS5.Current)["ID"]; }

        LpLp();

        if (((bsS5.Count > 1) && (selid != -1)))
        {
            int i = bsS5.Find("ID", selid);
            if (i >= 0) { bsS5.Position = i; }
        }
    }

    #endregion
}
