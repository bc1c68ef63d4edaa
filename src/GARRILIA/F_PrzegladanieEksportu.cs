using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnMsgBox;
using FRPrintingForm;
using SYRORIX;

namespace GARRILIA
{
    /// <summary>
    /// List of the files kept in tblDeklaracje for one module, document kind and JPK type, and the
    /// commands that work on them. F_Main finds an open one by its Name and reloads it with
    /// LoadData(-1).
    /// </summary>
    public partial class F_PrzegladanieEksportu : Form
    {
        private readonly P88Modules _mod;
        private readonly P88TypDok _typD;
        private readonly P88TypJPK _typJPK;
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private readonly TorsaTec.UC_FakturaKSeFSzczegoly ucFaktura;

        public F_PrzegladanieEksportu(P88Modules mod, P88TypDok typD, P88TypJPK typJPK)
        {
            InitializeComponent();
            _mod = mod;
            _typD = typD;
            _typJPK = typJPK;
            // F_Main looks the form up by this name, e.g. "F_PrzegladanieEksportu_OBROT_J_MAG".
            Name = "F_PrzegladanieEksportu_" + mod.ToString() + "_" + TypDok + "_" + typJPK.ToString();
            Text = (typD == P88TypDok.JPK ? "Pliki JPK_" + typJPK.ToString() : typD == P88TypDok.DEKLARACJA ? "Deklaracje" : "Faktury KSeF") + " - " + Modul;
            frmSettings = new FormSettingStore(Name);

            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            if (typD == P88TypDok.KSeF)
            {
                // The invoice of the current row, below the list.
                ucFaktura = new TorsaTec.UC_FakturaKSeFSzczegoly { Dock = DockStyle.Bottom, Height = 300 };
                Controls.Add(ucFaktura);
                Height += ucFaktura.Height;
            }
            UstawPolecenia();
        }

        /// <summary>tblDeklaracje.Modul of the rows listed, as GARRILIAHelperClass writes it.</summary>
        private string Modul => "RENRONEX-" + _mod.ToString();

        /// <summary>tblDeklaracje.TypDok and the rights letter: the first letter of the document kind.</summary>
        private string TypDok => _typD.ToString().Substring(0, 1);

        /// <summary>ID of the current row, or -1.</summary>
        public int CurrID => bs.Current is DataRowView r ? Convert.ToInt32(r["ID"]) : -1;

        /// <summary>
        /// Form code and variant of the files of this JPK type: the KodFormularza text and the
        /// WariantFormularza the program writes.
        /// </summary>
        private (string Kod, int Wariant) KodFormularza() => _typJPK == P88TypJPK.VAT ? ("JPK_VAT", 3) : ("JPK_" + _typJPK.ToString(), 1);

        /// <summary>
        /// tblDeklaracje.Typ of this JPK type's rows: the form code, but for V7, whose files carry the
        /// code JPK_VAT and whose rows F_JPK_V7_Add keeps as JPK_V7M and JPK_V7K.
        /// </summary>
        private string[] TypyWierszy() => _typJPK == P88TypJPK.V7 ? new[] { "JPK_V7M", "JPK_V7K" } : new[] { KodFormularza().Kod };

        // Pobieranie danych
        public void LoadData(int id)
        {
            // -1 reloads and stays on the current row with the current filter.
            string filtr = bs.Filter;
            if (id == -1) id = CurrID;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT ID, JK, DataW, Typ, Wersja, Cel, Okres, Plik, Status, RefID, UPO, Aktualizacja, Uzytkownik FROM tblDeklaracje WHERE Modul=@Modul AND TypDok=@TypDok", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Modul", Modul);
                cmd.Parameters.AddWithValue("@TypDok", TypDok);
                if (_typD == P88TypDok.JPK)
                {
                    string[] typy = TypyWierszy();
                    cmd.CommandText += " AND Typ IN (@Typ0, @Typ" + (typy.Length - 1) + ")";
                    for (int i = 0; i < typy.Length; i++) cmd.Parameters.AddWithValue("@Typ" + i, typy[i]);
                }
                cmd.CommandText += " ORDER BY ID";
                new SqlDataAdapter(cmd).Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (!string.IsNullOrEmpty(filtr)) bs.Filter = filtr;
            if (id > 0)
            {
                int idx = bs.Find("ID", id);
                if (idx >= 0) bs.Position = idx;
            }
            if (ucFaktura != null)
            {
                bs.CurrentChanged += (s, e) => PokazFakture();
                PokazFakture();
            }
        }

