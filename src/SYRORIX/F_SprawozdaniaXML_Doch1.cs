/*
 * Shows and maintains the rows of one section of a financial-statement tax note, held in table
 * fksSprFinU and chosen by a parent key plus a Typ number taken from TypNoty. On Load, when
 * editing is allowed and the section has no rows of that Typ yet, a fixed default list of rows for
 * the Typ is inserted. Shown then loads the rows into a DataTable behind a BindingSource shared by
 * the grid and the navigator, and OpenPoz fills the total boxes above the grid. Adding and editing
 * go through a separate dialog, deleting goes through the adapter's delete command, and each of
 * these ends with a reload through OpenData. A flag set by any change attempt makes the form
 * report OK when it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using norneVia;
using lanroVio;
using gnMsgBox;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Doch1 : Form
    {

        /// <summary>
        /// Section codes stored in the Typ column. Each value is written as a number into SQL
        /// filters and into the literal Typ of the default-row inserts, so the integer values, not
        /// the names, must stay in step with the rows in the database; they run from 2 to 9 with no
        /// gaps.
        /// </summary>
        public enum TypNoty
        {
            PodDochB = 2,
            PodDochC = 3,
            PodDochD = 4,
            PodDochE = 5,
            PodDochF = 6,
            PodDochG = 7,
            PodDochH = 8,
            PodDochI = 9
        };

        /// <summary>
        /// Adapter rebuilt by every OpenData call. SaveData uses the instance from the last load,
        /// whose delete command and filled table match what the grid is currently showing.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Created once and shared by dgMain and bindingNavi, so grid selection, navigator position
        /// and bs.Current always refer to the same row; reloads only swap its DataSource.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced by a new table on every OpenData, so the columns from SELECT *, plus the
        /// computed Podstawa, Kwota and Kwotap, are rebuilt from the query each time.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Parent key, -1 when not given. When set it takes precedence over _IDs: queries, totals
        /// and inserts then filter or write the column ID_fksSprFin.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Second parent key, used only while _ID is -1, in which case the column ID_fksSprFinS is
        /// filtered or written instead.
        /// </summary>
        private int _IDs = -1;
        private readonly TypNoty _Typ;
        /// <summary>
        /// When true the form is view-only: AddEdit and DeleteIt return at once, and Load does not
        /// seed default rows, so a locked, empty section shows an empty grid.
        /// </summary>
        private readonly bool _Blokada;
        /// <summary>
        /// Caption shown in the header label LNazwa and passed on unchanged to the add/edit dialog.
        /// </summary>
        private readonly string _Nazwa = "";
        /// <summary>
        /// Set before any add/edit dialog opens and before any delete, even if the user then
        /// cancels. FormClosed turns it into DialogResult.OK so the caller learns that the list may
        /// have changed.
        /// </summary>
        private bool Koniec=false;

        /// <summary>
        /// Stores the parent keys, section type, lock flag and caption, then sets up the grid's
        /// look. No data is read here; seeding waits for Load and loading for Shown.
        /// </summary>
        public F_SprawozdaniaXML_Doch1(int ID, int IDs, TypNoty Co,bool Blokada,string Nazwa)
        {
            this.InitializeComponent();

            // The fields already start at -1, so these guards only copy real keys; passing -1
            // gives the same result as skipping the assignment.
            if (ID != -1)
            {
                this._ID = ID;
            };

            if (IDs != -1)
            {
                this._IDs = IDs;
            };

            this._Typ = Co;
            this._Blokada = Blokada;
            this._Nazwa = Nazwa;

            // Columns are defined in the designer and bound by DataPropertyName, so
            // auto-generation is switched off to keep the grid from adding extra columns for the
            // other fields that SELECT * returns.
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            dgMain.AutoGenerateColumns = false;

            // Ordinal and amount columns right-align their headers to line up with their
            // right-aligned cell values, which the designer formats as N2.
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotap.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota1p.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota2p.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 9-point regular font is built from the grid's font family and the same object is
            // assigned to every header cell, so all headers look alike.
            dgcNazwaPozycji.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
            dgcPodstawa.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota1.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota2.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwotap.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota1p.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota2p.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcLp.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;

            // The default rows for PodDochH carry empty Artykul and Ustep, so Podstawa is always
            // an empty string there and the column is hidden for that section.
            if (_Typ == TypNoty.PodDochH)
            {
                dgcPodstawa.Visible = false;
            };
            

        }

        /// <summary>
        /// Commits any pending edit, writes deleted rows back to the database, then reloads and
        /// tries to select the row whose id is ID. When form validation fails nothing is written,
        /// but the reload still runs; a SqlException is passed to the shared handler and the reload
        /// then shows what the database holds.
        /// </summary>
        private void SaveData(int ID)
        {
           
            if (this.Validate())
            {
                try
                {
                    // EndEdit pushes an in-progress edit of the current row into dt before Update
                    // inspects the row states.
                    this.bs.EndEdit();
                    // OpenData sets only a delete command, so the changes this call sends are the
                    // rows removed through bs; it issues one DELETE for each row in the Deleted
                    // state.
                    this.da.Update(this.dt);

                }
                catch (SqlException exc)
                {
                    CommonInfo.SQLErrorHandlerMsg(exc);                   
                }

            }

            OpenData(ID);
        }

        /// <summary>
        /// Opens the add/edit dialog for this section. With addNew true the dialog gets vID -1;
        /// with false it gets the id of the current row, and the call returns quietly when the list
        /// is empty. After the dialog returns OK the list is reloaded; an edited row is selected
        /// again, while after adding vID is still -1, so no row is reselected.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (!_Blokada)
            {
                int vID = -1;
                // Current is null on an empty list; that only stops editing, because adding needs
                // no current row.
                DataRowView dr = bs.Current as DataRowView;
            
                if (!addNew)
                {
                    if (dr == null)
                    {                        
                        return;
                    }
                    else
                    {
                        // The id column is cast directly to int, so it must come back from the
                        // query as a non-null integer column.
                        vID = (int)dr["id"];
                    }
                };

                // Set before the dialog opens, so the caller is told OK on close even when this
                // dialog is cancelled.
                Koniec = true;

                // The dialog gets both parent keys, the section type and the caption so it works
                // on the same parent and Typ as this list; the using block disposes it once it has
                // closed.
                using (F_SprawozdaniaXML_Doch1_Add NewF = new F_SprawozdaniaXML_Doch1_Add(_ID, _IDs,_Typ, vID, _Nazwa))
                {
                    if(NewF.ShowDialog() == DialogResult.OK)
                    {
                        OpenData(vID);
                    }

                }

            }
        }

        /// <summary>
        /// Deletes the current row after the user confirms, unless the form is locked or the row
        /// has P set. Before removing it, it picks the row above as the one to select after the
        /// reload, then removes the row from bs and calls SaveData, which writes the deletion and
        /// reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (!_Blokada)
            {
                if (bs.Current != null)
                {
                    // Rows with P set are the fixed rows seeded with Lp 99, and they may not be
                    // deleted. The cast to bool needs P to be a non-null bit column; the row is
                    // read at bs.Position, the same row as bs.Current.
                    if ((bool)((DataRowView)bs[bs.Position])["P"])
                    {
                        MessageBox.Show("Tej pozycji nie można usunąć  !!!", "Uwaga", MessageBoxButtons.OK);
                        return;
                    };


                    // The question quotes the row's Lp so the user can see which row will be
                    // removed; answering No leaves everything unchanged and Koniec unset.
                    if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycję Lp: " + Convert.ToString(((DataRowView)bs.Current)["Lp"]) + " ?", "Uwaga!!!"))
                    {
                        int vID = -1;
                        // Example: with 3 rows and the cursor at position 2, vID becomes the id at
                        // position 1, so that row is selected after the reload. At position 0, or
                        // with only one row, vID stays -1 and the reload leaves the default
                        // position.
                        if (bs.Count > 1)
                        {
                            if (bs.Position > 0)
                            {
                                vID = (int)((DataRowView)bs[bs.Position - 1])["id"];
                            }
                        };

                        Koniec = true;
                        // RemoveCurrent marks the loaded DataRow as Deleted in dt instead of
                        // dropping it, which is what lets da.Update find it and send the DELETE.
                        bs.RemoveCurrent();
                        SaveData(vID);
                    }
                };
            }
        }

        /// <summary>
        /// Fills the six read-only boxes with totals for the current parent and Typ: K1 and K2 sum
        /// Kwota1 and Kwota2, K0 sums both, and K0p, K1p and K2p do the same for Kwota1p and
        /// Kwota2p. Example: rows with Kwota1 100 and Kwota2 NULL, plus Kwota1 50 and Kwota2 25,
        /// give K1 150, K2 25 and K0 175.
        /// </summary>
        private void OpenPoz()
        {
            
            String SQL = "";

            // Same key rule as OpenData and Load: ID_fksSprFin with _ID when it is set, otherwise
            // ID_fksSprFinS with _IDs. The Typ is written as its number.
            if (_ID != -1)
            {
                // The inner IsNull turns a missing half into 0 before adding, so a row with only
                // one amount still counts in K0; the outer IsNull turns a sum over no rows into 0
                // instead of NULL.
                SQL = string.Format(@"SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0),
                Kw1p=IsNull(Sum(Kwota1p),0),Kw2p=IsNull(SUM(Kwota2p),0), Kwp=IsNull(SUM(IsNull(Kwota1p,0)+IsNull(kwota2p,0)),0)
                FROM fksSprFinU WHERE (ID_fksSprFin={0})
                AND (Typ={1})",_ID,(byte)_Typ);

            }
            else
            {
                SQL = string.Format(@"SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0),
                Kw1p=IsNull(Sum(Kwota1p),0),Kw2p=IsNull(SUM(Kwota2p),0), Kwp=IsNull(SUM(IsNull(Kwota1p,0)+IsNull(kwota2p,0)),0)
                FROM fksSprFinU WHERE (ID_fksSprFinS={0})
                AND (Typ={1})", _IDs, (byte)_Typ);                
            };

            // The query yields one aggregate row; if no row comes back, all six boxes are cleared
            // and the method stops.
            DataTable InDTable = CommonInfo.OpenSQLDataTable(SQL);
            if(InDTable.Rows.Count == 0)
            {
                K0.Text = "";
                K1.Text = "";
                K2.Text = "";

                K0p.Text = "";
                K1p.Text = "";
                K2p.Text = "";
                return;
            }

            // Each value is cast straight to decimal, which works because the outer IsNull never
            // returns NULL. N2 prints two decimals with the current culture's separators, so
            // 1234.5 becomes 1,234.50 under an English culture.
            K0.Text = ((decimal)InDTable.Rows[0]["Kw"]).ToString("N2");
            K1.Text = ((decimal)InDTable.Rows[0]["Kw1"]).ToString("N2");
            K2.Text = ((decimal)InDTable.Rows[0]["Kw2"]).ToString("N2");

            K0p.Text = ((decimal)InDTable.Rows[0]["Kwp"]).ToString("N2");
            K1p.Text = ((decimal)InDTable.Rows[0]["Kw1p"]).ToString("N2");
            K2p.Text = ((decimal)InDTable.Rows[0]["Kw2p"]).ToString("N2");
        }

        /// <summary>
        /// Rebuilds the adapter and table for the current parent and Typ and binds them to the grid
        /// and navigator. It then selects the row whose id equals IDp when IDp is above -1 and such
        /// a row exists, and finally refreshes the totals through OpenPoz. A load error is shown as
        /// a message, after which positioning and totals still run.
        /// </summary>
        private void OpenData(int IDp)
        {
           

            dt = new DataTable();

            try
            {
                // The two branches build the same query and differ only in the parent column of
                // the WHERE clause, following the _ID-before-_IDs rule.
                if (_ID == -1)
                {
                    // Podstawa joins the non-empty parts of the legal reference, each with its
                    // prefix and two spaces before every part after the first. For example Artykul
                    // 12, Ustep 4, Punkt 3a and no Litera give art.12  ust.4  pkt.3a. Kwota and
                    // Kwotap add the two amounts with NULL read as 0, so the total columns always
                    // hold a value.
                    this.da = new SqlDataAdapter("SELECT *,"+Environment.NewLine +
                    @"Podstawa=CASE WHEN len(IsNull(Artykul,''))>0 THEN 'art.'+Artykul ELSE '' END+" + Environment.NewLine +
                    @"CASE WHEN len(IsNull(Ustep,''))>0 THEN '  ust.'+Ustep ELSE '' END+" + Environment.NewLine +
                    @"CASE WHEN len(IsNull(Punkt,''))>0 THEN '  pkt.'+Punkt ELSE '' END+" + Environment.NewLine +
                    @"CASE WHEN len(IsNull(Litera,''))>0 THEN '  lit.'+Litera ELSE '' END," + Environment.NewLine +
                    @"Kwota=IsNull(Kwota1,0)+IsNull(kwota2,0),Kwotap=IsNull(Kwota1p,0)+IsNull(kwota2p,0)" + Environment.NewLine +
                    @"FROM fksSprFinU WHERE (ID_fksSprFinS=@ID)" + Environment.NewLine +
                    @"AND (Typ=@Typ)", CommonInfo.Conn);
                    // The key is passed as a parameter here, unlike in OpenPoz and Load, which
                    // format it into the SQL text.
                    this.da.SelectCommand.Parameters.Add("@ID", SqlDbType.Int).Value = this._IDs;
                }
                else
                {
                    this.da = new SqlDataAdapter("SELECT *," + Environment.NewLine +
                    @"Podstawa=CASE WHEN len(IsNull(Artykul,''))>0 THEN 'art.'+Artykul ELSE '' END+" + Environment.NewLine +
                    @"CASE WHEN len(IsNull(Ustep,''))>0 THEN '  ust.'+Ustep ELSE '' END+" + Environment.NewLine +
                    @"CASE WHEN len(IsNull(Punkt,''))>0 THEN '  pkt.'+Punkt ELSE '' END+" + Environment.NewLine +
                    @"CASE WHEN len(IsNull(Litera,''))>0 THEN '  lit.'+Litera ELSE '' END," + Environment.NewLine +
                    @"Kwota=IsNull(Kwota1,0)+IsNull(kwota2,0),Kwotap=IsNull(Kwota1p,0)+IsNull(kwota2p,0)" + Environment.NewLine +
                    @"FROM fksSprFinU WHERE (ID_fksSprFin=@ID)" + Environment.NewLine +
                    @"AND (Typ=@Typ)", CommonInfo.Conn);
                    // Same query filtered on ID_fksSprFin with the main parent key.
                    this.da.SelectCommand.Parameters.Add("@ID", SqlDbType.Int).Value = this._ID;
                };

                // @Typ gets the enum's integer value, the same number the Load inserts write as a
                // literal.
                this.da.SelectCommand.Parameters.Add("@Typ", SqlDbType.Int).Value = (int)_Typ;
                // ORDER BY goes on last, after both parameters are added, since it only extends
                // the text. Sorting by P before Lp puts the P 1 row with Lp 99 after all ordinary
                // rows.
                this.da.SelectCommand.CommandText +=@"  ORDER BY P,Lp";

                // The delete command shares the select command's connection and removes a row by
                // its ID. No insert or update command is set, because this grid is read-only and
                // additions and edits go through the separate dialog.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM fksSprFinU WHERE ID=@ID", this.da.SelectCommand.Connection);
                string paramName = "ID";
                cmdDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                cmdDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                // SourceColumn ties @ID to the ID column of each deleted row when Update runs.
                cmdDel.Parameters["@" + paramName].SourceColumn = paramName;

                da.DeleteCommand = cmdDel;
                // AddWithKey makes Fill bring in primary-key information along with the columns,
                // so dt knows which column identifies a row.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Fill loads into the new table; rebinding bs to it then refreshes both the grid
                // and the navigator, which are reassigned to the same bs on every load.
                this.da.Fill(this.dt);
                bs.DataSource = dt;
                dgMain.DataSource = bs;                
                bindingNavi.BindingSource = bs;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // IDp -1 means nothing to restore. Find returns -1 when no row has that id, for
            // example after it was deleted, and then the position stays where the rebind left it.
            if (IDp > -1)
            {
                int ind = bs.Find("id", IDp);
                if (ind >= 0)
                {
                    bs.Position = ind;
                };
            };

            // Totals are refreshed after every load, so they follow deletions made here as well as
            // changes saved by the add/edit dialog.
            OpenPoz();
        }

        /// <summary>
        /// Sets the caption and, when the form is not locked, seeds the default rows of this
        /// section if the parent has no row of this Typ yet. Load runs before Shown, so the first
        /// OpenData already sees the seeded rows. A section with even one row is left as it is, so
        /// deleted defaults are not put back.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_Load(object sender, EventArgs e)
        {
            LNazwa.Text = _Nazwa;

            if (_Blokada == false)
            {

                string SQL = "";
                // The existence check uses the same parent-column choice as the inserts below, so
                // it finds exactly the rows they would create.
                if (_ID == -1)
                {
                    SQL = string.Format(@"SELECT ID FROM fksSprFinU WHERE (ID_fksSprFinS={0})
                        AND (Typ={1})", _IDs, (byte)_Typ);
                }
                else
                {
                    SQL = string.Format(@"SELECT ID FROM fksSprFinU WHERE (ID_fksSprFin={0})
                        AND (Typ={1})",_ID,(byte)_Typ);
                }

                // Only the row count is used; the IDs themselves are not read.
                DataTable ind = CommonInfo.OpenSQLDataTable(SQL);

                if (ind.Rows.Count == 0)
                {
                    // Single quotes in the login name are doubled so it can sit inside the quoted
                    // SQL literal of each insert; a null login is written as an empty name.
                    string Uzytkownik = (CommonInfo.LoginName ?? "").Replace("'", "''");

                    // Every case inserts its rows one at a time through ExecuteNonQuerySQL. The
                    // first format argument picks the parent column and the second its key, by the
                    // same _ID rule as the queries; the date is written as yyyyMMdd text and the
                    // Typ literal in VALUES equals the case's enum value. Ordinary rows have P 0
                    // and Lp from 1; all cases but PodDochH end with a row named '...' and a P 1
                    // row with Lp 99.
                    switch (_Typ)
                    {
                        // PodDochB seeds 13 rows with P 0 and Lp 1 to 13, then the P 1 row with Lp
                        // 99. Rows without a Punkt use the shorter column list, so Punkt is left
                        // unset and Podstawa has no pkt. part for them.
                        case TypNoty.PodDochB:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,1,'przychody z tytułu udziału w zyskach osób prawnych','22','4','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,2,'zwrócone udziały lub wkłady w spółdzielni, umorzenie udziałów (akcji) w spółce ','12','4','3','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,3,'środki pieniężne otrzymane przez wspólnika spółki niebędącej osobą prawną z tytułu: - likwidacji takiej spółki, - wystąpienia z takiej spółki','12','4','3a','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,4,'inne niż środki pieniężne składniki  otrzymane przez wspólnika spółki niebędącej osobą prawną z tytułu: - likwidacji takiej spółki, - wystąpienia z takiej spółki','12','4','3b','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,5,'przychody z tytułu przeniesienia własności składników majątku będących przedmiotem wkładu niepieniężnego (aportu) wnoszone do spółki niebędącej osobą prawną','12','4','3c','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,6,'przychody z wystąpienia ze spółki, o której mowa w art. 1 ust. 3','12','4','3d','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,7,'zwrócone, umorzone lub zaniechane podatki i opłaty stanowiące dochody budżetu państwa albo budżetów jst, niezaliczonych do kosztów uzyskania przychodów','12','4','6','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,8,'zwrócone inne wydatki nie zaliczone do kosztów uzyskania przychodów','12','4','6a','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,9,'zwrócone, umorzone lub zaniechane wpłaty dokonywane na PFRON niezaliczonych do kosztów uzyskania przychodów','12','4','6b','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,10,'odsetki budżetowe otrzymane, a także oprocentowania zwrotu różnicy podatku od towarów i usług, w rozumieniu odrębnych przepisów','12','4','7','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,11,'równowartość umorzonych zobowiązań, w tym także z tytułu pożyczek (kredytów), jeżeli umorzenie zobowiązań jest związane z postępowaniem ugodowym lub restrukturyzacją','12','4','8','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,12,'zwrócona, na podstawie odrębnych przepisów, różnica podatku od towarów i usług','12','4','10','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            // The row named '...' gets no Artykul, Ustep or Punkt, so its Podstawa
                            // comes out empty.
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,13,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            
                            // P 1 sorts this row after all others and makes DeleteIt refuse to
                            // remove it.
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;
                        // PodDochC seeds four P 0 rows, Lp 1 to 4, then the P 1 row with Lp 99;
                        // only Lp 1 carries a Punkt.
                        case TypNoty.PodDochC:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,1,'naliczone, nieotrzymane odsetki od należności, w tym również od udzielonych pożyczek (kredytów);','12','4','2','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,2,'róznice kursowe niezrealizowane','15a','2','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,3,'przychody bilansowe nie uznane podatkowo','12','3a','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,4,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;
                        // PodDochD seeds four P 0 rows, Lp 1 to 4, then the P 1 row with Lp 99; Lp
                        // 1 and 2 carry a Punkt.
                        case TypNoty.PodDochD:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,1,'zapłacone odsetki bilansowo ujęte w poprzednim okresie sprawozdawczym','12','4','2','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,2,'zrealizowane różnice kursowe','12','1','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,3,'zafakturowane szacunki przychodów','12','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,4,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"), (_ID == -1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;
                        // PodDochE seeds 20 P 0 rows, Lp 1 to 20, then the P 1 row with Lp 99.
                        // Among the named rows only Lp 1 has no Punkt.
                        case TypNoty.PodDochE:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,1,'wartość kosztu w tej części, w jakiej płatność wymagana przepisami została dokonana bez pośrednictwa rachunku płatniczego','15d','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,2,'odpisy i wpłaty na różnego rodzaju fundusze tworzone przez podatnika z wyjątkiem określonych przepisami','16','1','9','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,3,'wydatki na nabycie lub wytworzenie składnika majątku, otrzymanego przez wspólnika w związku z likwidacją spółki niebędącej osobą prawną lub wystąpieniem z takiej spółki, niezaliczone do kosztów uzyskania przychodów w jakiejkolwiek formie','16','1','8f','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,4,'darowizn i ofiar wszelkiego rodzaju, z wyjątkiem określonych przepisami','16','1','14','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,5,'koszty egzekucyjne związanych z niewykonaniem zobowiązań','16','1','17','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,6,'odpisy z tytułu zużycia samochodu osobowego powyżej określonych przepisami limitów','16','1','4','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,7,'kary, opłaty i odszkodowania oraz odsetki od tych zobowiązań z tytułu nieprzestrzegania przepisów ochrony środowiska','16','1','19','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,8,'wierzytelności odpisanych jako przedawnione','16','1','20','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,9,'odsetek za zwłokę z tytułu nieterminowych wpłat należności budżetowych ','16','1','21','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,10,'kar umownych i odszkodowań z tytułu wad dostarczonych towarów','16','1','22','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,11,'wierzytelności odpisanych jako nieściągalne','16','1','25','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,12,'odpisów aktualizujących wartość należności','16','1','26a','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,13,'kosztów reprezentacji, w szczególności poniesionych na usługi gastronomiczne, zakup żywności oraz napojów, w tym alkoholowych','16','1','28','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,14,'wydatków ponoszonych na rzecz pracowników z tytułu używania przez nich samochodów na potrzeby podatnika','16','1','30','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,15,'wpłat na PFRON','16','1','36','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,16,'składek na rzecz organizacji, do których przynależność podatnika nie jest obowiązkowa','16','1','37','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,17,'umorzonych wierzytelności, z wyjątkiem wierzytelności lub jej części, które uprzednio zostały zarachowane jako przychody należne - do wysokości zarachowanej jako przychód należny','16','1','44','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,18,'składek na ubezpieczenie samochodu osobowego w wysokości przekraczającej ich część ustaloną w takiej proporcji, w jakiej pozostaje równowartość 20.000 euro','16','1','49','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,19,'wydatków, z zastrzeżeniem pkt 30, z tytułu kosztów używania, dla potrzeb działalności gospodarczej, samochodów osobowych niestanowiących składników majątku podatnika','16','1','51','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,20,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;
                        // PodDochF seeds ten P 0 rows, Lp 1 to 10, then the P 1 row with Lp 99;
                        // Punkt is set only for Lp 1 and Lp 6 to 8.
                        case TypNoty.PodDochF:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,1,'naliczone, lecz niezapłacone albo umorzone odsetki od zobowiązań, w tym również od pożyczek (kredytów)','16','1','11','{2:yyyyMMdd}','{3}')",
                                (_ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin"), (_ID == -1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,2,'różnice kursowe niezrealizowane','15a','3','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,3,'amortyzacja bilansowa niezgodna z przepisami podatkowymi','15','6','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,4,'koszty finansowania dłużnego w części, w jakiej nadwyżka kosztów finansowania dłużnego przewyższa określony limit','15c','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,5,'koszty usług niematerialnych i innych ponoszonych na rzecz jednostek powiązanych powyżej określonego przepisami limitu','15e','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,6,'koszty niewypłaconych, niedokonanych lub niepostawionych do dyspozycji wypłat, świadczeń oraz innych należności z tytułów określonych w art. 12','16','1','57','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,7,'koszty nieopłaconych do Zakładu Ubezpieczeń Społecznych składek, z zastrzeżeniem pkt 40 oraz art. 15 ust. 4h','16','1','57a','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,8,'koszty należnych, wypłaconych, dokonanych lub postawionych do dyspozycji wypłat, świadczeń oraz innych należności z tytułów określonych w art. 12 ','16','1','57b','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,9,'wartość utworzonych rezerw na koszty','15','4e','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,10,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;

                        // PodDochG seeds nine P 0 rows, Lp 1 to 9, then the P 1 row with Lp 99;
                        // only Lp 1 carries a Punkt.
                        case TypNoty.PodDochG:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,1,'zapłacone odsetki, w tym od kredytów i pożyczek','16','1','11','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,2,'zrealizowane róznice kursowe','15a','3','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,3,'amortyzacja podatkowa odmiennie rozliczana od bilansowej','15','6','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,4,'koszty usług niematerialnych z rozliczenia przekroczenia limitu w latach poprzednich (do 5 lat)','15c','9','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,5,'koszty finansowania dłużnego z rozliczenia przekroczenia limitu w latach poprzednich ','15c','18','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,6,'wypłacone wynagrodzenia z okresu poprzedniego','15','4g','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,7,'wypłacone diety z okresu poprzedniego','15','4g','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,8,'opłacone składki społeczne z okresu poprzedniego','15','4h','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,9,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;

                        // PodDochH seeds four P 0 rows with the same name, and Artykul and Ustep
                        // set to empty strings. No '...' row and no P 1 row are added, so every
                        // row of this section can be deleted.
                        case TypNoty.PodDochH:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,1,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,2,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,3,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,4,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;

                        // PodDochI seeds seven P 0 rows, Lp 1 to 7, then the P 1 row with Lp 99;
                        // only Lp 1 carries a Punkt.
                        case TypNoty.PodDochI:
                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,1,'wartość rzeczy i praw otrzymanych nieodpłatnie lub częściowo odpłatnie','12','1','2','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,2,'Przychody z udziału w spółce niebędącej osobą prawną','5','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,3,'koszty uzyskania przychodów z udziału w spółce niebędącej osobą prawną (wartość ujemna)','5','2','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,4,'darowizny na rzecz OPP oraz na rzecz kultu religijnego','18','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,5,'zapłacony podatek od nieruchomości komercyjnej, w tym z współwłasności w spółkach osobowych (wartość ujemna)','24b','11','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,6,'koszty uzyskania przychodów poniesione na działalność badawczo-rozwojową, tzw. koszty kwalifikowane','18d','1','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,7,'...','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            SQL = string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                (_ID==-1 ? "ID_fksSprFinS" : "ID_fksSprFin"),(_ID==-1 ? _IDs : _ID),
                                DateTime.Now.Date, Uzytkownik);
                            CommonInfo.ExecuteNonQuerySQL(SQL);

                            break;
                    }
                }
               
            }
        }

        /// <summary>
        /// Data is loaded here rather than in the constructor so that it runs after Load has seeded
        /// any default rows; -1 means no row is preselected.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_Shown(object sender, EventArgs e)
        {
            OpenData(-1);
        }

        /// <summary>
        /// Closing goes through FormClosed, which still reports OK when a change was attempted.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles keys for the whole form; KeyPreview is on, so the form sees them before the grid
        /// does. Keys found in the shared accelerator table map to exit, add, edit or delete, and
        /// mapped keys with no action here, such as print, refresh and filter, are still marked
        /// handled. Other keys fall through to Enter for editing and Escape for closing.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey aclKey = new AcceleratorKey(e.KeyData);
            // The table is checked with an AcceleratorKey built from the full KeyData, modifiers
            // included, so the same key with and without Ctrl or Shift can map to different
            // actions.
            if (Parametry.accelHash.ContainsKey(aclKey))
            {

                switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        break;
                    case lanroVio.Accelerators.Refresh:
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }

                // Marking the key handled and returning keeps it from reaching the focused control
                // and from the Enter and Escape checks below.
                e.Handled = true;
                return;
            }

            // Enter edits the current row, just like btnEdit; on a locked form AddEdit does
            // nothing.
            if (e.KeyCode == Keys.Enter)
            {
                AddEdit(false);
                e.Handled = true;
                return;
            }

            // Escape closes the form the same way as btnExit.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

        }

        /// <summary>
        /// Exports what dgMain currently shows, in its current order, through the shared CSV helper
        /// with fixed option flags.
        /// </summary>
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Toolbar buttons call the same methods as the keyboard shortcuts, so the lock and P
        /// checks apply however an action is started.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        /// <summary>
        /// Reports DialogResult.OK only when Koniec was set by an add, edit or confirmed delete;
        /// otherwise the result the form closed with is left unchanged.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Koniec)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
