/*
 * Downloads dictionary XML files from a web folder per module: a dir.xml catalogue of file
 * definitions, and single files saved under temp paths. The constructor and the P88BaseWebLink
 * setter rebuild the cached _fullWebLink that both download methods use, so a new base takes
 * effect on the next download. Each download resets the shared error flag and message and catches
 * its exceptions, so callers check GetFileListFailed and GetErrorMessage after every call. The
 * nested classes give the catalogue's XML shape to XmlSerializer.
 */
namespace TorsaTec {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using lanroVio;
    using System.Xml.Serialization;

    public class P88XMLSlowniki {
        private string _P88BaseWebLink;
        private bool _error;
        private readonly string _moduleName = string.Empty;
        private string _groupName = string.Empty;
        private string _itemName = string.Empty;
        private string _itemVersion = string.Empty;
        private string _fullWebLink = string.Empty;
        private string _errorMessage = string.Empty;

        /// <summary>
        /// The module name becomes the last folder of every download URL; the environment variable,
        /// when set, overrides the built-in base address.
        /// </summary>
        public P88XMLSlowniki(string moduleName = "Wspolne") {
            _moduleName = moduleName;
            // P88XMLSLOWNIKI_URL points the downloads at another server (stubs/DictServer on this machine).
            _P88BaseWebLink = Environment.GetEnvironmentVariable("P88XMLSLOWNIKI_URL") ?? @"http://updates.example/Pliki/XMLSlowniki";
            SetFullWebLink();
        }

        public string P88BaseWebLink {
            get => _P88BaseWebLink;
            set {
                _P88BaseWebLink = value;
                SetFullWebLink();
            }
        }

        /// <summary>
        /// Appends "/" to the base unconditionally, so a base already ending in "/" yields "//"
        /// here, unlike the cached link that the downloads use.
        /// </summary>
        public string P88FullWebLink => P88BaseWebLink + @"/" + _moduleName + @"/";

        public bool GetFileListFailed => _error;

        public string GetErrorMessage => _errorMessage;

        /// <summary>
        /// Keeps entries whose group and item names match under current-culture, case-insensitive
        /// comparison; an empty itemVersion keeps every version, otherwise only the equal one. For
        /// example, asking for item "A" with version "" returns both the "1" and "2" entries of
        /// that item. On a failure the caught error is recorded and the list collected so far is
        /// returned.
        /// </summary>
        public List<P88XMLDefinicjaPliku> GetFileList(string groupName, string itemName, string itemVersion = "") {
            _groupName = groupName;
            _itemName = itemName;
            _itemVersion = itemVersion;
            _error = false;
            _errorMessage = string.Empty;
            var result = new List<P88XMLDefinicjaPliku>();
            var tmpFile = Path.GetTempFileName();
            var wc = new WebClient();
            try {
                wc.DownloadFile(_fullWebLink + "dir.xml", tmpFile);
                if (File.Exists(tmpFile)) {
                    var serializer = new XmlSerializer(typeof(P88XMLFileDir));
                    var reader = new StreamReader(tmpFile);
                    var fileDir = (P88XMLFileDir)serializer.Deserialize(reader);
                    reader.Close();
                    for (var i = 0; i < fileDir.DefinicjePlikow.Count; i++) {
                        if (_groupName.Equals(fileDir.DefinicjePlikow[i].NazwaGrupy, StringComparison.CurrentCultureIgnoreCase) && _itemName.Equals(fileDir.DefinicjePlikow[i].NazwaElementu, StringComparison.CurrentCultureIgnoreCase)) {
                            if (_itemVersion == string.Empty || _itemVersion.Equals(fileDir.DefinicjePlikow[i].Wersja, StringComparison.CurrentCultureIgnoreCase)) {
                                result.Add(fileDir.DefinicjePlikow[i]);
                            }
                        }
                    }
                    File.Delete(tmpFile);
                }
            }
            catch (Exception ex) {
                _error = true;
                // Appends the inner exception's message on a new line when there is one, since the
                // outer message alone often lacks the cause.
                _errorMessage = ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty);
            }
            wc.Dispose();
            return result;
        }

        /// <summary>
        /// Returns the temp path even when the download failed, so callers must check
        /// GetFileListFailed before reading the file.
        /// </summary>
        public string GetXMLFile(string fileName) {
            _error = false;
            _errorMessage = string.Empty;
            // The temp name gets an XML extension; the downloaded file is written under that
            // changed name.
            var tmpFile = Path.ChangeExtension(Path.GetTempFileName(), "XML");
            var wc = new WebClient();
            try {
                wc.DownloadFile(_fullWebLink + fileName, tmpFile);
                if (!File.Exists(tmpFile)) {
                    _error = false;
                    _errorMessage = "Nie pobrano pliku";
                }
            }
            catch (Exception ex) {
                _error = true;
                _errorMessage = ex.Message;
            }
            wc.Dispose();
            return tmpFile;
        }

        private void SetFullWebLink() {
            _fullWebLink = (P88BaseWebLink.EndsWith(@"/") ? P88BaseWebLink : P88BaseWebLink + @"/") + _moduleName + @"/";
        }

        /// <summary>
        /// Maps the root of dir.xml: a KodFormularza element with version and system-code
        /// attributes, followed by a DefinicjePlikow array whose items are DefinicjaPliku elements.
        /// </summary>
        public class P88XMLFileDir {
            private KodFormularza _kodFormularza;
            private List<P88XMLDefinicjaPliku> listaDefinicji;

            public P88XMLFileDir() {
                _kodFormularza = new KodFormularza();
                listaDefinicji = new List<P88XMLDefinicjaPliku>();
            }

            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza kodFormularza {
                get => _kodFormularza;
                set => _kodFormularza = value;
            }

            [XmlArrayItem("DefinicjaPliku")]
            public List<P88XMLDefinicjaPliku> DefinicjePlikow {
                get => listaDefinicji;
                set => listaDefinicji = value;
            }

            public class KodFormularza {
                private string wersja;
                private string kodSystemowy;

                /// <summary>
                /// These defaults remain when the document omits the attributes.
                /// </summary>
                public KodFormularza() {
                    wersja = "1-0";
                    kodSystemowy = "P88XML_FileDefDir";
                }

                [XmlAttribute]
                public string Wersja {
                    get => wersja;
                    set => wersja = value;
                }

                [XmlAttribute]
                public string KodSystemowy {
                    get => kodSystemowy;
                    set => kodSystemowy = value;
                }
            }
        }

        /// <summary>
        /// One catalogue entry; each property maps to a child element of the same name, and
        /// NazwaPliku is the name appended to the module URL by GetXMLFile.
        /// </summary>
        public class P88XMLDefinicjaPliku {
            public string NazwaGrupy { get; set; }
            public string NazwaElementu { get; set; }
            public string Wersja { get; set; }
            public string NazwaPliku { get; set; }
            public string NazwaPrzyjazna { get; set; }
        }
    }
}
