/*
 * Shows the country dictionary table tslKraje in a read-only grid and lets the user add, edit,
 * delete, filter, refresh, export to CSV and toggle the EU flag of rows. Each change is written to
 * the database and followed by LoadData. LoadData builds a new DataTable, adapter and
 * BindingSource and rebinds the grid and navigator to them, so any reference to the previous
 * source or table is stale after a reload. Countries can be exported to an XML file and imported
 * from a local file or a downloaded definition; an import inserts only symbols not yet in the
 * table, inside one transaction. When the form is not an MDI child it works as a picker, and the
 * chosen row is read through CurSymbol.
 */
namespace TorsaTec
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    using lanroVio;

    using gnMsgBox;

    using Microsoft.Data.SqlClient;

    /// <summary>
    /// Słownik krajów z oznaczeniem przynależności do UE.
    /// </summary>
    public class F_Kraje : Form
    {
        /// <summary>
        /// Keeps window settings keyed by the form name. They are applied in the Shown handler and
        /// saved in the FormClosed handler.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Each LoadData creates a new adapter with only a delete and an insert command. SaveData
        /// sends the pending changes of dt through it.
        /// </summary>
        private SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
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
        private ToolStripButton btnXML;
        private ToolStripDropDownButton btnWczytaj;
        private ToolStripMenuItem btnWczytXML;
        private ToolStripMenuItem btnPobierzZInt;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcIDKraju;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewCheckBoxColumn dgcUE;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem cmsMenu_ZmienUE;
        private ToolStripButton btnChoose;
        /// <summary>
        /// LoadData replaces this object, and the grid and navigator are rebound to the new
        /// instance each time.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// LoadData replaces this table, so SaveData and SaveToXML always work on the table from
        /// the most recent load.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Inicjalizuje nowe okno słownika krajów.
        /// </summary>
        public F_Kraje()
        {
            this.InitializeComponent();

            this.frmSettings = new FormSettingStore(this.Name);
            // This first binding is to an empty source, and LoadData later rebinds to a filled
            // one. With AutoGenerateColumns off, only the three designer columns are shown, mapped
            // through DataPropertyName.
            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcIDKraju.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Pobiera bieżący symbol kraju ISO.
        /// </summary>
        public string CurSymbol
        {
            get
            {
                // Returns an empty string when no row is current or when IDKraju is not a string,
                // for example when it is DBNull.
                if (this.bs.Current != null)
                {
                    return ((DataRowView)this.bs.Current)["IDKraju"] as string ?? string.Empty;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Wczytuje dane słownika z odpowiednich tabel bazy danych.
        /// Pobiera dane z tabeli `tslKraje` do BindingSource.
        /// </summary>
        public void LoadData(string IDKraju)
        {
            // Because new objects are created here, the previous filter and position are dropped.
            // RefreshIt saves the filter before calling this method and restores it afterwards.
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                var cmdSelect = new SqlCommand("select * from tslKraje ORDER By IDKraju", CommonInfo.Conn);
                // AddWithKey loads the primary key of tslKraje, so BindingSource.Find and the
                // adapter's row updates can locate rows by key.
                this.da = new SqlDataAdapter(cmdSelect)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                var cmdDelete = new SqlCommand("DELETE FROM tslKraje WHERE IDKraju=@IDKraju", CommonInfo.Conn);
                var cmdInsert = new SqlCommand(@"INSERT INTO tslKraje (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik)
                                                        VALUES (@IDKraju, @Nazwa, @UE, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);

                // At Update time, each parameter takes its value from the DataRow column of the
                // same name.
                var columnName = "IDKraju";
                cmdDelete.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                cmdDelete.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "IDKraju";
                cmdInsert.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "UE";
                cmdInsert.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + columnName].SourceColumn = columnName;

                this.da.DeleteCommand = cmdDelete;
                this.da.InsertCommand = cmdInsert;

                // On a SqlException the message is shown, and the grid and navigator are still
                // bound to the new, empty table.
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;

            // Sorting comes before Find, so the position Find returns refers to the sorted view.
            this.dgMain.Sort(this.dgcIDKraju, System.ComponentModel.ListSortDirection.Ascending);

            // With an empty IDKraju, or a symbol that Find cannot locate (it returns -1), the
            // position stays on the first row.
            if (IDKraju != string.Empty)
            {
                var pos = this.bs.Find("IDKraju", IDKraju);
                if (pos >= 0)
                {
                    this.bs.Position = pos;
                }
            }
        }

        /// <summary>
        /// For a new entry, the edit dialog receives an empty symbol. For an edit, the method
        /// returns without action when no row is current. After OK it reloads and moves to the
        /// symbol the dialog reports, so a newly added country ends up selected.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string currIDKraju = string.Empty;

            if (!addNew)
            {
                var dataRowView = this.bs.Current as DataRowView;
                if (dataRowView is null)
                {
                    return;
                }

                currIDKraju = (string)dataRowView["IDKraju"];
            }

            using var settingsForm = new F_Kraje_Add(currIDKraju);
            if (settingsForm.ShowDialog() == DialogResult.OK)
            {
                this.LoadData(settingsForm.CurrIDKraju);
            }
        }

        /// <summary>
        /// After confirmation, the current row is marked deleted in dt, and SaveData sends that
        /// deletion through the adapter's DeleteCommand. Answering No leaves the data untouched.
        /// </summary>
        private void DeleteIt()
        {
            if (this.bs.Current == null)
            {
                return;
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                this.bs.RemoveCurrent();
                this.SaveData();
            }
        }

        /// <summary>
        /// The filter string from the builder dialog replaces bs.Filter whatever the dialog result.
        /// It is lost on the next LoadData unless that reload goes through RefreshIt.
        /// </summary>
        private void FilterIt()
        {
            var filterDefs = (FilterDefinition[])FilterDefinition.Builder()
                .AddString("IDKraju", "Symbol")
                .AddString("Nazwa", "Nazwa");

            F_FilterBuilderForm filterBuilder = new F_FilterBuilderForm(filterDefs)
            {
                DefaultField = "Nazwa",
                Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20),
            };
            filterBuilder.ShowDialog();

            this.bs.Filter = filterBuilder.GetFiter();
        }

        /// <summary>
        /// Validate commits edits still pending in controls before EndEdit and Update. The reload
        /// at the end runs even when validation fails, and it then shows the database state.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                this.bs.EndEdit();
                this.da.Update(this.dt);
            }

            this.LoadData(string.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterIt();
        }

        /// <summary>
        /// The current symbol and the filter are captured before the reload, because LoadData
        /// replaces the binding source. If the remembered row falls outside the restored filter,
        /// the position ends on the first row of the filtered view.
        /// </summary>
        private void RefreshIt()
        {
            var dataRowView = this.bs.Current as DataRowView;

            var filter = this.bs.Filter;

            this.LoadData(dataRowView?["IDKraju"] as string ?? string.Empty);

            this.bs.Filter = filter;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_Kraje_Load(object sender, EventArgs e)
        {
            this.LoadData(string.Empty);
        }

        private void F_Kraje_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Stored settings are applied after the form appears, and an MDI child stops there.
        /// Otherwise the form acts as a modal picker: the Choose button is visible and the title
        /// gets the "Wybierz - " prefix.
        /// </summary>
        private void F_Kraje_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            this.btnChoose.Visible = this.MdiParent is null;

            if (this.MdiParent is not null)
            {
                this.frmSettings.ApplySettings(this);
                return;
            }

            // jeżeli forma jest wywołana jako dialog
            this.Text = "Wybierz - " + this.Text;
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees keys before the grid does.
        /// Any key found in Parametry.accelHash is marked handled, even when its accelerator has no
        /// case here. Other keys pass on to the focused control.
        /// </summary>
        private void F_Kraje_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var actKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(actKey))
            {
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
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Zapisuje bieżącą listę krajów do pliku XML.
        /// </summary>
        public void SaveToXML()
        {
            // When the table has no rows, the method returns before any dialog is opened or file
            // is written.
            if (this.dt.Rows.Count == 0)
            {
                return;
            }

            using SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = CommonInfo.GetSafeFileName("Kraje.xml"),
                Title = "Zapisz kraje jako..",
                DefaultExt = ".xml",
                Filter = "Pliki XML|*.xml",
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Builds the serializable object from the rows of dt. A null symbol or name
                // becomes an empty string, and a DBNull UE becomes false.
                var kraje = new P88XMLKraje();
                foreach (DataRow dataRow in this.dt.Rows)
                {
                    kraje.Kraje.Add(new XMLKraj()
                    {
                        IDKraju = dataRow["IDKraju"] as string ?? string.Empty,
                        Nazwa = dataRow["Nazwa"] as string ?? string.Empty,
                        UE = dataRow["UE"] != DBNull.Value && Convert.ToBoolean(dataRow["UE"]),
                    });
                }

                XmlSerializerNamespaces xmlSer = new XmlSerializerNamespaces();
                xmlSer.Add(string.Empty, string.Empty);

                using (var writer = new System.IO.StreamWriter(dialog.FileName))
                {
                    XmlSerializer<P88XMLKraje> serializ = new XmlSerializer<P88XMLKraje>();
                    serializ.Serialize(writer, kraje, xmlSer);
                }

                MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks the whole file before any database write. The header code must be P88XML_Kraje,
        /// the list must not be empty, and every symbol must have 2 or 3 characters with a name of
        /// 1 to 30 non-blank characters. For example, "PL" with "Polska" passes, while a
        /// single-letter symbol or a 31-character name rejects the whole file, and nothing is
        /// imported.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLKraje? root;
                using (var reader = XmlReader.Create(xmlFileName))
                {
                    XmlSerializer<P88XMLKraje> serializ = new XmlSerializer<P88XMLKraje>();
                    root = serializ.Deserialize(reader);
                }

                if (root?.KodFormularza?.KodSystemowy != "P88XML_Kraje")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji krajów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (root.Kraje is null || root.Kraje.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // One bad entry is enough for Any to return true, which rejects the file as a
                // whole.
                if (root.Kraje.Any(kraj => kraj.IDKraju.Length is not (2 or 3) || string.IsNullOrWhiteSpace(kraj.IDKraju) || string.IsNullOrWhiteSpace(kraj.Nazwa) || kraj.Nazwa.Length > 30))
                {
                    MessageBox.Show("Każdy kraj musi mieć dwuznakowy symbol i nazwę o długości od 1 do 30 znaków.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                using var progressForm = new F_ProgressForm
                {
                    InfoMsg = "Import słownika krajów",
                    MaxProgressValue = root.Kraje.Count,
                };
                progressForm.Show();

                // All inserts share this transaction. If an exception occurs before Commit, the
                // transaction is disposed uncommitted, so no insert from this import is kept, and
                // the catch block shows the error.
                using (var tr = CommonInfo.Conn.BeginTransaction())
                {
                    foreach (XMLKraj kraj in root.Kraje)
                    {
                        progressForm.StepMsg = "Kraj: " + kraj.IDKraju + " - " + kraj.Nazwa;
                        // NOT EXISTS skips symbols already in the table, so existing names and EU
                        // flags are never overwritten. Importing the same file a second time adds
                        // no rows.
                        var zapytanie = @"INSERT INTO tslKraje (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik)
SELECT @IDKraju, @Nazwa, @UE, @Aktualizacja, @Uzytkownik
WHERE NOT EXISTS (SELECT 1 FROM tslKraje WHERE IDKraju = @IDKraju)";

                        using (var cmd = new SqlCommand(
                            zapytanie,
                            CommonInfo.Conn,
                            tr))
                        {
                            cmd.Parameters.AddWithValue("@IDKraju", kraj.IDKraju);
                            cmd.Parameters.AddWithValue("@Nazwa", kraj.Nazwa);
                            cmd.Parameters.AddWithValue("@UE", kraj.UE);
                            // Aktualizacja and Uzytkownik come from the current time and the login
                            // name, because XMLKraj carries no such fields.
                            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                            cmd.ExecuteNonQuery();
                            progressForm.StepProgress();
                        }
                    }

                    tr.Commit();
                }

                progressForm.Close();
                // The reload shows the imported rows, with the position on the first row.
                this.LoadData(string.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd importu XML: " + ex.Message + (ex.InnerException is null ? string.Empty : Environment.NewLine + ex.InnerException.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            this.SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using OpenFileDialog dialog = new OpenFileDialog()
            {
                Filter = "Pliki XML|*.xml",
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.ReadFromXML(dialog.FileName);
            }
        }

        /// <summary>
        /// Lists the "Kraje" definitions under "Slowniki" in the "Wspolne" source and lets the user
        /// pick one. The chosen definition is fetched to a local path and imported through
        /// ReadFromXML. The finally block deletes that file whether or not the import succeeded,
        /// and ignores any error from the deletion.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            P88XMLSlowniki slownikiXML = new P88XMLSlowniki("Wspolne");

            var listaPlikow = slownikiXML.GetFileList("Slowniki", "Kraje", string.Empty);
            if (slownikiXML.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + slownikiXML.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (listaPlikow.Count == 0)
            {
                MessageBox.Show("Nie ma żadnych definicji krajów do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using var flistaPlikow = new F_ListaPlikow(listaPlikow);
            if (flistaPlikow.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var xmlDefinitionPlik = slownikiXML.GetXMLFile(flistaPlikow.GetFileName);

            try
            {
                if (slownikiXML.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + slownikiXML.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                this.ReadFromXML(xmlDefinitionPlik);
            }
            finally
            {
                try
                {
                    System.IO.File.Delete(xmlDefinitionPlik);
                }
                catch
                {
                }
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            this.ChooseIt();
        }

        /// <summary>
        /// Setting DialogResult closes a form shown modally with OK, and the caller then reads
        /// CurSymbol. With no current row, nothing happens and the form stays open.
        /// </summary>
        private void ChooseIt()
        {
            if (this.bs.Current is not null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Toggles UE for every selected grid row with its own UPDATE, run directly on the
        /// connection, outside the adapter and without a transaction. The ~ operator flips bit 1 to
        /// 0 and 0 to 1, while NULL stays NULL. If only cells, not whole rows, are selected,
        /// SelectedRows is empty and no update runs.
        /// </summary>
        private void cmsMenu_ZmienUE_Click(object sender, EventArgs e)
        {
            if (this.bs.Current is null)
            {
                return;
            }

            if (MessageBox.Show("Czy zmienić znacznik UE (przynależność do Unii) krajów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            var dataRowView = (DataRowView)this.bs.Current;
            // The current symbol is remembered because the reload replaces the binding source.
            // Passing it to LoadData puts the selection back on that country.
            var currentKraj = dataRowView["IDKraju"] as string ?? string.Empty;

            for (int i = 0; i < this.dgMain.SelectedRows.Count; i++)
            {
                var row = (DataRowView)this.dgMain.SelectedRows[i].DataBoundItem;
                if (row is not null)
                {
                    using (var cmd = new SqlCommand("update tslKraje set UE=~UE WHERE IDKraju=@IDKraju", CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@IDKraju", Convert.ToString(row["IDKraju"]) ?? string.Empty);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            this.LoadData(currentKraj);
        }

        /// <summary>
        /// Zwalnia zasoby używane przez formularz oraz jego komponenty.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> dla zasobów zarządzanych; w przeciwnym razie <see langword="false"/>.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the navigator and the context menu, both created with this container
            // in InitializeComponent.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The navigator's AddNewItem and DeleteItem are null, so adding and
        /// deleting go only through the form's own buttons. The grid is read-only, does not let the
        /// user add or delete rows, and binds its columns to IDKraju, Nazwa and UE.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Kraje));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcIDKraju = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_ZmienUE = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // bindingNavi
            //
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.bindingNaviMoveFirst,
                    this.sep1,
                    this.bindingNaviMovePrevious,
                    this.bindingNaviPosition,
                    this.bindingNavigatorCount,
                    this.sep2,
                    this.bindingNaviMoveNext,
                    this.bindingNavigatorMoveLastItem,
                    this.sep3,
                    this.btnAdd,
                    this.btnEdit,
                    this.btnDelete,
                    this.sep4,
                    this.btnFilter,
                    this.btnExportToCSV,
                    this.btnXML,
                    this.btnWczytaj,
                    this.sep5,
                    this.btnChoose,
                    this.btnExit,
                    this.sep6,
                    this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(723, 25);
            this.bindingNavi.TabIndex = 11;
            this.bindingNavi.Text = "Nawigacja";
            //
            // bindingNavigatorCount
            //
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            //
            // bindingNaviMoveFirst
            //
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            //
            // sep1
            //
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            //
            // bindingNaviMovePrevious
            //
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            //
            // bindingNaviPosition
            //
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            //
            // sep2
            //
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            //
            // bindingNaviMoveNext
            //
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            //
            // bindingNavigatorMoveLastItem
            //
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            //
            // sep3
            //
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            //
            // btnAdd
            //
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // sep4
            //
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            //
            // btnFilter
            //
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // btnExportToCSV
            //
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            //
            // btnXML
            //
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 22);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            //
            // btnWczytaj
            //
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.btnWczytXML,
                    this.btnPobierzZInt});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            //
            // btnWczytXML
            //
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(172, 22);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            //
            // btnPobierzZInt
            //
            this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
            this.btnPobierzZInt.Name = "btnPobierzZInt";
            this.btnPobierzZInt.Size = new System.Drawing.Size(172, 22);
            this.btnPobierzZInt.Text = "pobierz z internetu";
            this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
            //
            // sep5
            //
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            //
            // btnChoose
            //
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera kraj";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            //
            // btnExit
            //
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // sep6
            //
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            //
            // dgMain
            //
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.dgcIDKraju,
                    this.dgcNazwa,
                    this.dgcUE});
            this.dgMain.ContextMenuStrip = this.cmsMenu;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(723, 319);
            this.dgMain.TabIndex = 12;
            //
            // dgcIDKraju
            //
            this.dgcIDKraju.DataPropertyName = "IDKraju";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDKraju.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDKraju.FillWeight = 80F;
            this.dgcIDKraju.HeaderText = "Symbol (kod)";
            this.dgcIDKraju.Name = "dgcIDKraju";
            this.dgcIDKraju.ReadOnly = true;
            this.dgcIDKraju.Width = 80;
            //
            // dgcNazwa
            //
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            //
            // dgcUE
            //
            this.dgcUE.DataPropertyName = "UE";
            this.dgcUE.FalseValue = "Nie";
            this.dgcUE.HeaderText = "UE";
            this.dgcUE.Name = "dgcUE";
            this.dgcUE.ReadOnly = true;
            this.dgcUE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcUE.TrueValue = "Tak";
            this.dgcUE.Width = 30;
            //
            // cmsMenu
            //
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmsMenu_ZmienUE });
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(269, 48);
            //
            // cmsMenu_ZmienUE
            //
            this.cmsMenu_ZmienUE.Name = "cmsMenu_ZmienUE";
            this.cmsMenu_ZmienUE.Size = new System.Drawing.Size(268, 22);
            this.cmsMenu_ZmienUE.Text = "Zmień znacznik UE dla zaznaczonych";
            this.cmsMenu_ZmienUE.Click += new System.EventHandler(this.cmsMenu_ZmienUE_Click);
            //
            // F_Kraje
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 344);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Kraje";
            this.Text = "Słownik krajów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Kraje_FormClosed);
            this.Load += new System.EventHandler(this.F_Kraje_Load);
            this.Shown += new System.EventHandler(this.F_Kraje_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Kraje_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Root of the XML exchange format: a KodFormularza header followed by a ListaKrajow list
        /// of Kraj elements. ReadFromXML accepts a file only when the header's KodSystemowy equals
        /// P88XML_Kraje, the default given in KodFormularza.
        /// </summary>
        public class P88XMLKraje
        {
            /// <summary>
            /// Pobiera nagłówek definicji słownika krajów.
            /// </summary>
            public KodFormularza KodFormularza { get; set; } = new KodFormularza();

            /// <summary>
            /// Pobiera listę krajów w pliku importu.
            /// Formatka importu nie obsługuje pól rekordu aktualizacji i Użytkownik.
            /// </summary>
            [XmlArray("ListaKrajow")]
            [XmlArrayItem("Kraj")]
            public List<XMLKraj> Kraje { get; set; } = new List<XMLKraj>();
        }

        /// <summary>
        /// The header is serialized as two attributes. Their defaults give version 1-0 and the
        /// system code that the import checks, so a file exported here passes that check.
        /// </summary>
        public class KodFormularza
        {
            /// <summary>
            /// Pobiera wersję schematu definicji słownika krajów.
            /// </summary>
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";

            /// <summary>
            /// Pobiera systemowy kod formularza używany do rozpoznania definicji słownika krajów.
            /// </summary>
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_Kraje";
        }

        /// <summary>
        /// Holds one country entry as exchanged in XML. The empty-string defaults keep IDKraju and
        /// Nazwa non-null for objects created with new.
        /// </summary>
        public class XMLKraj
        {
            /// <summary>
            /// On export this is filled from the database bit column, and a DBNull value is written
            /// as false.
            /// </summary>
            public bool UE { get; set; }

            public string IDKraju { get; set; } = string.Empty;

            public string Nazwa { get; set; } = string.Empty;
        }
    }
}
