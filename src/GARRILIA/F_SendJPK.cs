/*
 * Sends one stored declaration, the tblDeklaracje row picked by ID, to a remote gateway and
 * fetches its processing status and receipt. On Load, OpenData fills a one-row table through a
 * SqlDataAdapter and opens an edit on that row. SendToUBD writes the row's XML to a temporary
 * folder, then zips it and encrypts the zip with a random AES-256 key wrapped by an RSA
 * certificate. It then builds, canonicalizes and signs an InitUpload document, uploads the listed
 * blobs and finishes the upload. PobierzUPO queries the status by reference number. All results go
 * into the same row view, which SaveData writes back when the form closes.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml;

namespace GARRILIA
{
    public partial class F_SendJPK : Form
    {
        #region Systemowe

        /// <summary>
        /// Gateway base addresses. Endpoint names such as "InitUploadSigned", "FinishUpload" and
        /// "Status/{id}" are appended by plain concatenation, so each setting must already end with
        /// any separator the path needs.
        /// </summary>
        private readonly string parBramkaTest = Properties.Settings.Default.JPK_BramkaTest;
        private readonly string parBramka = Properties.Settings.Default.JPK_Bramka;

        /// <summary>
        /// Settings store keyed by the form's Name. The constructor and SendToUBD read global
        /// values from it, and SendToUBD also writes the chosen XML folder back to it.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Both values are read once in the constructor. pathToSignApp is the executable started
        /// for external signing; appToSign is the signer name shown on the form and checked in the
        /// Shown handler.
        /// </summary>
        private readonly string pathToSignApp;
        private readonly string appToSign;

        /// <summary>
        /// Both paths are set inside SendToUBD. pathoToRSAKey is read by both RSA helpers, so those
        /// helpers work only after SendToUBD has assigned it.
        /// </summary>
        private string pathToXMLFile;
        private string pathoToRSAKey;

        #endregion

        #region SQL

        /// <summary>
        /// dt holds the single row selected by _ID. bs wraps dt so that drv is bs.Current, and da
        /// carries both the SELECT and the hand-built UPDATE used by SaveData.
        /// </summary>
        private readonly BindingSource bs = new();
        private readonly DataTable dt = new();
        private DataRowView drv;
        private SqlDataAdapter da;
        private readonly int _ID;
        /// <summary>
        /// When true, the form only fetches the status for an already sent document: sending is
        /// disabled and the gateway choice is locked to the stored one.
        /// </summary>
        private readonly bool _getUPO;

        #endregion

        #region Funkcje narzedziowe
        /// <summary>
        /// Fills 32 bytes, which is 256 bits, from the cryptographic random generator. SendToUBD
        /// uses them as the one-time AES key for a single send.
        /// </summary>
        public static byte[] GenerateRandom256BitsKey()
        {
            byte[] secure_key = new byte[32];
            using var rng = RandomNumberGenerator.Create();
            rng.GetBytes(secure_key);
            return secure_key;
        }

        /// <summary>
        /// Returns 16 bytes, one AES block, used as the CBC initialization vector. The same bytes
        /// are later written Base64-encoded into the InitUpload descriptor.
        /// </summary>
        public static byte[] GenerateRandom16BytesIv()
        {
            byte[] secure_iv = new byte[16];
            using var rng = RandomNumberGenerator.Create();
            rng.GetBytes(secure_iv);
            return secure_iv;
        }

        /// <summary>
        /// Values read from the declaration XML by GetInfoAboutXMLDoc. Every field is a string, and
        /// any field the parser does not reach stays null.
        /// </summary>
        private struct XMLDocInfo
        {
            public string KodFormularza;
            public string KodSystemowy;
            public string WersjaSchemy;
            public string NIP;
            public string DataOd;
            public string DataDo;
            public string Rok;
            public string Miesiac;
            public string Kwartal;
            public string Wersja; //Kod Wariantu
            public string Cel; //Cel zlozenia
        }

        /// <summary>
        /// The root element's prefix is reused for every lookup, so with a root named "tns:JPK" the
        /// code searches for "tns:KodFormularza", "tns:DataOd" and so on. Elements written under a
        /// different prefix are not found. Each lookup takes the first match anywhere in the
        /// document.
        /// </summary>
        private static XMLDocInfo GetInfoAboutXMLDoc(string FileName)
        {
            XmlDocument xmlDoc = new();
            xmlDoc.Load(FileName);

            XMLDocInfo XMLInfo = new();

            var XMLdocc = xmlDoc.DocumentElement;
            string prefix = string.Empty;
            if (XMLdocc.Prefix.ToString() != string.Empty)
            {
                prefix = XMLdocc.Prefix.ToString() + ":";
            }

            // Without a KodFormularza element the struct comes back with every field null. With
            // one, a missing kodSystemowy or wersjaSchemy attribute makes the indexer return null,
            // and reading .Value then throws.
            XmlNodeList KodFormularza = xmlDoc.GetElementsByTagName(prefix + "KodFormularza");
            if (KodFormularza.Count > 0)
            {
                XMLInfo.KodFormularza = KodFormularza[0].InnerText;
                XMLInfo.KodSystemowy = KodFormularza[0].Attributes["kodSystemowy"].Value;
                XMLInfo.WersjaSchemy = KodFormularza[0].Attributes["wersjaSchemy"].Value;
                // Form codes containing "JPK" take their period from DataOd/DataDo; any other code
                // takes it from Rok, Miesiac and Kwartal, each of which is optional.
                if (XMLInfo.KodFormularza.Contains("JPK"))
                {
                    KodFormularza = xmlDoc.GetElementsByTagName(prefix + "DataOd");
                    if (KodFormularza.Count > 0)
                    {
                        XMLInfo.DataOd = KodFormularza[0].InnerText;
                    }

                    KodFormularza = xmlDoc.GetElementsByTagName(prefix + "DataDo");
                    if (KodFormularza.Count > 0)
                    {
                        XMLInfo.DataDo = KodFormularza[0].InnerText;
                    }
                }
                else
                {
                    KodFormularza = xmlDoc.GetElementsByTagName(prefix + "Rok");
                    if (KodFormularza.Count > 0)
                    {
                        XMLInfo.Rok = KodFormularza[0].InnerText;
                    }

                    KodFormularza = xmlDoc.GetElementsByTagName(prefix + "Miesiac");
                    if (KodFormularza.Count > 0)
                    {
                        XMLInfo.Miesiac = KodFormularza[0].InnerText;
                    }

                    KodFormularza = xmlDoc.GetElementsByTagName(prefix + "Kwartal");
                    if (KodFormularza.Count > 0)
                    {
                        XMLInfo.Kwartal = KodFormularza[0].InnerText;
                    }
                }
                // When Wariant is absent the variant defaults to "0", and when CelZlozenia is
                // absent the purpose defaults to "1".
                KodFormularza = xmlDoc.GetElementsByTagName(prefix + "Wariant");
                if (KodFormularza.Count > 0)
                {
                    XMLInfo.Wersja = KodFormularza[0].InnerText;
                }
                else
                {
                    XMLInfo.Wersja = "0";
                }
                KodFormularza = xmlDoc.GetElementsByTagName(prefix + "CelZlozenia");
                if (KodFormularza.Count > 0)
                {
                    XMLInfo.Cel = KodFormularza[0].InnerText;
                }
                else
                {
                    XMLInfo.Cel = "1";
                }

                // Walks the direct children of the first Podmiot1. A child with exactly one child
                // node, such as <NIP>123</NIP> with its single text node, is matched by its own
                // name. Any other child has its element children checked one level down. Matching
                // uses Contains, so any name holding "NIP" qualifies. The inner break leaves only
                // the inner loop, so a later child can set NIP again.
                KodFormularza = xmlDoc.GetElementsByTagName(prefix + "Podmiot1");
                if (KodFormularza.Count > 0)
                {
                    foreach (XmlNode child in KodFormularza[0])
                    {
                        if (child.ChildNodes.Count == 1)
                        {
                            if (child.Name.Contains("NIP"))
                            {
                                XMLInfo.NIP = child.InnerText;
                                break;
                            }
                        }
                        else
                        {
                            foreach (XmlElement xele in child)
                            {
                                if (xele.Name.Contains("NIP"))
                                {
                                    XMLInfo.NIP = xele.InnerText;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return XMLInfo;
        }

        #endregion

        #region Funkcje z bazy danych

        /// <summary>
        /// Returns at once when OpenData never produced a row. Otherwise it stamps the user and
        /// time, commits the edit and runs the adapter's UPDATE. An SqlException is shown in a
        /// message box; other exceptions propagate to the caller.
        /// </summary>
        private bool SaveData()
        {
            bool Res = false;
            if (drv == null)
            {
                return Res;
            }
            try
            {
                // Assigning these two columns ensures the row counts as modified, so the adapter
                // issues the UPDATE even when sending and fetching changed nothing else.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;

                // EndEdit must come before Update. Until the edit that OpenData began is ended,
                // the new values are not the row's Current version and the adapter would write
                // nothing.
                bs.EndEdit();
                da.Update(dt);
            }
            catch (SqlException eSQL)
            {
                MessageBox.Show("Błąd: " + eSQL.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Res;
        }

        /// <summary>
        /// Loads the row by a parameterized ID. AddWithKey brings in the table's key schema. Only
        /// the seven columns named in the UPDATE are ever written back; Typ, Okres and Zawartosc
        /// are read-only here.
        /// </summary>
        private void OpenData()
        {
            bool opened = false;

            try
            {
                var sqlCommand = new SqlCommand("select * from tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
                sqlCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { Value = _ID });
                da = new SqlDataAdapter(sqlCommand)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                var cb = new SqlCommand
                    (@"UPDATE tblDeklaracje
                                                        SET WersjaB=@WersjaB, Status=@Status, RefID=@RefID, UPO=@UPO, ZawartoscUPO=@ZawartoscUPO, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // @ID binds to the Original row version so the WHERE clause matches the key that
                // was loaded. Every other parameter binds to the Current version, which holds the
                // edited values.
                string name = "ID";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Int));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Original;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "WersjaB";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Bit));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "Status";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "RefID";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "UPO";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "ZawartoscUPO";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                cb.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                cb.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + name].SourceColumn = name;

                // Only an UPDATE command is supplied, so this adapter can persist changes to the
                // existing row but has no commands for inserted or deleted rows.
                da.UpdateCommand = cb;

                // Any failure while building or filling lands in the catch. opened then stays
                // false, drv stays null, and the buttons keep their designer states.
                da.Fill(dt);
                opened = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (opened)
            {
                // bs.Current is the first row. If no row matches _ID, Current is null, drv becomes
                // null, and the following cast throws.
                bs.DataSource = dt;
                drv = bs.Current as DataRowView;

                // Typ and Okres are cast straight to string, so a DBNull in either column throws
                // InvalidCastException.
                tbKodFormularza.Text = (string)drv["Typ"];
                tbOkres.Text = (string)drv["Okres"];

                string refID = drv["RefID"] == DBNull.Value ? string.Empty : (string)drv["RefID"];
                string UPO = drv["UPO"] == DBNull.Value ? string.Empty : (string)drv["UPO"];

                // Sending is allowed only while no RefID exists and the form is not in status-only
                // mode. Status fetching is allowed only when a RefID exists and no UPO is stored.
                // For example, RefID "abc" with an empty UPO disables send and enables fetch.
                btnSendToUBD.Enabled = refID == string.Empty && !_getUPO;
                btnGetUPO.Enabled = refID != string.Empty && UPO == string.Empty;

                // Restores the gateway flag saved at send time and locks the checkbox, so
                // PobierzUPO queries the same gateway that received the document.
                if (_getUPO)
                {
                    chbBramkaTestowa.Checked = drv["WersjaB"] != DBNull.Value && (bool)drv["WersjaB"];
                    chbBramkaTestowa.Enabled = false;
                }

                // This edit stays open for the form's lifetime and is ended by bs.EndEdit in
                // SaveData when the form closes.
                drv.BeginEdit();
            }
        }

        #endregion

        #region Podpis, SHA256 itp

        /// <summary>
        /// Hashes the raw file bytes. SendToUBD Base64-encodes the 16-byte result as the checksum
        /// of the encrypted file.
        /// </summary>
        private static byte[] CalculateMD5(string fileName)
        {
            using var md5 = MD5.Create();
            using var stream = File.OpenRead(fileName);
            return md5.ComputeHash(stream);
        }

        /// <summary>
        /// Streams the input one byte at a time into a CBC/PKCS7 encryptor and writes the output to
        /// "&lt;input&gt;.encrypted". On any exception it shows the message and returns an empty
        /// string instead of a path.
        /// </summary>
        private static string EncryptAES256(string fileToEncrypt, byte[] key, byte[] IV)
        {
            string res = string.Empty;
            try
            {
                AesManaged aesManan = new()
                {
                    KeySize = 256,
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.PKCS7,
                    BlockSize = 128,
                    IV = IV
                };

                string encryptedFile = fileToEncrypt + ".encrypted";

                using (var fs = new FileStream(encryptedFile, FileMode.Create))
                {
                    try
                    {
                        using (var aes256 = aesManan.CreateEncryptor())
                        {
                            // The crypto stream is disposed at the end of the enclosing block,
                            // which writes the final padded block. Only after that is res set to
                            // the output path.
                            using var cryptoStream = new CryptoStream(fs, aes256, CryptoStreamMode.Write);
                            using var fsIn = new FileStream(fileToEncrypt, FileMode.Open);
                            int data;
                            while ((data = fsIn.ReadByte()) != -1)
                            {
                                cryptoStream.WriteByte((byte)data);
                            }
                        }
                        res = encryptedFile;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Błąd: " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
            }
            return res;
        }

        /// <summary>
        /// AES-256 in CBC mode with PKCS7 padding, using the caller's key and IV; the output path
        /// is the input path plus ".aes", and an existing file is overwritten. Padding always adds
        /// 1 to 16 bytes: a 1000-byte zip becomes 1008 bytes, and a 1024-byte zip becomes 1040.
        /// Errors propagate as exceptions rather than an empty result.
        /// </summary>
        public static string EncryptFileWithAES256(string filePath, byte[] key, byte[] iv)
        {
            using Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.BlockSize = 128;
            aes.Key = key;
            aes.IV = iv;

            using var encryptor = aes.CreateEncryptor();
            string outputFilePath = filePath + ".aes";

            // The output and crypto streams are declared inside this block, so they are disposed
            // at its closing brace, the crypto stream first. That flushes the last padded block
            // before the path is returned, so the MD5 and length read afterwards see the complete
            // file.
            using (var inputFileStream = File.OpenRead(filePath))
            {
                using var outputFileStream = File.Create(outputFilePath);
                using var cryptoStream = new CryptoStream(outputFileStream, encryptor, CryptoStreamMode.Write);
                inputFileStream.CopyTo(cryptoStream);
            }

            return outputFilePath;
        }

        /// <summary>
        /// Returns the Base64 form of the file's 32-byte SHA-256 digest, always 44 characters.
        /// SendToUBD applies it to the plain XML before zipping.
        /// </summary>
        private static string GetChecksumSHA256(string file)
        {
            using var stream = File.OpenRead(file);
            var sha = new SHA256Managed();
            return Convert.ToBase64String(sha.ComputeHash(stream));
        }

        /// <summary>
        /// Loads the certificate from pathoToRSAKey and copies only its public key parameters into
        /// a new provider. Passing false selects PKCS#1 v1.5 padding rather than OAEP.
        /// </summary>
        private string EncryptRSAWithKey(byte[] arrayToEncrypt)
        {

            X509Certificate2 cert = new(pathoToRSAKey);
            RSACryptoServiceProvider rsaEncryprovider = new();

            rsaEncryprovider.FromXmlString(cert.PublicKey.Key.ToXmlString(false));

            return Convert.ToBase64String(rsaEncryprovider.Encrypt(arrayToEncrypt, false));
        }

        /// <summary>
        /// Encrypts with the certificate's public key using PKCS#1 v1.5 padding, which matches the
        /// "RSA"/"ECB"/"PKCS#1" descriptor that SendToUBD attaches to the result. The output is
        /// Base64.
        /// </summary>
        public string EncryptWithRSA(byte[] content)
        {

            X509Certificate2 certificate = new(pathoToRSAKey);

            return Convert.ToBase64String((certificate.PublicKey.Key as RSACryptoServiceProvider).Encrypt(content, false));
        }


        /// <summary>
        /// Rewrites the file in canonical form. The document is loaded without insignificant
        /// whitespace and passed through C14N with comments kept, since the constructor argument is
        /// true. An XML declaration is then prepended, because canonical output carries none. The
        /// original is deleted before the new file is written, so an exception in between leaves no
        /// file at that path.
        /// </summary>
        private static void CreateC14NVersion(string pathToXMLFile)
        {
            XmlDocument XmlFile = new()
            {
                PreserveWhitespace = false
            };
            XmlFile.Load(pathToXMLFile);
            File.Delete(pathToXMLFile);
            XmlDsigC14NTransform XmlC14N = new(true);

            XmlC14N.LoadInput(XmlFile);
            XmlTextReader rdr1 = new((Stream)XmlC14N.GetOutput());
            MemoryStream ms = new();
            XmlTextWriter tw1 = new(ms, Encoding.UTF8);
            tw1.WriteNode(rdr1, false);
            tw1.Flush();
            ms.Position = 0;

            StreamReader streamReader = new(ms);
            string xMLDocContents = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + streamReader.ReadToEnd();
            using StreamWriter outFile = new(pathToXMLFile);
            outFile.Write(xMLDocContents);
        }

        /// <summary>
        /// Writes the object through a DataContractSerializer built for its runtime type rather
        /// than its declared type.
        /// </summary>
        private static void Serialize(Stream output, object input)
        {
            new System.Runtime.Serialization.DataContractSerializer(input.GetType()).WriteObject(output, input);
        }

        #endregion

        #region Wysyłanie dokumentu i pobieranie UPO (metody wywoływane w formularzu)

        /// <summary>
        /// Runs the whole send on the UI thread. It chooses the gateway and key, resolves a
        /// writable folder and writes the XML, then optionally validates it. It then zips, encrypts
        /// and hashes the file, builds and signs the InitUpload document, uploads the blobs and
        /// calls FinishUpload. Results go into drv and are persisted only when the form closes.
        /// </summary>
        private void SendToUBD()
        {
            // The key lives under a "Test" subfolder when the test gateway is checked, so each
            // gateway uses its own key. A missing key closes the form.
            pathoToRSAKey = CommonInfo.GetFilesPath("Klucz", chbBramkaTestowa.Checked ? "Test" : null, "JPKMF.PEM");
            if (!File.Exists(pathoToRSAKey))
            {
                MessageBox.Show("Nie znaleziono klucza publicznego JPKMF.PEM do szyfrowania. Pobierz klucz z MF i wgraj do lokalizacji: \n" + pathoToRSAKey, "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // The checkbox is locked once sending starts, so the key, the gateway address and the
            // WersjaB value stored later all agree.
            chbBramkaTestowa.Enabled = false;
            // Any stored value other than "0" keeps the temporary files; the default "0" deletes
            // them.
            bool presertWorkFiles = frmSettings.GetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0") != "0";

            string parBramkaStr;
            if (chbBramkaTestowa.Checked)
            {
                parBramkaStr = parBramkaTest;
            }
            else
            {
                parBramkaStr = parBramka;
            }

            browseDialog.Description = "Wskaż folder, w którym będą przechowywane pliki XML do podpisu";
            // The folder comes from the stored SciezkaXML path, else the default JPK path, which
            // is created and stored, else the user's choice. Exceptions while creating the default
            // are swallowed, and the Directory.Exists check decides what happens next.
            string pathToFolder = frmSettings.GetGlobalAppSettingValue("SciezkaXML", string.Empty);
            if (pathToFolder == string.Empty || !Directory.Exists(pathToFolder))
            {
                try
                {
                    pathToFolder = CommonInfo.GetFilesPath("JPK");
                    Directory.CreateDirectory(pathToFolder);
                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", pathToFolder);
                }
                catch { }

                if (!Directory.Exists(pathToFolder))
                {
                    if (browseDialog.ShowDialog() == DialogResult.OK)
                    {
                        pathToFolder = browseDialog.SelectedPath;
                        frmSettings.SetGlobalAppSettingValue("SciezkaXML", pathToFolder);
                    }
                    else
                    {
                        MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                        return;
                    }
                }
            }
            // If the folder is not writable, the user may pick another. A second unwritable choice
            // ends the send silently and is not saved.
            if (!CommonInfo.DirectoryHasPermission(pathToFolder))
            {
                MessageBox.Show("Folder dla plików XML nie ma praw do zapisu", "Uwaga");
                if (browseDialog.ShowDialog() == DialogResult.OK)
                {
                    pathToFolder = browseDialog.SelectedPath;
                    if (!CommonInfo.DirectoryHasPermission(pathToFolder))
                    {
                        return;
                    }

                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", pathToFolder);
                }
                else
                {
                    MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                    return;
                }
            }


            try
            {
                // Each send works in its own random subfolder; for instance a random name
                // "abcd1234.xyz" gives "abcd1234". Unless files are kept, the whole subfolder is
                // deleted at the end.
                pathToFolder = Path.Combine(pathToFolder, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
                Directory.CreateDirectory(pathToFolder);
            }
            catch { }

            if (!Directory.Exists(pathToFolder))
            {
                MessageBox.Show("Nie udało się stworzyć tymczasowego folderu dla plików XML!");
                return;
            }
            string XMLDocCont = drv["Zawartosc"] == DBNull.Value ? string.Empty : (string)drv["Zawartosc"];
            // The file name joins Typ and Okres and then drops every space, so Typ "A B" with
            // Okres "C" gives "ABC.xml".
            pathToXMLFile = Path.Combine(pathToFolder, ((string)drv["Typ"] + (string)drv["Okres"] + ".xml").Replace(" ", string.Empty));

            if (XMLDocCont.Equals(string.Empty))
            {
                MessageBox.Show("Plik XML nie ma zawartości!");
                return;
            }

            try
            {
                // Encoding.UTF8 writes a byte-order mark, and the SHA-256 hash and ContentLength
                // computed below cover the file exactly as written here.
                File.WriteAllText(pathToXMLFile, XMLDocCont, Encoding.UTF8);
            }
            catch (Exception eToXML)
            {
                MessageBox.Show("Błąd: " + eToXML.Message);
                return;
            }
            // Validation is optional. A validator dialog that does not return OK still lets the
            // send go ahead if the user confirms the follow-up question.
            if (MessageBox.Show("Czy chcesz uruchomić sprawdzanie struktury pliku przed wysłaniem?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using F_WalidatorXML fWalidatorXML = new(pathToXMLFile, CommonInfo.GetFilesPath("XSD"));
                if ((fWalidatorXML.ShowDialog() != DialogResult.OK) && (MessageBox.Show("Czy podjąć próbę wysyłki nie zweryfikowanego prawidłowo dokumentu?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
                {
                    return;
                }
            }

            // Info supplies the document type and form code. If the XML has no KodFormularza,
            // Info.KodFormularza is null and the Equals call below throws.
            XMLDocInfo Info = GetInfoAboutXMLDoc(pathToXMLFile);

            byte[] encryptionKey = GenerateRandom256BitsKey();

            byte[] initialVector = GenerateRandom16BytesIv();

            // Each progress step sets the label, pumps messages so it repaints, and pauses 500 ms
            // so the text stays readable; apart from that, the UI is blocked for the whole send.
            lblStatus.Text = "Wygenerowano klucz szyfrujący " + Convert.ToBase64String(encryptionKey);
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);

            // Despite the variable name, this is the hash of the plain XML file, and it becomes
            // the document's SHA-256 HashValue.
            string encryptedContentOriginallyHash = GetChecksumSHA256(pathToXMLFile);
            lblStatus.Text = "Wygenerowano skrót SHA256 dla pliku: " + encryptedContentOriginallyHash;
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);

            // The archive sits next to the XML with a .ZIP extension. A leftover archive is
            // deleted first because ZipArchiveMode.Create cannot open an existing file.
            string pathToArchive = Path.ChangeExtension(pathToXMLFile, "ZIP");
            if (File.Exists(pathToArchive))
            {
                File.Delete(pathToArchive);
            }
            using (var archive = System.IO.Compression.ZipFile.Open(pathToArchive, System.IO.Compression.ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(pathToXMLFile, Path.GetFileName(pathToXMLFile));
            }
            lblStatus.Text = "Utworzono plik archiwum ZIP: " + Path.GetFileName(pathToArchive);
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);

            System.IO.FileInfo fi = new(pathToArchive);
            // Integer division works in whole mebibytes: 64,000,000 bytes gives 61 and is
            // rejected, while 63,000,000 bytes gives 60 and passes.
            if ((fi.Length / (1024 * 1024)) > 60)
            {
                MessageBox.Show("Obsługa plików większych niż 60MB nie jest na razie wspierana!");
                return;
            }

            // The encrypted file is "<archive>.aes". Its file name goes into FileSignature, and
            // blobs are later read from this folder by the file names the gateway returns.
            string encryptFilePath = EncryptFileWithAES256(pathToArchive, encryptionKey, initialVector);
            if (encryptFilePath.Equals(string.Empty))
            {
                MessageBox.Show("Nie wygenerowano zaszyfrowanego pliku");
                return;
            }
            lblStatus.Text = "Zaszyfrowano plik archiwum - " + Path.GetFileName(encryptFilePath);
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);

            string md5checksumOfEncryptedContent = Convert.ToBase64String(CalculateMD5(encryptFilePath));
            lblStatus.Text = "Obliczono skrót zaszyfrowanego pliku " + md5checksumOfEncryptedContent;
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);

            // The random AES key is wrapped with the gateway's RSA public key, so only the holder
            // of the private key can decrypt the archive.
            string encryption = EncryptWithRSA(encryptionKey);

            InitUploadType init = new InitUploadType();

            InitUploadTypeEncryptionKey encryptionKeyType = new InitUploadTypeEncryptionKey
            {
                algorithm = "RSA",
                mode = "ECB",
                padding = "PKCS#1",
                encoding = "Base64",
                Value = encryption
            };
            init.EncryptionKey = encryptionKeyType;
            init.Version = "01.02.01.20160617";
            // Only the exact form code "JPK_VAT" maps to document type JPK; every other code maps
            // to JPKAH.
            if (Info.KodFormularza.Equals("JPK_VAT"))
            {
                init.DocumentType = InitUploadTypeDocumentType.JPK;
            }
            else
            {
                init.DocumentType = InitUploadTypeDocumentType.JPKAH;
            }

            ArrayOfDocumentType arrayOfDocument = new ArrayOfDocumentType();
            ArrayOfDocumentTypeDocument arrayOfDocumentTypeDocument = new ArrayOfDocumentTypeDocument();

            DocumentTypeFormCode formCode = new DocumentTypeFormCode
            {
                schemaVersion = Info.WersjaSchemy,
                systemCode = Info.KodSystemowy,
                Value = Info.KodFormularza
            };
            arrayOfDocumentTypeDocument.FormCode = formCode;

            FileInfo fileInfo = new FileInfo(pathToXMLFile);
            // ContentLength here is the size of the plain XML, while the FileSignature entry below
            // carries the size of the encrypted file, cast to int.
            arrayOfDocumentTypeDocument.ContentLength = (long)fileInfo.Length;
            arrayOfDocumentTypeDocument.FileName = Path.GetFileName(pathToXMLFile);

            HashValueSHAType hashValue = new HashValueSHAType
            {
                algorithm = "SHA-256",
                encoding = "Base64",
                Value = encryptedContentOriginallyHash
            };
            arrayOfDocumentTypeDocument.HashValue = hashValue;

            // Exactly one file is declared, with ordinal number 1: the encrypted archive, together
            // with its MD5 checksum.
            var fileIndividualSignature = new DocumentTypeFileSignatureList();
            var fileIndividualSignatureList = new System.Collections.Generic.List<FileSignatureType>();
            fileIndividualSignature.filesNumber = 1;
            var fileIndividualSignatureListItem = new FileSignatureType
            {
                OrdinalNumber = 1,
                FileName = Path.GetFileName(encryptFilePath)
            };
            fileInfo = new FileInfo(encryptFilePath);
            fileIndividualSignatureListItem.ContentLength = (int)fileInfo.Length;
            HashValueMD5Type hashValueMD5Type = new HashValueMD5Type
            {
                algorithm = "MD5",
                encoding = "Base64",
                Value = md5checksumOfEncryptedContent
            };
            fileIndividualSignatureListItem.HashValue = hashValueMD5Type;

            ArrayOfFileSignatureTypePackaging arrayOfFileSignatureTypePackaging = new ArrayOfFileSignatureTypePackaging();
            ArrayOfFileSignatureTypePackagingSplitZip arrayOfFileSignatureTypePackagingSplitZip = new ArrayOfFileSignatureTypePackagingSplitZip
            {
                mode = "zip",
                type = "split"
            };
            arrayOfFileSignatureTypePackaging.SplitZip = arrayOfFileSignatureTypePackagingSplitZip;
            fileIndividualSignature.Packaging = arrayOfFileSignatureTypePackaging;

            ArrayOfFileSignatureTypeEncryption arrayOfFileSignatureTypeEncryption = new ArrayOfFileSignatureTypeEncryption();
            // These values must mirror EncryptFileWithAES256: a 256-bit key, a 16-byte block, CBC,
            // PKCS#7 and a 16-byte IV. Changing the cipher on one side requires changing it on the
            // other.
            arrayOfFileSignatureTypeEncryption.AES.size = 256;
            arrayOfFileSignatureTypeEncryption.AES.block = 16;
            arrayOfFileSignatureTypeEncryption.AES.mode = "CBC";
            arrayOfFileSignatureTypeEncryption.AES.padding = "PKCS#7";
            arrayOfFileSignatureTypeEncryption.AES.IV.bytes = "16";
            arrayOfFileSignatureTypeEncryption.AES.IV.encoding = "Base64";
            arrayOfFileSignatureTypeEncryption.AES.IV.Value = Convert.ToBase64String(initialVector);

            fileIndividualSignatureList.Add(fileIndividualSignatureListItem);
            fileIndividualSignature.FileSignature = fileIndividualSignatureList;
            fileIndividualSignature.Encryption = arrayOfFileSignatureTypeEncryption;

            arrayOfDocumentTypeDocument.FileSignatureList = fileIndividualSignature;
            arrayOfDocument.Document = arrayOfDocumentTypeDocument;
            init.DocumentList = arrayOfDocument;

            lblStatus.Text = "Serializuję dane do XML i podpisu...";
            Application.DoEvents();
            // The InitUpload document is written beside the XML as "<xml name>_InitUpload.xml".
            string pathToXML = Path.Combine(Path.GetDirectoryName(pathToXMLFile), Path.GetFileNameWithoutExtension(pathToXMLFile) + "_InitUpload.xml");
            try
            {
                using StreamWriter streamWriter_InitUpload = new(pathToXML);
                System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                var xs = new XmlSerializer<InitUploadType>();

                // Mapping the empty prefix to the namespace makes the serializer write it as the
                // default namespace, so elements carry no prefix.
                ns.Add("", "http://e-dokumenty.mf.gov.pl");
                xs.Serialize(streamWriter_InitUpload, init, ns);
                streamWriter_InitUpload.Flush();
            }
            catch (Exception eInitUpload)
            {
                MessageBox.Show("Błąd: " + eInitUpload.Message);
                return;
            }

            // Canonicalization happens before signing, so the signer works on the canonical bytes.
            CreateC14NVersion(pathToXML);



            // The unsigned path is kept separately because pathToXML is later extended with
            // ".XADES". The directory is where blob files are looked up during the upload.
            string InitUploadPathToXMLToSign = pathToXML;
            string InitUploadPathToDirToSign = Path.GetDirectoryName(InitUploadPathToXMLToSign) ?? string.Empty;

            lblStatus.Text = "Uruchamiam zewnętrzny program do podpisu, proszę czekać";

            // The process object is built in every case but started only for an external signer.
            System.Diagnostics.Process proces = new()
            {
                StartInfo =
            {
                FileName = pathToSignApp
            }
            };

            // The signer type is read from settings again at this point. "Wbudowany" uses the
            // built-in signer, and a false result from it ends the send without cleanup.
            string typPodpisu = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty);
            if (typPodpisu.Equals("Wbudowany", StringComparison.OrdinalIgnoreCase))
            {
                bool res = JPKGate.XadesSigner.Sign(pathToXML);
                if (!res)
                {
                    return;
                }
            }
            else
            {
                // External signers are matched by upper-cased name to choose their command-line
                // arguments. An unmatched name starts the application with no arguments, and one
                // case only tells the user which file to sign by hand.
                switch (typPodpisu.ToUpper())
                {
                    case "PROCERTUM SMARTSIGN":
                        proces.StartInfo.Arguments = "--sign \"" + pathToXML + "\"";
                        break;
                    case "SIGILLUM SIGNPRO":
                        //sign.exe p "test.xml"
                        proces.StartInfo.Arguments = "p \"" + pathToXML + "\"";
                        break;
                    case "SZAFIR":
                        MessageBox.Show("Do programu SZAFIR nie można przekazać pliku, musisz wskazać plik: " + Environment.NewLine + pathToXML, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "CENCERT PEMHEART SIGNER":
                        proces.StartInfo.Arguments = pathToXML;
                        break;
                }
                // WaitForExit blocks the UI until the signing application closes.
                proces.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                proces.Start();
                proces.WaitForExit();

                if (!File.Exists(pathToXML))
                {
                    MessageBox.Show(string.Format("Podpisz plik {0}. Plik po podpisaniu powinien mieć rozrzerzenie XADES i powinien być w tej samej lokalizacji", pathToXML));
                }
            }
            // The signed result is expected at the InitUpload path plus ".XADES", for example
            // "ABC_InitUpload.xml.XADES". If it is missing, the temporary files are removed unless
            // they are kept, and the send stops.
            pathToXML += ".XADES";
            if (!File.Exists(pathToXML))
            {
                MessageBox.Show("Nie mogę znaleźć podpisanego pliku, spróbuj ponownie podpisać", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (!presertWorkFiles)
                {
                    try
                    {
                        File.Delete(pathToXMLFile);
                    }
                    catch (Exception) { }
                    try
                    {
                        File.Delete(pathToArchive);
                    }
                    catch (Exception) { }

                    try
                    {
                        File.Delete(encryptFilePath);
                    }
                    catch (Exception) { }

                    try
                    {
                        File.Delete(InitUploadPathToXMLToSign);
                    }
                    catch (Exception) { }
                    try
                    {
                        Directory.Delete(pathToFolder, true);
                    }
                    catch { }
                }
                return;
            }
            // After a successful signature, the plain XML, the ZIP and the unsigned InitUpload are
            // deleted. The encrypted .aes file stays, because it is uploaded as a blob below. Only
            // IOException is ignored here.
            if (!presertWorkFiles)
            {
                try
                {
                    File.Delete(pathToXMLFile);
                }
                catch (IOException) { }

                try
                {
                    File.Delete(pathToArchive);
                }
                catch (IOException) { }

                try
                {
                    File.Delete(InitUploadPathToXMLToSign);
                }
                catch (IOException) { }
            }

            using StreamReader streamReader = new(pathToXML);
            // The signed XML text is read into XMLDocCont; the .XADES file is then deleted unless
            // files are kept.
            XMLDocCont = streamReader.ReadToEnd();
            streamReader.Close();
            if (!presertWorkFiles)
            {
                try
                {
                    File.Delete(pathToXML);
                }
                catch (Exception eSignedFile)
                {
                    MessageBox.Show("Błąd: " + eSignedFile.Message);
                }
            }
            lblStatus.Text = "Plik " + pathToXML + " otworzony\r\n";
            JPKResponse JPKResp_InitUpload;

            try
            {
                // The signed document is posted to the InitUploadSigned endpoint. An exception
                // ends the send and leaves the temporary folder in place.
                JPKResp_InitUpload = JPKLib.InitUploadSigned(parBramkaStr + "InitUploadSigned", XMLDocCont);
            }
            catch (Exception e)
            {
                MessageBox.Show("Nieoczekiwany błąd:" + e.Message);
                return;
            }
            if (JPKResp_InitUpload.StatusCode == 403)
            {
                MessageBox.Show("Strona czasowo niedostępna, błąd 403", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On 200 the JSON response provides a ReferenceNumber and the list of files to upload.
            // A null list skips both the upload and FinishUpload and goes straight to cleanup.
            if (JPKResp_InitUpload.StatusCode == 200)
            {
                lblStatus.Text = "200 - InitUpload OK";
                var initUploadInfo = JsonSerializer.Deserialize<InitUploadResponse>(JPKResp_InitUpload.JSONresponse);
                if (initUploadInfo.RequestToUploadFileList != null)
                {
                    JSONFinishUpload JSONInfo = new JSONFinishUpload
                    {
                        ReferenceNumber = initUploadInfo.ReferenceNumber
                    };
                    var arrAzureBlobFileName = new System.Collections.Generic.List<string>();
                    // Each blob is read from the signing folder by the FileName the gateway
                    // returns. Any status outside 200–299 shows the error and returns immediately,
                    // before the folder cleanup.
                    foreach (InitUploadRequestToUploadFile requestToUploadFile in initUploadInfo.RequestToUploadFileList)
                    {
                        arrAzureBlobFileName.Add(requestToUploadFile.BlobName);

                        lblStatus.Text = "Wysyłam BLOB " + requestToUploadFile.FileName;
                        string filePathToUploadBlob = Path.Combine(InitUploadPathToDirToSign, requestToUploadFile.FileName);
                        JPKResponse JPKRActual = JPKLib.SendBlob(requestToUploadFile, filePathToUploadBlob);
                        if ((JPKRActual.StatusCode < 200) || (JPKRActual.StatusCode > 299))
                        {
                            using (F_ErrorInfo fErrorInfo = new F_ErrorInfo("Błąd " + JPKRActual.StatusCode + " - Put Blob", JPKRActual.StatusMessage))
                            {
                                fErrorInfo.ShowDialog();
                                return;
                            }
                        }

                        if (!presertWorkFiles)
                        {
                            try
                            {
                                File.Delete(filePathToUploadBlob);
                            }
                            catch (Exception) { }
                        }
                    }
                    // FinishUpload receives the reference number and the blob names in the order
                    // they were uploaded.
                    JSONInfo.AzureBlobNameList = arrAzureBlobFileName;

                    JPKResp_InitUpload = JPKLib.FinishUpload(parBramkaStr + "FinishUpload", JsonSerializer.Serialize(JSONInfo));
                    // On success the reference number and gateway flag go into the row, sending is
                    // disabled, and the status is queried at once. The database is written only
                    // when the form closes.
                    if (JPKResp_InitUpload.StatusCode == 200)
                    {
                        lblStatus.Text = "200 - FinishUpload OK";
                        drv["refID"] = JSONInfo.ReferenceNumber;
                        drv["WersjaB"] = chbBramkaTestowa.Checked;
                        btnSendToUBD.Enabled = false;
                        PobierzUPO(JSONInfo.ReferenceNumber);
                    }
                    else if (JPKResp_InitUpload.StatusCode == 400)
                    {
                        JPKBadRequest badRequest = JsonSerializer.Deserialize<JPKBadRequest>(JPKResp_InitUpload.JSONresponse);
                        lblStatus.Text = "Kod: " + badRequest.Code + " " + badRequest.Message;

                        using (F_ErrorInfo fErrorInfo = new F_ErrorInfo("Błąd " + badRequest.Code + " - FinishUpload", badRequest.Message))
                        {
                            fErrorInfo.ShowDialog();
                        }
                    }
                    else
                    {
                        // Any other FinishUpload status is read as a server-error JSON body; after
                        // a one-second pause the dialog shows it under the last status text.
                        JPKServerError serverError = JsonSerializer.Deserialize<JPKServerError>(JPKResp_InitUpload.JSONresponse);
                        System.Threading.Thread.Sleep(1000);

                        using F_ErrorInfo fErrorInfo = new F_ErrorInfo(lblStatus.Text, serverError.Message);
                        fErrorInfo.ShowDialog();
                    }
                }
            }
            else if (JPKResp_InitUpload.StatusCode == 400)
            {
                lblStatus.Text = "400 - Bad request";
                JPKBadRequest badRequest = JsonSerializer.Deserialize<JPKBadRequest>(JPKResp_InitUpload.JSONresponse);

                using F_ErrorInfo fErrorInfo = new F_ErrorInfo(lblStatus.Text, "Kod: " + badRequest.Code + " " + badRequest.Message);
                fErrorInfo.ShowDialog();
            }
            else
            {
                lblStatus.Text = "500 - Internal server error";
                JPKServerError serverError = JsonSerializer.Deserialize<JPKServerError>(JPKResp_InitUpload.JSONresponse);
                System.Threading.Thread.Sleep(1000);

                using F_ErrorInfo fErrorInfo = new F_ErrorInfo(lblStatus.Text, serverError.Message);
                fErrorInfo.ShowDialog();
            }

            // Removes the per-send subfolder recursively, together with anything left in it,
            // unless the work files are to be kept.
            if (!presertWorkFiles)
            {
                try
                {
                    Directory.Delete(pathToFolder, true);
                }
                catch { }
            }
        }

        /// <summary>
        /// Queries Status/{refID} on the gateway chosen by the checkbox, which status-only mode
        /// restored from the stored flag. An inner Code of 200 stores the status, the details in
        /// UPO and the receipt body in ZawartoscUPO. Any other inner code stores only the status. A
        /// 400 reply or a non-empty other reply is parsed as error JSON, and an empty body falls
        /// back to StatusMessage. Changes stay in drv until SaveData.
        /// </summary>
        private void PobierzUPO(string refID)
        {
            string parBramkaStr;
            if (chbBramkaTestowa.Checked)
            {
                parBramkaStr = parBramkaTest;
            }
            else
            {
                parBramkaStr = parBramka;
            }
            JPKResponse JPKResp_GetStatus;

            JPKResp_GetStatus = JPKLib.FinishStatus(string.Format(parBramkaStr + "Status/{0}", refID));
            if (JPKResp_GetStatus.StatusCode == 403)
            {
                MessageBox.Show("Strona czasowo niedostępna, błąd 403", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (JPKResp_GetStatus.StatusCode == 200)
            {
                lblStatus.Text = "200 - Status OK";

                JPKStatus poO = JsonSerializer.Deserialize<JPKStatus>(JPKResp_GetStatus.JSONresponse);
                if (poO.Code == 200)
                {
                    lblStatus.Text = "200 - UPO pobrane OK";
                    drv["Status"] = poO.Code;
                    drv["UPO"] = poO.Details;
                    drv["ZawartoscUPO"] = poO.Upo;
                }
                else
                {
                    lblStatus.Text = "Status " + poO.Code + " - " + poO.Description;
                    drv["Status"] = poO.Code;
                    using F_ErrorInfo fErrorInfo = new F_ErrorInfo("Status " + poO.Code + " - " + poO.Description, poO.Details);
                    fErrorInfo.ShowDialog();
                }
            }
            else if (JPKResp_GetStatus.StatusCode == 400)
            {
                JPKBadRequest badRequest = JsonSerializer.Deserialize<JPKBadRequest>(JPKResp_GetStatus.JSONresponse);
                lblStatus.Text = "Kod: " + badRequest.Code + " " + badRequest.Message;

                using F_ErrorInfo fErrorInfo = new F_ErrorInfo("Błąd " + badRequest.Code + " - Status", badRequest.Message);
                fErrorInfo.ShowDialog();
            }
            else if (JPKResp_GetStatus.JSONresponse != string.Empty)
            {
                JPKServerError serverError = JsonSerializer.Deserialize<JPKServerError>(JPKResp_GetStatus.JSONresponse);
                System.Threading.Thread.Sleep(1000);

                using F_ErrorInfo fErrorInfo = new F_ErrorInfo(lblStatus.Text, serverError.Message);
                fErrorInfo.ShowDialog();
            }
            else
            {
                using F_ErrorInfo fErrorInfo = new F_ErrorInfo(lblStatus.Text, JPKResp_GetStatus.StatusMessage);
                fErrorInfo.ShowDialog();
            }
        }
        #endregion

        #region Obsluga zdarzen

        /// <summary>
        /// Settings are read once here. IDPos selects the row that OpenData loads, and getUPOOnly
        /// switches the form to status fetching only.
        /// </summary>
        public F_SendJPK(int IDPos, bool getUPOOnly)
        {
            InitializeComponent();
            frmSettings = new(Name);
            pathToSignApp = frmSettings.GetGlobalAppSettingValue("SciezkaAplikacji", string.Empty);
            appToSign = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty);
            lblWybranaAplikacja.Text = appToSign;
            _ID = IDPos;
            _getUPO = getUPOOnly;
        }

        /// <summary>
        /// The row must be loaded at Load time, before any button can act on drv.
        /// </summary>
        private void F_SendJPK_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_SendJPK_Shown(object sender, EventArgs e)
        {
            // Unless the form is in status-only mode or the built-in signer is chosen, the
            // external signing application must exist; otherwise the form warns and closes.
            if (!_getUPO && !appToSign.Equals("Wbudowany", StringComparison.CurrentCultureIgnoreCase) && !File.Exists(pathToSignApp))
            {
                MessageBox.Show("Nie zdefiniowano aplikacji do podpisu, ustaw aplikację do podpisu w Program->Parametry->Lokalne", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void F_SendJPK_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, including the early Close calls in SendToUBD and Shown, so
            // whatever is in the row when the form closes is saved.
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSendToUBD_Click(object sender, EventArgs e)
        {
            SendToUBD();
        }

        private void btnGetUPO_Click(object sender, EventArgs e)
        {
            // The as cast turns a DBNull reference into null and then into an empty string, so
            // without a stored reference the button does nothing.
            string UPO = drv["refID"] as string ?? string.Empty;
            if (UPO != string.Empty)
            {
                PobierzUPO(UPO);
            }
        }

        #endregion

    }
}
