using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnMsgBox;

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
        /// WariantFormularza the program writes. V7 files carry the code JPK_VAT like JPK_VAT ones.
        /// </summary>
        private (string Kod, int Wariant) KodFormularza()
        {
            switch (_typJPK)
            {
                case P88TypJPK.VAT: return ("JPK_VAT", 3);
                case P88TypJPK.V7: return ("JPK_VAT", 1);
                default: return ("JPK_" + _typJPK.ToString(), 1);
            }
        }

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
                    cmd.CommandText += " AND Typ=@Typ";
                    cmd.Parameters.AddWithValue("@Typ", KodFormularza().Kod);
                    // JPK_VAT and JPK_V7 share the form code; the V7 files name their schema in
                    // kodSystemowy ("JPK_V7M (1)", "JPK_V7K (1)").
                    if (_typJPK == P88TypJPK.V7) cmd.CommandText += " AND Zawartosc LIKE '%JPK_V7%'";
                    if (_typJPK == P88TypJPK.VAT) cmd.CommandText += " AND Zawartosc NOT LIKE '%JPK_V7%'";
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
        }

        /// <summary>The file kept in the row, or null.</summary>
        private string ZawartoscXML(int id)
        {
            SqlCommand cmd = new SqlCommand("SELECT Zawartosc FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@ID", id);
            return cmd.ExecuteScalar() as string;
        }

        #region Polecenia
        // One method a command. The buttons show where their mode fits (UstawPolecenia). Commands
        // whose screens come with other issues plug in here the same way: V7 add/edit/merge and
        // the V7 algorithms (NowyJPK's V7 case), sending and fetching the UPO (F_SendJPK /
        // F_SendDeclaration(ID, getUPOOnly)), printing (F_PrintFR), the VAT/V7 information
        // window (InfoOPliku) and the KSeF invoices.

        private void UstawPolecenia()
        {
            bool pelnyDostep = CommonInfo.LoginHasAppsRights(TypDok, true, false);
            btnNowy.Visible = pelnyDostep && _mod == P88Modules.OBROT && (_typJPK == P88TypJPK.MAG || _typJPK == P88TypJPK.FA);
            btnWczytajXML.Visible = btnPodmienXML.Visible = btnDelete.Visible = pelnyDostep && _typD != P88TypDok.KSeF;
            btnInfo.Visible = _typJPK == P88TypJPK.FA || _typJPK == P88TypJPK.KR || _typJPK == P88TypJPK.MAG || _typJPK == P88TypJPK.WB;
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
            }
        }

        // Wczytanie pliku XML z dysku jako nowej pozycji
        private void WczytajXML()
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK) WczytajXML(dlgOpen.FileName);
        }

        internal void WczytajXML(string fileName)
        {
            var (kod, wariant) = _typD == P88TypDok.JPK ? KodFormularza() : (WartoscZPliku(fileName, "KodFormularza"), WartoscZPliku(fileName, "WariantFormularza").ParseOrDefault<int>(0));
            if (!GARRILIAHelperClass.SprawdzTypPlikuXML(fileName, kod, wariant)) return;

            DateTime odDnia, doDnia;
            OkresPliku(fileName, out odDnia, out doDnia);
            short jk = Convert.ToInt16(frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Parametry", "JK", CommonInfo.ConnectionString, 1, -1));
            int id = GARRILIAHelperClass.SaveXMLToDatabase(_mod, fileName, jk, TypDok, kod, (sbyte)wariant,
                WartoscZPliku(fileName, "CelZlozenia").ParseOrDefault<sbyte>(1), odDnia, doDnia, false, false);
            if (id >= 0) LoadData(id);
        }

        // Zastąpienie pliku bieżącej pozycji plikiem z dysku
        private void PodmienXML()
        {
            if (bs.Current == null) return;
            if (dlgOpen.ShowDialog() == DialogResult.OK) PodmienXML(dlgOpen.FileName);
        }

        internal void PodmienXML(string fileName)
        {
            if (!(bs.Current is DataRowView r)) return;
            // The new file must be of the row's form code and variant.
            if (!GARRILIAHelperClass.SprawdzTypPlikuXML(fileName, Convert.ToString(r["Typ"]), Convert.ToInt32(r["Wersja"]))) return;
            if (!MsgBox.YesNo("Czy zastąpić plik bieżącej pozycji wskazanym plikiem? Status wysyłki i UPO zostaną wyczyszczone.", "Uwaga")) return;

            DateTime odDnia, doDnia;
            OkresPliku(fileName, out odDnia, out doDnia);
            int id = GARRILIAHelperClass.UpdateXMLInDatabase(CurrID, fileName, odDnia, doDnia, false, false);
            if (id >= 0) LoadData(id);
        }

        /// <summary>
        /// The period of a file: DataOd/DataDo of a JPK file, or the month (Rok, Miesiac) of a
        /// declaration or V7 file, a whole year when there is no month.
        /// </summary>
        private static void OkresPliku(string fileName, out DateTime odDnia, out DateTime doDnia)
        {
            odDnia = WartoscZPliku(fileName, "DataOd").ParseOrDefault(DateTime.MinValue);
            doDnia = WartoscZPliku(fileName, "DataDo").ParseOrDefault(DateTime.MinValue);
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
                return doc.SelectSingleNode("//*[local-name()='" + element + "']")?.InnerText.Trim() ?? string.Empty;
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
                // VAT and V7: TorsaTec.F_GetInfoAboutJPK_VAT(xml, "JPK_V7" for V7) with the print window.
            }
            using (f) f?.ShowDialog();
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
        private void btnFilter_Click(object sender, EventArgs e) => FilterIt();
        private void btnRefresh_Click(object sender, EventArgs e) => LoadData(-1);
        private void btnExit_Click(object sender, EventArgs e) => Close();

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }
    }
}