        /// <summary>Shows the invoice of the current row in the KSeF mode.</summary>
        private void PokazFakture()
        {
            if (bs.Current == null) ucFaktura.Clear();
            else ucFaktura.LoadInvoice(ZawartoscXML(CurrID));
        }

        /// <summary>The file kept in the row, or null.</summary>
        private string ZawartoscXML(int id)
        {
            SqlCommand cmd = new SqlCommand("SELECT Zawartosc FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@ID", id);
            return cmd.ExecuteScalar() as string;
        }

        #region Polecenia
        // One method a command; UstawPolecenia shows each button where its mode fits.

        private void UstawPolecenia()
        {
            bool pelnyDostep = CommonInfo.LoginHasAppsRights(TypDok, false, false);
            bool v7 = _typJPK == P88TypJPK.V7;
            // F_JPK_V7_Add computes from the FK register and stores under FK: the other V7 modes read their programs' files in.
            btnNowy.Visible = pelnyDostep && (v7 && _mod == P88Modules.FK || _mod == P88Modules.OBROT && (_typJPK == P88TypJPK.MAG || _typJPK == P88TypJPK.FA));
            btnWczytajXML.Visible = btnDelete.Visible = pelnyDostep;
            btnPodmienXML.Visible = pelnyDostep && _typD != P88TypDok.KSeF;
            btnEdytujV7.Visible = btnScalV7.Visible = btnAlgorytmV7.Visible = pelnyDostep && v7;
            btnInfo.Visible = _typD == P88TypDok.JPK && _typJPK != P88TypJPK.ST;
            btnDrukujUPO.Visible = _typD != P88TypDok.KSeF;
            btnWyslij.Visible = btnPobierzUPO.Visible = pelnyDostep && _typD != P88TypDok.KSeF;
        }

        /// <summary>Typ, Wersja and JK of the current row.</summary>
        private (string Typ, int Wersja, short JK) Wiersz()
        {
            DataRowView r = (DataRowView)bs.Current;
            return (Convert.ToString(r["Typ"]), r["Wersja"] == DBNull.Value ? 0 : Convert.ToInt32(r["Wersja"]), r["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(r["JK"]));
        }

        // Nowy plik JPK
        private void NowyJPK()
        {
            if (!btnNowy.Visible) return;
            switch (_typJPK)
            {
                case P88TypJPK.MAG:
                case P88TypJPK.FA:
                    using (F_JPK_OBROT f = new F_JPK_OBROT(_typJPK))
                    {
                        if (f.ShowDialog() == DialogResult.OK) LoadData(f.CurrID);
                    }
                    break;
                case P88TypJPK.V7:
                    using (F_JPK_V7_Add f = new F_JPK_V7_Add(bs.Current == null ? (short)-1 : Wiersz().JK))
                    {
                        if (f.ShowDialog() == DialogResult.OK) LoadData(f.ID);
                    }
                    break;
            }
        }

        // Poprawa deklaracji i ewidencji V7
        private void EdytujV7()
        {
            if (!btnEdytujV7.Visible || bs.Current == null) return;
            using (F_JPK_V7_Edit f = new F_JPK_V7_Edit(Wiersz().JK, CurrID)) f.ShowDialog();
            LoadData(-1);
        }

        // Scalenie z drugim plikiem V7
        private void ScalV7()
        {
            if (!btnScalV7.Visible || bs.Current == null) return;
            using (F_JPK_V7_Scal f = new F_JPK_V7_Scal(CurrID)) f.ShowDialog();
            LoadData(-1);
        }

        // Algorytm V7 jednostki, formularza (M/K) i wersji bieżącej pozycji
        private void AlgorytmV7(bool nowy)
        {
            if (!btnAlgorytmV7.Visible || bs.Current == null) return;
            var w = Wiersz();
            F_JPK_V7_Alg_Add.Otworz(w.JK, w.Typ.Substring(w.Typ.Length - 1), (byte)w.Wersja, nowy);
        }

        // Wczytanie pliku XML z dysku jako nowej pozycji
        private void WczytajXML()
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK) WczytajXML(dlgOpen.FileName);
        }

