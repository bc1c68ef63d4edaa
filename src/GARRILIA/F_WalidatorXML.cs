/*
 * A Windows Forms dialog that checks one XML file against an XSD schema and logs every stage as a
 * numbered row in a grid. The constructor stores the file and schema folder and writes the first
 * log row. Clicking the validate button runs ValidateXMLFile. It loads the XML and classifies its
 * root element with the four XMLIs checks. From header elements it builds the expected schema file
 * name. It then looks for that file locally, tries to download it, or asks the user to pick one.
 * The schema is compiled into the shared schemas set, and the document is reloaded with line info
 * and validated, with each error or warning logged as a red row. The grid can be exported from its
 * context menu as semicolon-separated CSV.
 */
namespace GARRILIA
{
    using lanroVio;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;

    public class F_WalidatorXML : Form
    {
        /// <summary>
        /// Set by the validation callback on any Error-severity event and reset at the start of
        /// each run; the run's result is its negation.
        /// </summary>
        private bool errorVal;

        private readonly string _fileToValidate = "";
        private readonly string _xsdLocalFolder = "";
        /// <summary>
        /// Read once when the type is first used; the schema file name is appended directly, with
        /// no separator inserted between them.
        /// </summary>
        private static readonly string schemaLocationOnP88site = Properties.Settings.Default.AdresSchemXSD;
        /// <summary>
        /// Filled by ValidateXMLFile and then read by the four classification methods, so those
        /// only give a meaningful answer after a successful Load.
        /// </summary>
        private readonly XmlDocument xDoc = new XmlDocument();
        private readonly DataTable table;
        /// <summary>
        /// One set for the life of the form; each run adds the chosen schema to it and compiles it
        /// again.
        /// </summary>
        private readonly XmlSchemaSet schemas = new XmlSchemaSet();
        private XmlReader reader;
        /// <summary>
        /// Step number for the next log row; AddRowToTable post-increments it, and it is reset to 1
        /// by the constructor and at the start of each run.
        /// </summary>
        private int KrokOperacji;
        private IContainer components;
        private Panel panTop;
        private Panel panBottom;
        private Panel panInfoEtapy;
        private Label lblFileToValidation;
        private Label lblInfoEtapy;
        private Button btnExit;
        private DataGridView dgMain;
        private OpenFileDialog dlgOpen;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem cmsMenu_EksportDoCSV;
        private Button btnValidate;

