/*
 * Edits one header row of fksUrzedyTypy, keyed by the symbol TypU, and lists the fksUrzedyWykaz
 * rows that carry that symbol, joined to province and country names. On Load, LoadData(-1) builds
 * the header adapter, fills dt and either adds a new row (empty symbol, detail panel disabled) or
 * puts the loaded row into edit and calls LoadDetailData. SaveHdrData writes the header and then
 * reloads through LoadData. Detail rows are added or edited in F_UrzedySzcz_Add, after which the
 * list is reloaded, and deletions are written at once by SaveData. When opened with Podp true,
 * Enter, double-click or btnChoose close the form with OK, and CurID gives the chosen row's ID.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Linq;
using norneVia;
using lanroVio;
using gnMsgBox;

namespace SYRORIX
{
    public partial class F_UrzedySzcz : AllowFocusChangeForm
    {
        /// <summary>
        /// Settings store keyed by the form's Name; applied on Shown and saved on FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Symbol of the header being edited; empty means a new header. It is overwritten after
        /// saves and on exit from the row's TypU.
        /// </summary>
        private string _typU = string.Empty;
        /// <summary>
        /// Pick mode: shows btnChoose on Shown and makes Enter and double-click choose a row
        /// instead of editing it.
        /// </summary>
        private readonly bool _podp;

        /// <summary>
        /// Header source: bs stays the same object for the form's life, so bindings made once in
        /// Load survive LoadData replacing dt.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Detail source and table; LoadDetailData replaces both on every call and rebinds the grid
        /// and navigator to the new source.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        /// <summary>
        /// da carries the hand-built insert and update commands; daDetail carries only a delete
        /// command.
        /// </summary>
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row, set in LoadData and read by SaveHdrData and btnExitForm_Click.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// Pass string.Empty as TypU to create a new header.
        /// </summary>
        public F_UrzedySzcz(string TypU, bool Podp = false)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _typU = TypU;
            _podp = Podp;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // The detail query returns every fksUrzedyWykaz column, so autogeneration is off and
            // only the designer columns, matched by DataPropertyName, are shown.
            dgMain.AutoGenerateColumns = false;
        }

        /// <summary>
        /// idPozycji is the detail row ID to select after the reload, or -1 to leave the first row
        /// selected.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            // Set true only after Fill succeeds; the binding steps below run only then, and on
            // failure the message is shown and bs keeps its old source.
            bool bError = false;
            dt = new DataTable();
            try
            {
                SqlCommand comm = new SqlCommand("SELECT * FROM fksUrzedyTypy WHERE TypU=@SelTypU", CommonInfo.Conn);
                comm.Parameters.AddWithValue("@SelTypU", _typU ?? string.Empty);
                // AddWithKey also loads key and MaxLength information, which F_SchematySzcz_Load
                // copies into the text boxes.
                da = new SqlDataAdapter(comm) { MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey };

                var sc = new SqlCommand("insert into fksUrzedyTypy  (TypU,NazwaU, Aktualizacja, Uzytkownik)\r\n                                                        VALUES  (@TypU, @NazwaU, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The WHERE uses the row's current TypU. An existing header's symbol can't be
                // edited because tbTypU is made read-only below, so that value still matches the
                // stored key.
                var uc = new SqlCommand("update fksUrzedyTypy  SET NazwaU=@NazwaU,Aktualizacja=@Aktualizacja WHERE TypU=@TypU", da.SelectCommand.Connection);

                // s is both the parameter name after "@" and the SourceColumn, e.g. s = "NazwaU"
                // gives @NazwaU filled from column NazwaU of each row that da.Update writes.
                string s;
                s = "TypU";
                sc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + s].SourceColumn = s;

                s = "NazwaU";
                sc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                sc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.DateTime));
                sc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                sc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + s].SourceColumn = s;

                s = "TypU";
                uc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + s].SourceColumn = s;

                s = "NazwaU";
                uc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                uc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.DateTime));
                uc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                uc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + s].SourceColumn = s;

                da.InsertCommand = sc;
                da.UpdateCommand = uc;
                da.Fill(dt);
                bError = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (bError)
            {
                bs.DataSource = dt;

                // New header: AddNew appends a row to dt. The detail panel stays disabled until
                // the symbol is saved, and ResetCurrentItem pushes the user and timestamp into
                // controls that are already bound.
                if (_typU == string.Empty)
                {
                    bs.AddNew();
                    tbTypU.ReadOnly = false;
                    panSzcz.Enabled = false;
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing header: the first fetched row becomes current, and BeginEdit holds
                    // changes until bs.EndEdit in SaveHdrData.
                    drv = (DataRowView)bs.Current;
                    tbTypU.ReadOnly = true;
                    panSzcz.Enabled = true;
                    LoadDetailData(_typU, idPozycji);
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Rebuilds the detail list for TypU and selects IDPoz if that ID is found.
        /// </summary>
        private void LoadDetailData(string TypU, Int32 IDPoz)
        {
            bool bError = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            try
            {
                // Columns are aliased to Wojewodztwo and Kraj to match the grid's
                // DataPropertyName. The left joins keep offices with no province or country, which
                // show an empty cell.
                var comm = new SqlCommand(@"select u.*, Wojewodztwo=w.Nazwa, Kraj=k.Nazwa from fksUrzedyWykaz u 
                    left outer join fksWojewodztwa w ON u.IDWojewodztwa=w.IDWojewodztwa
                    left outer join tslKraje k ON u.IDKraju=k.IDKraju WHERE TypU=@TypU ORDER BY u.Nazwa", CommonInfo.Conn);
                comm.Parameters.AddWithValue("@TypU", TypU ?? string.Empty);
                daDetail = new SqlDataAdapter(comm) { MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey };

                // Only deletions go through this adapter; adds and edits are saved by
                // F_UrzedySzcz_Add.
                var dc = new SqlCommand("DELETE FROM fksUrzedyWykaz WHERE (ID=@ID)", CommonInfo.Conn);
                daDetail.DeleteCommand = dc;

                string s = "ID";
                dc.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.Int));
                dc.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                dc.Parameters["@" + s].SourceColumn = s;

                daDetail.Fill(dtDetail);
                bError = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (bError)
            {
                bsDetail.DataSource = dtDetail;
                // Find needs the ID column. If the ID isn't found, the position stays on the first
                // row.
                if (IDPoz != -1)
                {
                    int intIndex = bsDetail.Find("ID", IDPoz);
                    if (intIndex >= 0) { bsDetail.Position = intIndex; }
                }
            }
            // Runs even when the fill failed, so the grid and navigator then show the new, empty
            // source.
            this.dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        private static void OpenSlowniki() { }
        /// <summary>
        /// Does nothing while the header is unsaved (panel disabled). Add passes id -1, while edit
        /// needs a current row. On OK the list is reloaded positioned on the dialog's CurrID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (!panSzcz.Enabled) return;
            int id = -1;
            DataRowView r = (DataRowView)bsDetail.Current;;
            if (!addNew)  {if (r == null) return; id = ((int)r["ID"]); };
            using(F_UrzedySzcz_Add frm = new F_UrzedySzcz_Add(_typU, id))
            {
                if(frm.ShowDialog() == DialogResult.OK) { LoadDetailData(_typU, frm.CurrID); }
            }
        }

        private void DeleteIt()
        {
            // With no current row there is nothing to delete.
            if (bsDetail.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga"))
            {
                // RemoveCurrent marks the row deleted in dtDetail, and SaveData sends it to the
                // database right away.
                bsDetail.RemoveCurrent();
                this.SaveData();
            }
        }

        /// <summary>
        /// Offers filtering on Nazwa and Miasto. The dialog opens 20 px right and down of the form,
        /// and its filter string is applied to bsDetail however the dialog is closed.
        /// </summary>
        private void FilterIt()
        {
            var fds = FilterDefinition.Builder().AddString("Nazwa", "Nazwa").AddString("Miasto", "Miasto");
            F_FilterBuilderForm filFrm = new F_FilterBuilderForm(fds) { DefaultField = "Nazwa" };
            F_FilterBuilderForm frm;
            filFrm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm = filFrm;
            frm.ShowDialog();
            bsDetail.Filter = frm.GetFiter();
        }

        /// <summary>
        /// Returns "" on success or the SqlException message. Other exception types propagate to
        /// the caller.
        /// </summary>
        private string SaveData()
        {
            try
            {
                this.Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                // The list is reloaded by the symbol shown in tbTypU.
                _typU = tbTypU.Text;
                LoadDetailData(_typU, -1);
                if (dgMain.Rows.Count > 0) { dgMain.Focus();} else { tbTypU.Focus(); };
                return "";
            }
            catch (SqlException eSQL)
            {
                CommonInfo.SQLErrorHandlerMsg(eSQL);
                // Reloading rebuilds dtDetail from the database, so a deletion that failed
                // reappears in the list.
                LoadDetailData(_typU, -1);
                return eSQL.Message;
            }
        }

        private void PrintIt()
        {
            _ = bs.Current;
        }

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

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Focus goes to the symbol box for a new header. Otherwise it goes to the grid when it can
        /// take focus (its panel is enabled), else to the name box.
        /// </summary>
        private void F_UrzedySzcz_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (_typU == string.Empty) tbTypU.Focus();
            else
                if (dgMain.CanFocus) dgMain.Focus();
                else tbNazwa.Focus();
            if (_podp) btnChoose.Visible = true;
        }

        private void F_UrzedySzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control.
        /// </summary>
        private void F_UrzedySzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                // Any key found in the accelerator table is consumed, including Refresh, Filter
                // and Search, whose cases do nothing.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                // Keys not in the table: Escape closes the form, and Enter chooses a row only in
                // pick mode.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
                else
                    if (e.KeyCode == Keys.Enter && btnChoose.Visible==true) {ChooseIt(); e.Handled = true; }
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            this.SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            // btnExitForm and its panel panKeys do not cause validation, so the form can be left with an unsaved
            // header. A symbol that is still DBNull leaves _typU unchanged.
            if (drv["TypU"] != DBNull.Value) _typU = (string)drv["TypU"];
            // If the list form is open, it is reloaded with the current symbol.
            F_Urzedy? parentFrm = CommonInfo.FindFormOpen<F_Urzedy>();
            if (parentFrm != null) { parentFrm.LoadData(_typU, false); }
            this.Close();
        }

        /// <summary>
        /// Validates visible controls (symbol and name), then writes the header and reloads it so
        /// an inserted header comes back as an existing one.
        /// </summary>
        private void SaveHdrData()
        {
            if (this.ValidateChildren(ValidationConstraints.Visible))
            {
                if (this.Validate())
                {
                    // Disabled during the write so a second click can't start another update. It
                    // is re-enabled after both success and an SQL error.
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);
                        if (drv["TypU"] != DBNull.Value) _typU = (string)drv["TypU"];
                        // Remembers the selected detail ID so the reload keeps the same row.
                        // Example: the grid is on ID 7, LoadData(7) reloads and Find puts the
                        // position back on 7.
                        int Id = -1;
                        if (bsDetail.Count > 0) // IDPozycji
                        {
                            DataRowView r = (DataRowView)bsDetail.Current;
                            if (r["ID"] != DBNull.Value) Id = Convert.ToInt32(r["ID"]);
                        }
                        // After a new header with symbol X1 is saved, _typU is X1, so LoadData
                        // takes the existing-header branch, making tbTypU read-only and enabling
                        // the detail panel.
                        LoadData(Id);  // Aby zaczytać Id
                    }
                    catch (SqlException eSQL)
                    {
                        CommonInfo.SQLErrorHandlerMsg(eSQL);
                    }
                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }

        private void F_SchematySzcz_Load(object sender, EventArgs e)
        {
            OpenSlowniki();
            // LoadData must run first so bs has a source and dt has its schema before the bindings
            // and MaxLength reads below.
            LoadData(-1);
            // OnPropertyChanged writes each keystroke into the row, so validation and saving see
            // the typed text.
            tbTypU.DataBindings.Add("Text", bs, "TypU", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTypU.MaxLength = dt.Columns["TypU"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "NazwaU", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["NazwaU"].MaxLength;
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            if (btnChoose.Visible) { ChooseIt(); }
            else { AddEdit(false); }
        }

        /// <summary>
        /// An empty symbol is rejected. Otherwise other rows with the same symbol are counted,
        /// excluding the saved symbol _typU. Example: _typU "A1" and text "A1" gives TypU='A1' AND
        /// TypU&lt;&gt;'A1', a count of 0. Quotes are doubled, so O'K is sent as 'O''K'.
        /// </summary>
        private void tbTypU_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbTypU.Text.Length == 0);
            if (e.Cancel) errorProv.SetError(tbTypU, "Symbol urzędu/instytucji jest polem wymaganym");
            else
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM fksUrzedyTypy where TypU='{tbTypU.Text.Replace("'", "''")}' AND TypU<>'{(_typU ?? string.Empty).Replace("'", "''")}'")) > 0;
                if (e.Cancel) errorProv.SetError(tbTypU, "Taki symbol już istnieje");
            }
        }

        private void tbTypU_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTypU, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Only an empty string fails; spaces count as text.
            e.Cancel = (tbNazwa.Text.Length == 0);
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. Nothing happens when no row is current.
        /// </summary>
        private void ChooseIt() { if (bsDetail.Current == null) return; DialogResult = DialogResult.OK; }
        /// <summary>
        /// Read by the caller after an OK result; -1 when no detail row is current.
        /// </summary>
        public Int32 CurID { get { if (bsDetail.Current != null) return (int)((DataRowView)bsDetail.Current)["ID"]; return -1; } }
    }
}
