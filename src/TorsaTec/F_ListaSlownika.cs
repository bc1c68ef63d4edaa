using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnMsgBox;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// List window over one dictionary table, laid out as F_Kraje and F_JK: a read-only grid with the
    /// navigator tool strip (add, edit, delete, filter, refresh, CSV, choose, exit), the accelerator
    /// keys and the saved layout. Without an MDI parent it works as a picker: Wybierz is shown, and
    /// Enter or a double click returns OK with CurSymbol.
    /// </summary>
    public class F_ListaSlownika : Form
    {
        protected readonly FormSettingStore frmSettings;
        protected BindingSource bs = new BindingSource();
        protected DataTable dt = new DataTable();
        protected SqlDataAdapter da;
        protected readonly DataGridView dgMain = new DataGridView();
        protected readonly BindingNavigator bindingNavi = new BindingNavigator(true);
        private readonly ToolStripButton btnChoose;
        private readonly string _table, _key, _select;
        private readonly FilterDefinition[] _filter;

        protected F_ListaSlownika(string name, string title, string table, string key, string select, FilterDefinition[] filter, params DataGridViewColumn[] columns)
        {
            Name = name;
            Text = title;
            _table = table;
            _key = key;
            _select = select;
            _filter = filter;
            frmSettings = new FormSettingStore(Name);

            ClientSize = new Size(700, 450);
            Font = new Font("Microsoft Sans Serif", 9F);
            KeyPreview = true;
            dgMain.Dock = DockStyle.Fill;
            dgMain.ReadOnly = true;
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgMain.AutoGenerateColumns = false;
            dgMain.Columns.AddRange(columns);
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) { if (btnChoose.Visible) ChooseIt(); else AddEdit(false); } };
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Rows are added and removed through the buttons below, not the navigator's own items.
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.Items.Add(new ToolStripSeparator());
            Przycisk("Dodaj nowy", (s, e) => AddEdit(true));
            Przycisk("Edycja pozycji", (s, e) => AddEdit(false));
            Przycisk("Usuń", (s, e) => DeleteIt());
            bindingNavi.Items.Add(new ToolStripSeparator());
            Przycisk("Filtruj dane", (s, e) => FilterIt());
            Przycisk("Odśwież", (s, e) => RefreshIt());
            Przycisk("Eksportuj dane do CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false));
            bindingNavi.Items.Add(new ToolStripSeparator());
            btnChoose = Przycisk("Wybierz", (s, e) => ChooseIt());
            Przycisk("Zamknij okno", (s, e) => Close());

            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Load += (s, e) => LoadData(string.Empty, false);
            Shown += F_ListaSlownika_Shown;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_ListaSlownika_KeyDown;
        }

        private ToolStripButton Przycisk(string text, EventHandler click)
        {
            var b = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += click;
            bindingNavi.Items.Add(b);
            return b;
        }

        protected static DataGridViewColumn Kol(string column, string header, int width, bool check = false)
        {
            DataGridViewColumn c = check ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            c.DataPropertyName = column;
            c.Name = "dgc" + column;
            c.HeaderText = header;
            c.Width = width;
            return c;
        }

        /// <summary>
        /// Key of the current row, or empty when there is none. A caller reads it after the picker
        /// returns OK.
        /// </summary>
        public string CurSymbol => (bs.Current as DataRowView)?[_key] as string ?? string.Empty;

        /// <summary>
        /// Reloads the list and moves to the row with the given key. The filter is kept only when
        /// keepFilter is set, since each load builds a new BindingSource.
        /// </summary>
        public void LoadData(string symbol, bool keepFilter)
        {
            string filter = bs.Filter;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand(_select, CommonInfo.Conn)) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
                var cmdDelete = new SqlCommand($"DELETE FROM {_table} WHERE {_key}=@{_key}", CommonInfo.Conn);
                cmdDelete.Parameters.Add(new SqlParameter("@" + _key, SqlDbType.NVarChar) { SourceColumn = _key, SourceVersion = DataRowVersion.Original });
                da.DeleteCommand = cmdDelete;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (keepFilter) bs.Filter = filter;
            if (!string.IsNullOrEmpty(symbol))
            {
                int idx = bs.Find(_key, symbol);
                if (idx >= 0) bs.Position = idx;
            }
        }

        /// <summary>
        /// Opens the editor of a row (an empty key adds one) and returns the key it saved, or null
        /// when nothing was saved.
        /// </summary>
        protected virtual string EditRow(string symbol) => null;

        protected void AddEdit(bool addNew)
        {
            string symbol = string.Empty;
            if (!addNew)
            {
                if (bs.Current == null) return;
                symbol = CurSymbol;
            }
            string saved = EditRow(symbol);
            if (saved != null) LoadData(saved, true);
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) return;
            // The row is only marked deleted here; Update sends the DELETE.
            bs.RemoveCurrent();
            try
            {
                da.Update(dt);
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            LoadData(string.Empty, true);
        }

        private void FilterIt()
        {
            var fFilter = new F_FilterBuilderForm(_filter)
            {
                DefaultField = _filter[0].FieldName,
                Location = new Point(Location.X + 20, Location.Y + 20),
            };
            fFilter.ShowDialog();
            bs.Filter = fFilter.GetFiter();
        }

        private void RefreshIt()
        {
            LoadData(CurSymbol, true);
        }

        private void ChooseIt()
        {
            if (bs.Current != null) DialogResult = DialogResult.OK;
        }

        private void F_ListaSlownika_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            btnChoose.Visible = MdiParent == null;
            if (MdiParent != null) return;
            // Gdy nie ma rodzica MDI "Tryb podrzędny"
            Text = "Wybierz - " + Text;
            WindowState = FormWindowState.Normal;
        }

        private void F_ListaSlownika_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && btnChoose.Visible)
            {
                ChooseIt();
                e.Handled = true;
            }
        }
    }
}