        public F_WalidatorXML(string xmlToValidate, string xsdLocalFolder)
        {
            this.InitializeComponent();
            _fileToValidate = xmlToValidate;
            _xsdLocalFolder = xsdLocalFolder;

            // CreateDirectory does nothing if the folder already exists; a failure is only shown
            // to the user and construction continues.
            try { Directory.CreateDirectory(_xsdLocalFolder); }
            catch (Exception ex) { MessageBox.Show("Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            // The columns are bound to dgMain in the order they are added, so grid index 0 is
            // Krok, 1 is Opis and 2 is the bool Status, where true marks an error row;
            // dgMain_CellFormatting relies on index 2.
            table = new DataTable();
            table.Columns.Add("Krok", typeof(int));
            table.Columns.Add("Opis", typeof(string));
            table.Columns.Add("Status", typeof(bool));
            dgMain.DataSource = table;
            dgMain.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgMain.Columns[0].Width = 50;
            dgMain.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgMain.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgMain.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgMain.Columns[2].Width = 60;
            dgMain.Columns[2].HeaderText = "Błąd";
            dgMain.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblFileToValidation.Text = "Plik do walidacji: " + Path.GetFileName(xmlToValidate).ToUpper();
            // The greeting row gets step 1; ValidateXMLFile clears the table and numbers from 1
            // again.
            KrokOperacji = 1;
            AddRowToTable("Dodano plik do walidacji: " + Path.GetFileName(xmlToValidate).ToUpper() + ", naciśnij klawisz Sprawdź XML żeby rozpocząć", false);
        }

        /// <summary>
        /// Returns true only when a schema was compiled and validation raised no Error event; every
        /// early exit returns false. Progress and failures are reported only through log rows, plus
        /// one yes/no prompt and the schema file dialog.
        /// </summary>
        private bool ValidateXMLFile()
        {
            bool zroLoc = false;
            string XSDFilePath = string.Empty;
            bool retVal = false;
            KrokOperacji = 1;
            errorVal = false;
            table.Clear();

            try
            {
                // Load throws on a missing file or malformed XML; the message is logged as an
                // error row and the run stops before any schema work.
                xDoc.Load(_fileToValidate);
                AddRowToTable("Plik załadowano poprawnie. struktura XML wydaje się prawidłowa", false);
            }
            catch (Exception ex)
            {
                AddRowToTable("Błąd wczytania: " + ex.Message, true);
                return retVal;
            }

            // Each check tests different root names, so at most one of them can match and the
            // order only decides how many checks run.
            TypDok typDok = XMLIsDeclarationFile();

            if (typDok == TypDok.Brak)
            {
                typDok = XMLIsJPKFile();
            }

            if (typDok == TypDok.Brak)
            {
                typDok = XMLIsSprFinFile();
            }

            if (typDok == TypDok.Brak)
            {
                typDok = XMLIsKSeFFile();
            }

            // All of this runs on the UI thread, so DoEvents lets the grid repaint new log rows
            // between the slower steps.
            Application.DoEvents();

            if (typDok != TypDok.Brak)
            {
                AddRowToTable("Struktura pliku XML zawiera prawidłowy tag dokumentu MF, KSeF lub sprawozdania", false);
                XmlElement root = xDoc.DocumentElement;

                string prefix = "";
                if (root.Prefix != "") prefix = root.Prefix + ":";

                string wariantSprawozdania = "";
                XmlNodeList nodesLst;

                // Two separate passes over the Naglowek children make sure the variant is known
                // before the name is built, whatever order the children appear in. Example:
                // KodSprawozdania text "K", variant "2", wersjaSchemy "1-0" gives "K(2)1-0.xsd".
                // Name.Contains also matches prefixed child names.
                if (typDok == TypDok.SprFin || typDok == TypDok.SprFin20)
                {
                    nodesLst = xDoc.GetElementsByTagName(prefix + "Naglowek");
                    if (nodesLst.Count > 0)
                    {
                        for (int i = 0; i < nodesLst[0].ChildNodes.Count; i++)
                        {
                            if (nodesLst[0].ChildNodes[i].Name.Contains("WariantSprawozdania"))
                            {
                                wariantSprawozdania = nodesLst[0].ChildNodes[i].InnerText;
                                break;
                            }
                        }

                        for (int i = 0; i < nodesLst[0].ChildNodes.Count; i++)
                        {

                            if (nodesLst[0].ChildNodes[i].Name.Contains("KodSprawozdania"))
                            {
                                // When the element has no attribute collection, the
                                // null-conditional makes the version part null and the
                                // concatenation treats it as empty.
                                XSDFilePath = nodesLst[0].ChildNodes[i].InnerText + "(" + wariantSprawozdania + ")" + nodesLst[0].ChildNodes[i].Attributes?["wersjaSchemy"].Value + ".xsd";
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (typDok == TypDok.KSeF)
                    {
                        // For this type the prefix comes from the root's first child instead of
                        // the root; a first child with no prefix leaves it empty.
                        if (root.FirstChild != null)
                        {
                            prefix = root.FirstChild.Prefix;
                            if (prefix != "") prefix = prefix + ":";
                        }
                    }

                    nodesLst = xDoc.GetElementsByTagName(prefix + "WariantFormularza");
                    // The variant is wrapped in parentheses here, and stays empty when the element
                    // is absent.
                    if (nodesLst.Count > 0) wariantSprawozdania = "(" + nodesLst[0].InnerText + ")";

                    //Obsługa xml dla JPK VAT7
                    nodesLst = xDoc.GetElementsByTagName(prefix + "KodFormularza");
                    if (nodesLst.Count > 0)
                    {
                        // For a "V7" system code the name is the attribute with spaces removed
                        // plus the version, e.g. "A V7" and "1-0" give "AV71-0.xsd".
                        if (nodesLst[0].Attributes["kodSystemowy"].Value.Contains("V7"))
                        {
                            XSDFilePath = nodesLst[0].Attributes["kodSystemowy"].Value.Replace(" ", string.Empty) + nodesLst[0].Attributes["wersjaSchemy"].Value + ".xsd";
                        }
                        else
                        {
                            // Otherwise the name is inner text, variant and version, e.g. "K",
                            // "(2)" and "1-0" give "K(2)1-0.xsd".
                            XSDFilePath = nodesLst[0].InnerText + wariantSprawozdania + nodesLst[0].Attributes["wersjaSchemy"].Value + ".xsd";
                        }
                    }
                }

                // The name comes from document content, so the combined path is checked to stay
                // inside the schema folder before it is used for a local lookup or a download. If
                // no name was found the path equals the folder itself, and IsInsideFolder rejects
                // it because the folder lacks the trailing separator, so the flow goes straight to
                // the manual pick.
                XSDFilePath = Path.Combine(_xsdLocalFolder, XSDFilePath);
                bool inXsdFolder = IsInsideFolder(XSDFilePath, _xsdLocalFolder);

                if (inXsdFolder && File.Exists(XSDFilePath))
                {
                    AddRowToTable("Schema dla tego pliku istnieje lokalnie na dysku, plik schemy ma nazwę: " + XSDFilePath, false);
                    zroLoc = true;
                }

                if (!zroLoc && inXsdFolder)
                {
                    try
                    {
                        AddRowToTable("Przystąpiono do próby pobrania schemy ze strony RENRONEX: " + XSDFilePath, false);
                        string url = schemaLocationOnP88site + Path.GetFileName(XSDFilePath);
                        var http = (HttpWebRequest)WebRequest.Create(url);
                        // HEAD with redirects off means the download starts only on a direct 200
                        // OK; any other status leaves zroLoc false.
                        http.Method = "HEAD";
                        http.AllowAutoRedirect = false;
                        try
                        {
                            if (((HttpWebResponse)http.GetResponse()).StatusCode == HttpStatusCode.OK)
                            {
                                using (var client = new WebClient()) client.DownloadFile(url, Path.Combine(_xsdLocalFolder, XSDFilePath));
                                // Success is judged by the file being present at the path
                                // afterwards, not by the download call returning.
                                if (File.Exists(XSDFilePath))
                                {
                                    AddRowToTable("Pobrano wesję schemy ze strony RENRONEX, nazwa pliku: " + XSDFilePath, false);
                                    zroLoc = true;
                                }
                            }
                        }
                        catch (WebException) { }
                    }
                    catch { }

                    if (!zroLoc)  //obsługa innych sprawozdań lub jak brak pliku na renronex
                    {
                        try
                        {
                            AddRowToTable("Przystąpiono do próby pobrania schemy z internetu: " + XSDFilePath, false);
                            string url = "";
                            var http = (HttpWebRequest)WebRequest.Create(url);
                            http.Method = "HEAD";
                            http.AllowAutoRedirect = false;
                            try
                            {
                                if (((HttpWebResponse)http.GetResponse()).StatusCode == HttpStatusCode.OK)
                                {
                                    using (var client = new WebClient()) client.DownloadFile(url, Path.Combine(_xsdLocalFolder, XSDFilePath));
                                    if (File.Exists(XSDFilePath))
                                    {
                                        AddRowToTable("Pobrano wesję schemy z internetu, nazwa pliku: " + XSDFilePath, false);
                                        zroLoc = true;
                                    }
                                }
                            }
                            catch (WebException) { }
                        }
                        catch { }
                    }
                }
            }
            else
            {
                // On Yes the run continues with an empty schema path and zroLoc false, which leads
                // to the manual schema selection below.
                AddRowToTable("Struktura pliku XML nie zawiera tagu Deklaracja, JPK, prawdopodobnie nie jest to prawidłowa deklaracja XML", true);
                if (MessageBox.Show("Struktura pliku XML nie zawiera tagu Deklaracja ani JPK, więc nie jest to plik xml z deklaracją do MF, kontynuować mimo to?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return retVal;
            }

            Application.DoEvents();
            // The logged namespace is the same one later passed to schemas.Add as the target
            // namespace.
            AddRowToTable(string.Format("Przestrzeń nazw - prefix: {0}, Uri: {1}", xDoc.DocumentElement.Prefix, xDoc.DocumentElement.NamespaceURI), false);

            if (!zroLoc)
            {
                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    XSDFilePath = dlgOpen.FileName;
                    AddRowToTable(string.Format("Wskazano ręcznie schemę: {0}", XSDFilePath), false);
                }
                else
                {
                    // Cancelling the dialog ends the run as not validated.
                    AddRowToTable("Nie wskazano schemy, walidacja zakończona bez sprawdzania", false);
                    return retVal;
                }
            }

            AddRowToTable("Czekaj - rozpoczęto wczytywanie schemy i walidację", false);
            Application.DoEvents();
            try
            {
                // Passing the schema path as the base URI lets relative includes and imports
                // inside the schema resolve against the schema's own location.
                reader = XmlReader.Create(new FileStream(XSDFilePath, FileMode.Open, FileAccess.Read), null, XSDFilePath);
                AddRowToTable("Wczytano schemę - czekaj, to może potrwać, jednak jeżeli trwa za długo, to coś nie poszło, użyj Ctr-Alt-Del i zakończ aplikację!", false);
                Application.DoEvents();
                // Add throws when the schema's target namespace differs from the document's, which
                // lands in the catch below; Compile can be slow for large schemas with imports.
                schemas.Add(xDoc.DocumentElement.NamespaceURI, reader);
                Application.DoEvents();
                schemas.Compile();
                AddRowToTable(string.Format("Wczytano schemę {0} z pliku {1}", xDoc.DocumentElement.NamespaceURI, Path.GetFileName(XSDFilePath)), false);
            }
            catch (Exception ex)
            {
                AddRowToTable("Błąd wczytania schemy: " + ex.Message, true);
                return retVal;
            }

            AddRowToTable("Rozpoczęcie walidacji pliku XMl względem schematu", false);
            Application.DoEvents();

            // The file is read again as an XDocument with line info so that each error can report
            // the source line number.
            XDocument readxDoc = XDocument.Load(_fileToValidate, LoadOptions.SetLineInfo);
            // With a handler supplied, Validate reports problems through it instead of throwing.
            // Errors mark the run as failed, while warnings are logged in red but leave the result
            // unchanged.
            readxDoc.Validate(schemas, (o, errInfo) =>
            {
                switch (errInfo.Severity)
                {
                    case XmlSeverityType.Error:
                        AddRowToTable(string.Format("Błąd w linii {0}: {1} ", errInfo.Exception.LineNumber, errInfo.Message), true);
                        errorVal = true;
                        break;

                    case XmlSeverityType.Warning:
                        AddRowToTable(string.Format("Ostrzeżenie: {0}", errInfo.Message), true);
                        break;
                }
            });

            Application.DoEvents();
            retVal = !errorVal;
            AddRowToTable(string.Format("Dokument XML {0}", errorVal ? "nie przeszedł weryfikacji" : "został poprawnie zweryfikowany"), errorVal);
            return retVal;
        }

        /// <summary>
        /// Both paths are resolved to full form, and the separator is appended so that a sibling
        /// such as "C:\xsd2\a.xsd" is not treated as inside "C:\xsd". The comparison ignores case,
        /// and an empty folder means the current directory. Any exception from path resolution
        /// gives false.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            try
            {
                string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
                if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString())) baseFull += Path.DirectorySeparatorChar;
                return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the qualified root name with the root's own prefix plus the expected local
        /// name; the other three checks use the same pattern.
        /// </summary>
        private TypDok XMLIsDeclarationFile()
        {
            TypDok retDekl = TypDok.Brak;
            string prefiks = "";

            if (xDoc != null)
            {
                XmlElement root = xDoc.DocumentElement;
                if (root.Prefix != "") prefiks = root.Prefix + ":";

                if (root.Name == prefiks + "Deklaracja")
                    retDekl = TypDok.Deklaracja;
            }

            return retDekl;
        }

        private TypDok XMLIsJPKFile()
        {
            TypDok retDekl = TypDok.Brak;
            string prefiks = "";

            if (xDoc != null)
            {
                XmlElement root = xDoc.DocumentElement;
                if (root.Prefix != "") prefiks = root.Prefix + ":";

                if (root.Name == prefiks + "JPK")
                    retDekl = TypDok.JPK;
            }

            return retDekl;
        }

        /// <summary>
        /// Five root names give SprFin. Failing that, a "Dokument" root whose first TrescDokumentu
        /// element has a first child whose name contains one of three unit names gives SprFin20.
        /// </summary>
        private TypDok XMLIsSprFinFile()
        {
            TypDok retDekl = TypDok.Brak;
            string prefiks = "";

            if (xDoc != null)
            {
                XmlElement root = xDoc.DocumentElement;
                if (root.Prefix != "") prefiks = root.Prefix + ":";

                if (root.Name == prefiks + "SkonsolidowanaJednostkaInna" ||
                    root.Name == prefiks + "JednostkaInna" ||
                    root.Name == prefiks + "JednostkaMikro" ||
                    root.Name == prefiks + "JednostkaMala" ||
                    root.Name == prefiks + "JednostkaEmitent")
                    retDekl = TypDok.SprFin;

                //sprawozdanie finansowe 2.0, sprawdzenie prefiksu

                if (retDekl == TypDok.Brak)
                {
                    if (root.Name == prefiks + "Dokument")
                    {
                        XmlNodeList nodesLst = xDoc.GetElementsByTagName(prefiks + "TrescDokumentu");
                        if (nodesLst.Count > 0 && nodesLst[0].FirstChild != null)
                        {
                            if (nodesLst[0].FirstChild.Name.Contains("JednostkaInna") ||
                                nodesLst[0].FirstChild.Name.Contains("JednostkaMala") ||
                                nodesLst[0].FirstChild.Name.Contains("JednostkaMikro"))
                            {
                                retDekl = TypDok.SprFin20;
                            }
                        }
                    }
                }
            }

            return retDekl;
        }

        private TypDok XMLIsKSeFFile()
        {
            TypDok retDekl = TypDok.Brak;
            string prefiks = "";

            if (xDoc != null)
            {
                XmlElement root = xDoc.DocumentElement;
                if (root.Prefix != "") prefiks = root.Prefix + ":";

                if (root.Name == prefiks + "Faktura")
                    retDekl = TypDok.KSeF;
            }

            return retDekl;

        }

        /// <summary>
        /// Builds the whole text in memory: a header line of visible column titles, then one line
        /// per non-new row of visible cells. Each value is followed by the separator, so every line
        /// ends with one, and null cells become empty. An empty grid returns without showing the
        /// dialog. Encoding.Default writes in the system's ANSI code page.
        /// </summary>
        private static void ExtractDatagridToCSV(DataGridView dgv, string _separator)
        {
            if (dgv.Rows.Count == 0) return;

            StringBuilder sb = new StringBuilder();
            string stringValue = "";
            for (int j = 0; j < dgv.Columns.Count; j++)
            {
                // Check for Hidden Columns.
                if (dgv.Columns[j].Visible)
                {
                    stringValue += dgv.Columns[j].HeaderText + _separator;
                }
            }
            sb.Append(stringValue + Environment.NewLine);

            foreach (DataGridViewRow dr in dgv.Rows)
            {
                if (!dr.IsNewRow)
                {
                    for (int k = 0; k < dr.Cells.Count; k++)
                    {
                        // Check for Hidden Columns.
                        if (dr.Cells[k].Visible)
                        {
                            sb.Append(dr.Cells[k].Value?.ToString() + _separator);
                        }
                    }
                    sb.Append(Environment.NewLine);
                }
            }

            // Open File Save Dialog for Download as .csv. 
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "Pliki CSV (*.csv)|*.csv",
                Title = "Eksport danych do formatu CSV",
                InitialDirectory = "Desktop"
            };

            // Cancelling writes nothing; any write failure is reported with a generic message.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Write Content in .csv file.
                    using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.Default))
                    {
                        sw.WriteLine(sb.ToString());
                    }

                    MessageBox.Show(string.Format("Wyeksportowano dane do pliku: {0}", sfd.FileName));
                }
                catch
                {
                    MessageBox.Show("Wystąpiły problemy z zapisaniem danych do pliku");
                }
            }
        }

