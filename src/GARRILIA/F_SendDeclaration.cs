/*
 * Loads one row of tblDeklaracje by ID, shows its form code, period and whether it is a batch
 * ("Z") or single ("P") declaration, and lets the user send its stored XML to a gateway and then
 * fetch the receipt (UPO). Sending writes the XML to a fresh temp folder, canonicalizes it, zips
 * it for batch forms, has it signed either by the built-in signer or by an external program that
 * leaves a ".XADES" file, and posts it through one of two SOAP clients. ProcessUPO then polls that
 * client until the receipt arrives, the user gives up or an error status comes back. Every result
 * (RefID, WersjaB, Status, UPO, ZawartoscUPO) goes into the shared row view drv, and SaveData
 * writes it through the adapter's UpdateCommand when the form closes. OpenData, run from Load,
 * must come first, because it creates da and drv, which every other method uses.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.Xml;
using bramkaUBD;
using lanroVio;
using bramkaUBDs;

namespace GARRILIA
{
    public partial class F_SendDeclaration : Form
    {
        /// <summary>
        /// Binds dt so that bs.Current yields the loaded row as drv; bs.EndEdit in SaveData commits
        /// drv's pending edits before the adapter writes them.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Settings store keyed by the form name; read in the constructor and in SendToUBD, and
        /// written when the user picks a new XML folder.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// The pair without the "_stara" suffix feeds the batch client UslugiUBDClient; the
        /// "_stara" pair feeds the single-document client GateServicePortTypeClient. Test or
        /// production is chosen per call from the checkbox or the stored WersjaB.
        /// </summary>
        private readonly string parBramkaUBDTest = Properties.Settings.Default.UBD_BramkaTest;
        private readonly string parBramkaUBD = Properties.Settings.Default.UBD_Bramka;
        private readonly string parBramkaUBDTest_stara = Properties.Settings.Default.UBD_BramkaTest_stara;
        private readonly string parBramkaUBD_stara = Properties.Settings.Default.UBD_Bramka_stara;
        /// <summary>
        /// Executable started for external signing; F_SendDeclaration_Shown closes the form if this
        /// file does not exist and the built-in signer is not selected.
        /// </summary>
        private string pathToSignApp;
        /// <summary>
        /// Signer name from settings; the value "Wbudowany" selects the built-in XadesSigner
        /// instead of an external process.
        /// </summary>
        private string appToSign;
        /// <summary>
        /// Set by SendToUBD before CreateC14NVersion reads it; canonizedXMLFile is the output path
        /// CreateC14NVersion writes and SendToUBD then signs or zips.
        /// </summary>
        private string pathToXMLFile;
        private string canonizedXMLFile;
        /// <summary>
        /// Checked at the top of each polling iteration in ProcessUPO; btnExit_Click can set it
        /// while that loop pumps messages with Application.DoEvents.
        /// </summary>
        private bool breakIt;
        private DataTable dt = new DataTable();
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData with both the select and a hand-built update command; SaveData
        /// relies on it being non-null whenever drv is.
        /// </summary>
        private SqlDataAdapter da;
        private readonly int _ID;
        /// <summary>
        /// When true, the send button stays disabled and the Shown handler skips the
        /// signer-executable check.
        /// </summary>
        private readonly bool _getUPO; //oznacza wejście w trybie do pobrania tylko UPO
        /// <summary>
        /// Both clients are rebuilt on each send and each UPO fetch, so they always point at the
        /// gateway chosen for that call.
        /// </summary>
        private UslugiUBDClient ubd;
        private GateServicePortTypeClient ubds;

        /// <summary>
        /// Only reads settings and stores arguments; the database row is loaded later in the Load
        /// handler.
        /// </summary>
        public F_SendDeclaration(int IDPos, bool getUPOOnly)
        {
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so the store must be created after it.
            frmSettings = new FormSettingStore(Name);
            pathToSignApp = frmSettings.GetGlobalAppSettingValue("SciezkaAplikacji", string.Empty);
            appToSign = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty);
            // Replaces the designer placeholder "(brak)" with the configured signer name.
            lblWybranaAplikacja.Text = appToSign;
            _ID = IDPos;
            _getUPO = getUPOOnly;
        }

        /// <summary>
        /// Stamps the row with the current login and time, commits the binding edit and pushes it
        /// through da.UpdateCommand. Does nothing when no row was loaded. Only SqlException is
        /// caught and shown; other exceptions reach the caller, the FormClosed handler.
        /// </summary>
        private bool SaveData()
        {
            bool result =false;
            if (drv == null)
            {
                return result;
            }
            try
            {
                // These two columns are bound in UpdateCommand, so they reach the database
                // together with the gateway results.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // No InsertCommand or DeleteCommand is set, so only the UPDATE of this one
                // modified row can be written.
                da.Update(dt);
                return result;
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Builds the adapter for one declaration, fills dt, copies the row into the read-only text
        /// boxes, classifies the form as batch or single and enables the buttons from the row's
        /// RefID and UPO.
        /// </summary>
        private void OpenData()
        {
            bool success = false;
            try
            {
                // Parameterized select on the shared CommonInfo.Conn; the same connection is
                // reused for the update command.
                SqlCommand selectCommand = new SqlCommand("select * from tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@ID", _ID);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey brings the primary key into dt's schema along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The UPDATE touches only the gateway-related columns plus the audit pair;
                // Zawartosc, Typ and Okres are never written back from this form.
                SqlCommand updateCommand = new SqlCommand(@"UPDATE tblDeklaracje
                                                        SET WersjaB=@WersjaB, Status=@Status, RefID=@RefID, UPO=@UPO, ZawartoscUPO=@ZawartoscUPO, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);
                // Each parameter is bound to a column by SourceColumn. ID takes the Original row
                // version, so the WHERE clause matches the row as it was loaded; the rest take
                // Current values, i.e. the edits made in this form.
                string par = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "WersjaB";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "Status";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "RefID";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "UPO";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "ZawartoscUPO";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + par].SourceColumn = par;
                da.UpdateCommand = updateCommand;

                da.Fill(dt);
                success = true;
            }
            catch (Exception ex)
            {
                // Any failure is shown, success stays false and drv stays null, so the buttons
                // keep their designer state and the click handlers that check drv do nothing.
                MessageBox.Show(ex.Message);
            }
            if (success)
            {
                bs.DataSource = dt;
                drv = (bs.Current as DataRowView);
                // Direct string casts: Typ and Okres must be non-null in the row.
                tbKodFormularza.Text = (string)drv["Typ"];
                tbOkres.Text = (string)drv["Okres"];

                // Only these four form codes are treated as batch ("Z"); every other code is
                // single ("P"). The Tag, not the text, drives the branches in SendToUBD,
                // ProcessUPO and btnGetUPO_Click.
                switch (tbKodFormularza.Text)
                {
                    case "PIT-8CZ":
                    case "PIT-11Z":
                    case "PIT-RZ":
                    case "PIT-40Z":
                        tbWersja.Text = "zbiorcza";
                        tbWersja.Tag = "Z";
                        break;
                    default:
                        tbWersja.Text = "pojedyncza";
                        tbWersja.Tag = "P";
                        break;
                }

                // DBNull counts as empty for both RefID and UPO.
                string refID = drv["RefID"] == System.DBNull.Value ? string.Empty : (string)drv["RefID"];
                string UPO = drv["UPO"] == System.DBNull.Value ? string.Empty : (string)drv["UPO"];
                // Send is allowed only before any RefID exists and outside UPO-only mode; fetching
                // is allowed only when a RefID exists but no UPO number yet. Example: a send whose
                // polling was abandoned has RefID set and UPO empty, so on reopening only the
                // fetch button is enabled.
                btnSendToUBD.Enabled = refID == string.Empty && !_getUPO;
                btnGetUPO.Enabled = (refID != string.Empty && UPO == string.Empty);

                // Keeps changes as a pending edit until bs.EndEdit in SaveData commits them.
                drv.BeginEdit();
            }
        }

        /// <summary>
        /// Reads pathToXMLFile, applies C14N with comments kept, rewrites the canonical stream
        /// through an XmlTextWriter, prepends an XML declaration and writes the result next to the
        /// source. Example: "A_B.xml" becomes "A_B_canonized.XML" in the same folder.
        /// </summary>
        private void CreateC14NVersion()
        {
            XmlDocument doc = new XmlDocument();
            // Whitespace-only nodes are dropped on load, so formatting in the stored content does
            // not reach the canonical form.
            doc.PreserveWhitespace = false;
            doc.Load(pathToXMLFile);

            // Canonize.
            XmlDsigC14NTransform canonTransform = new XmlDsigC14NTransform(true);
            canonTransform.LoadInput(doc);
            //Algorytm ma wstawić deklarację <?xml version="1.0" encoding="UTF-8"?> na początku
            System.Xml.XmlTextReader xmlreader = new System.Xml.XmlTextReader(canonTransform.GetOutput() as System.IO.Stream);
            MemoryStream resultStream = new MemoryStream();
            XmlTextWriter xmloveride = new XmlTextWriter(resultStream, Encoding.UTF8);
            xmloveride.WriteNode(xmlreader, false);
            xmloveride.Flush();
            // Rewinds the stream after the writer's flush so the reader starts at the first byte.
            resultStream.Position = 0;
            StreamReader s = new StreamReader(resultStream);
            string output = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + s.ReadToEnd();
            canonizedXMLFile = Path.Combine(Path.GetDirectoryName(pathToXMLFile), Path.GetFileNameWithoutExtension(pathToXMLFile) + "_canonized.XML");
            using (var outputFile = new StreamWriter(canonizedXMLFile))
            {
                outputFile.Write(output);
            }
        }

        /// <summary>
        /// Runs the whole send: picks and checks a working folder, writes the stored XML, checks
        /// the test-gateway certificate, optionally validates, canonicalizes, zips batch forms,
        /// signs, posts to the gateway chosen by the checkbox and, on success, stores RefID and
        /// starts polling for the UPO. Every early return leaves RefID unset, so the send button
        /// stays usable.
        /// </summary>
        private void SendToUBD()
        {
            // Any setting value other than "0" keeps all intermediate files and the per-send
            // folder.
            bool keepTmpFiles = frmSettings.GetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0") != "0";
            string pathToUnSignedXMLfolder = frmSettings.GetGlobalAppSettingValue("SciezkaXML", string.Empty);
            browseDialog.Description = "Wskaż folder, w którym będą przechowywane pliki XML do podpisu";
            //jeżeli nie mamy zapisanego folderu to tworzymy taki z domyślną nazwą
            //Jeżeli nie istnieje folder to wskazujemy nowy
            if (pathToUnSignedXMLfolder == string.Empty || !Directory.Exists(pathToUnSignedXMLfolder))
            {
                try
                {
                    // Falls back to the program's "JPK" files path; creation errors are swallowed
                    // because the existence check below decides what happens next. This fallback
                    // is not written back to the settings.
                    pathToUnSignedXMLfolder = CommonInfo.GetFilesPath("JPK");
                    Directory.CreateDirectory(pathToUnSignedXMLfolder);
                }
                catch { }
                // Directory doesn't exist. So let the user know.
                if (!Directory.Exists(pathToUnSignedXMLfolder))
                {
                    //If here, directory doesn't exist. Show the FolderBrowserDialog.
                    if (browseDialog.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                        return;
                    }
                    //Update the user interface with the selected directory path.
                    pathToUnSignedXMLfolder = browseDialog.SelectedPath;
                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", pathToUnSignedXMLfolder);
                }
            }
            //jeżeli teraz nie ma folderu, przerywam
            if (!CommonInfo.DirectoryHasPermission(pathToUnSignedXMLfolder))
            {
                // One retry through the browse dialog; if the second folder also lacks write
                // permission the method returns without a message.
                MessageBox.Show("Folder dla plików XML nie ma praw do zapisu", "Uwaga");
                if (browseDialog.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                    return;
                }
                pathToUnSignedXMLfolder = browseDialog.SelectedPath;
                if (!CommonInfo.DirectoryHasPermission(pathToUnSignedXMLfolder)) return;
                else
                {
                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", pathToUnSignedXMLfolder);
                }
            }
            //tworzymy zewnętrzny folder
            try
            {
                // GetRandomFileName returns a name with an extension, which is stripped to give a
                // unique subfolder per send, so this run's files can be deleted together. If
                // creation fails, the write below fails too and its handler returns.
                pathToUnSignedXMLfolder = Path.Combine(pathToUnSignedXMLfolder, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
                Directory.CreateDirectory(pathToUnSignedXMLfolder);
            }
            catch { }

            //1.Sprawdzam czy *.XML długoterminowo przechowywanie
            string tmpXml = drv["Zawartosc"] == System.DBNull.Value ? string.Empty : (string)drv["Zawartosc"];
            // File name is built from the form code and the period, joined by "_", with extension
            // ".xml".
            pathToXMLFile = Path.Combine(pathToUnSignedXMLfolder, (string)drv["Typ"] + "_" + (string)drv["Okres"] + ".xml");
            if (tmpXml.Equals(string.Empty))
            {
                MessageBox.Show("Plik XML nie ma zawartości!");
                return;
            }
            //2.Zapisuję treść pliku na dysk
            try
            {
                File.WriteAllText(pathToXMLFile, tmpXml, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
                return; //nie można obsłużyć jeżeli brak tmp
            }
            //3.sprawdzamy czy wybrano bramkę testową, a jeżeli tak to czy znaleziono certyfikat
            if (chbBramkaTestowa.Checked && tbWersja.Tag.ToString() == "P")
            {
                // The certificate check applies only to single ("P") documents sent to the test
                // gateway; an expired or missing certificate stops the send, any other status lets
                // it continue.
                switch(CertificatesHelper.CertificateExists(CertificateStore.TrustedPeople, @"test-bramka.edeklaracje.gov.pl"))
                {
                    case CertificateStatus.FoundButExpired:
                        MessageBox.Show("Certyfikat bramki testowej jest nieważny, jeżeli chcesz wysłać na tą bramkę zainstaluj certyfikat (patrz instrukcja)", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return; //przerywam wysyłkę
                    case CertificateStatus.NotFound:
                        MessageBox.Show("Nie znaleziono certyfikatu bramki testowej, jeżeli chcesz wysłać na tą bramkę zainstaluj certyfikat (patrz instrukcja)", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return; //przerywam wysyłkę
                }
            }

            //4.sprawdzamy XML
            if (MessageBox.Show("Czy chcesz uruchomić sprawdzanie struktury pliku przed wysłaniem?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The validator checks the file against the schemas in the "XSD" files folder; a
                // non-OK result only asks whether to send anyway.
                using (F_WalidatorXML f = new F_WalidatorXML(pathToXMLFile, CommonInfo.GetFilesPath("XSD")))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        if (MessageBox.Show("Czy podjąć próbę wysyłki nie zweryfikowanego prawidłowo dokumentu?",
                                "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                } //zawsze idziemy dalej, ale można przerwać
            }
            var sendOK = false;

            // Must run before the raw file is deleted below, because it reads pathToXMLFile.
            CreateC14NVersion();

            if (!keepTmpFiles)
            {
                try { File.Delete(pathToXMLFile); }
                catch (Exception) { }
            }
            //5.Uruchamiam cały proces od wyboru bramki przez wysyłkę do pobrania UPO
            string pathForSignature = canonizedXMLFile;
            
            //6.Zmieniam bramkę na testową lub produkcyjną
            string parBramkaUBD_ = string.Empty; //bramka dla wersji zbiorczej
            string parBramkaUBD_stara_ = string.Empty; //bramka dla wersji pojedynczej

            //let the client know we are working
            if (chbBramkaTestowa.Checked)
            {
                lblStatus.Text = "Wybrano bramkę testową...";
                //6.1 bramka dokumentów zbiorczych
                parBramkaUBD_ = parBramkaUBDTest;
                //6.1b bramka dokumentów pojedynczych (parBramkaUBD_stara)
                parBramkaUBD_stara_ = parBramkaUBDTest_stara;
                //oznaczam, że będe wysyłał na bramkę testową
                drv["WersjaB"] = 1;
            }
            else
            {
                lblStatus.Text = "Wybrano bramkę produkcyjna...";
                //6.2 bramka dokumentów zbiorczych
                parBramkaUBD_ = parBramkaUBD;
                //6.2b bramka dokumentów pojedynczych (parBramkaUBD_stara)
                parBramkaUBD_stara_ = parBramkaUBD_stara;
                drv["WersjaB"] = 0;
            }
            // Both clients are built, but each send uses only the one matching the Tag.
            ubd = new UslugiUBDClient(UslugiUBDClient.EndpointConfiguration.UslugiUBD11Port, parBramkaUBD_);
            ubds = new GateServicePortTypeClient(GateServicePortTypeClient.EndpointConfiguration.GateServiceSOAP12port, parBramkaUBD_stara_);

            //7.Wysyłam
            DokumentPytanie dokPyt = new DokumentPytanie();
            DokumentOdpowiedz dokOdp = new DokumentOdpowiedz();
            // Convert.ToString returns an empty string for a null Tag, so a missing Tag takes the
            // single-document branch.
            if (Convert.ToString(tbWersja.Tag) == "Z")
            {                
                //zbiorczy wymaga wysłania skompresownego - znajdowania w ZIP-ie
                string zipPath = Path.ChangeExtension(canonizedXMLFile, "ZIP");
                // ZipFile.Open in Create mode throws if the file exists, so a leftover archive
                // from an earlier attempt is removed first.
                if (File.Exists(zipPath)) File.Delete(zipPath);

                using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipPath, ZipArchiveMode.Create))
                {
                    // The entry is stored under the bare file name, without folder components.
                    archive.CreateEntryFromFile(canonizedXMLFile, Path.GetFileName(canonizedXMLFile));
                }
                pathForSignature = zipPath;
            }
            sendDocument sendDoc = new sendDocument();
            sendDocumentResponse sendDocResp = new sendDocumentResponse();            
            lblStatus.Text = "Uruchamiam zewnętrzny program do podpisu, proszę czekać";
            // Used only in the external-signer branch.
            var p = new Process();
            p.StartInfo.FileName = pathToSignApp;
            string aduPodpis = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty);
            if (aduPodpis.Equals("Wbudowany", StringComparison.OrdinalIgnoreCase))
            {
                // The built-in signer returns success as a bool; on false the send ends here with
                // no RefID stored.
                var okSigned = JPKGate.XadesSigner.Sign(pathForSignature);
                if (!okSigned)
                {
                    return;//go away
                }
            }
            else
            {
                // Arguments depend on the configured signer name; a name not listed here starts
                // the program with no arguments. One listed signer cannot take a file argument, so
                // the user is shown the path to open manually.
                switch (aduPodpis.ToUpper())
                {
                    case "PROCERTUM SMARTSIGN":
                        p.StartInfo.Arguments = "--sign \"" + pathForSignature + "\"";
                        break;
                    case "SIGILLUM SIGNPRO":
                        p.StartInfo.Arguments = "p \"" + pathForSignature + "\"";
                        break;
                    case "SZAFIR":
                        MessageBox.Show("Do programu SZAFIR nie można przekazać pliku, musisz wskazać plik: " + Environment.NewLine + pathForSignature, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "CENCERT PEMHEART SIGNER":
                        p.StartInfo.Arguments = pathForSignature;
                        break;
                }

                p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                p.Start();
                // Blocks the UI thread until the signing program exits.
                p.WaitForExit();
                // The signed output must be "<path>.XADES" in the same folder; e.g.
                // "A_B_canonized.ZIP" needs "A_B_canonized.ZIP.XADES". While this message is open
                // the user can still sign by hand, and the check below runs after it closes.
                if (!File.Exists(pathForSignature + ".XADES"))
                    MessageBox.Show(String.Format("Podpisz plik {0}. Plik po podpisaniu powinien mieć rozrzerzenie XADES i powinien być w tej samej lokalizacji", pathForSignature));
            }
            // Both signing branches meet here; without the signed file nothing is sent.
            if (!File.Exists(pathForSignature + ".XADES"))
            {
                MessageBox.Show("Nie mogę znaleźć podpisanego pliku, spróbuj ponownie podpisać", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //usunięcie plku jeżeli nie chcemy trzymać niepodpisanych plików
                if (!keepTmpFiles)
                {
                    try { File.Delete(pathForSignature); }
                    catch (Exception) { }
                    // Directory.Delete without recursion removes only an empty folder; any failure
                    // is ignored.
                    try { Directory.Delete(pathToUnSignedXMLfolder); }
                    catch { }
                }
                return;
            }

            // The signed file is read whole as text and sent as UTF-8 bytes.
            StreamReader xsrIn = new StreamReader(pathForSignature + ".XADES");
            string bXml = xsrIn.ReadToEnd();
            xsrIn.Close();
            //usunięcie plików niepotrzebnych, bez znaczenia może być, że nie uda się usunąć
            if (!keepTmpFiles)
            {
                try { File.Delete(pathForSignature + ".XADES"); }
                catch (Exception) { }
            }

            if (Convert.ToString(tbWersja.Tag) == "Z")
            {
                // Batch branch: the signed ZIP-based document goes to WyslijDokumentZbiorczy with
                // Polish as the response language.
                dokPyt.Dokument = Encoding.UTF8.GetBytes(bXml);
                dokPyt.Jezyk = DokumentPytanieJezyk.pl;
                try
                {
                    dokOdp = ubd.WyslijDokumentZbiorczy(dokPyt);
                    sendOK = true;
                }
                catch (Exception ex)
                {
                    // A transport or service exception leaves sendOK false, so no RefID is stored
                    // and the row changes only by WersjaB.
                    MessageBox.Show("Wystąpił błąd w połaczeniu z bramką: " + ex.Message + Environment.NewLine + "Wysyłka nie może być kontynuowana", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Single branch: the signed XML goes to sendDocument on the other gateway client.
                sendDoc.document = Encoding.UTF8.GetBytes(bXml);
                try
                {
                    sendDocResp = ubds.sendDocument(sendDoc);
                    sendOK = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd w połaczeniu z bramką: " + ex.Message + Environment.NewLine + "Wysyłka nie może być kontynuowana", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //usunięcie katalogu zewnętrznego, bez znaczenia może być, że nie uda się usunąć
            if (!keepTmpFiles)
            {
                try { Directory.Delete(pathToUnSignedXMLfolder); }
                catch { }
            }

            if (sendOK)
            {
                // Disabled at once so the same declaration cannot be sent twice from this window.
                btnSendToUBD.Enabled = false;
                if (Convert.ToString(tbWersja.Tag) == "Z")
                {
                    // RefID is stored before polling starts, so even if polling is abandoned it
                    // reaches the database on close and the UPO can be fetched later.
                    drv["refID"] = dokOdp.refId;
                    ProcessUPO(dokOdp.refId, Convert.ToString(tbWersja.Tag), chbBramkaTestowa.Checked);
                }
                else
                {
                    drv["refID"] = sendDocResp.refId;
                    ProcessUPO(sendDocResp.refId, Convert.ToString(tbWersja.Tag), chbBramkaTestowa.Checked);
                }
            }
        }

        /// <summary>
        /// Polls the gateway chosen by bramkaTestowa for the receipt of dokRefID, using the batch
        /// or single client according to typDekl, and writes Status, and on success the UPO content
        /// and its reference number, into drv. Can be called right after a send or on its own from
        /// btnGetUPO_Click.
        /// </summary>
        private void ProcessUPO(string dokRefID, string typDekl, bool bramkaTestowa)
        {
            breakIt = false; // 2019-12 - nie mam jak przerwać wykonywania przed uzyskaniem UPO
            // Typed as object because the request and response classes differ per client; each use
            // is cast according to typDekl.
            object pytUPO;
            object wykUPO;
            int status;
            string statusOpis;

            string parBramkaUBD_ = string.Empty; //bramka dla wersji zbiorczej
            string parBramkaUBD_stara_ = string.Empty; //bramka dla wersji pojedynczej

            //let the client know we are working
            if (bramkaTestowa)
            {
                lblStatus.Text = "Wybrano bramkę testową...";
                //6.1 bramka dokumentów zbiorczych
                parBramkaUBD_ = parBramkaUBDTest;
                //6.1b bramka dokumentów pojedynczych (parBramkaUBD_stara)
                parBramkaUBD_stara_ = parBramkaUBDTest_stara;
            }
            else
            {
                lblStatus.Text = "Wybrano bramkę produkcyjna...";
                //6.2 bramka dokumentów zbiorczych
                parBramkaUBD_ = parBramkaUBD;
                //6.2b bramka dokumentów pojedynczych (parBramkaUBD_stara)
                parBramkaUBD_stara_ = parBramkaUBD_stara;
            }
            // Rebuilt here because this method can run without a preceding send in this window.
            ubd = new UslugiUBDClient(UslugiUBDClient.EndpointConfiguration.UslugiUBD11Port, parBramkaUBD_);
            ubds = new GateServicePortTypeClient(GateServicePortTypeClient.EndpointConfiguration.GateServiceSOAP12port, parBramkaUBD_stara_);

            if (typDekl.Equals("Z"))
            {
                pytUPO = new PobierzUpoPytanie();
                wykUPO = new PobierzUpoOdpowiedz();
            }
            else
            {
                pytUPO = new requestUPO();
                wykUPO = new requestUPOResponse();
            }

            DateTime lastTime = DateTime.Now; //18.06.2022 - dodatkowe czekanie w pętli
            // Counts polls since the start or since the last "keep waiting" answer; it decides
            // when the user is asked.
            int loopNr = 1; //18.06.2022 - dodatkowe czekanie w pętli
            try
            {
                if (typDekl.Equals("Z"))
                {
                    ((PobierzUpoPytanie)pytUPO).Jezyk = PobierzUpoPytanieJezyk.pl;
                    ((PobierzUpoPytanie)pytUPO).NumerReferencyjny = dokRefID;
                }
                else
                {
                    ((requestUPO)pytUPO).language = requestUPOLanguage.pl;
                    ((requestUPO)pytUPO).refId = dokRefID;
                }

                // Leaves on breakIt, status 200, the user declining to wait, any other status, or
                // an exception, which the outer catch shows.
                while (true)
                {
                    if (breakIt) break;
                    lblStatus.Text = $"({loopNr}) Sprawdzam na bramce: ";
                    if (typDekl.Equals("Z"))
                    {
                        lblStatus.Text += parBramkaUBD_;
                        wykUPO = ubd.PobierzUpo((PobierzUpoPytanie)pytUPO);
                        status = ((PobierzUpoOdpowiedz)wykUPO).Status;
                        statusOpis = ((PobierzUpoOdpowiedz)wykUPO).StatusOpis;
                    }
                    else
                    {
                        lblStatus.Text += parBramkaUBD_stara_;
                        wykUPO = ubds.requestUPO((requestUPO)pytUPO);
                        status = ((requestUPOResponse)wykUPO).status;
                        statusOpis = ((requestUPOResponse)wykUPO).statusOpis;
                    }
                    // Cool down - don't spam the gateway //18.06.2022 - dodatkowe czekanie w pętli
                    lastTime = DateTime.Now;
                    // Busy-waits about one second while pumping messages so the window stays
                    // responsive; with the second wait below each poll is spaced about two seconds
                    // apart.
                    do
                    {
                        Application.DoEvents();
                    }
                    while (lastTime.AddSeconds(1) > DateTime.Now);

                    lblStatus.Text = status + " " + statusOpis;
                    // Cool down - don't spam the gateway //18.06.2022 - dodatkowe czekanie w pętli
                    lastTime = DateTime.Now;

                    do
                    {
                        Application.DoEvents();
                    }
                    while (lastTime.AddSeconds(1) > DateTime.Now);

                    // 200 means the receipt is ready: the full XML goes to ZawartoscUPO and its
                    // reference number, read by GetRefUPONumber, to UPO.
                    if (status == 200)
                    {
                        if (typDekl.Equals("Z"))
                        {
                            drv["ZawartoscUPO"] = ((PobierzUpoOdpowiedz)wykUPO).Upo;
                            drv["UPO"] = GetRefUPONumber(((PobierzUpoOdpowiedz)wykUPO).Upo);
                        }
                        else
                        {
                            drv["ZawartoscUPO"] = ((requestUPOResponse)wykUPO).upo;
                            drv["UPO"] = GetRefUPONumber(((requestUPOResponse)wykUPO).upo);
                        }
                        drv["Status"] = status;
                        break;
                    }
                    // && binds tighter than ||, so 301 to 399 or 102 counts as pending. Trace:
                    // loopNr is 1 on the first poll; the prompt first appears on the sixth pending
                    // reply, when loopNr is 6. Answering "keep waiting" resets it to 1, then it is
                    // incremented to 2, so the next prompt comes five polls later.
                    if (status > 300 && status < 400 || status == 102 /*UPO nie jest jeszcze gotowe*/)
                    {
                        // Komunikat 2025-02-13 aby nie wisieć w nieskończoność
                        if (loopNr > 5)
                        {
                            if (MessageBox.Show("Nie uzyskano na razie prawidłowej odpowiedzi, jeżeli przerwiesz numer refID dokumentu został zapisany w bazie i pozwoli później pobrać UPU, czy czekać dalej?", "Uwaga!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                // Stopping early saves only the pending status; RefID is already
                                // in the row for a later fetch.
                                drv["Status"] = status;
                                break; 
                            }
                            else
                            {
                                loopNr = 1;
                            }
                        }
                        loopNr++;
                        continue;
                    }

                    // Any other status is final: the description is shown and the status saved,
                    // leaving RefID for a later attempt.
                    MessageBox.Show("Przetwarzanie zakończone błędem: " + statusOpis);
                    //Komunikat błędu i przerwanie - NIE MAŁO, OD RAZU 2025-10-24 - musimy zapisać refID zwracany we wcześniejszym dialogu, który da potem pobrać UPO i zakończyć booking
                    drv["Status"] = status;
                    break;
                }
            }
            catch (Exception ex)
            {
                // A connection or parsing exception ends polling; whatever the loop already wrote
                // into drv stays.
                MessageBox.Show("Wystąpił błąd w połaczeniu z bramką: " + ex.Message + Environment.NewLine + "Komunikacja nie może być kontynuowana", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the text of the first "NumerReferencyjny" element among the direct children of
        /// the first "Potwierdzenie" element, or an empty string if either is absent. Names are
        /// compared through XmlNode.Name, so they include any prefix. Malformed XML throws, which
        /// ProcessUPO's handler catches.
        /// </summary>
        static string GetRefUPONumber(string xmlString)
        {
            string retno = string.Empty;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);
            XmlNodeList root = doc.GetElementsByTagName("Potwierdzenie");
            if (root.Count > 0)
            {
                foreach (XmlNode nd in root[0])
                {
                    if (nd.Name == "NumerReferencyjny")
                    {
                        retno = nd.InnerText;
                        break;
                    }
                } //for
            }
            return retno;
        }

        /// <summary>
        /// Runs after Load, so the row is already shown; in send mode with an external signer
        /// configured, a missing executable produces a warning and closes the form.
        /// </summary>
        private void F_SendDeclaration_Shown(object sender, EventArgs e)
        {
            if (!_getUPO)
            {
                if (!appToSign.Equals("Wbudowany", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!File.Exists(pathToSignApp))
                    {
                        MessageBox.Show("Nie zdefiniowano aplikacji do podpisu, ustaw aplikację do podpisu w Program->Parametry->Lokalne", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Closing raises FormClosed, so SaveData still runs and stamps the row
                        // with the user and time.
                        Close();
                    }
                }
            }
        }

        private void F_SendDeclaration_Load(object sender, EventArgs e)
        {
            // Runs before Shown; every other handler depends on the da and drv it creates.
            OpenData();
        }

        private void btnSendToUBD_Click(object sender, EventArgs e)
        {
            SendToUBD();
        }

        /// <summary>
        /// Polls for the UPO of an earlier send, using the stored RefID, the batch or single client
        /// from the Tag, and the gateway from WersjaB.
        /// </summary>
        private void btnGetUPO_Click(object sender, EventArgs e)
        {
            string refID = string.Empty;
            if (drv != null)
            {
                refID = drv["refID"] == System.DBNull.Value ? string.Empty : (string)drv["refID"];
                //jeżeli wysylałem na bramkę testową to ustawiam jej obsługę
                bool bramkaTestowa = drv["WersjaB"] == System.DBNull.Value || (bool)drv["WersjaB"];
                ProcessUPO(refID, Convert.ToString(tbWersja.Tag), bramkaTestowa);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Set first so a polling loop running through Application.DoEvents stops at its next
            // iteration.
            breakIt = true;
            Close();
        }

        /// <summary>
        /// Saves on every close, however the window was closed.
        /// </summary>
        private void F_SendDeclaration_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveData();
        }

    }
}
