/*
 * Shows the country dictionary table tslKraje in a grid, through a BindingSource over a DataTable
 * that a SqlDataAdapter fills. LoadData rebuilds the adapter, table and binding source on every
 * call and rebinds the grid and navigator to them, so each change path ends by calling it again.
 * Adding and editing go through the F_Kraje_Add dialog. Deleting removes the row from the
 * DataTable and pushes it through the adapter in SaveData. The list can be exported to XML, or
 * imported from XML in one transaction, either from a local file or from a file fetched through
 * P88XMLSlowniki. Without an MDI parent the form acts as a picker: Wybierz sets DialogResult to OK
 * and the caller reads CurSymbol.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_Kraje : Form
    {
        /// <summary>
        /// Keyed by the form's Name. Settings are applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Created anew by each LoadData call. Only its DeleteCommand and InsertCommand are
        /// assigned, and SaveData calls Update on it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Both initial instances are replaced on the first LoadData call. The constructor's
        /// binding to this first BindingSource lasts only until then.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        public F_Kraje()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            // With AutoGenerateColumns off, the grid shows only the three designer columns, which
            // bind through their DataPropertyName values IDKraju, Nazwa and UE.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Zmiana wygloądu komórki nagłówka (heder)
            (dgcIDKraju.HeaderCell as DataGridViewColumnHeaderCell).Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

        }

        /// <summary>
        /// Returns the IDKraju of the current row. It returns an empty string when there is no
        /// current row or the value is not a string, for example DBNull. A caller reads it after
        /// the picker closes with OK.
        /// </summary>
        public string CurSymbol
        {
            get
            {
                return (bs.Current == null) ? string.Empty :
                    ((System.Data.DataRowView)bs.Current)["IDKraju"] as string ?? string.Empty;
            }
        }

        // Pobieranie danych
        public void LoadData(string IDKraju)
        {
            // Fresh objects on every call, so any previous filter and position are dropped.
            // RefreshIt reapplies the filter, and the IDKraju argument restores the position.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Budujemy komendy dla Data Adaptera
                SqlCommand cmd = new SqlCommand("select * from tslKraje ORDER By IDKraju", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill also load the table's primary key from the database schema
                // into the DataTable.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Generujemy komendę delete
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM tslKraje WHERE IDKraju=@IDKraju", CommonInfo.Conn);
                // XTemp serves as both the column name and the parameter name suffix, so each @X
                // parameter reads column X of the row being saved.
                string XTemp = "IDKraju";
                cmdDelete.Parameters.Add(new SqlParameter("@" + XTemp, System.Data.SqlDbType.NVarChar));
                cmdDelete.Parameters["@" + XTemp].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + XTemp].SourceColumn = XTemp;

                //Generujemy komendę insert
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO tslKraje (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik)
                                                        VALUES (@IDKraju, @Nazwa, @UE, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);

                XTemp = "IDKraju";
                cmdInsert.Parameters.Add(new SqlParameter("@" + XTemp, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + XTemp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + XTemp].SourceColumn = XTemp;
                XTemp = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + XTemp, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + XTemp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + XTemp].SourceColumn = XTemp;
                XTemp = "UE";
                cmdInsert.Parameters.Add(new SqlParameter("@" + XTemp, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters["@" + XTemp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + XTemp].SourceColumn = XTemp;
                XTemp = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + XTemp, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters["@" + XTemp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + XTemp].SourceColumn = XTemp;
                XTemp = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + XTemp, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + XTemp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + XTemp].SourceColumn = XTemp;

                // Przypisujemy komendy do Data Adaptera
                da.DeleteCommand = cmdDelete;
                da.InsertCommand = cmdInsert;

                // If the select fails, the SqlException is only shown. The BindingSource then has
                // no data source and the grid is empty, but the rebinding below still runs.
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sorting a bound grid sorts the underlying view, so the index returned by Find below
            // matches the sorted order.
            dgMain.Sort(dgcIDKraju, ListSortDirection.Ascending);
            // Ustawienie pozycji na poprzednie
            if (IDKraju != string.Empty)
            {
                int idx = bs.Find("IDKraju", IDKraju);
                if (idx >= 0) bs.Position = idx;
            }
        }

        // Dodanie nowego rekordu
        // Edycja wybranego rekordu
        private void AddEdit(bool addNew)
        {
            //Pobranie bieżącego IDKraju - zadziała jeśli będzie wybrany row
            string XCurrIDKraju = string.Empty;
            // When adding, no current row is needed and the dialog receives an empty ID.
            DataRowView currentRow = bs.Current as DataRowView;
            if (!addNew)
            {
                if (currentRow == null) return;
                XCurrIDKraju = (string)currentRow["IDKraju"];
            }

            using (F_Kraje_Add galanEdit = new F_Kraje_Add(XCurrIDKraju))
            {
                galanEdit.ShowDialog();
                // The list is reloaded only after OK, positioned on the ID the dialog reports.
                // Cancelling leaves the grid untouched.
                if (galanEdit.DialogResult == DialogResult.OK) LoadData(galanEdit.CurrIDKraju);
            }
        }

        // Usunięcie zaznaczonego rekordu
        private void DeleteIt()
        {
            if (bs.Current == null) return;

            if (gnMsgBox.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row as Deleted in the DataTable. SaveData then
                // sends it through the adapter's DeleteCommand and reloads the whole table.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        // Filtrowanie danych
        private void FilterIt()
        {
            // Two text fields can be filtered, symbol and name. The filter dialog opens offset 20
            // pixels right and down from this form.
            FilterDefinition[] definition = FilterDefinition.Builder()
                    .AddString("IDKraju", "Symbol")
                    .AddString("Nazwa", "Nazwa");

            F_FilterBuilderForm fFilter = new F_FilterBuilderForm(definition)
            {
                DefaultField = "Nazwa",
                Location = new(Location.X + 20, Location.Y + 20),
            };

            fFilter.ShowDialog();

            // Whatever GetFiter returns is assigned as the row filter once the dialog closes,
            // however it was closed.
            bs.Filter = fFilter.GetFiter();
        }

        // Zapisanie zmian w bazie
        private void SaveData()
        {
            // Form.Validate validates the focused control. If it fails, nothing is written, yet
            // the reload below still runs and discards pending changes, such as a row removed in
            // DeleteIt.
            if (Validate())
            {
                // EndEdit commits any edit still open on the current row, so Update sees it.
                bs.EndEdit();

                // Update sends one command per changed row, picking the command from the row's
                // state.
                da.Update(dt);
            }

            LoadData(string.Empty);
        }

        // Eventy
        private void F_Kraje_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void RefreshIt()
        {
            // pobieramy aktualny wybór
            string currSymbol = (bs.Current == null) ? string.Empty :
                (bs.Current as DataRowView)?["IDKraju"] as string ?? string.Empty;
            // The filter is read before LoadData, because LoadData creates a new BindingSource
            // without one.
            string currfilter = bs.Filter;

            // i ustawiamy go po Refresh
            LoadData(currSymbol);

            // The position is restored before the filter goes back on. If the filter hides that
            // row, the selection moves elsewhere.
            bs.Filter = currfilter;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_Kraje_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Kraje_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            // The Wybierz button is shown only in picker mode. In MDI mode the settings are
            // applied a second time and the method returns before the title is changed.
            btnChoose.Visible = (this.MdiParent == null);
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
                return;
            }
            //Gdy niema rodzica mdi "Tryb podrzędny"
            this.Text = "Wybierz - " + this.Text;
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void F_Kraje_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is set in the designer, so this handler sees keys before the grid does.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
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
                // Any key found in the table is marked handled, including keys whose action falls
                // to the default case. Other keys pass through to the focused control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Root object for the XML file. It holds a KodFormularza element, then a ListaKrajow
        /// element with one Kraj element per country.
        /// </summary>
        public class P88XMLKraje
        {
            public KodFormularza KodFormularza { get; set; } = new KodFormularza();

            [XmlArray("ListaKrajow")]
            [XmlArrayItem("Kraj")]
            public List<XMLKraj> Kraje { get; set; } = new List<XMLKraj>();
        }

        /// <summary>
        /// Serialized as the Wersja and KodSystemowy attributes. The import rejects a file whose
        /// KodSystemowy is not P88XML_Kraje.
        /// </summary>
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";

            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_Kraje";
        }

        /// <summary>
        /// Each Kraj element carries UE, IDKraju and Nazwa child elements, written in declaration
        /// order.
        /// </summary>
        public class XMLKraj
        {
            public bool UE { get; set; }

            public string IDKraju { get; set; } = string.Empty;

            public string Nazwa { get; set; } = string.Empty;
        }

        public void SaveToXML()
        {
            // With no rows, the method returns before any file dialog opens.
            if (dt.Rows.Count == 0) return;
            SaveFileDialog sfdXML = new SaveFileDialog
            {
                FileName = CommonInfo.GetSafeFileName("Kraje.xml"),
                Title = "Zapisz kraje jako..",
                DefaultExt = ".xml",
                Filter = "Pliki XML|*.xml"
            };
            using (sfdXML)
            {
                if (sfdXML.ShowDialog() != DialogResult.OK) return;
                try
                {
                    P88XMLKraje XMLDoc = new P88XMLKraje();
                    // Exports every row of the DataTable in its loaded order, ignoring the grid's
                    // filter and sort. A DBNull UE is written as false.
                    foreach (DataRow row in dt.Rows)
                    {
                        XMLDoc.Kraje.Add(new XMLKraj()
                        {
                            IDKraju = row["IDKraju"] as string ?? string.Empty,
                            Nazwa = row["Nazwa"] as string ?? string.Empty,
                            UE = row["UE"] != DBNull.Value && Convert.ToBoolean(row["UE"])
                        });
                    }

                    // An empty prefix mapped to an empty namespace keeps the xsi and xsd namespace
                    // declarations off the root element.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "");

                    using (StreamWriter wr = new StreamWriter(sfdXML.FileName))
                    {
                        XmlSerializer<P88XMLKraje> xmlWriter = new XmlSerializer<P88XMLKraje>();
                        xmlWriter.Serialize(wr, XMLDoc, ns);
                    }

                    MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Błąd zapisu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLKraje? XMLDoc;
                using (var xmlReader = XmlReader.Create(xmlFileName))
                {
                    XmlSerializer<P88XMLKraje> xmlReaderDok = new XmlSerializer<P88XMLKraje>();
                    XMLDoc = xmlReaderDok.Deserialize(xmlReader);
                }

                // This check also rejects a null document, since the null-conditional chain then
                // yields null, which is not equal to the expected code.
                if (XMLDoc?.KodFormularza?.KodSystemowy != "P88XML_Kraje")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji krajów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (XMLDoc.Kraje == null || XMLDoc.Kraje.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // IDs must be 2 or 3 characters and not blank, and names must be non-blank with at
                // most 30 characters. For example, "PL" and "POL" pass, while "P" or a
                // 31-character name fails. Any single failing entry rejects the whole file.
                if (XMLDoc.Kraje.Any(kraj =>
                    kraj.IDKraju.Length is not 2 and not 3 ||
                    string.IsNullOrWhiteSpace(kraj.IDKraju) ||
                    string.IsNullOrWhiteSpace(kraj.Nazwa) ||
                    kraj.Nazwa.Length > 30))
                {
                    MessageBox.Show(
                    "Każdy kraj musi mieć dwuznakowy symbol i nazwę o długości od 1 do 30 znaków.",
                    "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return;
                }

                // The progress form is shown modeless. Its maximum equals the entry count, and
                // StepProgress advances it once per entry.
                using (F_ProgressForm progressForm = new F_ProgressForm())
                {
                    progressForm.InfoMsg = "Import słownika krajów";
                    progressForm.MaxProgressValue = XMLDoc.Kraje.Count;
                    progressForm.Show();

                    // All inserts share one transaction. If any command throws, control leaves the
                    // using block without Commit, disposing rolls the transaction back, and none
                    // of the entries stay.
                    using (SqlTransaction trn = CommonInfo.Conn.BeginTransaction())
                    {
                        foreach (XMLKraj kraj in XMLDoc.Kraje)
                        {
                            progressForm.StepMsg = $"Kraj: {kraj.IDKraju} - {kraj.Nazwa}";

                            // Dodanie kraju tylko wtedy, gdy jeszcze go nie ma
                            string upsertSql =
                                "INSERT INTO tslKraje (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik)\r\n" +
                                "SELECT @IDKraju, @Nazwa, @UE, @Aktualizacja, @Uzytkownik\r\n" +
                                "WHERE NOT EXISTS (SELECT 1 FROM tslKraje WHERE IDKraju = @IDKraju)";

                            using (SqlCommand cmd = new SqlCommand(upsertSql, CommonInfo.Conn, trn))
                            {
                                cmd.Parameters.AddWithValue("@IDKraju", kraj.IDKraju);
                                cmd.Parameters.AddWithValue("@Nazwa", kraj.Nazwa);
                                cmd.Parameters.AddWithValue("@UE", kraj.UE);
                                // The timestamp and login are taken separately for each inserted
                                // row.
                                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                                cmd.ExecuteNonQuery();
                                progressForm.StepProgress();
                            }
                        }

                        trn.Commit();
                    }

                    progressForm.Close();
                    // The reload shows the imported rows but drops any active filter and position.
                    LoadData(string.Empty);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd importu XML: " + e.Message + (e.InnerException != null ? Environment.NewLine + e.InnerException.Message : string.Empty), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofdXML = new OpenFileDialog() { Filter = "Pliki XML|*.xml" })
            {
                if (ofdXML.ShowDialog() == DialogResult.OK)
                    ReadFromXML(ofdXML.FileName);
            }
        }

        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            P88XMLSlowniki pobierz = new P88XMLSlowniki("Wspolne");

            // The list is fetched first. A failed fetch or an empty list ends the method before
            // the file picker opens.
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> fileList = pobierz.GetFileList("Slowniki", "Kraje", "");
            //Sprawdzamy, czy udało się pobrać listę plików z P88Info
            if (pobierz.GetFileListFailed)
            {
                MessageBox.Show($"Błąd: {pobierz.GetErrorMessage}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (fileList.Count == 0)
            {
                MessageBox.Show("Nie ma żadnych definicji krajów do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (F_ListaPlikow on_fileList = new F_ListaPlikow(fileList))
            {
                if (on_fileList.ShowDialog() != DialogResult.OK)
                    return;
                
                //Pobieramy wybrany plik
                string xmlFileName = pobierz.GetXMLFile(on_fileList.GetFileName);
                
                try
                {
                    //Sprawdzamy, czy udało się pobrać plik z P88Info
                    if (pobierz.GetFileListFailed)
                    {
                        MessageBox.Show($"Błąd: {pobierz.GetErrorMessage}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    ReadFromXML(xmlFileName);
                }
                finally
                {
                    // The downloaded file is deleted whether or not the import succeeded. Any
                    // error from the delete is swallowed.
                    try { File.Delete(xmlFileName); } catch { }
                }
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void ChooseIt()
        {
            // Setting DialogResult on a form shown modally closes it. Nothing happens when there
            // is no current row, so the caller never gets OK without one.
            if (bs.Current != null)
                this.DialogResult = DialogResult.OK;
        }

        private void cmsMenu_ZmienUE_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
                if (MessageBox.Show("Czy zmienić znacznik UE (przynależność do Unii) krajów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The current ID is kept so that LoadData can return the position to it after
                    // the rows are refreshed.
                    string XCurrIDKraju = (bs.Current as DataRowView)?["IDKraju"] as string ?? string.Empty;

                    // Only rows selected as whole rows are in SelectedRows. A plain cell selection
                    // leaves the loop with nothing to do.
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRowView? selectedRow = dgMain.SelectedRows[i].DataBoundItem as DataRowView;

                        if (selectedRow != null)
                        {
                            // The bitwise NOT flips UE in the database for each selected row. For
                            // example, 1 becomes 0 and 0 becomes 1. Each statement runs on its
                            // own, with no transaction, and the DataTable is not touched until the
                            // reload.
                            using (SqlCommand cmd = new SqlCommand("update tslKraje set UE=~UE WHERE IDKraju=@IDKraju", CommonInfo.Conn))
                            {
                                cmd.Parameters.AddWithValue("@IDKraju", Convert.ToString(selectedRow["IDKraju"]) ?? string.Empty);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    LoadData(XCurrIDKraju);
                }
        }
    }
}
