/*
 * A Windows Forms list window loads rows of fksJednKalk through a SqlDataAdapter into a DataTable
 * and shows them in a read-only grid through a BindingSource. The toolbar, a double-click or a
 * mapped key can add, clone, edit, delete, filter or export the rows. Add, clone and edit open
 * F_JK_Add as a modal dialog; on OK the list reloads and moves to the JK the dialog returns. A
 * delete removes the current row and SaveData sends it through the adapter's DeleteCommand, then
 * reloads. LoadData builds a new binding source and table on every call, so other methods always
 * read the fields rather than keeping references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnMsgBox;
using lanroVio;

namespace TorsaTec;

public class F_JK : Form
{
    /// <summary>
    /// Keyed by the form's Name, which InitializeComponent sets to "F_JK" before the constructor
    /// creates this store.
    /// </summary>
    private readonly FormSettingStore _frmSettings;
    private BindingSource _bs = new();
    private DataTable _dt = new();
    /// <summary>
    /// Built in LoadData with only a DeleteCommand; the grid is read-only, so the only change
    /// SaveData sends is a removed row.
    /// </summary>
    private SqlDataAdapter _da;
    private IContainer components;
    private BindingNavigator bindingNavi;
    private ToolStripLabel bindingNavigatorCount;
    private ToolStripButton bindingNaviMoveFirst;
    private ToolStripSeparator sep1;
    private ToolStripButton bindingNaviMovePrevious;
    private ToolStripTextBox bindingNaviPosition;
    private ToolStripSeparator sep2;
    private ToolStripButton bindingNaviMoveNext;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator sep3;
    private ToolStripButton btnAdd;
    private ToolStripButton btnEdit;
    private ToolStripButton btnDelete;
    private ToolStripSeparator sep4;
    private ToolStripButton btnFilter;
    private ToolStripButton btnExportToCSV;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnExit;
    private ToolStripSeparator sep6;
    private DataGridView dgMain;
    private ToolStripButton btnClone;
    private Panel panTopInfo;
    private Label lblWindowsInfo;
    private DataGridViewCheckBoxColumn dgcDostepny;
    private DataGridViewTextBoxColumn dgcJK;
    private DataGridViewTextBoxColumn dgcNazwa;
    private DataGridViewTextBoxColumn dgcNazwaFirmy;
    private DataGridViewTextBoxColumn dgcUlica;
    private DataGridViewTextBoxColumn dgcNrDomu;
    private DataGridViewTextBoxColumn dgcNrLokalu;
    private DataGridViewTextBoxColumn dgcMiasto;
    private DataGridViewTextBoxColumn dgcKod_Pocztowy;
    private DataGridViewTextBoxColumn dgcPoczta;
    private DataGridViewTextBoxColumn dgcNIP;
    private DataGridViewTextBoxColumn dgcREGON;
    private DataGridViewTextBoxColumn dgcTypJK;

    public F_JK()
    {
        InitializeComponent();
        dgMain.DataSource = _bs;
        // Only the designer columns are shown, each matched to a query column by DataPropertyName;
        // NazwaSkr is loaded for the filter but has no grid column.
        dgMain.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgcDostepny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        _frmSettings = new FormSettingStore(Name);
    }

    /// <summary>
    /// ob is the JK to edit and clone is the JK to copy, with -1 meaning none. Example: editing row
    /// JK 5 opens F_JK_Add(5, -1) and cloning it opens F_JK_Add(-1, 5). A clone with no current row
    /// keeps clone at -1 and acts as a plain add.
    /// </summary>
    private void AddEdit(bool addNew, bool withClone)
    {
        short ob = -1;
        short clone = -1;
        if (!addNew)
        {
            if (_bs.Current is not DataRowView drv)
                return;
            // The unboxing cast needs JK to be stored as Int16, which a smallint column gives.
            ob = (short)drv["JK"];
        }
        else
        {
            if (withClone)
            {
                if (_bs.Current is DataRowView drv)
                {
                    clone = Convert.ToInt16(drv["JK"]);
                }
            }
        }
        var f_edit = new F_JK_Add(ob, clone);
        try
        {
            // On OK the list reloads and selects the row whose JK the dialog reports as CurrJK.
            if (f_edit.ShowDialog() == DialogResult.OK)
                LoadData(f_edit.CurrJK);
        }
        finally
        {
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            f_edit?.Dispose();
        }
    }

    private void DeleteIt()
    {
        if (_bs.Current == null)
            return;
        if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            return;
        // The row was loaded from the database, so removing it marks it Deleted in _dt rather than
        // dropping it, and SaveData then sends it to the DELETE command.
        _bs.RemoveCurrent();
        SaveData();
    }

    private void FilterIt()
    {
        // Each entry pairs a table column with its label in the filter dialog.
        FilterDefinition[] filt = FilterDefinition.Builder()
            .AddNumber("JK", "Jednostka")
            .AddString("Nazwa", "Nazwa")
            .AddString("NazwaFirmy", "Nazwa firmy")
            .AddString("NazwaSkr", "Nazwa skrócona");
        var fi = new F_FilterBuilderForm(filt)
        {
            DefaultField = "Nazwa",
            Location = new Point(Location.X + 20, Location.Y + 20)
        };
        fi.ShowDialog();
        // The filter is set on the current source only; the next LoadData builds a new unfiltered
        // BindingSource.
        _bs.Filter = fi.GetFiter();
    }

    /// <summary>
    /// nrMag is the JK to select after loading; a negative value leaves the first row current.
    /// </summary>
    public void LoadData(short nrMag)
    {
        _bs = new BindingSource();
        _bs.CurrentChanged += bs_CurrentChanged;
        _dt = new DataTable();
        try
        {
            // For User logins Dostepny comes from the access join and becomes 0 when no access row
            // matches; other logins always see 1. TypJK 0 gets a fixed name and every other value
            // gets 'Inna'.
            string s = "select " +
                       (CommonInfo.LoginType == TypesOfLogin.User ? "ISNULL(A.Dostep, 0) AS Dostepny, " : "1 As Dostepny, ") +
                       "MA.JK, MA.Nazwa, MA.NazwaFirmy,MA.NazwaSkr, MA.Ulica, MA.NrDomu, MA.NrLokalu," +
                       "MA.Miasto, MA.KodPocztowy, Ma.Poczta, MA.NIP, MA.REGON, \r\n" +
                       "CASE WHEN MA.TypJK = 0 THEN 'RENRONEX-FK'\r\n" +
                       "    ELSE 'Inna' END AS TypJKNazwa\r\n" +
                       "from fksJednKalk MA ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // The derived table holds the access rows for this login and module, and its
                // SubModID is matched against the unit's JK.
                s += "LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                        "INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                        "INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                        "WHERE UZ.Login=@Login AND NazwaMod = @NazwaMod) A ON A.SubModID = MA.JK";
            }

            var sc = new SqlCommand(s, CommonInfo.Conn);
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // A null login or module name is sent as an empty string so the parameter still
                // carries a value.
                sc.Parameters.AddWithValue("@Login", CommonInfo.LoginName ?? string.Empty);
                sc.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName ?? string.Empty);
            }
            // AddWithKey also reads the primary key into _dt during Fill.
            _da = new SqlDataAdapter(sc) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            var deleteCommand = new SqlCommand("DELETE FROM fksJednKalk WHERE JK=@JK", CommonInfo.Conn);
            string parameterName = "JK";
            // @JK takes the row's JK column as SmallInt, matching the unboxing in AddEdit.
            deleteCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
            deleteCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            deleteCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
            _da.DeleteCommand = deleteCommand;

            _da.Fill(_dt);
            _bs.DataSource = _dt;
        }
        catch (SqlException e)
        {
            // After an error the grid is still rebound below, to the new and possibly empty table.
            MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // The grid and navigator must be pointed at the new source here, because the one they held
        // was replaced above.
        dgMain.DataSource = _bs;
        bindingNavi.BindingSource = _bs;
        if (nrMag < 0)
            return;
        // Find returns -1 when no row has that JK, and the position then stays on the first row.
        int pos = _bs.Find("JK", nrMag);
        if (pos >= 0)
            _bs.Position = pos;
    }

    private void bs_CurrentChanged(object sender, EventArgs e)
    {
    }

    public void SaveData()
    {
        // Validate commits the pending edit of the focused control; if it fails, nothing is saved.
        if (!Validate())
            return;
        _bs.EndEdit();
        try
        {
            _da.Update(_dt);
        }
        catch (SqlException e)
        {
            // The reload below runs even after an error, so a delete the server refused shows up
            // in the list again.
            CommonInfo.SQLErrorHandlerMsg(e);
        }
        LoadData(-1);
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        AddEdit(true, false);
    }

    private void btnClone_Click(object sender, EventArgs e)
    {
        AddEdit(true, true);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        AddEdit(false, false);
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
        // Exports the grid as it is displayed, so an active filter limits the exported rows.
        CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void F_Magazyn_Load(object sender, EventArgs e)
    {
        LoadData(-1);
    }

    private void F_Magazyn_FormClosed(object sender, FormClosedEventArgs e)
    {
        _frmSettings.SaveSettings(this);
    }

    private void F_Magazyn_Shown(object sender, EventArgs e)
    {
        _frmSettings.ApplySettings(this);
    }

    private void F_Magazyn_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        var pressedKey = new AcceleratorKey(e.KeyData);
        // KeyPreview lets the form see keys before the grid does. Any mapped key is marked
        // handled, even one the switch ignores, so it never reaches the grid.
        if (Parametry.accelHash.ContainsKey(pressedKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Insert:
                    AddEdit(true, false);
                    break;
                case Accelerators.Edit:
                    AddEdit(false, false);
                    break;
                case Accelerators.Filter:
                    FilterIt();
                    break;
                case Accelerators.Delete:
                    DeleteIt();
                    break;
                default:
                    break;
            }
            e.Handled = true;
        }
    }

    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Header clicks give a row or column index of -1 and open nothing.
        if (e != null && e.RowIndex > -1 && e.ColumnIndex > -1)
            AddEdit(false, false);
    }

    private void lblWindowsInfo_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// components owns the BindingNavigator created in InitializeComponent.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Dostepny is shown as a checkbox whose TrueValue is "1" and whose FalseValue is "0", matching
    /// the 1 and 0 the query returns.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(F_JK));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        bindingNavi = new BindingNavigator(components);
        bindingNavigatorCount = new ToolStripLabel();
        bindingNaviMoveFirst = new ToolStripButton();
        sep1 = new ToolStripSeparator();
        bindingNaviMovePrevious = new ToolStripButton();
        bindingNaviPosition = new ToolStripTextBox();
        sep2 = new ToolStripSeparator();
        bindingNaviMoveNext = new ToolStripButton();
        bindingNavigatorMoveLastItem = new ToolStripButton();
        sep3 = new ToolStripSeparator();
        btnAdd = new ToolStripButton();
        btnEdit = new ToolStripButton();
        btnDelete = new ToolStripButton();
        btnClone = new ToolStripButton();
        sep4 = new ToolStripSeparator();
        btnFilter = new ToolStripButton();
        btnExportToCSV = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        btnExit = new ToolStripButton();
        sep6 = new ToolStripSeparator();
        dgMain = new DataGridView();
        panTopInfo = new Panel();
        lblWindowsInfo = new Label();
        dgcDostepny = new DataGridViewCheckBoxColumn();
        dgcJK = new DataGridViewTextBoxColumn();
        dgcNazwa = new DataGridViewTextBoxColumn();
        dgcNazwaFirmy = new DataGridViewTextBoxColumn();
        dgcUlica = new DataGridViewTextBoxColumn();
        dgcNrDomu = new DataGridViewTextBoxColumn();
        dgcNrLokalu = new DataGridViewTextBoxColumn();
        dgcMiasto = new DataGridViewTextBoxColumn();
        dgcKod_Pocztowy = new DataGridViewTextBoxColumn();
        dgcPoczta = new DataGridViewTextBoxColumn();
        dgcNIP = new DataGridViewTextBoxColumn();
        dgcREGON = new DataGridViewTextBoxColumn();
        dgcTypJK = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)bindingNavi).BeginInit();
        bindingNavi.SuspendLayout();
        ((ISupportInitialize)dgMain).BeginInit();
        panTopInfo.SuspendLayout();
        SuspendLayout();
        bindingNavi.AddNewItem = null;
        bindingNavi.CountItem = bindingNavigatorCount;
        bindingNavi.CountItemFormat = "z {0}";
        bindingNavi.DeleteItem = null;
        bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, btnClone, sep4, btnFilter, btnExportToCSV, toolStripSeparator1, btnExit, sep6 });
        bindingNavi.Location = new Point(0, 32);
        bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
        bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
        bindingNavi.MoveNextItem = bindingNaviMoveNext;
        bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
        bindingNavi.Name = "bindingNavi";
        bindingNavi.PositionItem = bindingNaviPosition;
        bindingNavi.Size = new Size(1211, 25);
        bindingNavi.TabIndex = 7;
        bindingNavi.Text = "Nawigacja";
        bindingNavigatorCount.Name = "bindingNavigatorCount";
        bindingNavigatorCount.Size = new Size(29, 22);
        bindingNavigatorCount.Text = "z {0}";
        bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
        bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveFirst.Size = new Size(23, 22);
        bindingNaviMoveFirst.Text = "Pierwszy rekord";
        sep1.Name = "sep1";
        sep1.Size = new Size(6, 25);
        bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
        bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        bindingNaviMovePrevious.Size = new Size(23, 22);
        bindingNaviMovePrevious.Text = "Poprzedni rekord";
        bindingNaviPosition.AccessibleName = "Position";
        bindingNaviPosition.AutoSize = false;
        bindingNaviPosition.Font = new Font("Segoe UI", 9F);
        bindingNaviPosition.Name = "bindingNaviPosition";
        bindingNaviPosition.Size = new Size(67, 23);
        bindingNaviPosition.Text = "0";
        bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        sep2.Name = "sep2";
        sep2.Size = new Size(6, 25);
        bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
        bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveNext.Size = new Size(23, 22);
        bindingNaviMoveNext.Text = "Następny rekord";
        bindingNaviMoveNext.ToolTipText = "Następny rekord";
        bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveLastItem.Size = new Size(23, 22);
        bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        sep3.Name = "sep3";
        sep3.Size = new Size(6, 25);
        btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
        btnAdd.Name = "btnAdd";
        btnAdd.RightToLeftAutoMirrorImage = true;
        btnAdd.Size = new Size(23, 22);
        btnAdd.Text = "Dodaj nowy";
        btnAdd.ToolTipText = "Dodaj nowy";
        btnAdd.Click += btnAdd_Click;
        btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
        btnEdit.ImageTransparentColor = Color.Magenta;
        btnEdit.Name = "btnEdit";
        btnEdit.Size = new Size(23, 22);
        btnEdit.Text = "Edycja pozycji";
        btnEdit.Click += btnEdit_Click;
        btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
        btnDelete.Name = "btnDelete";
        btnDelete.RightToLeftAutoMirrorImage = true;
        btnDelete.Size = new Size(23, 22);
        btnDelete.Text = "Usuń";
        btnDelete.Click += btnDelete_Click;
        btnClone.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnClone.Image = (Image)resources.GetObject("btnClone.Image");
        btnClone.ImageTransparentColor = Color.Magenta;
        btnClone.Name = "btnClone";
        btnClone.Size = new Size(23, 22);
        btnClone.Text = "Klonuje dane jednostki";
        btnClone.Click += btnClone_Click;
        sep4.Name = "sep4";
        sep4.Size = new Size(6, 25);
        btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
        btnFilter.ImageTransparentColor = Color.Magenta;
        btnFilter.Name = "btnFilter";
        btnFilter.Size = new Size(23, 22);
        btnFilter.Text = "Filtruj dane";
        btnFilter.Click += btnFilter_Click;
        btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
        btnExportToCSV.ImageTransparentColor = Color.Magenta;
        btnExportToCSV.Name = "btnExportToCSV";
        btnExportToCSV.Size = new Size(23, 22);
        btnExportToCSV.Text = "Eksportuj dane do CSV";
        btnExportToCSV.Click += btnExportToCSV_Click;
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 25);
        btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageTransparentColor = Color.Magenta;
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(23, 22);
        btnExit.Text = "Zamknij okno";
        btnExit.Click += btnExit_Click;
        sep6.Name = "sep6";
        sep6.Size = new Size(6, 25);
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
        dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcDostepny, dgcJK, dgcNazwa, dgcNazwaFirmy, dgcUlica, dgcNrDomu, dgcNrLokalu, dgcMiasto, dgcKod_Pocztowy, dgcPoczta, dgcNIP, dgcREGON, dgcTypJK });
        dgMain.Dock = DockStyle.Fill;
        dgMain.Location = new Point(0, 57);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.Size = new Size(1211, 469);
        dgMain.TabIndex = 8;
        dgMain.CellDoubleClick += dgMain_CellDoubleClick;
        panTopInfo.BackColor = Color.LemonChiffon;
        panTopInfo.BorderStyle = BorderStyle.Fixed3D;
        panTopInfo.Controls.Add(lblWindowsInfo);
        panTopInfo.Dock = DockStyle.Top;
        panTopInfo.Location = new Point(0, 0);
        panTopInfo.Name = "panTopInfo";
        panTopInfo.Size = new Size(1211, 32);
        panTopInfo.TabIndex = 9;
        lblWindowsInfo.AutoSize = true;
        lblWindowsInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
        lblWindowsInfo.ForeColor = Color.Navy;
        lblWindowsInfo.Location = new Point(3, 5);
        lblWindowsInfo.Name = "lblWindowsInfo";
        lblWindowsInfo.Size = new Size(144, 20);
        lblWindowsInfo.TabIndex = 15;
        lblWindowsInfo.Text = "Wykaz jednostek";
        lblWindowsInfo.Click += lblWindowsInfo_Click;
        dgcDostepny.DataPropertyName = "Dostepny";
        dgcDostepny.FalseValue = "0";
        dgcDostepny.FillWeight = 70F;
        dgcDostepny.HeaderText = "Dost.";
        dgcDostepny.Name = "dgcDostepny";
        dgcDostepny.ReadOnly = true;
        dgcDostepny.TrueValue = "1";
        dgcDostepny.Width = 50;
        dgcJK.DataPropertyName = "JK";
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.NullValue = null;
        dgcJK.DefaultCellStyle = dataGridViewCellStyle4;
        dgcJK.FillWeight = 60F;
        dgcJK.HeaderText = "JK";
        dgcJK.Name = "dgcJK";
        dgcJK.ReadOnly = true;
        dgcJK.Resizable = DataGridViewTriState.True;
        dgcJK.Width = 50;
        dgcNazwa.DataPropertyName = "Nazwa";
        dgcNazwa.FillWeight = 120F;
        dgcNazwa.HeaderText = "Nazwa JK";
        dgcNazwa.Name = "dgcNazwa";
        dgcNazwa.ReadOnly = true;
        dgcNazwa.Resizable = DataGridViewTriState.True;
        dgcNazwa.Width = 120;
        dgcNazwaFirmy.DataPropertyName = "NazwaFirmy";
        dgcNazwaFirmy.FillWeight = 150F;
        dgcNazwaFirmy.HeaderText = "Nazwa frmy";
        dgcNazwaFirmy.MinimumWidth = 200;
        dgcNazwaFirmy.Name = "dgcNazwaFirmy";
        dgcNazwaFirmy.ReadOnly = true;
        dgcNazwaFirmy.Resizable = DataGridViewTriState.True;
        dgcNazwaFirmy.Width = 218;
        dgcUlica.DataPropertyName = "Ulica";
        dgcUlica.HeaderText = "Ulica";
        dgcUlica.MinimumWidth = 150;
        dgcUlica.Name = "dgcUlica";
        dgcUlica.ReadOnly = true;
        dgcUlica.Resizable = DataGridViewTriState.True;
        dgcUlica.Width = 150;
        dgcNrDomu.DataPropertyName = "NrDomu";
        dgcNrDomu.HeaderText = "Nr domu";
        dgcNrDomu.Name = "dgcNrDomu";
        dgcNrDomu.ReadOnly = true;
        dgcNrDomu.Width = 60;
        dgcNrLokalu.DataPropertyName = "NrLokalu";
        dgcNrLokalu.HeaderText = "Nr lokalu";
        dgcNrLokalu.Name = "dgcNrLokalu";
        dgcNrLokalu.ReadOnly = true;
        dgcNrLokalu.Width = 60;
        dgcMiasto.DataPropertyName = "Miasto";
        dgcMiasto.HeaderText = "Miasto";
        dgcMiasto.MinimumWidth = 150;
        dgcMiasto.Name = "dgcMiasto";
        dgcMiasto.ReadOnly = true;
        dgcMiasto.Resizable = DataGridViewTriState.True;
        dgcMiasto.Width = 150;
        dgcKod_Pocztowy.DataPropertyName = "KodPocztowy";
        dgcKod_Pocztowy.FillWeight = 80F;
        dgcKod_Pocztowy.HeaderText = "Kod poczt.";
        dgcKod_Pocztowy.MinimumWidth = 70;
        dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
        dgcKod_Pocztowy.ReadOnly = true;
        dgcKod_Pocztowy.Resizable = DataGridViewTriState.True;
        dgcKod_Pocztowy.Width = 70;
        dgcPoczta.DataPropertyName = "Poczta";
        dgcPoczta.HeaderText = "Poczta";
        dgcPoczta.MinimumWidth = 150;
        dgcPoczta.Name = "dgcPoczta";
        dgcPoczta.ReadOnly = true;
        dgcPoczta.Width = 150;
        dgcNIP.DataPropertyName = "NIP";
        dgcNIP.FillWeight = 120F;
        dgcNIP.HeaderText = "NIP";
        dgcNIP.MinimumWidth = 120;
        dgcNIP.Name = "dgcNIP";
        dgcNIP.ReadOnly = true;
        dgcNIP.Resizable = DataGridViewTriState.True;
        dgcNIP.Width = 120;
        dgcREGON.DataPropertyName = "Regon";
        dgcREGON.FillWeight = 120F;
        dgcREGON.HeaderText = "Regon";
        dgcREGON.MinimumWidth = 120;
        dgcREGON.Name = "dgcREGON";
        dgcREGON.ReadOnly = true;
        dgcREGON.Resizable = DataGridViewTriState.True;
        dgcREGON.Width = 120;
        dgcTypJK.DataPropertyName = "TypJKNazwa";
        dgcTypJK.HeaderText = "Typ JK";
        dgcTypJK.MinimumWidth = 70;
        dgcTypJK.Name = "dgcTypJK";
        dgcTypJK.ReadOnly = true;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1211, 526);
        Controls.Add(dgMain);
        Controls.Add(bindingNavi);
        Controls.Add(panTopInfo);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        Name = "F_JK";
        Text = "Lista jednostek";
        FormClosed += F_Magazyn_FormClosed;
        Load += F_Magazyn_Load;
        Shown += F_Magazyn_Shown;
        KeyDown += F_Magazyn_KeyDown;
        ((ISupportInitialize)bindingNavi).EndInit();
        bindingNavi.ResumeLayout(false);
        bindingNavi.PerformLayout();
        ((ISupportInitialize)dgMain).EndInit();
        panTopInfo.ResumeLayout(false);
        panTopInfo.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
