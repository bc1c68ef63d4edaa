using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using FastReport;
using FastReport.Design;
using FastReport.Export.Pdf;
using FastReport.Utils;
using lanroVio;
using KSEF20;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Selects which data branch, template folder and fallback names the form uses. The
        /// constructor tests the "Wsp_" prefix of the value's name, and ToString() of a value
        /// serves as the fallback template name and as the settings key in LoadTemplates, so
        /// renaming a value changes which files and settings are found.
        /// </summary>
        public enum zest
        {
            BezWyboru,
            XMLFile,
            UPO,
            Deklaracja,
            SprFin,
            KSeF,
            Wsp_SumaJPKVAT,
            Wsp_PozSprFin,
            Wsp_KontaSprFin
        }

        /// <summary>
        /// Action LoadReport carries out after binding data; each button on the form maps to one
        /// value.
        /// </summary>
        public enum TypWydruku
        {
            Preview,
            Print,
            PDF,
            Mail,
            Design
        }

        /// <summary>
        /// Fixed at construction; it decides the template folder, the fallback names, which
        /// controls are hidden and which data branch LoadReport takes.
        /// </summary>
        private readonly zest _iNrZest;
        /// <summary>
        /// Settings store keyed by the form's Name; it holds window settings, the
        /// "ShowPreviewTable" flag and the remembered template name read by LoadTemplates.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// One Report reused by every button click; LoadReport loads each template into it, and
        /// replaces it with a new Report only when Design is asked for a template file that does
        /// not exist yet.
        /// </summary>
        private Report frReport = new Report();
        /// <summary>
        /// Backing field of CurrDataRowView; the XMLFile branch needs it non-null and reads its
        /// "Typ" column to name the temp file.
        /// </summary>
        private DataRowView drv;
        private DataTable qFirma = new DataTable();
        private DataTable qNaglowek = new DataTable();
        private DataTable qSzczegoly = new DataTable();
        private DataTable qSzczegolyPodRaport = new DataTable();
        private DataView dvSzczegoly = new DataView();
        /// <summary>
        /// Backing field of DaneSzczegolowe; the Wsp_SumaJPKVAT branch registers it under the name
        /// "qSzczegoly".
        /// </summary>
        private DataTable daneSzczegolowe = new DataTable();
        /// <summary>
        /// Backing field of CurrID, starting at -1.
        /// </summary>
        private int currID = -1;
        private string currName = string.Empty;
        /// <summary>
        /// XML text from CurrXMLstring; an empty string makes the XMLFile and UPO branches skip
        /// data loading, so flag stays false for XMLFile.
        /// </summary>
        private string xmlstring = string.Empty;
        /// <summary>
        /// Temp file path built fresh in the XMLFile branch on each LoadReport call.
        /// </summary>
        private string pathToXMLFile;
        /// <summary>
        /// Template base name. Load replaces an empty value with the zest name, and LoadTemplates
        /// lists only files whose names start with it.
        /// </summary>
        private string rptFileName = "";
        /// <summary>
        /// When not empty, it replaces the template name as the suggested PDF file name.
        /// </summary>
        private string reportFriendlyName = "";
        private string mailTitle = "";
        /// <summary>
        /// Address shown in the Mail prompt; when it is empty the prompt shows a placeholder text
        /// instead.
        /// </summary>
        private readonly string mailToAddress = "";
        private bool currBoolValue;
        private DataTable dtUzytkownicy = new DataTable();
        private DataTable dtRejestrTK = new DataTable();
        /// <summary>
        /// Folder holding the .frx templates, computed once in the constructor from the module
        /// folder name.
        /// </summary>
        private readonly string reportPath;
        /// <summary>
        /// True only while LoadReport loops over several KSeF invoices; it keeps the Print branch
        /// from closing the form after each single invoice.
        /// </summary>
        private bool drukowanieWieluFakturKSeF;

        /// <summary>
        /// The zest value must be passed here because it is read-only afterwards; the template
        /// folder is fixed from it before the form is shown.
        /// </summary>
        public F_PrintFR(zest nrZest)
        {
            InitializeComponent();
            this._iNrZest = nrZest;
            // Default folder name is the current module; it is overridden below for the shared
            // kinds.
            var modulName = CommonInfo.ModuleName;
            this.frmSettings = new FormSettingStore(this.Name);
            // The "Wsp_" test ignores case under the current culture. Every Wsp_ value and the
            // four listed kinds read templates from the shared "Wspolne" folder; XMLFile and
            // BezWyboru use the module folder.
            if (this._iNrZest.ToString().StartsWith("Wsp_", StringComparison.CurrentCultureIgnoreCase) || this._iNrZest == zest.Deklaracja || this._iNrZest == zest.SprFin || this._iNrZest == zest.UPO || this._iNrZest == zest.KSeF)
            {
                modulName = "Wspolne";
            }

            // These four kinds hide the preview-table option and force it off.
            if (this._iNrZest == zest.Deklaracja || this._iNrZest == zest.SprFin || this._iNrZest == zest.UPO || this._iNrZest == zest.KSeF)
            {
                this.chbShowPreviewTable.Visible = false;
                this.chbShowPreviewTable.Checked = false;
            }

            // Resolved once; Load later tries to create this folder if it does not exist.
            this.reportPath = CommonInfo.GetFilesPath("Wydruki", modulName);
        }

        /// <summary>
        /// Visible serialization lets the designer persist these caller-set inputs; each is read by
        /// LoadReport or the save dialog only when the matching zest branch runs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int CurrID
        {
            get => 
                this.currID;
            set => 
                this.currID = value;
        }

        /// <summary>
        /// Passed as report parameter "JK" by the Wsp_PozSprFin and Wsp_KontaSprFin branches.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CurrShortID { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid CurrGUID { get; set; }

        /// <summary>
        /// Becomes parameter "RefID" for Deklaracja/KSeF and "OkrSprAkt" for the two Wsp_ financial
        /// kinds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrTextID { get; set; }

        /// <summary>
        /// Becomes parameter "OkrSprPoprz" for the two Wsp_ financial kinds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrTextID1 { get; set; }

        /// <summary>
        /// Suggested PDF file name; an empty value falls back to the template name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName
        {
            get => 
                this.reportFriendlyName;
            set => 
                this.reportFriendlyName = value;
        }

        /// <summary>
        /// Set as parameter "Nazwa" for every kind and as "Sprawozdanie" for the two Wsp_ financial
        /// kinds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrName
        {
            get => 
                this.currName;
            set => 
                this.currName = value;
        }

        /// <summary>
        /// Becomes parameter "DataK" for the two Wsp_ financial kinds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDataW { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool CurrBoolValue
        {
            get => 
                this.currBoolValue;
            set => 
                this.currBoolValue = value;
        }

        /// <summary>
        /// Must be non-null, together with a non-empty CurrXMLstring, for the XMLFile branch to
        /// load data.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataRowView CurrDataRowView
        {
            get => 
                this.drv;
            set => 
                this.drv = value;
        }

        /// <summary>
        /// XML parsed by the XMLFile and UPO branches.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrXMLstring
        {
            get => 
                this.xmlstring;
            set => 
                this.xmlstring = value;
        }

        /// <summary>
        /// Must be set before the form loads to act as the template prefix; when left empty, Load
        /// sets it to the zest name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFileName
        {
            get => 
                this.rptFileName;
            set => 
                this.rptFileName = value;
        }

        /// <summary>
        /// Registered as "qSzczegoly" for Wsp_SumaJPKVAT; flag is set only when it has rows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable DaneSzczegolowe
        {
            get => 
                this.daneSzczegolowe;
            set => 
                this.daneSzczegolowe = value;
        }

        /// <summary>
        /// Header list for SprFin. When it is null, the SprFin branch registers nothing yet still
        /// reports data as present.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object ObjectHeaderToPrint { get; set; }

        /// <summary>
        /// Compared by exact Type equality with closed List&lt;T&gt; types, so any other collection
        /// type, even one holding the same items, matches no SprFin group.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Type ObjectHeaderType { get; set; }

        /// <summary>
        /// For KSeF Print with more than one Faktura_v3, LoadReport swaps this for one-item lists
        /// and restores the full list afterwards.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object ObjectToPrint { get; set; }

        /// <summary>
        /// Set by the caller separately from ObjectToPrint and must name its real type: the
        /// matching branch casts ObjectToPrint to that type, and a mismatch throws
        /// InvalidCastException.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Type ObjectType { get; set; }

        /// <summary>
        /// Config is FastReport's static, process-wide setting object, so the save hook and the
        /// button mask affect every report in the process, not only this form's.
        /// </summary>
        private void WireupDesignerEvents()
        {
            // Routes the designer's save dialog through DesignerSettings_CustomSaveDialog so
            // templates land in reportPath.
            Config.DesignerSettings.CustomSaveDialog += new OpenSaveDialogEventHandler(this.DesignerSettings_CustomSaveDialog);
            // Preview windows show every toolbar button except Edit and Design.
            Config.PreviewSettings.Buttons = PreviewButtons.All & ~(PreviewButtons.Edit | PreviewButtons.Design);
        }

        /// <summary>
        /// Removing with a new delegate works because delegate equality compares target and method;
        /// without the removal the static event would keep a reference to this closed form and
        /// still call into it.
        /// </summary>
        private void RemoveDesignerEvents()
        {
            Config.DesignerSettings.CustomSaveDialog -= new OpenSaveDialogEventHandler(this.DesignerSettings_CustomSaveDialog);
        }

        /// <summary>
        /// Replaces the designer's save dialog: proposes a name for the template and places the
        /// chosen file inside reportPath.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, OpenSaveDialogEventArgs e)
        {
            string fileName;
            zest zest = this._iNrZest;
            // For Deklaracja, SprFin and KSeF the proposal is rptFileName; for the other kinds it
            // is the zest name.
            switch (zest)
            {
                case zest.Deklaracja:
                case zest.SprFin:
                case zest.KSeF:
                    fileName = this.rptFileName;
                    break;
                default:
                    fileName = zest.ToString();
                    break;
            }
            // A non-empty rptFileName wins over the switch result for every kind, so the zest name
            // is used only while rptFileName is empty.
            if (this.rptFileName != string.Empty)
            {
                fileName = this.rptFileName;
            }
            // F_FRSaveFile gets the proposed name, the current template text and the "frx"
            // extension; only its returned FileName is joined to reportPath, so the file always
            // lands in the template folder.
            using (FastRepSup.F_FRSaveFile form = new FastRepSup.F_FRSaveFile(fileName, this.cbSzablon.Text, "frx"))
            {
                // Cancel is set unless the dialog returned OK; e.FileName is assigned after a
                // cancel as well.
                e.Cancel = form.ShowDialog() != DialogResult.OK;
                e.FileName = Path.Combine(this.reportPath, form.FileName);
            }
        }

        /// <summary>
        /// Rebuilds cbSzablon from the template folder and restores the remembered selection; Load
        /// and the Design branch of LoadReport call it.
        /// </summary>
        private void LoadTemplates()
        {
            string text = $"{this._iNrZest}";
            // The setting key and its default are both the zest name, so with nothing stored the
            // combo tries to select a template named like the zest kind, e.g. "SprFin".
            text = this.frmSettings.GetSettingValue(this, text, text);
            this.cbSzablon.Items.Clear();
            // The pattern picks every file whose name starts with rptFileName; e.g. rptFileName
            // "SprFin" matches SprFin.frx and SprFin_2.frx, listed as "SprFin" and "SprFin_2".
            // Directory.GetFiles throws when reportPath does not exist.
            foreach (string szablon in Directory.GetFiles(this.reportPath, this.rptFileName + "*.frx"))
            {
                this.cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(szablon));
            }
            // With no matching file the bare rptFileName is still offered, so LoadReport has a
            // name; it then warns about the missing file or, for Design, starts a new template
            // under that name.
            if (this.cbSzablon.Items.Count == 0)
            {
                this.cbSzablon.Items.Add(this.rptFileName);
            }
            if (text.Length > 0)
            {
                // FindStringExact ignores case and returns -1 when the stored name is not in the
                // list.
                this.cbSzablon.SelectedIndex = this.cbSzablon.FindStringExact(text);
            }
            // Falls back to the first item; the list cannot be empty here because of the step
            // above.
            if (this.cbSzablon.SelectedIndex == -1)
            {
                this.cbSzablon.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Maps a code to the text of the annotation on the matching enumeration facet in
        /// KodyUrzedowSkarbowych.xsd. The input is returned unchanged when the file is missing or
        /// no facet with an annotation matches, so callers always get a non-null string for a
        /// non-null code.
        /// </summary>
        private static string USNameFromXSD(string usCode)
        {
            string item = usCode;
            string path = CommonInfo.GetFilesPath("XSD", "KodyUrzedowSkarbowych.xsd");
            if (File.Exists(path))
            {
                XmlSchema schema;
                // XmlSchema.Read with a null handler throws on schema errors rather than reporting
                // them.
                using (StreamReader reader = new StreamReader(path))
                {
                    schema = XmlSchema.Read(reader, null);
                }
                // Compiling inside a set fills SchemaTypes; the compiled schema taken back from
                // the set is the one searched.
                XmlSchemaSet schemas = new XmlSchemaSet();
                schemas.Add(schema);
                schemas.Compile();
                schema = schemas.Schemas().Cast<XmlSchema>().First<XmlSchema>();
                // Only named simple types with a restriction are searched. Every facet of every
                // such type is checked, so when one code appears in more than one type, the last
                // annotated match wins.
                foreach (XmlSchemaSimpleType schemaType in from t in schema.SchemaTypes.Values.OfType<XmlSchemaSimpleType>()
                    where t.Content is XmlSchemaSimpleTypeRestriction
                    select t)
                {
                    IEnumerable<XmlSchemaEnumerationFacet> source = ((XmlSchemaSimpleTypeRestriction) schemaType.Content).Facets.OfType<XmlSchemaEnumerationFacet>();
                    if (source.Any<XmlSchemaEnumerationFacet>())
                    {
                        foreach (XmlSchemaEnumerationFacet facet in source)
                        {
                            if (facet.Value == usCode)
                            {
                                XmlSchemaAnnotation annotation = facet.Annotation;
                                if (annotation != null)
                                {
                                    // Takes the text of the first markup node of the first
                                    // annotation item, which must be an xs:documentation element;
                                    // any other item type makes the cast throw.
                                    item = ((XmlSchemaDocumentation) annotation.Items[0]).Markup[0].InnerText;
                                }
                            }
                        }
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// When the checkbox is on, shows the view modally and maximized in F_PreviewTable;
        /// otherwise it does nothing.
        /// </summary>
        private void ShowPreviewTable(ref DataView dv)
        {
            if (this.chbShowPreviewTable.Checked)
            {
                // Every open F_ProgressForm is hidden, not closed, before the modal table opens.
                foreach (Form form in Application.OpenForms)
                {
                    if ((form is lanroVio.F_ProgressForm))
                    {
                        form.Hide();
                    }
                }
                // The view is passed on by ref, and the table form is disposed as soon as its
                // dialog closes.
                using (lanroVio.F_PreviewTable table = new lanroVio.F_PreviewTable(ref dv, null))
                {
                    table.WindowState = FormWindowState.Maximized;
                    table.BringToFront();
                    table.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Writes a validation message to the console, prefixed with "WARNING: " or "ERROR: " by
        /// severity; other severities get no prefix.
        /// </summary>
        private static void ValidationCallback(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                Console.Write("WARNING: ");
            }
            else if (args.Severity == XmlSeverityType.Error)
            {
                Console.Write("ERROR: ");
            }
            Console.WriteLine(args.Message);
        }

        
        /// <summary>
        /// Resolves the template, loads it into frReport, sets parameters and registers data for
        /// the current zest, then performs the requested action. The local flag records whether the
        /// data branch found something; when it stays false the user sees "Brak danych do wydruku"
        /// and no action runs.
        /// </summary>
        public void LoadReport(TypWydruku typWydruku)
        {
            // Several KSeF invoices are printed one at a time.
            if (this._iNrZest == zest.KSeF && typWydruku == TypWydruku.Print)
            {
                // Only a List<Faktura_v3> takes this path; the as-cast gives null for anything
                // else, including Faktura_v2 lists, which then print in one run.
                var allFaktury = this.ObjectToPrint as System.Collections.Generic.List<KSEF20.Faktura_v3>;
                if (allFaktury != null && allFaktury.Count > 1)
                {
                    // Set before the recursive calls so each inner Print leaves the form open.
                    this.drukowanieWieluFakturKSeF = true;
                    try
                    {
                        foreach (var fakturaChunk in allFaktury)
                        {
                            // Each recursive call sees a one-item list, fails the Count > 1 test
                            // and takes the normal path; e.g. three invoices give three separate
                            // template loads and three Print calls.
                            this.ObjectToPrint = new System.Collections.Generic.List<KSEF20.Faktura_v3> { fakturaChunk };
                            this.LoadReport(typWydruku);
                        }
                    }
                    finally
                    {
                        // The finally block restores the full list and clears the flag even if a
                        // print throws, so a later click starts again from all invoices.
                        this.ObjectToPrint = allFaktury;
                        this.drukowanieWieluFakturKSeF = false;
                    }
                    // The form closes once, after the last invoice.
                    this.Close();
                    return;
                }
            }

            // Set true by the data branch when it has something to print.
            bool flag = false;
            string path = string.Empty;
            // Template name: the combo text, or, if it is empty, rptFileName for Deklaracja,
            // SprFin and KSeF and the zest name for every other kind, including UPO.
            if (this.cbSzablon.Text == "")
            {
                if ((this._iNrZest == zest.Deklaracja) || (this._iNrZest == zest.SprFin) || (this._iNrZest == zest.KSeF))
                {
                    path = this.rptFileName;
                }
                else
                {
                    path = this._iNrZest.ToString();
                }
            }
            else
            {
                path = this.cbSzablon.Text;
            }
            // E.g. combo text "SprFin_2" gives reportPath\SprFin_2.frx.
            string plikFrx = Path.Combine(this.reportPath, path + ".frx");
            // With the file missing, every action except Design stops with a warning; Design gets
            // a fresh Report whose FileName is the target path, so the designer starts an empty
            // template meant for that file.
            if (!File.Exists(plikFrx))
            {
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + path + " w lokalizacji: " + this.reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.frReport = new Report();
                this.frReport.FileName = plikFrx;
            }
            else
            {
                // The template is loaded into the reused frReport.
                this.frReport.Load(plikFrx);
            }
            // Every referenced assembly whose name starts with "RENRONEX-" is dropped, and exactly
            // one "RENRONEX-JPK.dll" is appended at the end. Example: { "System.dll",
            // "RENRONEX-A.dll", "RENRONEX-B.dll" } becomes { "System.dll", "RENRONEX-JPK.dll" }.
            // Templates without such an entry keep their list untouched.
            if (Array.Exists<string>(this.frReport.ReferencedAssemblies, (string element) => element.StartsWith("RENRONEX-")))
            {
                this.frReport.ReferencedAssemblies = (from val in this.frReport.ReferencedAssemblies
                    where !val.StartsWith("RENRONEX-")
                    select val).ToArray<string>();
                int length = this.frReport.ReferencedAssemblies.Length;
                string[] destinationArray = this.frReport.ReferencedAssemblies;
                // Array.Resize allocates a new array one longer with a null last slot that the
                // next lines fill; the array is then assigned back because the property value is
                // replaced, not edited in place.
                Array.Resize<string>(ref destinationArray, length + 1);
                string[] strArray3 = destinationArray;
                strArray3[strArray3.Length-1] = "RENRONEX-JPK.dll";
                this.frReport.ReferencedAssemblies = destinationArray;
            }
            // Progress window shown without a bar while data is bound; the finally block below
            // closes and disposes it even when binding throws.
            lanroVio.F_ProgressForm frmProgress = new lanroVio.F_ProgressForm();
            frmProgress.HideProgressBar = true;
            frmProgress.InfoMsg = "Przygotowuję dane";
            frmProgress.Show();
            try
            {
                // These four parameters are set for every kind before the data branch runs.
                this.frReport.SetParameterValue("Nazwa", this.CurrName);
                this.frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
                this.frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
                this.frReport.SetParameterValue("UserName", CommonInfo.UserName);
                frmProgress.StepMsg = "Otwieram dane szczegółów wydruku";
                switch (this._iNrZest)
                {
                    // Needs both drv and xmlstring; without them flag stays false and the user is
                    // told there is no data.
                    case zest.XMLFile:
                        {
                            if ((this.drv == null) || (this.xmlstring == string.Empty))
                            {
                                break;
                            }
                            // Temp name is the row's "Typ" value followed by a new GUID, so two
                            // prints never share a file; e.g. Typ "VAT7" gives VAT7<guid>.xml in
                            // the temp folder.
                            this.pathToXMLFile = Path.Combine(Path.GetTempPath(), this.drv["Typ"] + Guid.NewGuid().ToString() + ".xml");
                            try
                            {
                                // The XML is written as UTF-8 so that the DataSet can read it back
                                // from disk.
                                File.WriteAllText(this.pathToXMLFile, this.xmlstring, Encoding.UTF8);
                                DataSet dataSet = new DataSet();
                                // Parsing into a throwaway XmlDocument makes malformed XML throw
                                // here, before the DataSet reads it; the catch then shows the
                                // message and flag stays false.
                                new XmlDocument().Load(this.pathToXMLFile);
                                // Tables and columns come from the fixed VAT-7_16.xsd, read before
                                // the data so the rows are fitted to that schema.
                                string xSDFile = CommonInfo.GetFilesPath("XSD", "VAT-7_16.xsd");
                                dataSet.ReadXmlSchema(xSDFile);
                                dataSet.ReadXml(this.pathToXMLFile);
                                this.frReport.RegisterData(dataSet);
                                // Deleted once the DataSet has been read and registered, as the
                                // report reads from the DataSet, not the file.
                                File.Delete(this.pathToXMLFile);
                                flag = true;
                            }
                            catch (Exception exception)
                            {
                                MessageBox.Show("Błąd: " + exception.Message);
                            }
                            break;
                        }
                    // Parses xmlstring and copies the known children of the first Potwierdzenie
                    // element into report parameters; no data source is registered for this kind.
                    case zest.UPO:
                        {
                            if (this.xmlstring != string.Empty)
                            {
                                XmlDocument document2 = new XmlDocument();
                                try
                                {
                                    document2.LoadXml(this.xmlstring);
                                    string dataPodpisu = "";
                                    // flag is set as soon as the XML parses, even if no
                                    // Potwierdzenie element is found.
                                    flag = true;
                                    // GetElementsByTagName matches the qualified name including
                                    // the "xades:" prefix, so a signature written with another
                                    // prefix leaves dataPodpisu empty.
                                    XmlNodeList elementsByTagName = document2.GetElementsByTagName("xades:SigningTime");
                                    if (elementsByTagName.Count > 0)
                                    {
                                        dataPodpisu = elementsByTagName[0].InnerText;
                                    }
                                    elementsByTagName = document2.GetElementsByTagName("Potwierdzenie");
                                    if (elementsByTagName.Count > 0)
                                    {
                                        // parDataPodpisu is set only when a Potwierdzenie element
                                        // exists.
                                        this.frReport.SetParameterValue("parDataPodpisu", dataPodpisu);
                                        // Only direct children of the first Potwierdzenie are
                                        // read; element names not listed below are ignored.
                                        foreach (XmlNode node in elementsByTagName[0])
                                        {
                                            switch (node.Name)
                                            {
                                                case "NazwaPodmiotuPrzyjmujacego":
                                                    this.frReport.SetParameterValue("parNazwaPodmiotuPrzyjmujacego", node.InnerText);
                                                    break;
                                                case "NIP1":
                                                    this.frReport.SetParameterValue("parNIP1", node.InnerText);
                                                    break;
                                                case "PESEL2":
                                                    this.frReport.SetParameterValue("parPESEL2", node.InnerText);
                                                    break;
                                                case "KodFormularza":
                                                    this.frReport.SetParameterValue("parKodFormularza", node.InnerText);
                                                    break;
                                                case "KodUrzedu":
                                                    // The office code is replaced with the annotation
                                                    // text from the XSD, or kept as-is when no match is
                                                    // found.
                                                    this.frReport.SetParameterValue("parKodUrzedu", USNameFromXSD(node.InnerText));
                                                    break;
                                                case "NumerReferencyjny":
                                                    this.frReport.SetParameterValue("parNumerReferencyjny", node.InnerText);
                                                    break;
                                                case "SkrotDokumentu":
                                                    this.frReport.SetParameterValue("parSkrotDokumentu", node.InnerText);
                                                    break;
                                                case "DataWplyniecia":
                                                    this.frReport.SetParameterValue("parDataWplyniecia", node.InnerText);
                                                    break;
                                                case "StempelCzasu":
                                                    this.frReport.SetParameterValue("parStempelCzasu", node.InnerText);
                                                    break;
                                                case "NazwaStrukturyLogicznej":
                                                    this.frReport.SetParameterValue("parNazwaStrukturyLogicznej", node.InnerText);
                                                    break;
                                                case "SkrotZlozonejStruktury":
                                                    this.frReport.SetParameterValue("parSkrotZlozonejStruktury", node.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                catch (Exception exception2)
                                {
                                    MessageBox.Show(exception2.Message);
                                }
                            }
                            break;
                        }
                    // An exact ObjectType match picks the cast and the data source name; the last
                    // RegisterData argument is the nesting depth to which FastReport exposes
                    // object properties. Every cast in this block throws when ObjectType does not
                    // describe ObjectToPrint.
                    case zest.Deklaracja:
                    case zest.KSeF:
                        {
                            if (this.ObjectToPrint == null)
                            {
                                break;
                            }
                            this.frReport.SetParameterValue("RefID", this.CurrTextID);
                            // For declaration and JPK types, KodUrzedu of the first list item is
                            // overwritten in the caller's object with the office name; an empty
                            // list throws here. A repeat run is harmless: the lookup then gets the
                            // name, matches no facet and returns it unchanged.
                            if (this.ObjectType == typeof(List<VAT7_20.Deklaracja>))
                            {
                                string refName2 = USNameFromXSD(((List<VAT7_20.Deklaracja>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                // USNameFromXSD returns its input when nothing matches, so this
                                // check skips only codes that are empty or whose annotation text
                                // is empty.
                                if (refName2 != string.Empty)
                                {
                                    ((List<VAT7_20.Deklaracja>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName2;
                                }
                                // Declarations and JPK structures use depth 5; the invoices below
                                // use depth 7.
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "VAT7", 5);
                            }
                            else if (this.ObjectType == typeof(List<VAT7_20.DeklaracjaK>))
                            {
                                string refName = USNameFromXSD(((List<VAT7_20.DeklaracjaK>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<VAT7_20.DeklaracjaK>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "VAT7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_V7M_1.JPK_V7M>))
                            {
                                string refName = USNameFromXSD(((List<JPK_V7M_1.JPK_V7M>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_V7M_1.JPK_V7M>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPKV7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_V7M_1.JPK_V7K>))
                            {
                                string refName = USNameFromXSD(((List<JPK_V7M_1.JPK_V7K>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_V7M_1.JPK_V7K>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPKV7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_V7M_2.JPK_V7M>))
                            {
                                string refName = USNameFromXSD(((List<JPK_V7M_2.JPK_V7M>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_V7M_2.JPK_V7M>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPKV7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_V7M_2.JPK_V7K>))
                            {
                                string refName = USNameFromXSD(((List<JPK_V7M_2.JPK_V7K>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_V7M_2.JPK_V7K>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPKV7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_V7M_3.JPK_V7M>))
                            {
                                string refName = USNameFromXSD(((List<JPK_V7M_3.JPK_V7M>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_V7M_3.JPK_V7M>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPKV7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_V7M_3.JPK_V7K>))
                            {
                                string refName = USNameFromXSD(((List<JPK_V7M_3.JPK_V7K>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_V7M_3.JPK_V7K>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPKV7", 5);
                            }
                            else if (this.ObjectType == typeof(List<JPK_ST.JPK_ST1>))
                            {
                                string refName = USNameFromXSD(((List<JPK_ST.JPK_ST1>) this.ObjectToPrint)[0].Naglowek.KodUrzedu);
                                if (refName != string.Empty)
                                {
                                    ((List<JPK_ST.JPK_ST1>) this.ObjectToPrint)[0].Naglowek.KodUrzedu = refName;
                                }
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "JPK_ST", 5);
                            }
                            else if (this.ObjectType == typeof(List<KESEF.Faktura_v2>))
                            {
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "Faktura", 7);
                            }
                            else if (this.ObjectType == typeof(List<KSEF20.Faktura_v3>))
                            {
                                this.frReport.RegisterData((System.Collections.IEnumerable) this.ObjectToPrint, "Faktura", 7);
                            }
                            // flag becomes true whenever ObjectToPrint is non-null, even if no
                            // type matched and nothing was registered.
                            flag = true;
                            break;
                        }
                    // The table is registered even when empty, but flag is set only when it has
                    // rows.
                    case zest.Wsp_SumaJPKVAT:
                        {
                            if (this.daneSzczegolowe.Rows.Count > 0)
                            {
                                flag = true;
                            }
                            // Registered under "qSzczegoly", the name the template must use for
                            // this data source.
                            this.frReport.RegisterData(this.daneSzczegolowe, "qSzczegoly");
                            break;
                        }
                    // Only parameters are set for this kind: no data source is registered here,
                    // and flag is always true.
                    case zest.Wsp_PozSprFin:
                        {
                            this.frReport.SetParameterValue("JK", this.CurrShortID);
                            this.frReport.SetParameterValue("Sprawozdanie", this.currName);
                            this.frReport.SetParameterValue("DataK", this.CurrDataW);
                            this.frReport.SetParameterValue("OkrSprPoprz", this.CurrTextID1);
                            this.frReport.SetParameterValue("OkrSprAkt", this.CurrTextID);
                            flag = true;
                            break;
                        }
                    // Same parameters and behavior as Wsp_PozSprFin.
                    case zest.Wsp_KontaSprFin:
                        {
                            this.frReport.SetParameterValue("JK", this.CurrShortID);
                            this.frReport.SetParameterValue("Sprawozdanie", this.currName);
                            this.frReport.SetParameterValue("DataK", this.CurrDataW);
                            this.frReport.SetParameterValue("OkrSprPoprz", this.CurrTextID1);
                            this.frReport.SetParameterValue("OkrSprAkt", this.CurrTextID);
                            flag = true;
                            break;
                        }
                    // The header type selects one of five groups; inside a group ObjectType
                    // selects the section and its data source name. Each group registers
                    // "Naglowek" plus at most one section.
                    case zest.SprFin:
                        {
                            if (this.ObjectToPrint == null)
                            {
                                break;
                            }
                            // Without a header nothing is registered, yet flag is set.
                            if (this.ObjectHeaderToPrint == null)
                            {
                                flag = true;
                                break;
                            }
                            // First group: JednostkaInna headers from three namespaces, each
                            // registered as "Naglowek".
                            if (((this.ObjectHeaderType == typeof(List<XMLSprFin.JednostkaInnaNaglowek>)) || (this.ObjectHeaderType == typeof(List<XMLSprFin_1_3.JednostkaInnaNaglowek>))) || (this.ObjectHeaderType == typeof(List<XMLSprFinJIN.JednostkaInnaNaglowek>)))
                            {
                                if (this.ObjectHeaderType == typeof(List<XMLSprFin.JednostkaInnaNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFin.JednostkaInnaNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else if (this.ObjectHeaderType == typeof(List<XMLSprFin_1_3.JednostkaInnaNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFin_1_3.JednostkaInnaNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.JednostkaInnaNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                // Wprowadzenie sections use depth 1; the remaining sections use
                                // the RegisterData overload without a depth argument.
                                if (this.ObjectType == typeof(List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.TWprowadzenieDoSprFin>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.TWprowadzenieDoSprFin>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFin.JednostkaInnaBilans>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFin.JednostkaInnaBilans>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFin_1_3.JednostkaInnaBilans>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFin_1_3.JednostkaInnaBilans>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.JednostkaInnaBilans>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.JednostkaInnaBilans>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinWspolne.RZiSKalk>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinWspolne.RZiSKalk>) this.ObjectToPrint, "RZiSKalk");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.RZiSKalk>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.RZiSKalk>) this.ObjectToPrint, "RZiSKalk");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinWspolne.RZiSPor>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinWspolne.RZiSPor>) this.ObjectToPrint, "RZiSPor");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.RZiSPor>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.RZiSPor>) this.ObjectToPrint, "RZiSPor");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinWspolne.PrzeplywyPosr>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinWspolne.PrzeplywyPosr>) this.ObjectToPrint, "RPPosr");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.PrzeplywyPosr>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.PrzeplywyPosr>) this.ObjectToPrint, "RPPosr");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinWspolne.PrzeplywyBezp>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinWspolne.PrzeplywyBezp>) this.ObjectToPrint, "RPBezp");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.PrzeplywyBezp>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.PrzeplywyBezp>) this.ObjectToPrint, "RPBezp");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>) this.ObjectToPrint, "ZWK");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>) this.ObjectToPrint, "ZWK");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>) this.ObjectToPrint, "ZWK");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>) this.ObjectToPrint, "PodDoch");
                                }
                                else if (this.ObjectType == typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>))
                                {
                                    this.frReport.RegisterData((List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>) this.ObjectToPrint, "PodDoch");
                                }
                                // If no ObjectType matched, only the header is registered and flag
                                // is still true.
                                flag = true;
                                break;
                            }
                            // Consolidated group; here Wprowadzenie uses depth 5 instead of the
                            // depth 1 used by the other groups.
                            if ((this.ObjectHeaderType == typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek>)) || (this.ObjectHeaderType == typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>)))
                            {
                                if (this.ObjectHeaderType == typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.SkonsolidowanyNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                if (this.ObjectType == typeof(List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>) this.ObjectToPrint, "Wprowadzenie", 5);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.RZiSKalk>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.RZiSKalk>) this.ObjectToPrint, "RZiSKalk");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.RZiSPor>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.RZiSPor>) this.ObjectToPrint, "RZiSPor");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.PrzeplywyPosr>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.PrzeplywyPosr>) this.ObjectToPrint, "RPPosr");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.PrzeplywyBezp>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.PrzeplywyBezp>) this.ObjectToPrint, "RPBezp");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>) this.ObjectToPrint, "ZWK");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3>) this.ObjectToPrint, "ZWK");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>))
                                {
                                    // This section type is registered under the name "PodDoch", so
                                    // the template finds it there.
                                    this.frReport.RegisterData((List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>) this.ObjectToPrint, "PodDoch");
                                }
                                flag = true;
                                break;
                            }
                            // Mikro group; the income statement is one "RZiS" source instead of
                            // the separate RZiSKalk and RZiSPor sources.
                            if (((this.ObjectHeaderType == typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek>)) || (this.ObjectHeaderType == typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3>))) || (this.ObjectHeaderType == typeof(List<XMLSprFinJMik.TJednostkaMikroNaglowek>)))
                            {
                                if (this.ObjectHeaderType == typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.JednostkaMikroNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else if (this.ObjectHeaderType == typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else if (this.ObjectHeaderType == typeof(List<XMLSprFinJMik.TJednostkaMikroNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJMik.TJednostkaMikroNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                if (this.ObjectType == typeof(List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJMik.InformacjeOgolneJednostkaMikro>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJMik.InformacjeOgolneJednostkaMikro>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMikro.BilansJM>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.BilansJM>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMikro.BilansJM_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.BilansJM_1_3>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJMik.BilansJMik>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJMik.BilansJMik>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMikro.RZiSJM>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.RZiSJM>) this.ObjectToPrint, "RZiS");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMikro.RZiSJM_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMikro.RZiSJM_1_3>) this.ObjectToPrint, "RZiS");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJMik.RZiSJMik>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJMik.RZiSJMik>) this.ObjectToPrint, "RZiS");
                                }
                                else if (this.ObjectType == typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>))
                                {
                                    this.frReport.RegisterData((List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>) this.ObjectToPrint, "PodDoch");
                                }
                                else if (this.ObjectType == typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>))
                                {
                                    this.frReport.RegisterData((List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>) this.ObjectToPrint, "PodDoch");
                                }
                                flag = true;
                                break;
                            }
                            // Mala group; same source names as the first group, with RZiSKalk and
                            // RZiSPor kept apart.
                            if (((this.ObjectHeaderType == typeof(List<XMLSprFinMala.JednostkaMalaNaglowek>)) || (this.ObjectHeaderType == typeof(List<XMLSprFinMala.JednostkaMalaNaglowek_1_3>))) || (this.ObjectHeaderType == typeof(List<XMLSprFinJM.TJednostkaMalaNaglowek>)))
                            {
                                if (this.ObjectHeaderType == typeof(List<XMLSprFinMala.JednostkaMalaNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.JednostkaMalaNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else if (this.ObjectHeaderType == typeof(List<XMLSprFinMala.JednostkaMalaNaglowek_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.JednostkaMalaNaglowek_1_3>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                else if (this.ObjectHeaderType == typeof(List<XMLSprFinJM.TJednostkaMalaNaglowek>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJM.TJednostkaMalaNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                }
                                if (this.ObjectType == typeof(List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMala.BilansJM>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.BilansJM>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMala.BilansJM_1_3>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.BilansJM_1_3>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJM.BilansJM>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJM.BilansJM>) this.ObjectToPrint, "Bilans");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMala.RZiSKalk>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.RZiSKalk>) this.ObjectToPrint, "RZiSKalk");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJM.RZiSKalk>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJM.RZiSKalk>) this.ObjectToPrint, "RZiSKalk");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinMala.RZiSPor>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinMala.RZiSPor>) this.ObjectToPrint, "RZiSPor");
                                }
                                else if (this.ObjectType == typeof(List<XMLSprFinJM.RZiSPor>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinJM.RZiSPor>) this.ObjectToPrint, "RZiSPor");
                                }
                                else if (this.ObjectType == typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>))
                                {
                                    this.frReport.RegisterData((List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>) this.ObjectToPrint, "PodDoch");
                                }
                                else if (this.ObjectType == typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>))
                                {
                                    this.frReport.RegisterData((List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>) this.ObjectToPrint, "PodDoch");
                                }
                                flag = true;
                                break;
                            }
                            // Emitent group: only the header and the Wprowadzenie section are
                            // handled.
                            if (this.ObjectHeaderType == typeof(List<XMLSprFinEmitent.JednostkaEmitentNaglowek>))
                            {
                                this.frReport.RegisterData((List<XMLSprFinEmitent.JednostkaEmitentNaglowek>) this.ObjectHeaderToPrint, "Naglowek");
                                if (this.ObjectType == typeof(List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent>))
                                {
                                    this.frReport.RegisterData((List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent>) this.ObjectToPrint, "Wprowadzenie", 1);
                                }
                            }
                            // Also reached when the header type matches none of the groups:
                            // nothing is registered, yet flag is true.
                            flag = true;
                            break;
                        }
                    // BezWyboru and any other unlisted kind leave flag false, so the user gets the
                    // no-data message.
                    default:
                        break;
                }
            }
            finally
            {
                // Closed before any preview, print or save dialog opens.
                frmProgress.Close();
                frmProgress.Dispose();
            }
            if (flag)
            {
                switch (typWydruku)
                {
                    case TypWydruku.Preview:
                        // The preview is shown with this form's MdiParent; the print form stays
                        // open for another action.
                        this.frReport.Show(base.MdiParent);
                        break;

                    case TypWydruku.Print:
                        // Only with a selected printer is the print dialog turned off and the
                        // printer set; otherwise the template's print settings apply unchanged.
                        if (this.cbPrinters.SelectedItem != null)
                        {
                            this.frReport.PrintSettings.ShowDialog = false;
                            this.frReport.PrintSettings.Printer = this.cbPrinters.SelectedItem.ToString();
                        }
                        this.frReport.Print();
                        // During a multi-invoice run the outer call closes the form after the loop
                        // instead.
                        if (!this.drukowanieWieluFakturKSeF)
                        {
                            this.Close();
                        }
                        break;

                    case TypWydruku.PDF:
                    {
                        // Prepare builds the pages before export; the save dialog then opens on
                        // the desktop folder.
                        this.frReport.Prepare();
                        PDFExport export = new PDFExport();
                        this.dlgSave.Title = "Zapisz raport do formatu PDF";
                        this.dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        // Suggested name: the friendly name, or the template name when it is
                        // empty, plus ".pdf", passed through GetSafeFileName; e.g. no friendly
                        // name and template "SprFin_2" suggest SprFin_2.pdf.
                        this.dlgSave.FileName = CommonInfo.GetSafeFileName(((this.reportFriendlyName == string.Empty) ? path : this.reportFriendlyName) + ".pdf");
                        this.dlgSave.DefaultExt = ".pdf";
                        if (this.dlgSave.ShowDialog() == DialogResult.OK)
                        {
                            this.frReport.Export(export, this.dlgSave.FileName);
                        }
                        // The form closes whether the user saved the file or cancelled.
                        this.Close();
                        break;
                    }
                    // Shows a yes/no prompt with the address, or the placeholder when none is set,
                    // then closes the form whichever button is pressed.
                    case TypWydruku.Mail:
                    {
                        string adresMail = "";
                        if (this.mailToAddress == "")
                        {
                            adresMail = " - brak adresu - ";
                        }
                        else
                        {
                            adresMail = this.mailToAddress;
                        }
                        MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + adresMail, "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        this.Close();
                        break;
                    }
                    case TypWydruku.Design:
                        // Opens the FastReport designer on frReport; the template list is then
                        // rebuilt from the folder and the remembered selection re-applied.
                        this.frReport.Design(base.MdiParent);
                        this.LoadTemplates();
                        break;
                }
            }
            else
            {
                // Reached when the data branch left flag false; no action runs and the form stays
                // open.
                MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs before Shown: adjusts the buttons, fills the printer list, settles the template
        /// folder and name, lists the templates and hooks the designer save dialog.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            // Several KSeF invoices can only be printed.
            switch (this._iNrZest)
            {
                case zest.KSeF:
                {
                    // With more than one v3 invoice only printing is allowed; LoadReport splits
                    // such a list into single invoices for Print.
                    if (this.ObjectToPrint is System.Collections.Generic.List<KSEF20.Faktura_v3> fakturaKSeF
                        && fakturaKSeF.Count > 1)
                    {
                        this.btnPreview.Enabled    = false;
                        this.btnDesignReport.Enabled = false;
                        this.btnSaveToPDF.Enabled = false;
                        this.btnSendEMAIL.Enabled = false;
                    }
                    break;
                }
            }

            // Logins of the User type do not see the template editor button.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                this.btnDesignReport.Visible = false;
            }
            // A new PrinterSettings carries the system default printer name, which becomes the
            // selection below.
            PrinterSettings settings = new PrinterSettings();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string printer = PrinterSettings.InstalledPrinters[i];
                this.cbPrinters.Items.Add(printer);
            }
            // The combo is a DropDownList, so setting Text selects the matching installed printer,
            // or leaves none selected if the name is not listed.
            this.cbPrinters.Text = settings.PrinterName;
            try
            {
                // A failure creating the folder is swallowed; if the folder still does not exist,
                // Directory.GetFiles in LoadTemplates throws.
                Directory.CreateDirectory(this.reportPath);
            }
            catch (Exception)
            {
            }
            // Empty ReportFileName means the zest name, e.g. zest.SprFin gives "SprFin".
            if (this.rptFileName == "")
            {
                this.rptFileName = this._iNrZest.ToString();
            }
            // LoadTemplates needs rptFileName settled, so it runs after the step above.
            this.LoadTemplates();
            // Subscribed on each Load; FormClosed removes the subscription.
            this.WireupDesignerEvents();
        }

        /// <summary>
        /// Each action button only picks a TypWydruku; LoadReport does all the work.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {

            this.LoadReport(TypWydruku.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.LoadReport(TypWydruku.Print);
        }

        private void btnSaveToPDF_Click(object sender, EventArgs e)
        {
            this.LoadReport(TypWydruku.PDF);
        }

        private void btnSendEMAIL_Click(object sender, EventArgs e)
        {
            this.LoadReport(TypWydruku.Mail);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            this.LoadReport(TypWydruku.Design);
        }

        /// <summary>
        /// Settings are applied on Shown, after Load has filled the controls they may refer to.
        /// </summary>
        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            // The flag is stored as "T" or "N"; any other stored value reads as unchecked. A
            // change of Checked fires CheckedChanged, which writes the value straight back to the
            // store.
            this.chbShowPreviewTable.Checked = this.frmSettings.GetSettingValue(this, "ShowPreviewTable", "N") == "T";
        }

        /// <summary>
        /// Saves the form settings and removes the static designer hook, so the closed form is no
        /// longer referenced by Config.
        /// </summary>
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
            this.RemoveDesignerEvents();
        }

        /// <summary>
        /// Persists "T" or "N" each time the box changes, including the change made while reading
        /// settings on Shown.
        /// </summary>
        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            this.frmSettings.SetSettingValue(this, "ShowPreviewTable", this.chbShowPreviewTable.Checked ? "T" : "N");
        }

        /// <summary>
        /// Marks the key handled when CommonInfo.IsDigit returns true for it; a handled KeyPress
        /// keeps the character out of the control.
        /// </summary>
        private void tbOdNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Same rule as tbOdNr_KeyPress.
        /// </summary>
        private void tbDoNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Same rule as tbOdNr_KeyPress.
        /// </summary>
        private void tbKontrahent_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }
    }
}
