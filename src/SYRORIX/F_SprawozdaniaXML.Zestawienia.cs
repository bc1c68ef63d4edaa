/*
 * Loads, displays and edits the financial statement data held by this form for the entity in _JK,
 * the year in _RokObr and the period in _OkrSpr, and picks what to load from the selected tab of
 * SF. Sprawozdania is the dispatcher. While the year or period is missing, or BlOkr is set, it
 * only limits which tabs may stay open. Otherwise it calls Bilans for statements 1–6, or one of
 * the grid loaders for the consolidated-unit and detail-item lists. Bilans reads the statement
 * header from fkrZest_n, runs NaliczS to compute it through a stored procedure when it is missing,
 * and then binds its lines. Each grid has its own adapter, table and binding source. The SaveS8
 * and SaveS0 methods reuse the ones their loader created, so a loader must have run first. The
 * form-level dt is shared scratch that each query overwrites.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal in the
        /// string.Format queries below, for example O'Brien becomes O''Brien. A null input is
        /// returned unchanged, and string.Format then renders it as an empty string.
        /// </summary>
        private static string EscSql(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Dispatches the load for the tab in SF. When year or period is missing, or BlOkr is set,
        /// nothing is loaded; the method only forces SF back to SX if the current tab is not
        /// allowed. When both values are set, each tab maps to exactly one loader and returns
        /// early.
        /// </summary>
        private void Sprawozdania()
        {
            string S = "";
            // The outer test merges two cases. Either the year or period is empty, or both are set
            // but BlOkr is true. The inner test tells them apart.
            if (_RokObr == string.Empty || _OkrSpr == string.Empty || BlOkr)
            {
                if (_RokObr == string.Empty || _OkrSpr == string.Empty)
                {
                    // With no year or period, only SX and SJ stay selectable, because every other
                    // tab needs both values to build its queries.
                    if (SF.SelectedTab != SX && SF.SelectedTab != SJ)
                    {
                        SF.SelectTab(SX);
                        return;
                    }
                }
                else
                {
                    // With BlOkr set, the introduction, consolidated-unit and detail-item tabs are
                    // also allowed. They are left on screen as they are, with no reload.
                    if (SF.SelectedTab != SX && SF.SelectedTab != SJ &&
                        SF.SelectedTab != tabWprowadzenie && SF.SelectedTab != tabJednSkons &&
                        SF.SelectedTab != tabPozUszczeg)
                    {
                        SF.SelectTab(SX);
                        return;
                    }
                }
            }
            else
            {

                // Tabs tabBilans through tabZWK map to statement numbers 1 to 6 in Bilans. The
                // same number selects the header row, the grid, the labels and the UID field
                // there.
                if (SF.SelectedTab == tabBilans)
                {
                    Bilans(1);
                    return;
                }
                if (SF.SelectedTab == tabRZISKalk)
                {
                    Bilans(2);
                    return;
                }
                if (SF.SelectedTab == tabRZISPor)
                {
                    Bilans(3);
                    return;
                }
                if (SF.SelectedTab == tabRPPosr)
                {
                    Bilans(4);
                    return;
                }
                if (SF.SelectedTab == tabRPBezp)
                {
                    Bilans(5);
                    return;
                }
                if (SF.SelectedTab == tabZWK)
                {
                    Bilans(6);
                    return;
                }
                // The consolidated-unit list is shown only once a fksSprFin row exists for this
                // entity and year. If there is none, the user is sent to tabWprowadzenie instead.
                if (SF.SelectedTab == tabJednSkons)
                {
                    dt = new DataTable();
                    S = string.Format("select * from fksSprFin WHERE (JK={0}) AND (RokObr='{1}')",
                        _JK, EscSql(_RokObr));
                    dt = CommonInfo.OpenSQLDataTable(S);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabWprowadzenie);
                        return;
                    }
                    // -1 means no row to reselect after loading.
                    JednostkiSk(-1);
                    return;
                }
                // Same precondition as the consolidated-unit tab: an fksSprFin row must exist
                // before the detail-item grid is opened.
                if (SF.SelectedTab == tabPozUszczeg)
                {
                    dt = new DataTable();
                    S = string.Format("select * from fksSprFin WHERE (JK={0}) AND (RokObr='{1}')",
                        _JK, EscSql(_RokObr));
                    dt = CommonInfo.OpenSQLDataTable(S);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabWprowadzenie);
                        return;
                    }
                    PozycjeUz(-1);
                    return;
                }
                // The tax tab needs two earlier steps. With no fksSprFin row the user goes to
                // tabWprowadzenie. With no fksSprFinS unit rows the user goes to tabJednSkons, so
                // units are entered before taxes are shown.
                if (SF.SelectedTab == tabPodDochSk)
                {
                    S = string.Format("select * from fksSprFin WHERE (JK={0}) AND (RokObr='{1}')",
                        _JK, EscSql(_RokObr));
                    dt = CommonInfo.OpenSQLDataTable(S);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabWprowadzenie);
                        return;
                    }
                    dt = new DataTable();
                    S = string.Format("select * from fksSprFinS WHERE (JK={0}) AND (RokObr='{1}')",
                        _JK, EscSql(_RokObr));
                    dt = CommonInfo.OpenSQLDataTable(S);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabJednSkons);
                        return;
                    }
                    PodatkiSk(-1);
                }
            }
        }
        /// <summary>
        /// Reloads the consolidated-unit grid from fksSprFinS and then tries to put the cursor back
        /// on the row whose ID is IDp. SaveS8 calls it after saving, so edits are always followed
        /// by a fresh read from the database.
        /// </summary>
        private void JednostkiSk(int IDp)
        {
            // The grid is hidden while its source is replaced and shown again afterwards,
            // including after a failed load.
            dgMain8.Visible = false;
            bsS8 = new BindingSource();
            dtS8 = new DataTable();

            try
            {
                // The Typ column turns TypJK into a readable label: 0 is dominująca, 1 is
                // podporządkowane, 2 is inne, and any other value shows ???. For example, TypJK=1
                // shows podporządkowane.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT Typ=CASE WHEN TypJK=0 THEN 'dominująca' WHEN  TypJK=1 THEN  'podporządkowane' WHEN TypJK=2 THEN 'inne' ELSE '???' END, * 
                    FROM fksSprFinS 
                    WHERE (JK={0}) AND (RokObr='{1}') ORDER BY ID",
                    _JK, EscSql(_RokObr)), CommonInfo.Conn);
                // CommandTimeout is in seconds, so 3000 allows up to fifty minutes.
                cmd.CommandTimeout = 3000;
                daS8 = new SqlDataAdapter(cmd);
                // AddWithKey brings the primary key into dtS8. bsS8.Find("ID", ...) relies on that
                // key, and so does the adapter when it matches rows on delete.
                daS8.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Delete
                SqlCommand cd = new SqlCommand(@"DELETE FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn);
                String IDn = "ID";
                cd.Parameters.Add(new SqlParameter("@" + IDn, SqlDbType.Int));
                cd.Parameters["@" + IDn].SourceVersion = DataRowVersion.Current;
                cd.Parameters["@" + IDn].SourceColumn = IDn;
                // Only a DeleteCommand is set on daS8. When SaveS8 calls Update, the row changes
                // it can write back are deletions, each sent with the row's current ID.
                daS8.DeleteCommand = cd;
                daS8.Fill(dtS8);
                bsS8.DataSource = dtS8;
            }
            catch (SqlException SqlExc)
            {
                // On a SqlException the new bsS8 keeps no data source, so the grid below is bound
                // to an empty list rather than to the earlier data.
                MessageBox.Show(SqlExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Re-enables the form whether or not the load succeeded.
            Enabled = true;
            dgMain8.DataSource = bsS8;
            bindingNavi8.BindingSource = bsS8;
            dgMain8.Visible = true;

            // IDp of -1 skips repositioning. A Find result below zero means the ID is no longer
            // present, and the binding source then stays on its first row.
            if (IDp != -1)
            {
                var PP = bsS8.Find("ID", IDp);
                if (PP >= 0)
                {
                    bsS8.Position = PP;
                }
            }
            // Focus moves to the grid only when it has rows.
            if (dgMain8.Rows.Count > 0)
            {
                dgMain8.Focus();
            }

        }
        /// <summary>
        /// Loads the tax grid from fksSprFinS. The loading, delete-only adapter, error handling and
        /// repositioning work the same way as in JednostkiSk, using daS7, dtS7 and bsS7.
        /// </summary>
        private void PodatkiSk(int IDp)
        {
            dgMain7s.Visible = false;
            bsS7 = new BindingSource();
            dtS7 = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT ID,NazwaSiedziba, 
                    KA0,KB1,KB2,KC1,KC2,KD1,KD2,KE1,KE2,KF1,KF2,KG1,KG2,KH1,KH2,KI1,KI2,KJ0,KK0, 
                    KB0=IsNull(KB1,0)+IsNull(KB2,0),KC0=IsNull(KC1,0)+IsNull(KC2,0),KD0=IsNull(KD1,0)+IsNull(KD2,0),
                    KE0=IsNull(KE1,0)+IsNull(KE2,0),KF0=IsNull(KF1,0)+IsNull(KF2,0),KG0=IsNull(KG1,0)+IsNull(KG2,0),
                    KH0=IsNull(KH1,0)+IsNull(KH2,0),KI0=IsNull(KI1,0)+IsNull(KI2,0)
                    FROM fksSprFinS 
                    WHERE (JK={0}) AND (RokObr='{1}') ORDER BY ID",
                    _JK, EscSql(_RokObr)), CommonInfo.Conn);
                cmd.CommandTimeout = 3000;
                daS7 = new SqlDataAdapter(cmd);
                daS7.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Delete
                SqlCommand cd = new SqlCommand(@"DELETE FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn);
                String IDn = "ID";
                cd.Parameters.Add(new SqlParameter("@" + IDn, SqlDbType.Int));
                cd.Parameters["@" + IDn].SourceVersion = DataRowVersion.Current;
                cd.Parameters["@" + IDn].SourceColumn = IDn;
                daS7.DeleteCommand = cd;
                daS7.Fill(dtS7);
                bsS7.DataSource = dtS7;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Enabled = true;
            dgMain7s.DataSource = bsS7;
            bindingNavi7s.BindingSource = bsS7;
            dgMain7s.Visible = true;

            if (IDp != -1)
            {
                var PP = bsS7.Find("ID", IDp);
                if (PP >= 0)
                {
                    bsS7.Position = PP;
                }
            }
            if (dgMain7s.Rows.Count > 0)
            {
                dgMain7s.Focus();
            }

        }

        /// <summary>
        /// Commits any edit still open in the grid into dtS8 before the adapter sends it. Any
        /// SqlException goes to the shared handler. The grid is then always reloaded so it shows
        /// the database state, with IDp reselected.
        /// </summary>
        private void SaveS8(int IDp)
        {
            try
            {
                bsS8.EndEdit();
                daS8.Update(dtS8);
            }
            catch (SqlException sqle)
            {
                CommonInfo.SQLErrorHandlerMsg(sqle);
            }
            JednostkiSk(IDp);
        }

        /// <summary>
        /// Loads the detail-item grid from fksSprFinO for the entity and year. Like the other
        /// loaders, it has a delete-only adapter and reselects IDp when that ID is found.
        /// </summary>
        private void PozycjeUz(int IDp)
        {
            dgMain0.Visible = false;
            bsS0 = new BindingSource();
            dtS0 = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT *   FROM fksSprFinO 
                    WHERE (JK={0}) AND (RokObr='{1}') ORDER BY ID",
                    _JK, EscSql(_RokObr)), CommonInfo.Conn);
                cmd.CommandTimeout = 3000;
                daS0 = new SqlDataAdapter(cmd);
                daS0.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Delete
                SqlCommand cd = new SqlCommand(@"DELETE FROM fksSprFinO WHERE ID=@ID", CommonInfo.Conn);
                String IDn = "ID";
                cd.Parameters.Add(new SqlParameter("@" + IDn, SqlDbType.Int));
                cd.Parameters["@" + IDn].SourceVersion = DataRowVersion.Current;
                cd.Parameters["@" + IDn].SourceColumn = IDn;
                daS0.DeleteCommand = cd;
                daS0.Fill(dtS0);
                bsS0.DataSource = dtS0;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Enabled = true;
            dgMain0.DataSource = bsS0;
            bindingNavi0.BindingSource = bsS0;
            dgMain0.Visible = true;

            if (IDp != -1)
            {
                var PP = bsS0.Find("ID", IDp);
                if (PP >= 0)
                {
                    bsS0.Position = PP;
                }
            }
            if (dgMain0.Rows.Count > 0)
            {
                dgMain0.Focus();
            }

        }

        /// <summary>
        /// Saves pending detail-item changes through daS0 and then reloads the grid with PozycjeUz.
        /// The reload runs even when the save raised a SqlException.
        /// </summary>
        private void SaveS0(int IDp)
        {
            try
            {
                bsS0.EndEdit();
                daS0.Update(dtS0);
            }
            catch (SqlException sqle)
            {
                CommonInfo.SQLErrorHandlerMsg(sqle);
            }
            PozycjeUz(IDp);
        }


        /// <summary>
        /// Shows statement Numer (1–6) in its tab. It reads the header row from fkrZest_n,
        /// computing it first through NaliczS when none exists, and fills the tab's description
        /// labels, lock checkbox and period column headers. It then loads the statement lines from
        /// fkrZest_ns into that tab's grid.
        /// </summary>
        private void Bilans(int Numer)
        {
            Guid U = Guid.Empty;
            // Reset before the header is read, so _InnyOkres stays false whenever the header had
            // to be computed just now. Only an existing header calls InnyOkres.
            _InnyOkres = false;
            string SXSQL = "SELECT * FROM fkrZest_n WHERE (Zestawienie={0}) AND \r\n                (JK={1}) AND (RokObr= '{2}')  AND (OkrSpr='{3}')";
            SXSQL = string.Format(SXSQL, Numer, _JK, EscSql(_RokObr), EscSql(_OkrSpr));
            dt = CommonInfo.OpenSQLDataTable(SXSQL);
            if (dt.Rows.Count == 0)
            {
                // NaliczS overwrites dt with the procedure's result. The header query is run again
                // so that dt holds the fkrZest_n row.
                if (NaliczS(Numer))
                {
                    dt = CommonInfo.OpenSQLDataTable(SXSQL);
                }
                if (dt.Rows.Count == 0)
                {
                    dt = CommonInfo.OpenSQLDataTable(SXSQL);
                }
            }
            else
            {
                _InnyOkres = InnyOkres();
            }

            string opis = "";
            string opisA = "";
            // Every header value comes from the first row returned. Without a header, U keeps its
            // initial value and the labels and headers are not touched.
            if (dt.Rows.Count > 0)
            {
                U = (Guid)dt.Rows[0]["UID"];
                // opis is filled only when DataK has a value, giving the computation date and the
                // as-of date, each formatted as dd-MM-yyyy.
                if (dt.Rows[0]["DataK"] != DBNull.Value)
                {
                    opis = "naliczono: " + ((DateTime)dt.Rows[0]["DataN"]).ToString("dd-MM-yyyy") + ", stan na dzień: " + ((DateTime)dt.Rows[0]["DataK"]).ToString("dd-MM-yyyy");
                }
                if (dt.Rows[0]["Zaokr"] != DBNull.Value)
                {
                    // Values other than 0–2 leave opisA empty. Example: Zaokr=1, TylkoZatw=0, BezBZ=1
                    // gives "w pełnych zł, uwzględniono dokumenty niezatwierdzone, bez dokumentów
                    // BZ".
                    switch ((byte)dt.Rows[0]["Zaokr"])
                    {
                        case 0:
                            opisA = "w tys. zł";
                            break;
                        case 1:
                            opisA = "w pełnych zł";
                            break;
                        case 2:
                            opisA = "bez zaokrągleń";
                            break;
                    }
                }
                // TylkoZatw equal to 1 means only approved documents. Any other non-null value is
                // described as including unapproved ones. A comma goes in only when opisA already
                // has text.
                if (dt.Rows[0]["TylkoZatw"] != DBNull.Value)
                {
                    if (opisA.Length > 0)
                    {
                        opisA += ", ";
                    }
                    if ((byte)dt.Rows[0]["TylkoZatw"] == 1)
                    {
                        opisA += "tylko dokumenty zatwierdzone";
                    }
                    else
                    {
                        opisA += "uwzględniono dokumenty niezatwierdzone";
                    }
                }
                // BezBZ adds its phrase only when it is exactly 1. NULL and other values add
                // nothing.
                if (dt.Rows[0]["BezBZ"] != DBNull.Value && (byte)dt.Rows[0]["BezBZ"] == 1)
                {
                    if (opisA.Length > 0)
                    {
                        opisA += ", ";
                    }
                    opisA += "bez dokumentów BZ";
                }

                // Every case stores the header UID in its own UID field and fills that tab's
                // labels and lock checkbox. A NULL Blokada leaves the checkbox unchecked. Values
                // of Numer outside 1–6 change no controls.
                switch (Numer)
                {
                    case 1:
                        UID1 = U;
                        lblOpis1.Text = opis;
                        lblOpis1a.Text = opisA;
                        chBlokada1.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"])
                        {
                            chBlokada1.Checked = true;
                        }
                        // The comparison column header uses OkrSprB, or the text poprzedni rok
                        // when it is NULL. The current column header uses OkrSpr.
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS1 = (string)dt.Rows[0]["OkrSprB"];

                        }
                        else
                        {
                            napBS1 = "poprzedni rok";
                        }
                        napKS1 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain1.Columns[3].HeaderText = napBS1;
                        dgMain1.Columns[2].HeaderText = napKS1;
                        break;
                    case 2:
                        UID2 = U;
                        lblOpis2.Text = opis;
                        lblOpis2a.Text = opisA;
                        chBlokada2.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"])
                        {
                            chBlokada2.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS2 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            napBS2 = "poprzedni rok";
                        }
                        napKS2 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain2.Columns[3].HeaderText = napBS2;
                        dgMain2.Columns[2].HeaderText = napKS2;
                        break;
                    case 3:
                        UID3 = U;
                        lblOpis3.Text = opis;
                        lblOpis3a.Text = opisA;
                        chBlokada3.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"])
                        {
                            chBlokada3.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS3 = (string)dt.Rows[0]["OkrSprB"];

                        }
                        else
                        {
                            napBS3 = "poprzedni rok";
                        }
                        napKS3 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain3.Columns[3].HeaderText = napBS3;
                        dgMain3.Columns[2].HeaderText = napKS3;
                        break;
                    case 4:
                        UID4 = U;
                        lblOpis4.Text = opis;
                        lblOpis4a.Text = opisA;
                        chBlokada4.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"])
                        {
                            chBlokada4.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS4 = (string)dt.Rows[0]["OkrSprB"];

                        }
                        else
                        {
                            napBS4 = "poprzedni rok";
                        }
                        napKS4 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain4.Columns[3].HeaderText = napBS4;
                        dgMain4.Columns[2].HeaderText = napKS4;
                        break;
                    case 5:
                        UID5 = U;
                        lblOpis5.Text = opis;
                        lblOpis5a.Text = opisA;
                        chBlokada5.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"])
                        {
                            chBlokada5.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS5 = (string)dt.Rows[0]["OkrSprB"];

                        }
                        else
                        {
                            napBS5 = "poprzedni rok";
                        }
                        napKS5 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain5.Columns[3].HeaderText = napBS5;
                        dgMain5.Columns[2].HeaderText = napKS5;
                        break;
                    case 6:
                        UID6 = U;
                        lblOpis6.Text = opis;
                        lblOpis6a.Text = opisA;
                        chBlokada6.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"])
                        {
                            chBlokada6.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS6 = (string)dt.Rows[0]["OkrSprB"];

                        }
                        else
                        {
                            napBS6 = "poprzedni rok";
                        }
                        napKS6 = (string)dt.Rows[0]["OkrSpr"];
                        // Statement 6 keeps its period columns one position further right than the
                        // others, at 4 and 3 instead of 3 and 2.
                        dgMain6.Columns[4].HeaderText = napBS6;
                        dgMain6.Columns[3].HeaderText = napKS6;
                        break;
                }
            }

            // Line query for header U. The kk column shows K when fkrZest_k has rows for the
            // line's UID_fkrZest, or when fkrZest_nsk has rows for the line itself; otherwise it
            // shows a space. Rows are sorted by Lp1 when it is non-null and non-zero, else by Lp,
            // with Lp breaking ties. For example, Lp=5,Lp1=0 sorts under 5 and Lp=7,Lp1=3 sorts
            // under 3, so the second row comes first.
            SXSQL = string.Format(@"SELECT * , 
                kk=CASE WHEN (SELECT count(*) FROM fkrZest_k WHERE UID_fkrZest=ns.UID_fkrZest)>0 THEN 'K'
                WHEN (SELECT count(*) FROM fkrZest_nsk WHERE UID_fkrZest_ns=ns.UID)>0 THEN 'K'
                ELSE ' ' END
                FROM fkrZest_ns ns
                WHERE (UID_fkrZest_n='{0}')
                ORDER BY CASE WHEN IsNull(Lp1,0)=0 THEN Lp ELSE Lp1 END,Lp", U);
            try
            {
                // Each statement gets a new adapter, table and binding source of its own. These
                // adapters have no commands beyond the select.
                switch (Numer)
                {
                    case 1:
                        bsS1 = new BindingSource();
                        dtS1 = new DataTable();
                        SqlCommand cmd = new SqlCommand(SXSQL, CommonInfo.Conn);
                        daS1 = new SqlDataAdapter(cmd);
                        daS1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS1.Fill(dtS1);
                        bsS1.DataSource = dtS1;
                        dgMain1.DataSource = bsS1;
                        bindingNavi1.BindingSource = bsS1;
                        break;
                    case 2:
                        bsS2 = new BindingSource();
                        dtS2 = new DataTable();
                        SqlCommand cmd2 = new SqlCommand(SXSQL, CommonInfo.Conn);
                        daS2 = new SqlDataAdapter(cmd2);
                        daS2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS2.Fill(dtS2);
                        bsS2.DataSource = dtS2;
                        dgMain2.DataSource = bsS2;
                        bindingNavi2.BindingSource = bsS2;
                        break;
                    case 3:
                        bsS3 = new BindingSource();
                        dtS3 = new DataTable();
                        SqlCommand cmd3 = new SqlCommand(SXSQL, CommonInfo.Conn);
                        daS3 = new SqlDataAdapter(cmd3);
                        daS3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS3.Fill(dtS3);
                        bsS3.DataSource = dtS3;
                        dgMain3.DataSource = bsS3;
                        // Statement 3 connects its binding source to AktK3 rather than to a
                        // bindingNavi control.
                        AktK3.BindingSource = bsS3;
                        break;
                    case 4:
                        bsS4 = new BindingSource();
                        dtS4 = new DataTable();
                        SqlCommand cmd4 = new SqlCommand(SXSQL, CommonInfo.Conn);
                        daS4 = new SqlDataAdapter(cmd4);
                        daS4.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS4.Fill(dtS4);
                        bsS4.DataSource = dtS4;
                        dgMain4.DataSource = bsS4;
                        bindingNavi4.BindingSource = bsS4;
                        break;
                    case 5:
                        bsS5 = new BindingSource();
                        dtS5 = new DataTable();
                        SqlCommand cmd5 = new SqlCommand(SXSQL, CommonInfo.Conn);
                        daS5 = new SqlDataAdapter(cmd5);
                        daS5.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS5.Fill(dtS5);
                        bsS5.DataSource = dtS5;
                        dgMain5.DataSource = bsS5;
                        bindingNavi5.BindingSource = bsS5;
                        break;
                    case 6:
                        bsS6 = new BindingSource();
                        dtS6 = new DataTable();
                        SqlCommand cmd6 = new SqlCommand(SXSQL, CommonInfo.Conn);
                        daS6 = new SqlDataAdapter(cmd6);
                        daS6.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS6.Fill(dtS6);
                        bsS6.DataSource = dtS6;
                        dgMain6.DataSource = bsS6;
                        bindingNavi6.BindingSource = bsS6;
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Computes statement Numer for the current entity and year by running the fkr_SprPodst
        /// procedure. It returns true when the procedure gives back at least one row. The result
        /// replaces the form-level dt, which is why Bilans queries the header again afterwards.
        /// </summary>
        private bool NaliczS(int Numer)
        {
            // A progress window with a message only is shown. DoEvents lets it paint before the
            // long blocking call.
            F_ProgressForm PBar = new F_ProgressForm();
            PBar.HideProgressBar = true;
            PBar.StepMsg = "Naliczanie spr. " + Numer.ToString() + " Rok: " + _RokObr;
            PBar.InfoMsg = "Sprawozdania finansowe dla JK=" + _JK.ToString();
            PBar.Show();
            Application.DoEvents();
            try
            {
                // Sets the shared timeout on CommonInfo rather than on one command, so the value
                // remains for later calls made through CommonInfo.
                CommonInfo.SQLCommandTimeout = 3000;
                string SQL = @"EXEC fkr_SprPodst  {0},{1},'{2}','{3:yyyyMMdd}','{4}',{5},2,0,Null,0,{6}";
                // Arguments in order are Numer, _JK, the year, dtpDataDo formatted yyyyMMdd,
                // _OkrSprP, chZatw as 1 or 0, fixed values, and chBZ as 1 or 0. This call uses
                // _OkrSprP, while the header query in Bilans filters on _OkrSpr.
                SQL = string.Format(SQL, Numer, _JK, EscSql(_RokObr), dtpDataDo.Value, EscSql(_OkrSprP), chZatw.Checked ? 1 : 0, chBZ.Checked ? 1 : 0);

                dt = CommonInfo.OpenSQLDataTable(SQL);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                PBar.Close();
            }

        }


        /// <summary>
        /// Clears the statement with header UIDo. It sets Kwota1 and Kwota2 to NULL on every line
        /// and deletes the fkrZest_nsk rows attached to those lines. It does nothing in read-only
        /// mode, under BlOkr, or when statement 1's lock checkbox is checked.
        /// </summary>
        private void Zeruj(Guid UIDo)
        {
            if (tylkoOdczyt)
            {
                return;
            }
            if (BlOkr)
            {
                return;
            }
            if (chBlokada1.Checked)
            {
                return;
            }

            // Amounts are cleared first and the linked rows are deleted second. The two steps run
            // as separate calls, and the delete finds the lines through UID_fkrZest_n.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fkrZest_ns SET Kwota1=Null,Kwota2=Null
                WHERE (UID_fkrZest_n='{0}')", UIDo));
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN 
            (SELECT UID FROM fkrZest_ns WHERE UID_fkrZest_n='{0}')", UIDo));
        }

        /// <summary>
        /// Opens the structure editor for statement Numer, unless the form is read-only. At most
        /// one editor is found by name. If one is already open it is only brought to the front, and
        /// it keeps the entity, year and number it was created with.
        /// </summary>
        private void Konstrukcja(byte Numer)
        {
            if (tylkoOdczyt)
            {
                return;
            }

            Form FKBufor = CommonInfo.FindFormOpen("F_SprawozdaniaXML_Konstr");
            if (FKBufor == null)
            {
                FKBufor = new F_SprawozdaniaXML_Konstr(_JK, _RokObr, Numer);
                // The editor gets the same MDI parent as this form, so it opens as a sibling
                // window within the same container.
                FKBufor.MdiParent = this.MdiParent;
                FKBufor.Show();
            }

            FKBufor.BringToFront();
        }
    }
}