        /// <summary>
        /// Brak means no recognised root; SprFin20 is the variant found under a "Dokument" root.
        /// </summary>
        private enum TypDok { Brak, Deklaracja, JPK, SprFin, SprFin20, KSeF }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moving the current cell to the last row scrolls the newest log entry into view; it
        /// relies on the table being bound to dgMain.
        /// </summary>
        private void AddRowToTable(string msg, bool err)
        {
            table.Rows.Add(new object[] { KrokOperacji++, msg, err });
            dgMain.CurrentCell = dgMain.Rows[dgMain.Rows.Count - 1].Cells[0];
        }

        /// <summary>
        /// Both buttons are disabled while the run lasts, because DoEvents inside the run could
        /// otherwise let a second click start it again. The finally block re-enables them even on
        /// an exception. On failure the form stays open with the log.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            try
            {
                btnExit.Enabled = false;
                btnValidate.Enabled = false;
                if (ValidateXMLFile())
                {
                    MessageBox.Show("Plik został sprawdzony i wydaje się prawidłowy");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            finally
            {
                btnExit.Enabled = true;
                btnValidate.Enabled = true;
            }
        }

        /// <summary>
        /// A true Status colours the whole row red; every row gets a Status value from
        /// AddRowToTable.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 && Convert.ToBoolean(e.Value))
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        private void cmsMenu_EksportDoCSV_Click(object sender, EventArgs e)
        {
            // A semicolon separator is used for the export.
            ExtractDatagridToCSV(dgMain, ";");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dgMain is added first so that its Fill docking takes the space left by the three
        /// edge-docked panels; btnExit returns Cancel as the dialog result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WalidatorXML));
            this.panTop = new System.Windows.Forms.Panel();
            this.lblFileToValidation = new System.Windows.Forms.Label();
            this.panBottom = new System.Windows.Forms.Panel();
            this.btnValidate = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panInfoEtapy = new System.Windows.Forms.Panel();
            this.lblInfoEtapy = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_EksportDoCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.panTop.SuspendLayout();
            this.panBottom.SuspendLayout();
            this.panInfoEtapy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTop.Controls.Add(this.lblFileToValidation);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(952, 42);
            this.panTop.TabIndex = 0;
            // 
            // lblFileToValidation
            // 
            this.lblFileToValidation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFileToValidation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFileToValidation.Location = new System.Drawing.Point(0, 0);
            this.lblFileToValidation.Name = "lblFileToValidation";
            this.lblFileToValidation.Size = new System.Drawing.Size(948, 38);
            this.lblFileToValidation.TabIndex = 0;
            this.lblFileToValidation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBottom.CausesValidation = false;
            this.panBottom.Controls.Add(this.btnValidate);
            this.panBottom.Controls.Add(this.btnExit);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 396);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(952, 43);
            this.panBottom.TabIndex = 2;
            // 
            // btnValidate
            // 
            this.btnValidate.CausesValidation = false;
            this.btnValidate.Location = new System.Drawing.Point(10, 9);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(141, 27);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Sprawdź XML";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(797, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(141, 27);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "&Zakończ";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panInfoEtapy
            // 
            this.panInfoEtapy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panInfoEtapy.Controls.Add(this.lblInfoEtapy);
            this.panInfoEtapy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfoEtapy.Location = new System.Drawing.Point(0, 42);
            this.panInfoEtapy.Name = "panInfoEtapy";
            this.panInfoEtapy.Size = new System.Drawing.Size(952, 36);
            this.panInfoEtapy.TabIndex = 3;
            // 
            // lblInfoEtapy
            // 
            this.lblInfoEtapy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoEtapy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoEtapy.Location = new System.Drawing.Point(0, 0);
            this.lblInfoEtapy.Name = "lblInfoEtapy";
            this.lblInfoEtapy.Size = new System.Drawing.Size(948, 32);
            this.lblInfoEtapy.TabIndex = 1;
            this.lblInfoEtapy.Text = "Przebieg walidacji";
            this.lblInfoEtapy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.ContextMenuStrip = this.cmsMenu;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 78);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(952, 318);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmsMenu_EksportDoCSV });
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(155, 26);
            // 
            // cmsMenu_EksportDoCSV
            // 
            this.cmsMenu_EksportDoCSV.Name = "cmsMenu_EksportDoCSV";
            this.cmsMenu_EksportDoCSV.Size = new System.Drawing.Size(154, 22);
            this.cmsMenu_EksportDoCSV.Text = "Eksport do CSV";
            this.cmsMenu_EksportDoCSV.Click += new System.EventHandler(this.cmsMenu_EksportDoCSV_Click);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Schematy XSD|*.XSD";
            this.dlgOpen.Title = "Wskaż plik schemy dla pliku XML";
            // 
            // F_WalidatorXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 439);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panInfoEtapy);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_WalidatorXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Walidator XML";
            this.panTop.ResumeLayout(false);
            this.panBottom.ResumeLayout(false);
            this.panInfoEtapy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