        internal void WczytajXML(string fileName)
        {
            if (_typD == P88TypDok.KSeF)
            {
                WczytajFakture(fileName);
                return;
            }
            if (!RodzajPliku(fileName, out string typ, out int wersja)) return;

            DateTime odDnia, doDnia;
            OkresPliku(fileName, out odDnia, out doDnia);
            short jk = Convert.ToInt16(frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Parametry", "JK", CommonInfo.ConnectionString, 1, -1));
            int id = GARRILIAHelperClass.SaveXMLToDatabase(_mod, fileName, jk, TypDok, typ, (sbyte)wersja,
                WartoscZPliku(fileName, "CelZlozenia").ParseOrDefault<sbyte>(1), odDnia, doDnia, false, false);
            if (id >= 0) LoadData(id);
        }

        /// <summary>
        /// Reads an FA(3) invoice in; its row's period is the issue date (P_1). An incoming FK invoice
        /// is stored by TorsaTecCommonHelperClass, its seller found by NIP in tblKlienci or added.
        /// </summary>
        private void WczytajFakture(string fileName)
        {
            KSEF20.Faktura_v3 f = TorsaTec.TorsaTecCommonHelperClass.OpenKSEFXML(fileName);
            if (f == null) return;
            short jk = Convert.ToInt16(frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Parametry", "JK", CommonInfo.ConnectionString, 1, -1));
            string kod = f.Naglowek.KodFormularza.Value;
            sbyte wariant = (sbyte)f.Naglowek.WariantFormularza;
            int id;
            if (_mod == P88Modules.FK)
            {
                KSEF20.FakturaPodmiot1 s = f.Podmiot1;
                if (TorsaTec.TorsaTecCommonHelperClass.ZnajdzIDKlientaPoNIP(s.DaneIdentyfikacyjne.NIP).Rows.Count == 0)
                {
                    // tblKlienci.IDOdbiorcy is no identity: the seller takes the next key. There is no
                    // list of status or type codes; the seller is of the type of the seeded customers.
                    int idKlienta = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci"));
                    // The second address line "00-950 Warszawa" is the postcode and the town.
                    Match adres = Regex.Match(s.Adres.AdresL2 ?? string.Empty, @"^(\d{2}-\d{3})\s+(.+)$");
                    TorsaTec.TorsaTecCommonHelperClass.DodajKlienta(string.Empty, "Firma", s.DaneIdentyfikacyjne.Nazwa.Left(50), idKlienta, null,
                        s.DaneIdentyfikacyjne.Nazwa, s.Adres.AdresL1, adres.Success ? adres.Groups[2].Value : s.Adres.AdresL2, adres.Success ? adres.Groups[1].Value : null, s.Adres.KodKraju,
                        s.DaneIdentyfikacyjne.NIP, null, null, null, null, null, null, null, null, Guid.NewGuid());
                }
                id = TorsaTec.TorsaTecCommonHelperClass.SaveXMLToDatabase(fileName, jk, TypDok, kod, wariant, 1, f.Fa.P_1, f.Fa.P_1, false, false);
            }
            else id = GARRILIAHelperClass.SaveXMLToDatabase(_mod, fileName, jk, TypDok, kod, wariant, 1, f.Fa.P_1, f.Fa.P_1, false, false);
            if (id >= 0) LoadData(id);
        }

        /// <summary>
        /// Checks that the file is of this browser's kind (GARRILIAHelperClass.SprawdzTypPlikuXML) and
        /// gives the Typ and Wersja of its row. A declaration is taken with its own form code and
        /// variant. A V7 file (code JPK_VAT) is kept as JPK_V7M/JPK_V7K in the version F_JPK_V7_Edit
        /// reads it by: V7M (1)-(3) 21-23, V7K (1)-(3) 15-17.
        /// </summary>
        private bool RodzajPliku(string fileName, out string typ, out int wersja)
        {
            (typ, wersja) = (WartoscZPliku(fileName, "KodFormularza"), WartoscZPliku(fileName, "WariantFormularza").ParseOrDefault<int>(0));
            if (_typD == P88TypDok.JPK && _typJPK != P88TypJPK.V7) (typ, wersja) = KodFormularza();
            if (_typJPK == P88TypJPK.V7) typ = "JPK_VAT";
            if (!GARRILIAHelperClass.SprawdzTypPlikuXML(fileName, typ, wersja)) return false;
            if (_typD != P88TypDok.JPK) return true;

            // JPK_VAT and JPK_V7 files share the form code; their system code tells them apart. A JPK_ST
            // file's system code is JPK_ST_KR.
            string kodSystemowy = WartoscZPliku(fileName, "KodFormularza/@kodSystemowy");
            Match m = Regex.Match(kodSystemowy, @"^JPK_V7([MK]) \(([1-3])\)$");
            if (_typJPK != P88TypJPK.V7 && !kodSystemowy.StartsWith(typ + (_typJPK == P88TypJPK.ST ? "_KR (" : " (")))
            {
                MessageBox.Show("Błędny kod formularza, oczekiwany " + typ + ", znaleziony " + kodSystemowy);
                return false;
            }
            if (_typJPK != P88TypJPK.V7) return true;
            if (!m.Success)
            {
                MessageBox.Show("Błędny kod formularza, oczekiwany JPK_V7M lub JPK_V7K, znaleziony " + kodSystemowy);
                return false;
            }
            typ = "JPK_V7" + m.Groups[1].Value;
            wersja = (m.Groups[1].Value == "M" ? 20 : 14) + int.Parse(m.Groups[2].Value);
            return true;
        }

        // Zastąpienie pliku bieżącej pozycji plikiem z dysku
        private void PodmienXML()
        {
            if (bs.Current == null) return;
            if (dlgOpen.ShowDialog() == DialogResult.OK) PodmienXML(dlgOpen.FileName);
        }

        internal void PodmienXML(string fileName)
        {
            if (bs.Current == null || !RodzajPliku(fileName, out string typ, out int wersja)) return;
            // The new file must be of the row's form code and variant.
            if (typ != Wiersz().Typ || wersja != Wiersz().Wersja)
            {
                MessageBox.Show("Plik jest innego rodzaju niż bieżąca pozycja (" + Wiersz().Typ + ", wersja " + Wiersz().Wersja + ")");
                return;
            }
            if (!MsgBox.YesNo("Czy zastąpić plik bieżącej pozycji wskazanym plikiem? Status wysyłki i UPO zostaną wyczyszczone.", "Uwaga")) return;

            DateTime odDnia, doDnia;
            OkresPliku(fileName, out odDnia, out doDnia);
            int id = GARRILIAHelperClass.UpdateXMLInDatabase(CurrID, fileName, odDnia, doDnia, false, false);
            if (id >= 0) LoadData(id);
        }

        /// <summary>
        /// The period of a file: DataOd/DataDo of a JPK file (RokDataOd/RokDataDo of a JPK_ST_KR), or
        /// the month (Rok, Miesiac) of a declaration or V7 file, a whole year when there is no month.
        /// </summary>
        private static void OkresPliku(string fileName, out DateTime odDnia, out DateTime doDnia)
        {
            odDnia = (WartoscZPliku(fileName, "DataOd").ToNullIfEmpty() ?? WartoscZPliku(fileName, "RokDataOd")).ParseOrDefault(DateTime.MinValue);
            doDnia = (WartoscZPliku(fileName, "DataDo").ToNullIfEmpty() ?? WartoscZPliku(fileName, "RokDataDo")).ParseOrDefault(DateTime.MinValue);
            if (odDnia != DateTime.MinValue) return;
            int rok = WartoscZPliku(fileName, "Rok").ParseOrDefault<int>(DateTime.Today.Year);
            int miesiac = WartoscZPliku(fileName, "Miesiac").ParseOrDefault<int>(0);
            odDnia = new DateTime(rok, miesiac > 0 ? miesiac : 1, 1);
            doDnia = odDnia.AddMonths(miesiac > 0 ? 1 : 12).AddDays(-1);
        }

        /// <summary>Text of the first element of that local name, whatever its prefix; empty if none.</summary>
        private static string WartoscZPliku(string fileName, string element)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                string[] czesci = element.Split('/');
                string sciezka = "//*[local-name()='" + czesci[0] + "']" + (czesci.Length > 1 ? "/" + czesci[1] : string.Empty);
                return doc.SelectSingleNode(sciezka)?.InnerText.Trim() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        // Informacje o pliku
        private void InfoOPliku()
        {
            if (!btnInfo.Visible || bs.Current == null) return;
            string xml = ZawartoscXML(CurrID);
            if (xml == null) return;
            Form f = null;
            switch (_typJPK)
            {
                case P88TypJPK.FA: f = new F_GetInfoAboutJPK_FA(xml); break;
                case P88TypJPK.KR: f = new F_GetInfoAboutJPK_KR(xml); break;
                case P88TypJPK.MAG: f = new F_GetInfoAboutJPK_MAG(xml); break;
                case P88TypJPK.WB: f = new F_GetInfoAboutJPK_WB(xml); break;
                case P88TypJPK.VAT: f = new TorsaTec.F_GetInfoAboutJPK_VAT(xml); break;
                case P88TypJPK.V7: f = new TorsaTec.F_GetInfoAboutJPK_VAT(xml, "JPK_V7"); break;
            }
            // The VAT window's print hands its table to F_PrintFR, a child of F_Main.
            using (f) f?.ShowDialog();
        }

        // Wydruk pliku: deklaracje (V7, VAT-7, JPK_ST) i faktury KSeF z szablonu formularza, inne pliki jako XML
        private void Drukuj()
        {
            if (!btnDrukuj.Visible || !(bs.Current is DataRowView r)) return;
            string xml = ZawartoscXML(CurrID);
            if (xml == null) return;
            string refID = r["RefID"] as string;
            var w = Wiersz();
            switch (w.Typ + " " + w.Wersja)
            {
                case "JPK_V7M 21": DrukujDeklaracje<JPK_V7M_1.JPK_V7M>(xml, "JPK_V7M", refID); break;
                case "JPK_V7M 22": DrukujDeklaracje<JPK_V7M_2.JPK_V7M>(xml, "JPK_V7M", refID); break;
                case "JPK_V7M 23": DrukujDeklaracje<JPK_V7M_3.JPK_V7M>(xml, "JPK_V7M", refID); break;
                case "JPK_V7K 15": DrukujDeklaracje<JPK_V7M_1.JPK_V7K>(xml, "JPK_V7K", refID); break;
                case "JPK_V7K 16": DrukujDeklaracje<JPK_V7M_2.JPK_V7K>(xml, "JPK_V7K", refID); break;
                case "JPK_V7K 17": DrukujDeklaracje<JPK_V7M_3.JPK_V7K>(xml, "JPK_V7K", refID); break;
                default:
                    if (w.Typ == "VAT-7") DrukujDeklaracje<VAT7_20.Deklaracja>(xml, "VAT7_20", refID);
                    else if (w.Typ == "VAT-7K") DrukujDeklaracje<VAT7_20.DeklaracjaK>(xml, "VAT7K_20", refID);
                    else if (w.Typ == "JPK_ST") DrukujDeklaracje<JPK_ST.JPK_ST1>(xml, "JPK_ST1", refID);
                    else if (_typD == P88TypDok.KSeF) DrukujDeklaracje<KSEF20.Faktura_v3>(xml, "Faktura_v3", refID, F_PrintFR.zest.KSeF);
                    else Pokaz(new F_PrintFR(F_PrintFR.zest.XMLFile) { CurrDataRowView = r, CurrXMLstring = xml });
                    break;
            }
        }

        private void DrukujDeklaracje<T>(string xml, string szablon, string refID, F_PrintFR.zest zest = F_PrintFR.zest.Deklaracja) where T : class
        {
            T plik;
            try
            {
                plik = new lanroVio.XmlSerializer<T>().Deserialize(new StringReader(xml));
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd odczytu pliku: " + e.Message + " " + e.InnerException?.Message);
                return;
            }
            Pokaz(new F_PrintFR(zest) { ObjectToPrint = new List<T> { plik }, ObjectType = typeof(List<T>), ReportFileName = szablon, CurrTextID = refID });
        }

        // Wydruk UPO pozycji
        private void DrukujUPO()
        {
            if (!btnDrukujUPO.Visible || bs.Current == null) return;
            SqlCommand cmd = new SqlCommand("SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@ID", CurrID);
            string upo = cmd.ExecuteScalar() as string;
            if (string.IsNullOrEmpty(upo))
            {
                MessageBox.Show("Pozycja nie ma jeszcze UPO", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Pokaz(new F_PrintFR(F_PrintFR.zest.UPO) { CurrXMLstring = upo });
        }

        /// <summary>Sends the current row to its gateway, or only fetches its UPO; the list then shows the row's state.</summary>
        private void Wyslij(bool tylkoUPO)
        {
            if (!btnWyslij.Visible || bs.Current == null) return;
            int id = CurrID;
            using (Form f = _typD == P88TypDok.JPK ? new F_SendJPK(id, tylkoUPO) : new F_SendDeclaration(id, tylkoUPO))
            {
                f.ShowDialog();
            }
            LoadData(id);
        }

        /// <summary>The print window opens beside the browser, a child of F_Main.</summary>
        private void Pokaz(F_PrintFR f)
        {
            f.MdiParent = MdiParent;
            f.Show();
        }

        // Walidacja pliku względem schemy
        private void Waliduj()
        {
            if (!(bs.Current is DataRowView r)) return;
            string xml = ZawartoscXML(CurrID);
            if (xml == null) return;
            string fileName = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(Convert.ToString(r["ID"]) + "_" + Convert.ToString(r["Plik"])));
            if (!fileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)) fileName += ".xml";
            try
            {
                File.WriteAllText(fileName, xml, Encoding.UTF8);
                using (F_WalidatorXML f = new F_WalidatorXML(fileName, CommonInfo.GetFilesPath("XSD")))
                {
                    f.ShowDialog();
                }
            }
            finally
            {
                try { File.Delete(fileName); } catch { }
            }
        }

        // Usunięcie pozycji
        private void DeleteIt()
        {
            if (!btnDelete.Visible || bs.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", CurrID);
                cmd.ExecuteNonQuery();
                LoadData(0);
            }
        }

        // Filtrowanie danych
        private void FilterIt()
        {
            FilterDefinition[] definition = FilterDefinition.Builder()
                    .AddString("Typ", "Formularz")
                    .AddString("Okres", "Okres")
                    .AddString("Plik", "Plik")
                    .AddDate("DataW", "Data wytworzenia")
                    .AddString("RefID", "Nr referencyjny")
                    .AddString("Uzytkownik", "Użytkownik");

            F_FilterBuilderForm fFilter = new F_FilterBuilderForm(definition)
            {
                DefaultField = "Plik",
                Location = new(Location.X + 20, Location.Y + 20),
            };

            fFilter.ShowDialog();

            bs.Filter = fFilter.GetFiter();
        }
        #endregion

        // Eventy
        private void F_PrzegladanieEksportu_Load(object sender, EventArgs e)
        {
            LoadData(0);
        }

        private void F_PrzegladanieEksportu_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_PrzegladanieEksportu_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_PrzegladanieEksportu_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[key])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        NowyJPK();
                        break;
                    case Accelerators.Edit:
                        EdytujV7();
                        break;
                    case Accelerators.Print:
                        Drukuj();
                        break;
                    case Accelerators.Refresh:
                        LoadData(-1);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnNowy_Click(object sender, EventArgs e) => NowyJPK();
        private void btnWczytajXML_Click(object sender, EventArgs e) => WczytajXML();
        private void btnPodmienXML_Click(object sender, EventArgs e) => PodmienXML();
        private void btnDelete_Click(object sender, EventArgs e) => DeleteIt();
        private void btnInfo_Click(object sender, EventArgs e) => InfoOPliku();
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => InfoOPliku();
        private void btnWaliduj_Click(object sender, EventArgs e) => Waliduj();
        private void btnEdytujV7_Click(object sender, EventArgs e) => EdytujV7();
        private void btnScalV7_Click(object sender, EventArgs e) => ScalV7();
        private void btnAlgorytmNowy_Click(object sender, EventArgs e) => AlgorytmV7(true);
        private void btnAlgorytmPopraw_Click(object sender, EventArgs e) => AlgorytmV7(false);
        private void btnDrukuj_Click(object sender, EventArgs e) => Drukuj();
        private void btnDrukujUPO_Click(object sender, EventArgs e) => DrukujUPO();
        private void btnWyslij_Click(object sender, EventArgs e) => Wyslij(false);
        private void btnPobierzUPO_Click(object sender, EventArgs e) => Wyslij(true);
        private void btnFilter_Click(object sender, EventArgs e) => FilterIt();
        private void btnRefresh_Click(object sender, EventArgs e) => LoadData(-1);
        private void btnExit_Click(object sender, EventArgs e) => Close();

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }
    }
}
