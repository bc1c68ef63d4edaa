/*
 * Shows the rows of dbo.toolSysUzytkownicy in a read-only grid, with a toolbar to page through
 * them, add, edit, delete, filter, refresh and export them to CSV. LoadData builds a fresh
 * DataTable and BindingSource on each call, fills them through a SqlDataAdapter whose only command
 * is a DELETE, and rebinds the grid and navigator to them. Adding and editing happen in the
 * F_Uzytkownicy_Add dialog; after it the list reloads and selects the dialog's CurrID. Deleting
 * removes the current row locally and sends it with SaveData, which reloads too. The Load handler
 * creates the settings store and the first adapter that the other paths rely on.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using Microsoft.Data.SqlClient;
using lanroVio;
using gnMsgBox;

#endregion Using directives

namespace TorsaTec
{
    public class F_Uzytkownicy : Form
    {

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNaviAddNew;
        private System.Windows.Forms.ToolStripButton bindingNaviDelete;
        private System.Windows.Forms.ToolStripSeparator bindingNaviSep2;
        private System.Windows.Forms.ToolStripButton bingindNaviExit;
        private FormSettingStore formSettings;
        /// <summary>
        /// Replaced rather than reused by every LoadData call, which is why LoadData rebinds dgMain
        /// and bindingNavi to the new instance at its end.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Created in LoadData and used by SaveData's Update, so SaveData relies on an earlier
        /// LoadData.
        /// </summary>
        private SqlDataAdapter da;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton bindingNaviEdit;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.ComponentModel.IContainer components;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private Panel panTopInfo;
        private Label lblWindowsInfo;
        /// <summary>
        /// Not read by this form itself; AddEdit passes it unchanged to F_Uzytkownicy_Add.
        /// </summary>
        private readonly bool _onlyForThisApp;
        private ToolStripButton tbExportCSV;
        private norneVia.gnDataGridViewCheckBoxColumn dgcAktywny;
        private DataGridViewTextBoxColumn dgcLogin;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcLoginNT;
        private DataGridViewTextBoxColumn dgcTyp;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lblPokaz;
        private ToolStripComboBox cbAktywni;
        private norneVia.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;

        public F_Uzytkownicy(bool onlyForThisApp)
        {

            InitializeComponent();

            // Binds the grid to the initial, empty source; LoadData later swaps in a new one.
            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;
            _onlyForThisApp = onlyForThisApp;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

        }

        /// <summary>
        /// Wczytuje dane z bazy danych
        /// </summary>
        /// <param name="ID">Identyfikator wczytywanego rekordu</param>
        public void LoadData(int ID)
        {

            // These are new objects on each load, so a BindingSource.Filter set by FilterIt does
            // not carry over to the reloaded list.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string where = string.Empty;


                // Index 0 adds no WHERE clause; index 1 ("aktywni") gives " WHERE Aktywny=1" and
                // index 2 ("nieaktywni") " WHERE Aktywny=0".
                if (cbAktywni.SelectedIndex != 0)
                {
                    where = $" WHERE Aktywny={(cbAktywni.SelectedIndex == 1 ? 1 : 0)}";

                }

                // The active column only shows under "wszyscy", because with a filter on Aktywny
                // every listed row would hold the same value.
                dgcAktywny.Visible = (cbAktywni.SelectedIndex == 0);
                
                // The interpolated clause is only ever empty or compares Aktywny with 0 or 1;
                // ORDER BY Login gives the initial row order.
                string getTbl = $"SELECT * FROM dbo.toolSysUzytkownicy {where} ORDER BY Login";

                SqlCommand sqlCmd = new SqlCommand(getTbl, lanroVio.CommonInfo.Conn);

                da = new SqlDataAdapter(sqlCmd);
                // AddWithKey makes Fill load the table's key information into dt along with its
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The only command set on the adapter. The grid is read-only and allows no added
                // rows, so RemoveCurrent in DeleteIt is the one change this form makes to dt.
                SqlCommand del = new SqlCommand("DELETE FROM dbo.toolSysUzytkownicy WHERE ID=@ID", lanroVio.CommonInfo.Conn);
                string colName;

                colName = "ID";
                del.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.Int));
                del.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                del.Parameters["@" + colName].SourceColumn = colName;

                da.DeleteCommand = del;

                da.Fill(dt);
                bs.DataSource = dt;

            }
            catch (SqlException e)
            {
                // After the message the code goes on to bind whatever dt holds, possibly nothing,
                // so the grid no longer shows the previous list.
                System.Windows.Forms.MessageBox.Show(e.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            dgMain.DataSource = this.bs;
            bindingNavi.BindingSource = bs;

            // Example: LoadData(42) after editing user 42 selects that row; if the cbAktywni
            // filter excludes it, Find returns -1 and the position is left where the new source
            // starts.
            if (ID > -1)
            {
                int position = bs.Find("ID", ID);
                if (position >= 0)
                {
                    bs.Position = position;
                }
            }
        }

        /// <summary>
        /// Zapisuje dane do bazy
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Validate and EndEdit commit any pending grid or binding edit into dt before
                // Update reads the row states.
                this.Validate();
                bs.EndEdit();

                // Rows marked Deleted go through the DeleteCommand, which takes @ID from each
                // row's ID column.
                da.Update(dt);

                // Re-reads the table from the server and resets the selection to the start, since
                // -1 asks for no particular row.
                LoadData(-1);

            }
            catch (SqlException e)
            {
                // Builds a multi-line message from the server error's text, line number, source
                // and procedure.
                string mess;
                mess = "Opis: " + e.Message + "\n";
                mess = mess + "Numer linii: " + e.LineNumber.ToString() + "\n";
                mess = mess + "Źródło: " + e.Source + "\n";
                mess = mess + "Procedura: " + e.Procedure + "\n";
                MessageBox.Show(mess);
            }
        }

        /// <summary>
        /// Usuwa rekord z bazy wraz z pytaniem potwierdzającym
        /// </summary>
        public void DeleteIt()
        {
            // There is nothing to delete when the list is empty or no row is current.
            if (this.bs.Current == null) return;
            bool todel = MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!");

            if (todel)
            {
                // Deletes the row in dt, so it leaves the view; SaveData then sends the deletion
                // and reloads.
                this.bs.RemoveCurrent();
                this.SaveData();
            }
        }

        /// <summary>
        /// Dodaje nowy bądź edytuje wybrany rekord 
        /// </summary>
        /// <param name="addNew">Paramtr określający czy będzie to edycja czy dodanie</param>
        public void AddEdit(bool addNew)
        {
            // Editing with no current row falls back to the same -1 that addNew uses.
            int inID;

            if (addNew)
            { inID = -1; }
            else
            {
                if (this.bs.Current == null)
                { inID = -1; }
                else
                { inID = Convert.ToInt32(((DataRowView)this.bs.Current)["ID"]); }
            }

            using (F_Uzytkownicy_Add FEditFrom = new F_Uzytkownicy_Add(inID, _onlyForThisApp))
            {
                if (FEditFrom.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only on OK, and selects the record the dialog reports in CurrID.
                    this.LoadData(FEditFrom.CurrID);
                }
            }
        }

        private void FilterIt()
        {

            // Offers filtering on the Login and Nazwa string columns, with Login as the starting
            // field.
            var fb = new F_FilterBuilderForm(
                          FilterDefinition.Builder()
                   .AddString("Login", "Login")
                   .AddString("Nazwa", "Nazwa")) { DefaultField = "Login" };
            F_FilterBuilderForm filterBuilderForm = fb;

            // Places the dialog 20 pixels right of and below this form's top-left corner.
            filterBuilderForm.Location = new Point(Location.X + 20, Location.Y + 20);
            filterBuilderForm.ShowDialog();
            // The result is applied as a BindingSource filter over the rows already loaded, not as
            // part of the SQL; it is read whatever way the dialog was closed.
            this.bs.Filter = filterBuilderForm.GetFiter();
        }

        /// <summary>
        /// Odświeża dane na liście
        /// </summary>
        private void RefreshIt()
        {
            // Keeps the current record's ID, not its row index, so the same user is reselected
            // after the reload even if rows moved; it stays -1 when nothing is current.
            int position = -1;

            if (bs.Current != null)
            {
                position = Convert.ToInt32(((DataRowView)this.bs.Current)["ID"]);
            }
            LoadData(position);
        }

        private void F_Uzytkownicy_Load(object sender, System.EventArgs e)
        {
            // Settings are keyed by the form's Name and applied before the first load; the
            // FormClosed handler saves them back.
            formSettings = new FormSettingStore(Name);
            formSettings.ApplySettings(this);

            // Index 0 shows all users and has to be set before LoadData, which reads SelectedIndex
            // to build its WHERE clause.
            cbAktywni.SelectedIndex = 0;
            LoadData(-1);

            // Sorts the grid by the Login column through the bound view.
            dgMain.Sort(dgMain.Columns["dgcLogin"], ListSortDirection.Ascending);
        }

        private void F_Uzytkownicy_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            formSettings.SaveSettings(this); ;
        }

        private void bingindNaviExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void bindingNaviSave_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
        }

        private void bindingNaviDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteIt();
        }

        private void bindingNaviAddNew_Click(object sender, System.EventArgs e)
        {
            this.AddEdit(true);
        }

        private void bindingNaviEdit_Click(object sender, System.EventArgs e)
        {
            this.AddEdit(false);
        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            this.FilterIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true);
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshIt();
        }

        private void F_Uzytkownicy_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so the form sees keys before the focused control does; e.Handled
            // becomes true only when the key combination is found in Parametry.accelHash.
            e.Handled = false;

            AcceleratorKey testParams = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(testParams))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];

                // A mapped key that has no case here is still marked handled below.
                switch (acc)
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
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }




        private void cbAktywni_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user choice reloads: a key in the focused combo or a pick from its open list (under
            // Mono a pick need not focus the combo, e.g. after a dialog closed). Setting SelectedIndex in
            // the Load handler is neither, which leaves LoadData to run once there.
            if (cbAktywni.Focused || cbAktywni.DroppedDown)
            {
                LoadData(-1);
            }
        }

        /// <summary>
        /// Shows binding and formatting errors in a message box in place of the grid's default
        /// error dialog.
        /// </summary>
        private void dgMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Opis: " + e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking anywhere in the grid edits the current row, as the edit button does.
            this.AddEdit(false);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingNavi, which was created with it as its container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, so the add and delete buttons do not
        /// act on the BindingSource themselves; their Click handlers route to AddEdit and DeleteIt
        /// instead. The Aktywny, Login, Nazwa, LoginNT and Typ grid columns bind to table columns
        /// by DataPropertyName, since AutoGenerateColumns is off.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Uzytkownicy));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            bindingNaviAddNew = new ToolStripButton();
            bindingNaviEdit = new ToolStripButton();
            bindingNaviDelete = new ToolStripButton();
            bindingNaviSep2 = new ToolStripSeparator();
            tbExportCSV = new ToolStripButton();
            btnFilter = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            bingindNaviExit = new ToolStripButton();
            btnRefresh = new ToolStripButton();
            dgMain = new DataGridView();
            panTopInfo = new Panel();
            lblWindowsInfo = new Label();
            dgcAktywny = new norneVia.gnDataGridViewCheckBoxColumn();
            dgcLogin = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            dgcLoginNT = new DataGridViewTextBoxColumn();
            dgcTyp = new DataGridViewTextBoxColumn();
            gnDataGridViewCheckBoxColumn1 = new norneVia.gnDataGridViewCheckBoxColumn();
            toolStripSeparator2 = new ToolStripSeparator();
            cbAktywni = new ToolStripComboBox();
            lblPokaz = new ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panTopInfo.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, bindingNavigatorSeparator, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, bindingNavigatorSeparator1, bindingNaviMoveNext, bindingNavigatorMoveLastItem, bindingNavigatorSeparator2, bindingNaviAddNew, bindingNaviEdit, bindingNaviDelete, bindingNaviSep2, tbExportCSV, btnFilter, toolStripSeparator1, bingindNaviExit, btnRefresh, toolStripSeparator2, lblPokaz, cbAktywni });
            bindingNavi.Location = new Point(0, 32);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(618, 25);
            bindingNavi.TabIndex = 2;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(50, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // bindingNaviAddNew
            // 
            bindingNaviAddNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviAddNew.Image = (Image)resources.GetObject("bindingNaviAddNew.Image");
            bindingNaviAddNew.Name = "bindingNaviAddNew";
            bindingNaviAddNew.RightToLeftAutoMirrorImage = true;
            bindingNaviAddNew.Size = new Size(23, 22);
            bindingNaviAddNew.Text = "Dodaj nowy";
            bindingNaviAddNew.ToolTipText = "Dodaj nowy";
            bindingNaviAddNew.Click += bindingNaviAddNew_Click;
            // 
            // bindingNaviEdit
            // 
            bindingNaviEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviEdit.Image = (Image)resources.GetObject("bindingNaviEdit.Image");
            bindingNaviEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            bindingNaviEdit.Name = "bindingNaviEdit";
            bindingNaviEdit.Size = new Size(23, 22);
            bindingNaviEdit.Text = "Popraw/edytuj";
            bindingNaviEdit.Click += bindingNaviEdit_Click;
            // 
            // bindingNaviDelete
            // 
            bindingNaviDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviDelete.Image = (Image)resources.GetObject("bindingNaviDelete.Image");
            bindingNaviDelete.Name = "bindingNaviDelete";
            bindingNaviDelete.RightToLeftAutoMirrorImage = true;
            bindingNaviDelete.Size = new Size(23, 22);
            bindingNaviDelete.Text = "Usuń";
            bindingNaviDelete.Click += bindingNaviDelete_Click;
            // 
            // bindingNaviSep2
            // 
            bindingNaviSep2.Name = "bindingNaviSep2";
            bindingNaviSep2.Size = new Size(6, 25);
            // 
            // tbExportCSV
            // 
            tbExportCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbExportCSV.Image = (Image)resources.GetObject("tbExportCSV.Image");
            tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbExportCSV.Name = "tbExportCSV";
            tbExportCSV.Size = new Size(23, 22);
            tbExportCSV.Text = "Export do CSV";
            tbExportCSV.Click += tbExportCSV_Click;
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(23, 22);
            btnFilter.Text = "Filtruj";
            btnFilter.Click += btnFilter_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // bingindNaviExit
            // 
            bingindNaviExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bingindNaviExit.Image = (Image)resources.GetObject("bingindNaviExit.Image");
            bingindNaviExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            bingindNaviExit.Name = "bingindNaviExit";
            bingindNaviExit.Size = new Size(23, 22);
            bingindNaviExit.Text = "Zamknij okno";
            bingindNaviExit.Click += bingindNaviExit_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcAktywny, dgcLogin, dgcNazwa, dgcLoginNT, dgcTyp });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 57);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new Size(618, 439);
            dgMain.TabIndex = 2;
            dgMain.DataError += dgMain_DataError;
            dgMain.DoubleClick += dgMain_DoubleClick;
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = Color.LemonChiffon;
            panTopInfo.BorderStyle = BorderStyle.Fixed3D;
            panTopInfo.Controls.Add(lblWindowsInfo);
            panTopInfo.Dock = DockStyle.Top;
            panTopInfo.Location = new Point(0, 0);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new Size(618, 32);
            panTopInfo.TabIndex = 9;
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            lblWindowsInfo.Location = new Point(3, 5);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new Size(107, 20);
            lblWindowsInfo.TabIndex = 15;
            lblWindowsInfo.Text = "Użytkownicy";
            // 
            // dgcLogin
            // 
            dgcLogin.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcLogin.DataPropertyName = "Login";
            dgcLogin.HeaderText = "Login";
            dgcLogin.Name = "dgcLogin";
            dgcLogin.ReadOnly = true;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcLoginNT
            // 
            dgcLoginNT.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcLoginNT.DataPropertyName = "LoginNT";
            dgcLoginNT.HeaderText = "Login domenowy";
            dgcLoginNT.Name = "dgcLoginNT";
            dgcLoginNT.ReadOnly = true;
            // 
            // dgcTyp
            // 
            dgcTyp.DataPropertyName = "Typ";
            dgcTyp.FillWeight = 40F;
            dgcTyp.HeaderText = "Typ";
            dgcTyp.Name = "dgcTyp";
            dgcTyp.ReadOnly = true;
            dgcTyp.Width = 40;
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            gnDataGridViewCheckBoxColumn1.CheckedImage = (Image)resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage");
            gnDataGridViewCheckBoxColumn1.DataPropertyName = "Aktywny";
            gnDataGridViewCheckBoxColumn1.FillWeight = 30F;
            gnDataGridViewCheckBoxColumn1.HeaderText = "Akt.";
            gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            gnDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // dgcAktywny
            // 
            dgcAktywny.CheckedImage = (Image)resources.GetObject("dgcAktywny.CheckedImage");
            dgcAktywny.DataPropertyName = "Aktywny";
            dgcAktywny.FillWeight = 30F;
            dgcAktywny.HeaderText = "Akt.";
            dgcAktywny.Name = "dgcAktywny";
            dgcAktywny.NullValueImage = null;
            dgcAktywny.ReadOnly = true;
            dgcAktywny.UncheckedImage = null;
            dgcAktywny.Width = 30;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // cbAktywni
            // 
            cbAktywni.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAktywni.Items.AddRange(new object[] { "wszyscy", "aktywni", "nieaktywni" });
            cbAktywni.Name = "cbAktywni";
            cbAktywni.Size = new Size(121, 25);
            cbAktywni.SelectedIndexChanged += cbAktywni_SelectedIndexChanged;
            // 
            // lblPokaz
            // 
            lblPokaz.Name = "lblPokaz";
            lblPokaz.Size = new Size(41, 22);
            lblPokaz.Text = "Pokaż:";
            // 
            // F_Uzytkownicy
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(618, 496);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            KeyPreview = true;
            Name = "F_Uzytkownicy";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Lista użytkowników";
            FormClosed += F_Uzytkownicy_FormClosed;
            Load += F_Uzytkownicy_Load;
            KeyDown += F_Uzytkownicy_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panTopInfo.ResumeLayout(false);
            panTopInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
