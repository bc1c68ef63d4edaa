/*
 * Edits one fksJednKalk row in a dialog: either a new unit or an existing one loaded by its JK,
 * with every input control bound to a single BindingSource. Load fills the lookup combos
 * (countries, regions, report types, tax office types and offices, unit type, legal form). Shown
 * then calls OpenData, which reads the row, builds the adapter's INSERT and UPDATE commands,
 * creates and pre-fills a new row when needed and only then adds the bindings, so the lookups must
 * already exist by then. A new row can be seeded from another unit or, after SetNrMag, from a
 * tslMagazyn record. Saving runs the Validating handlers, commits the bound row and writes it back
 * through the adapter, closing with DialogResult.OK on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Formularz dodawania i edycji Jednostki Księgowej
    /// </summary>
    public class F_JK_Add : System.Windows.Forms.Form
    {
        #region Private & public vars

        // parametry inicjalizacji
        private readonly short _JK = -1;
        /// <summary>
        /// Source record used to seed a new unit; -1 means no seeding. It holds a fksJednKalk JK
        /// unless SetNrMag has replaced it with a tslMagazyn Nr_Mag.
        /// </summary>
        private short _JK2Clone = -1;
        /// <summary>
        /// Set only by SetNrMag. It picks the tslMagazyn query in OpenData and skips the columns
        /// that table lacks.
        /// </summary>
        private bool cloneFromMag;

        // dane
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited, which is the current item of bs. It stays null until OpenData runs
        /// in Shown, so handlers that can fire earlier test it first.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Kept as a field because OpenData searches it to pick a default country for a new unit.
        /// </summary>
        private DataTable tslKraje = new DataTable();
        /// <summary>
        /// Built once by OpenSpr. Its columns are added there, so that method may run only once per
        /// form.
        /// </summary>
        private readonly DataTable dtSprawozdania = new DataTable();
        /// <summary>
        /// Replaced on every OpenUrzT call and rebound to cbUrzSkarbowyT.
        /// </summary>
        private DataTable dtUrzT = new DataTable();
        /// <summary>
        /// Replaced on every OpenUrzID call, so it always holds only the offices of the last
        /// requested type.
        /// </summary>
        private DataTable dtUrzID = new DataTable();
        /// <summary>
        /// Holds the single edited row, or the new one. The schema loaded with it also supplies the
        /// text box length limits in OpenData.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Built in OpenData with the select, insert and update commands. SaveData uses it to write
        /// dt back.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Stays true until OpenData has finished, so cbUrzSkarbowyT_SelectedValueChanged ignores
        /// selection changes made while the lists are filled and bound.
        /// </summary>
        private bool _start = true;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        ///     (przyjmuje dwa argumenty: numer edytowanej jednostki oraz numer jednostki,
        ///      której dane chcemy sklonować)
        /// </summary>
        public F_JK_Add(short JK, short JK2Clone)
        {
            InitializeComponent();
            // A negative JK means a new unit. Any other value is loaded for editing.
            _JK = JK;
            _JK2Clone = JK2Clone;
            // The cash/bank and credit-limit panel is hidden. Its check boxes still carry the
            // row's values and the defaults set in OpenData.
            panKasaBank.Visible = false;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Numer aktualnej jednostki
        /// </summary>
        public short CurrJK
        {
            // Reads the JK of the bound row. It is usable only after OpenData has assigned drv,
            // that is, once the form has been shown.
            get
            {
                if(drv["JK"] != null)
                  return Convert.ToInt16(drv["JK"]);
                else return -1;
            }
        }

        /// <summary>
        /// Write-only setter that switches the clone source to a tslMagazyn record. It must be set
        /// before the form is shown, because OpenData reads both fields once.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetNrMag
        {
            set
            {
                _JK2Clone = value;
                cloneFromMag = true;
            }
        }
        #endregion properties

        #region Private methods

        /// <summary>
        /// Funkcja otwiera tabelę krajów
        /// </summary>
        private void OpenKraje()
        {
            //komplet z bazy
            tslKraje = new DataTable();
            // The table is replaced on every call and the combo is rebound to it. DodajKraj relies
            // on this to show a country it has just added.
            tslKraje = lanroVio.CommonInfo.OpenSQLDataTable(
                                         "select IDKraju, Nazwa from tslKraje ORDER BY Nazwa", false);
            cbKraj.DisplayMember = "Nazwa";
            cbKraj.ValueMember = "IDKraju";
            // DataSource is set last, so DisplayMember and ValueMember already apply when the
            // items are first built.
            cbKraj.DataSource = tslKraje;
        }

        /// <summary>
        /// Otwiera listę województw
        /// </summary>
        private void OpenWojewodztwo()
        {
            // Local table, separate from the field dt that holds the edited row.
            DataTable dt=lanroVio.CommonInfo.OpenSQLDataTable("select IDWojewodztwa,Nazwa from fksWojewodztwa ORDER BY Nazwa", false);
            cbWojewodztwo.DisplayMember = "Nazwa";
            cbWojewodztwo.ValueMember = "IDWojewodztwa";
            cbWojewodztwo.DataSource = dt;
        }

        /// <summary>
        /// Otwiera listę typów jednostki księgowej
        /// </summary>
        private void OpenTypJK()
        {
          // Two fixed rows map the bit column TypJK: false for the first description and true for
          // "inna jednostka księgowa". New units default TypJK to 0, which is the first entry.
          DataTable dt=new DataTable();
          DataColumn dc = new DataColumn("TypJK", System.Type.GetType("System.Boolean"));
          dt.Columns.Add(dc); 
          dc= new DataColumn("Nazwa", System.Type.GetType("System.String")); 
          dt.Columns.Add(dc);
          DataRow dr = dt.NewRow();
          dr[0] = false;
          dr[1] = "prowadzi rozliczenia dla RENRONEX-FK";
          dt.Rows.Add(dr);
          dr = dt.NewRow(); 
          dr[0] = true;
          dr[1] = "inna jednostka księgowa";
          dt.Rows.Add(dr); 
          cbTypJednostki.DisplayMember = "Nazwa";
          cbTypJednostki.ValueMember = "TypJK";
          // Setting a DataSource replaces the two placeholder items that the designer adds to this
          // combo.
          cbTypJednostki.DataSource = dt;
        }
        
        /// <summary>
        /// Otwiera listę form prawnych SFin
        /// </summary>
        private void OpenFormaPrawna()
        {
          // The SQL builds the display text. An entry with a NULL Symbol gets a prompt to type the
          // name below; any other entry gets " Kod: " plus its symbol. The NULL-symbol entry is
          // the one that enables tbFormaPrawnaInna in cbFormaPrawnaSFin_SelectedIndexChanged.
          DataTable dt=lanroVio.CommonInfo.OpenSQLDataTable("select Symbol,Nazwa + CASE WHEN Symbol IS NULL THEN ' wpisz poniżej nazwę' ELSE ' Kod: ' END + ISNULL(Symbol,'') AS Nazwa from [dbo].[Fn_SFin_FormaPrawnaa]() ", false);
          cbFormaPrawnaSFin.DisplayMember = "Nazwa";
          cbFormaPrawnaSFin.ValueMember = "Symbol";
          cbFormaPrawnaSFin.DataSource = dt;
        }

        // ---------- listy ---------------------------------------------------
        private void OpenSpr()
        {
            // Columns are added to a readonly field table, so a second call would throw on the
            // duplicate column name. Load calls this method once.
            dtSprawozdania.Columns.Add("Symbol", typeof(byte));
            dtSprawozdania.Columns.Add("Nazwa", typeof(string));
            // Symbols 1 to 6 match the tinyint Sprawozdania column. New units and cloned units
            // default to 1.
            dtSprawozdania.Rows.Add(1, "Podstawowe");
            dtSprawozdania.Rows.Add(2, "Dla jednostek małych");
            dtSprawozdania.Rows.Add(3, "Dla jednostek mikro (art.3_ust.1a pkt 2)");
            dtSprawozdania.Rows.Add(4, "Dla jednostek mikro - pozostałe");
            dtSprawozdania.Rows.Add(5, "Skonsolidowane");
            dtSprawozdania.Rows.Add(6, "Dla jednostek budżetowych");
            cbSprawozdania.DisplayMember = "Nazwa";
            cbSprawozdania.ValueMember = "Symbol";
            cbSprawozdania.DataSource = dtSprawozdania;
        }

        private void OpenUrzT()
        {
            dtUrzT = new DataTable();
            // IsNull on both parts keeps Napis from becoming NULL, since in SQL a NULL anywhere in
            // a + concatenation makes the whole result NULL. For example, TypU 'A' with NazwaU
            // NULL gives 'A - '.
            dtUrzT = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Napis=IsNull(TypU,'')+' - '+IsNull(NazwaU,''), * FROM fksUrzedyTypy ORDER By TypU", false);
            cbUrzSkarbowyT.DisplayMember = "Napis";
            cbUrzSkarbowyT.ValueMember = "TypU";
            cbUrzSkarbowyT.DataSource = dtUrzT;
            // No type is preselected here. F_JK_Add_Shown later selects the row's own type.
            cbUrzSkarbowyT.SelectedItem = null;
        }

        /// <summary>
        /// Reloads the office list for one type and reselects the row's stored office when it
        /// appears in that list.
        /// </summary>
        private void OpenUrzID(string TypU)
        {
            dtUrzID = new DataTable();
            // Single quotes in TypU are doubled before the value goes into the literal, so O'X
            // becomes O''X. A null type becomes an empty string, which matches only offices whose
            // TypU is ''.
            string strSel = string.Format(@"SELECT Napis=IsNull(Nazwa,'')+'(kod:'+IsNull(KodU,'')+'), '+IsNull(Miasto,'')+', '+Isnull(Ulica,''), * 
            FROM fksUrzedyWykaz WHERE TypU ='{0}'
            ORDER By Nazwa, Miasto, Ulica", (TypU ?? string.Empty).Replace("'", "''"));
            dtUrzID = lanroVio.CommonInfo.OpenSQLDataTable(strSel, false);
            cbUrzSkarbowyID.DisplayMember = "Napis";
            cbUrzSkarbowyID.ValueMember = "ID";
            cbUrzSkarbowyID.DataSource = dtUrzID;
            // When called from Load, drv is still null, so nothing is selected. Once the row
            // exists, its stored office is reselected; the cast requires UrzSkarbowyID to be an
            // int column.
            if (drv == null || drv["UrzSkarbowyID"] == DBNull.Value)
              cbUrzSkarbowyID.SelectedItem = null;
            else
              cbUrzSkarbowyID.SelectedValue = (int) drv["UrzSkarbowyID"];
        }

        // ---------- słowniki ------------------------------------------------
        private void DodajKraj()
        {
            // The dialog is disposed when the using block ends. If it is cancelled, neither the
            // list nor the row changes.
            using (F_Kraje_Add f = new F_Kraje_Add(string.Empty))
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The country list is reloaded so it contains the new entry before the row
                    // points at it. A reset refreshes the combo: under Mono ResetCurrentItem
                    // leaves the bindings of a new unit's row (AddNew) as they were.
                    OpenKraje(); drv["IDKraju"] = f.CurrIDKraju; bs.ResetBindings(false);
                }
        }
        private void DodajWojewodztwo()
        {
            // Follows the same steps as DodajKraj for regions: reload the list, then point the row
            // at the new symbol. ReadValue then pushes the row value into the combo.
            // DataBindings[0] is the only binding OpenData adds to cbWojewodztwo, so this must run
            // after OpenData.
            using (F_Wojewodztwa f = new F_Wojewodztwa())
                if (f.ShowDialog() == DialogResult.OK)
                {
                    OpenWojewodztwo(); drv["IDWojewodztwa"] = f.CurSymbol;
                    cbWojewodztwo.DataBindings[0].ReadValue();
                }
        }

        /// <summary>
        /// Zwraca kolejny numer JK
        /// </summary>
        /// <returns>Nowy numer JK</returns>
        private static short NewJKNumber()
        {
            // The next number is the highest JK plus one. With JKs 1, 2 and 7 present it returns
            // 8; an empty table gives ISNULL(...,0)+1 = 1. Gaps are never reused.
            short JK = (short)((short)lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(JK),0) AS JK FROM fksJednKalk")+1);
            return JK; 
        }
        
        /// <summary>
        /// Funkcja zapisuje zmiany utrwalając dane w bazie
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child, and any handler that
            // cancels blocks the save and shows the warning. In edit mode tbJK is disabled, so the
            // duplicate-number check only takes part when a new unit is saved.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate also checks the control that has focus. If that check cancels, the save
                // stops without the warning box.
                if (Validate())
                {
                    try
                    {
                        // Commits the pending edit on the current item into the row before the
                        // adapter reads it.
                        bs.EndEdit();
                        // OsobaFizyczna is sent as a bit, so a null value is turned into 0 before
                        // the write.
                        if (drv["OsobaFizyczna"] == DBNull.Value)  //wyjątki dla null zamiana:
                          drv["OsobaFizyczna"] = 0;
                        // A coded legal form takes precedence: its free-text description is
                        // cleared, so only one of the two is stored.
                        if (drv["FormaPrawnaSFin"] != DBNull.Value)
                          drv["FormaPrawnaSFinInna"] = DBNull.Value;
                        // Update sends an INSERT for a new (Added) row and an UPDATE for an edited
                        // (Modified) row. An unchanged row sends nothing.
                        da.Update(dt);
                        // Reached only when the write succeeds. On a SqlException the catch
                        // reports it and the dialog stays open with the row still editable; other
                        // exception types are not caught here.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex) { lanroVio.CommonInfo.SQLErrorHandlerMsg(ex); }
                }
            }
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione","UWaga",MessageBoxButtons.OK,MessageBoxIcon.Warning); 

        }
        
        /// <summary>
        /// Funkcja odczytuje dane z bazy
        /// </summary>
        private void OpenData()
        {
            // Bindings are added only when the read succeeds. On failure the message is shown and
            // the controls stay unbound, with drv still null.
            bool dataOK = false;
            dt = new DataTable();
            try
            {
                // For a new unit _JK is -1, so the query returns no rows and only brings the
                // schema into dt. _JK is a short, so only a number is placed in the text.
                string sel = string.Format(@"SELECT JK, Nazwa, NazwaFirmy, NazwaSkr, Ulica, NrDomu, NrLokalu, Miasto, KodPocztowy, Poczta, IDKraju, NIP, REGON, KRS, IDWewn,
                                                            GminaDzielnica, Powiat, IDWojewodztwa,FormaPrawnaSFin,FormaPrawnaSFinInna,
                                                            Telefon, Fax, www, email, DataBlokady, KontoBankowe, NazwaBanku, KasaBank,Sprawozdania,
                                                            UrzSkarbowyT, UrzSkarbowyID, OsobaFizyczna, NazwiskoF, ImieF, DataUrodzeniaF, PeselF, LimitKred, ProwadziK, TypJK,Sekretariat,
                                                            Aktualizacja, Uzytkownik FROM fksJednKalk WHERE JK={0}", _JK);
                SqlCommand selCmd = new SqlCommand(sel, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(selCmd);
                // AddWithKey loads key and column details along with the schema. The MaxLength
                // values given to the text boxes below are taken from it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Lists every column read by the select. The adapter fills the parameters from the
                // row's current values when the row is Added.
                SqlCommand insCmd = new SqlCommand(@"INSERT INTO fksJednKalk 
(JK, Nazwa, NazwaFirmy, NazwaSkr, Ulica, NrDomu, NrLokalu, Miasto, KodPocztowy, Poczta,IDKraju, NIP, REGON,KRS, IDWewn,
GminaDzielnica, Powiat, IDWojewodztwa,FormaPrawnaSFin,FormaPrawnaSFinInna,                                                            
Telefon, Fax, www, email, DataBlokady, KontoBankowe, NazwaBanku, KasaBank,Sprawozdania,Sekretariat,
UrzSkarbowyT, UrzSkarbowyID, OsobaFizyczna, NazwiskoF, ImieF, DataUrodzeniaF, PeselF, LimitKred, ProwadziK, TypJK, Aktualizacja, Uzytkownik)
VALUES 
(@JK, @Nazwa, @NazwaFirmy, @NazwaSkr, @Ulica, @NrDomu, @NrLokalu, @Miasto, @KodPocztowy, @Poczta, @IDKraju, @NIP, @REGON, @KRS, @IDWewn,
@GminaDzielnica, @Powiat, @IDWojewodztwa, @FormaPrawnaSFin, @FormaPrawnaSFinInna,                                                          
@Telefon, @Fax, @www, @email, @DataBlokady, @KontoBankowe, @NazwaBanku, @KasaBank,@Sprawozdania,@Sekretariat,
@UrzSkarbowyT, @UrzSkarbowyID, @OsobaFizyczna, @NazwiskoF, @ImieF, @DataUrodzeniaF, @PeselF, @LimitKred, @ProwadziK, @TypJK, @Aktualizacja, @Uzytkownik)", selCmd.Connection);
                // The WHERE clause uses @JKOryg, the JK the row had when loaded, while SET writes
                // @JK. The statement therefore still finds the stored row if JK was changed in
                // memory.
                SqlCommand upCmd = new SqlCommand(@"UPDATE fksJednKalk 
SET JK=@JK, Nazwa=@Nazwa, NazwaFirmy=@NazwaFirmy, NazwaSkr=@NazwaSkr, Ulica=@Ulica, NrDomu=@NrDomu, NrLokalu=@NrLokalu,Miasto=@Miasto, 
    KodPocztowy=@KodPocztowy, Poczta=@Poczta, IDKraju=@IDKraju, NIP=@NIP, REGON=@REGON, KRS=@KRS, IDWewn=@IDWewn,
	Telefon=@Telefon, Fax=@Fax, GminaDzielnica=@GminaDzielnica, Powiat=@Powiat, IDWojewodztwa=@IDWojewodztwa,                                                            
    FormaPrawnaSFin=@FormaPrawnaSFin, FormaPrawnaSFinInna=@FormaPrawnaSFinInna, www=@www, email=@email, DataBlokady=@DataBlokady, 
	KontoBankowe=@KontoBankowe, NazwaBanku=@NazwaBanku, KasaBank =@KasaBank, Sprawozdania=@Sprawozdania,
    UrzSkarbowyT=@UrzSkarbowyT, UrzSkarbowyID=@UrzSkarbowyID, OsobaFizyczna=@OsobaFizyczna, NazwiskoF=@NazwiskoF, ImieF=@ImieF, 
    DataUrodzeniaF=@DataUrodzeniaF, PeselF=@PeselF, LimitKred=@LimitKred, ProwadziK=@ProwadziK, TypJK=@TypJK, Sekretariat=@Sekretariat,
    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
WHERE JK=@JKOryg", selCmd.Connection);
                // Each parameter names its source column, and the adapter copies that column's
                // Current value from the row at update time. A size of 0 leaves string sizing to
                // the provider.
                insCmd.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt, 2, "JK"));
                insCmd.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa"));
                insCmd.Parameters.Add(new SqlParameter("@NazwaFirmy", SqlDbType.NVarChar, 0, "NazwaFirmy"));
                insCmd.Parameters.Add(new SqlParameter("@NazwaSkr", SqlDbType.NVarChar, 0, "NazwaSkr"));
                insCmd.Parameters.Add(new SqlParameter("@Ulica", SqlDbType.NVarChar, 0, "Ulica"));
                insCmd.Parameters.Add(new SqlParameter("@NrDomu", SqlDbType.NVarChar, 0, "NrDomu"));
                insCmd.Parameters.Add(new SqlParameter("@NrLokalu", SqlDbType.NVarChar, 0, "NrLokalu"));
                insCmd.Parameters.Add(new SqlParameter("@Miasto", SqlDbType.NVarChar, 0, "Miasto"));
                insCmd.Parameters.Add(new SqlParameter("@KodPocztowy", SqlDbType.NVarChar, 0, "KodPocztowy"));
                insCmd.Parameters.Add(new SqlParameter("@Poczta", SqlDbType.NVarChar, 0, "Poczta"));
                insCmd.Parameters.Add(new SqlParameter("@IDKraju", SqlDbType.NVarChar, 0, "IDKraju"));
                insCmd.Parameters.Add(new SqlParameter("@NIP", SqlDbType.NVarChar, 0, "NIP"));
                insCmd.Parameters.Add(new SqlParameter("@Regon", SqlDbType.NVarChar, 0, "Regon"));
                insCmd.Parameters.Add(new SqlParameter("@KRS", SqlDbType.VarChar, 0, "KRS"));
                insCmd.Parameters.Add(new SqlParameter("@IDWewn", SqlDbType.VarChar, 0, "IDWewn"));
                insCmd.Parameters.Add(new SqlParameter("@Telefon", SqlDbType.NVarChar, 0, "Telefon"));
                insCmd.Parameters.Add(new SqlParameter("@IDWojewodztwa", SqlDbType.NVarChar, 0, "IDWojewodztwa"));
                insCmd.Parameters.Add(new SqlParameter("@FormaPrawnaSFin", SqlDbType.VarChar, 0, "FormaPrawnaSFin"));
                insCmd.Parameters.Add(new SqlParameter("@FormaPrawnaSFinInna", SqlDbType.VarChar, 0, "FormaPrawnaSFinInna"));
                insCmd.Parameters.Add(new SqlParameter("@Powiat", SqlDbType.NVarChar, 0, "Powiat"));
                insCmd.Parameters.Add(new SqlParameter("@GminaDzielnica", SqlDbType.NVarChar, 0, "GminaDzielnica"));
                insCmd.Parameters.Add(new SqlParameter("@Fax", SqlDbType.NVarChar, 0, "Fax"));
                insCmd.Parameters.Add(new SqlParameter("@www", SqlDbType.NVarChar, 0, "www"));
                insCmd.Parameters.Add(new SqlParameter("@email", SqlDbType.NVarChar, 0, "email"));
                insCmd.Parameters.Add(new SqlParameter("@DataBlokady", SqlDbType.DateTime, 8, "DataBlokady"));
                insCmd.Parameters.Add(new SqlParameter("@KontoBankowe", SqlDbType.NVarChar, 0, "KontoBankowe"));
                insCmd.Parameters.Add(new SqlParameter("@NazwaBanku", SqlDbType.NVarChar, 0, "NazwaBanku"));
                insCmd.Parameters.Add(new SqlParameter("@KasaBank", SqlDbType.Bit, 1, "KasaBank"));
                insCmd.Parameters.Add(new SqlParameter("@Sprawozdania", SqlDbType.TinyInt, 1, "Sprawozdania"));
                insCmd.Parameters.Add(new SqlParameter("@UrzSkarbowyT", SqlDbType.NVarChar, 0, "UrzSkarbowyT"));
                insCmd.Parameters.Add(new SqlParameter("@UrzSkarbowyID", SqlDbType.Int, 4, "UrzSkarbowyID"));
                insCmd.Parameters.Add(new SqlParameter("@OsobaFizyczna", SqlDbType.Bit, 1, "OsobaFizyczna"));
                insCmd.Parameters.Add(new SqlParameter("@NazwiskoF", SqlDbType.NVarChar, 0, "NazwiskoF"));
                insCmd.Parameters.Add(new SqlParameter("@ImieF", SqlDbType.NVarChar, 0, "ImieF"));
                insCmd.Parameters.Add(new SqlParameter("@DataUrodzeniaF", SqlDbType.DateTime, 8, "DataUrodzeniaF"));
                insCmd.Parameters.Add(new SqlParameter("@PeselF", SqlDbType.NVarChar, 0, "PeselF"));
                insCmd.Parameters.Add(new SqlParameter("@LimitKred", SqlDbType.Bit, 1, "LimitKred"));
                insCmd.Parameters.Add(new SqlParameter("@ProwadziK", SqlDbType.Bit, 1, "ProwadziK"));
                insCmd.Parameters.Add(new SqlParameter("@TypJK", SqlDbType.Bit, 1, "TypJK"));
                insCmd.Parameters.Add(new SqlParameter("@Sekretariat", SqlDbType.Bit, 1, "Sekretariat"));
                insCmd.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime, 8, "Aktualizacja"));
                insCmd.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik"));
                // Bound to DataRowVersion.Original, so this parameter carries the key as it was
                // read from the database.
                upCmd.Parameters.Add(new SqlParameter("@JKOryg", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 0, 0, "JK", DataRowVersion.Original, null));
                upCmd.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt, 2, "JK"));
                upCmd.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa"));
                upCmd.Parameters.Add(new SqlParameter("@NazwaFirmy", SqlDbType.NVarChar, 0, "NazwaFirmy"));
                upCmd.Parameters.Add(new SqlParameter("@NazwaSkr", SqlDbType.NVarChar, 0, "NazwaSkr"));
                upCmd.Parameters.Add(new SqlParameter("@Ulica", SqlDbType.NVarChar, 0, "Ulica"));
                upCmd.Parameters.Add(new SqlParameter("@NrDomu", SqlDbType.NVarChar, 0, "NrDomu"));
                upCmd.Parameters.Add(new SqlParameter("@NrLokalu", SqlDbType.NVarChar, 0, "NrLokalu"));
                upCmd.Parameters.Add(new SqlParameter("@Miasto", SqlDbType.NVarChar, 0, "Miasto"));
                upCmd.Parameters.Add(new SqlParameter("@KodPocztowy", SqlDbType.NVarChar, 0, "KodPocztowy"));
                upCmd.Parameters.Add(new SqlParameter("@Poczta", SqlDbType.NVarChar, 0, "Poczta"));
                upCmd.Parameters.Add(new SqlParameter("@IDKraju", SqlDbType.NVarChar, 0, "IDKraju"));
                upCmd.Parameters.Add(new SqlParameter("@NIP", SqlDbType.NVarChar, 0, "NIP"));
                upCmd.Parameters.Add(new SqlParameter("@Regon", SqlDbType.NVarChar, 0, "Regon"));
                upCmd.Parameters.Add(new SqlParameter("@KRS", SqlDbType.VarChar, 0, "KRS"));
                upCmd.Parameters.Add(new SqlParameter("@IDWewn", SqlDbType.VarChar, 0, "IDWewn"));
                upCmd.Parameters.Add(new SqlParameter("@Telefon", SqlDbType.NVarChar, 0, "Telefon"));
                upCmd.Parameters.Add(new SqlParameter("@IDWojewodztwa", SqlDbType.NVarChar, 0, "IDWojewodztwa"));
                upCmd.Parameters.Add(new SqlParameter("@FormaPrawnaSFin", SqlDbType.VarChar, 0, "FormaPrawnaSFin"));
                upCmd.Parameters.Add(new SqlParameter("@FormaPrawnaSFinInna", SqlDbType.VarChar, 0, "FormaPrawnaSFinInna"));
                upCmd.Parameters.Add(new SqlParameter("@Powiat", SqlDbType.NVarChar, 0, "Powiat"));
                upCmd.Parameters.Add(new SqlParameter("@GminaDzielnica", SqlDbType.NVarChar, 0, "GminaDzielnica"));
                upCmd.Parameters.Add(new SqlParameter("@Fax", SqlDbType.NVarChar, 0, "Fax"));
                upCmd.Parameters.Add(new SqlParameter("@www", SqlDbType.NVarChar, 0, "www"));
                upCmd.Parameters.Add(new SqlParameter("@email", SqlDbType.NVarChar, 0, "email"));
                upCmd.Parameters.Add(new SqlParameter("@DataBlokady", SqlDbType.DateTime, 8, "DataBlokady"));
                upCmd.Parameters.Add(new SqlParameter("@KontoBankowe", SqlDbType.NVarChar, 0, "KontoBankowe"));
                upCmd.Parameters.Add(new SqlParameter("@NazwaBanku", SqlDbType.NVarChar, 0, "NazwaBanku"));
                upCmd.Parameters.Add(new SqlParameter("@KasaBank", SqlDbType.Bit, 1, "KasaBank"));
                upCmd.Parameters.Add(new SqlParameter("@Sprawozdania", SqlDbType.TinyInt, 1, "Sprawozdania"));
                upCmd.Parameters.Add(new SqlParameter("@UrzSkarbowyT", SqlDbType.NVarChar, 0, "UrzSkarbowyT"));
                upCmd.Parameters.Add(new SqlParameter("@UrzSkarbowyID", SqlDbType.Int, 4, "UrzSkarbowyID"));
                upCmd.Parameters.Add(new SqlParameter("@OsobaFizyczna", SqlDbType.Bit, 1, "OsobaFizyczna"));
                upCmd.Parameters.Add(new SqlParameter("@NazwiskoF", SqlDbType.NVarChar, 0, "NazwiskoF"));
                upCmd.Parameters.Add(new SqlParameter("@ImieF", SqlDbType.NVarChar, 0, "ImieF"));
                upCmd.Parameters.Add(new SqlParameter("@DataUrodzeniaF", SqlDbType.DateTime, 8, "DataUrodzeniaF"));
                upCmd.Parameters.Add(new SqlParameter("@PeselF", SqlDbType.NVarChar, 0, "PeselF"));
                upCmd.Parameters.Add(new SqlParameter("@LimitKred", SqlDbType.Bit, 1, "LimitKred"));
                upCmd.Parameters.Add(new SqlParameter("@ProwadziK", SqlDbType.Bit, 1, "ProwadziK"));
                upCmd.Parameters.Add(new SqlParameter("@TypJK", SqlDbType.Bit, 1, "TypJK"));
                upCmd.Parameters.Add(new SqlParameter("@Sekretariat", SqlDbType.Bit, 1, "Sekretariat"));
                upCmd.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime, 8, "Aktualizacja"));
                upCmd.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik"));
                // The adapter gets no DeleteCommand, so a deleted row could not be written. This
                // form never deletes a row.
                da.InsertCommand = insCmd;
                da.UpdateCommand = upCmd;
                // Fills dt with the single matching row, or with none for a new unit.
                da.Fill(dt);
                dataOK = true;
            }
            catch (Exception e)
            {
                // Any failure while building or reading shows only the exception message. dataOK
                // then stays false.
                MessageBox.Show(e.Message);
            }
            if (dataOK)
            {
                // Binding happens first, so AddNew below creates the row through the BindingSource
                // and makes it the current item.
                bs.DataSource = dt;
                if (_JK < 0)
                {
                    // AddNew appends a new row view to dt. Once committed, the row counts as
                    // Added, which makes da.Update issue the INSERT.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    // Defaults for the flag columns are set explicitly because the INSERT sends
                    // every column, nulls included.
                    drv["JK"] = NewJKNumber();
                    drv["KasaBank"] = 0;
                    drv["LimitKred"] = 0;
                    drv["Sprawozdania"] = 1; 
                    drv["OsobaFizyczna"] = 0;
                    drv["ProwadziK"] = 0;
                    drv["TypJK"] = 0;
                    drv["Sekretariat"] = 0;
                    // The audit columns are filled only for new rows. Edited rows keep the user
                    // and time they were loaded with.
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // The current culture's two-letter language code, upper-cased, is tried as a
                    // country ID: language "pl" looks for IDKraju "PL". If there is no such
                    // country, the first country in name order is used; with an empty list the
                    // column stays unset.
                    string cultureName = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper();
                    if(tslKraje.Select(string.Format("IDKraju='{0}'",cultureName))
                           .Length>0)
                      drv["IDKraju"] = cultureName;
                    else if (tslKraje.Rows.Count > 0)
                        drv["IDKraju"] = tslKraje.Rows[0]["IDKRaju"];

                    // gdy chcę sklonować
                    if (_JK2Clone != -1)
                    {
                        string strOrSel;
                        // The tslMagazyn query aliases its columns to fksJednKalk names (for
                        // example, Kod_Pocztowy AS KodPocztowy), so the copy below reads the same
                        // names from either source. It also left-joins a default bank account for
                        // the bank fields.
                        if (cloneFromMag)
                            strOrSel = @"select	MA.Nazwa, MA.NazwaFirmy, MA.Ulica,MA.NrDomu,MA.NrLokalu, MA.Miasto, MA.Kod_Pocztowy AS KodPocztowy,MA.Poczta, 
		                              MA.IDKraju, MA.NIP, MA.REGON,MA.KRS, MA.IDWewn, MA.Telefon, MA.Fax, MA.WWW, MA.EMAIL, BW.NazwaBanku, BW.KontoBankowe, 0 AS ProwadziK
                                      from tslMagazyn MA
                                      LEFT JOIN (SELECT TOP 1 NrMag, Nazwa AS NazwaBanku, Konto AS KontoBankowe FROM tslBankiWlasne WHERE Domyslny = 1) AS BW ON BW.NrMag = MA.Nr_Mag
                                      WHERE MA.Nr_Mag={0}";
                        else
                            strOrSel = "SELECT * FROM fksJednKalk WHERE JK={0}";
                        DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(strOrSel, _JK2Clone), false);
                        // If the source record is not found, the new row keeps only the defaults
                        // set above.
                        if (dt1.Rows.Count > 0)
                        {
                            // The unit name, JK and audit fields are not copied. The flags are
                            // reset to the same values a fresh unit gets.
                            drv["NazwaFirmy"] = dt1.Rows[0]["NazwaFirmy"];
                            drv["Ulica"] = dt1.Rows[0]["Ulica"];
                            drv["NrDomu"] = dt1.Rows[0]["NrDomu"];
                            drv["NrLokalu"] = dt1.Rows[0]["NrLokalu"];
                            drv["Miasto"] = dt1.Rows[0]["Miasto"];
                            drv["KodPocztowy"] = dt1.Rows[0]["KodPocztowy"];
                            drv["Poczta"] = dt1.Rows[0]["Poczta"];
                            drv["IDKraju"] = dt1.Rows[0]["IDKraju"];
                            drv["NIP"] = dt1.Rows[0]["NIP"];
                            drv["REGON"] = dt1.Rows[0]["REGON"];
                            drv["KRS"] = dt1.Rows[0]["KRS"];
                            drv["Telefon"] = dt1.Rows[0]["Telefon"];
                            drv["Fax"] = dt1.Rows[0]["Fax"];
                            drv["www"] = dt1.Rows[0]["www"];
                            drv["EMail"] = dt1.Rows[0]["EMail"];
                            drv["KontoBankowe"] = dt1.Rows[0]["KontoBankowe"];
                            drv["NazwaBanku"] = dt1.Rows[0]["NazwaBanku"];
                            drv["KasaBank"] = 0;
                            drv["LimitKred"] = 0;
                            drv["Sprawozdania"] = 1;
                            drv["Sekretariat"] = 0;
                            drv["OsobaFizyczna"] = 0;
                            drv["ProwadziK"] = 0;
                            // These columns exist only in fksJednKalk, so they are copied only
                            // when cloning another unit.
                            if (!cloneFromMag)
                            {
                                drv["IDWewn"] = dt1.Rows[0]["IDWewn"];
                                drv["FormaPrawnaSFin"] = dt1.Rows[0]["FormaPrawnaSFin"];
                                drv["FormaPrawnaSFinInna"] = dt1.Rows[0]["FormaPrawnaSFinInna"];
                                drv["TypJK"] = dt1.Rows[0]["TypJK"]; 
                            }
                        }
                    }
                    // A new unit's number may be typed in or regenerated. In edit mode tbJK is
                    // disabled and the key stays as loaded.
                    tbJK.Enabled = true;
                    // Signals that the current item has changed after the programmatic edits
                    // above.
                    bs.ResetCurrentItem();
                }
                else
                {
                    tbJK.Enabled = false;
                    // For an existing unit the loaded row becomes the current item.
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the loaded row. bs.EndEdit in SaveData commits it, marking
                    // the row Modified if values changed.
                    drv.BeginEdit();
                }
                // powiązania
                tbJK.DataBindings.Add("Text", bs, "JK", true, DataSourceUpdateMode.OnPropertyChanged);
                // tbJK keeps a fixed four-digit limit rather than a schema length, matching the
                // designer setting.
                tbJK.MaxLength = 4;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // Text limits come from dt's schema. Every binding uses OnPropertyChanged, so the
                // row changes as the user types rather than when the field is left.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbNazwaFirmy.DataBindings.Add("Text", bs, "NazwaFirmy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwaFirmy.MaxLength = dt.Columns["NazwaFirmy"].MaxLength;
                tbNazwaSkr.DataBindings.Add("Text", bs, "NazwaSkr", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwaSkr.MaxLength = dt.Columns["NazwaSkr"].MaxLength;
                tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;
                tbNrDomu.DataBindings.Add("Text", bs, "NrDomu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDomu.MaxLength = dt.Columns["NrDomu"].MaxLength;
                tbNrLokalu.DataBindings.Add("Text", bs, "NrLokalu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrLokalu.MaxLength = dt.Columns["NrLokalu"].MaxLength;
                tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;
                tbKodPocztowy.DataBindings.Add("Text", bs, "KodPocztowy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKodPocztowy.MaxLength = dt.Columns["KodPocztowy"].MaxLength;
                tbPoczta.DataBindings.Add("Text", bs, "Poczta", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPoczta.MaxLength = dt.Columns["Poczta"].MaxLength;
                tbGminaDzielnica.DataBindings.Add("Text", bs, "GminaDzielnica", true, DataSourceUpdateMode.OnPropertyChanged);
                tbGminaDzielnica.MaxLength = dt.Columns["GminaDzielnica"].MaxLength;
                tbPowiat.DataBindings.Add("Text", bs, "Powiat", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPowiat.MaxLength = dt.Columns["Powiat"].MaxLength;
                // Combo bindings map SelectedValue to the key column. They depend on the lists
                // that Load has already bound.
                cbWojewodztwo.DataBindings.Add("SelectedValue", bs, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKraj.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNIP.DataBindings.Add("Text", bs, "NIP", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNIP.MaxLength = dt.Columns["NIP"].MaxLength;
                tbREGON.DataBindings.Add("Text", bs, "REGON", true, DataSourceUpdateMode.OnPropertyChanged);
                tbREGON.MaxLength = dt.Columns["REGON"].MaxLength;
                tbKRS.DataBindings.Add("Text", bs, "KRS", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKRS.MaxLength = dt.Columns["KRS"].MaxLength;
                tbIDWewn.DataBindings.Add("Text", bs, "IDWewn", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIDWewn.MaxLength = dt.Columns["IDWewn"].MaxLength;
                tbTelefon.DataBindings.Add("Text", bs, "Telefon", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTelefon.MaxLength = dt.Columns["Telefon"].MaxLength;
                tbFax.DataBindings.Add("Text", bs, "Fax", true, DataSourceUpdateMode.OnPropertyChanged);
                tbFax.MaxLength = dt.Columns["Fax"].MaxLength;
                tbWWW.DataBindings.Add("Text", bs, "www", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWWW.MaxLength = dt.Columns["www"].MaxLength;
                tbEMAIL.DataBindings.Add("Text", bs, "EMAIL", true, DataSourceUpdateMode.OnPropertyChanged);
                tbEMAIL.MaxLength = dt.Columns["EMAIL"].MaxLength;
                tbBank.DataBindings.Add("Text", bs, "NazwaBanku", true, DataSourceUpdateMode.OnPropertyChanged);
                tbBank.MaxLength = dt.Columns["KontoBankowe"].MaxLength;
                tbKonto.DataBindings.Add("Text", bs, "KontoBankowe", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["KontoBankowe"].MaxLength;
                // The bit column TypJK is matched against the Boolean ValueMember built in
                // OpenTypJK.
                cbTypJednostki.DataBindings.Add("SelectedValue", bs, "TypJK", true, DataSourceUpdateMode.OnPropertyChanged);
                // A NULL FormaPrawnaSFin selects the entry whose Symbol is NULL, the one that asks
                // for a typed description.
                cbFormaPrawnaSFin.DataBindings.Add("SelectedValue", bs, "FormaPrawnaSFin", true, DataSourceUpdateMode.OnPropertyChanged);
                tbFormaPrawnaInna.DataBindings.Add("Text", bs, "FormaPrawnaSFinInna", true, DataSourceUpdateMode.OnPropertyChanged);
                tbFormaPrawnaInna.MaxLength = dt.Columns["FormaPrawnaSFinInna"].MaxLength;
                // Check boxes bind Checked to bit columns. OpenData sets each of them to 0 for a
                // new unit.
                chbKasaBank.DataBindings.Add("Checked", bs, "KasaBank", true, DataSourceUpdateMode.OnPropertyChanged);
                chbLimitKred.DataBindings.Add("Checked", bs, "LimitKred", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSprawozdania.DataBindings.Add("SelectedValue", bs, "Sprawozdania", true, DataSourceUpdateMode.OnPropertyChanged);
                chbKPiR.DataBindings.Add("Checked", bs, "ProwadziK", true, DataSourceUpdateMode.OnPropertyChanged);
                chbSekretariat.DataBindings.Add("Checked", bs, "Sekretariat", true, DataSourceUpdateMode.OnPropertyChanged);
                // osoba fizyczna
                chOsobaFizyczna.DataBindings.Add("Checked", bs, "OsobaFizyczna", true, DataSourceUpdateMode.OnPropertyChanged);
                // Shown also selects these two combos explicitly, because the office list must
                // first be reloaded for the row's type.
                cbUrzSkarbowyT.DataBindings.Add("SelectedValue", bs, "UrzSkarbowyT", true, DataSourceUpdateMode.OnPropertyChanged);
                cbUrzSkarbowyID.DataBindings.Add("SelectedValue", bs, "UrzSkarbowyID", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwisko.DataBindings.Add("Text", bs, "NazwiskoF", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwisko.MaxLength = dt.Columns["NazwiskoF"].MaxLength;
                tbImie.DataBindings.Add("Text", bs, "ImieF", true, DataSourceUpdateMode.OnPropertyChanged);
                tbImie.MaxLength = dt.Columns["ImieF"].MaxLength;
                tbPesel.DataBindings.Add("Text", bs, "PeselF", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPesel.MaxLength = dt.Columns["PeselF"].MaxLength;
                dtpDataUr.DataBindings.Add("Value", bs, "DataUrodzeniaF", true, DataSourceUpdateMode.OnPropertyChanged);
                // The audit fields are shown in read-only boxes that are skipped by Tab.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
        #endregion

        #region Event handler
        /// <summary>
        /// Runs before Shown, so every lookup list and DataSource is in place when OpenData binds
        /// the row to them. OpenUrzID("") creates the office combo's data source before any type is
        /// known.
        /// </summary>
        private void F_JK_Add_Load(object sender, EventArgs e)
        {
            OpenKraje();
            OpenWojewodztwo();
            OpenSpr();
            OpenUrzT();
            OpenUrzID("");
            OpenTypJK();
            OpenFormaPrawna();
        }

        private void F_JK_Add_Shown(object sender, EventArgs e)
        {
            // OpenData runs after the form is displayed. _start is cleared only afterwards, so the
            // type combo's change handler starts reacting once the row is bound.
            OpenData();
            _start = false;
            // Selects the row's stored tax office type, or clears the choice when the row has
            // none.
            if (drv == null || drv["UrzSkarbowyT"] == DBNull.Value)
                cbUrzSkarbowyT.SelectedItem = null;
            else
              cbUrzSkarbowyT.SelectedValue = (string) drv ["UrzSkarbowyT"];
            // The combo text is non-empty only when a type was selected. In that case the offices
            // for that type are loaded and the row's office is chosen.
            if (cbUrzSkarbowyT.Text.Length > 0)
            {
                OpenUrzID((string)cbUrzSkarbowyT.SelectedValue);
                if (drv == null || drv["UrzSkarbowyID"] == DBNull.Value)
                    cbUrzSkarbowyID.SelectedItem = null;
                else
                    cbUrzSkarbowyID.SelectedValue = (int)drv["UrzSkarbowyID"];
            }
            // A new unit starts at its number box. In edit mode tbJK is disabled, so focus goes to
            // the name.
            if (tbJK.CanFocus)
                tbJK.Focus();
            else
              tbNazwa.Focus(); 
        }

        private void F_JK_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys before the focused control.
            // A key found in the shared accelerator table is marked handled even when its action
            // does nothing in the current focus.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                lanroVio.Accelerators acc = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case lanroVio.Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case lanroVio.Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                    case lanroVio.Accelerators.Refresh:
                        {
                            // Acts only while a new unit's number box has focus. It takes the next
                            // free number again and pushes it to the controls.
                            if (tbJK.Focused && tbJK.Enabled)
                            {
                                drv["JK"] = NewJKNumber();
                                bs.ResetBindings(false);
                            }
                            break;
                        }
                    case lanroVio.Accelerators.InsertDict:
                        {
                            // Insert opens the dictionary for whichever lookup combo has focus.
                            // Anywhere else it does nothing.
                            if (cbKraj.Focused)
                            { DodajKraj(); }
                            else if (cbWojewodztwo.Focused) { DodajWojewodztwo(); }
                            break;
                        }
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
          SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation turned off and DialogResult set to Cancel, so closing skips
        /// field validation and nothing is written.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void btnRefreshMag_Click(object sender, EventArgs e)
        {
            NewJKNumber();
        }
        private void btnKraj_Click(object sender, EventArgs e) { DodajKraj(); }
        private void btnWoj_Add_Click(object sender, EventArgs e) { DodajWojewodztwo(); }

        /// <summary>
        /// A Cancel result disables the credit-limit box; any other result enables it.
        /// </summary>
        private void btnReadLicencjeLK_Click(object sender, EventArgs e)
        {
            using (lanroVio.F_LicFunctionActivator kom = new lanroVio.F_LicFunctionActivator("LimitKredytowy"))
            {
                if (kom.ShowDialog() == DialogResult.Cancel)
                 chbLimitKred.Enabled = false;
                else
                 chbLimitKred.Enabled = true;
            }
        }

        #region Validation

        #region tbKonto
        /// <summary>
        /// A warning only: an account that fails the IBAN check gets an error icon, but e.Cancel
        /// stays false, so the save is not blocked. Empty text passes.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            errorProv.SetError(tbKonto, String.Empty);
            if (tbKonto.Text.Length > 0)
              if(!lanroVio.CommonInfo.IsValidIBAN(tbKonto.Text))
              {
                  errorProv.SetError(tbKonto, "Konto wydaje się nieprawidłowe");
              }
        }

        #endregion
        #region tbNIP
        /// <summary>
        /// A warning only, like the account check: a failed NIP check marks the field without
        /// blocking the save.
        /// </summary>
        private void tbNIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          e.Cancel = false;
          errorProv.SetError(tbNIP, String.Empty);
          if (tbNIP.Text.Length > 0)
            if (!lanroVio.CommonInfo.IsValidNIP(tbNIP.Text))
            {
              errorProv.SetError(tbNIP, "NIP wydaje się nieprawidłowy");
            }
        }
        #endregion
        #region tbREGON
        /// <summary>
        /// A warning only: a failed REGON check marks the field without blocking the save.
        /// </summary>
        private void tbREGON_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          e.Cancel = false;
          errorProv.SetError(tbREGON, String.Empty);
          if (tbREGON.Text.Length > 0)
            if (!lanroVio.CommonInfo.IsValidREGON(tbREGON.Text))
            {
              errorProv.SetError(tbREGON, "REGON wydaje się nieprawidłowy");
            }
        }
        #endregion
        #region tbKraj
        /// <summary>
        /// A country is required. Text that matches no list item leaves SelectedItem null, which
        /// blocks leaving the field and saving.
        /// </summary>
        private void cbKraj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbKraj.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbKraj, "Musisz wybrać kraj z listy");
            }
        }

        /// <summary>
        /// Clears the icon once the country check passes.
        /// </summary>
        private void cbKraj_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbKraj, string.Empty);
        }
        #endregion
        #region tbJK
        /// <summary>
        /// An empty box is rejected first, so the database is queried only when a number has been
        /// typed.
        /// </summary>
        private void tbJK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbJK.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbJK, "Symbol jednostki jest wymagany");
                return;
            }
            // A count above zero means the number is already in fksJednKalk. For example, typing a
            // JK that another unit uses cancels with the repeated-symbol message.
            e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                               string.Format("SELECT COUNT(JK) FROM fksJednKalk WHERE JK={0}", tbJK.TextAsInt()))) > 0;
            if (e.Cancel)
            { errorProv.SetError(tbJK, "Powtórzony symbol jednostki"); }
        }
        private void tbJK_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbJK, string.Empty);

        }
        #endregion
        #region tbNazwa, tbNazwaFirmy, tbMiasto
        /// <summary>
        /// The unit name is required. An empty box cancels validation and blocks the save.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jednostki jest wymagana");
            }
        }
        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);

        }
        /// <summary>
        /// The company name is required. This handler is wired to tbNazwaFirmy in the designer.
        /// </summary>
        private void tbNazwaFirmay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwaFirmy.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwaFirmy, "Nazwa firmy jest wymagana");
            }
        }
        private void tbNazwaFirma_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNazwaFirmy, string.Empty);

        }
        /// <summary>
        /// The city is required. An empty box cancels validation.
        /// </summary>
        private void tbMiasto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbMiasto.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbMiasto, "Miasto jest wymagane");
            }
        }
        private void tbMiasto_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbMiasto, string.Empty);

        }
        #endregion
        #region cbWojewodztwo
        /// <summary>
        /// The region is optional: empty text passes, but typed text that matches no list entry is
        /// rejected.
        /// </summary>
        private void cbWojewodztwo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbWojewodztwo.SelectedItem == null && cbWojewodztwo.Text != string.Empty;
            if (e.Cancel)
            {
                errorProv.SetError(cbWojewodztwo, "Wybierz prawidłowe województwo z listy");
            }
        }
        private void cbWojewodztwo_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbWojewodztwo, string.Empty);
        }
        #endregion
        #region urzSkarbowyT
        /// <summary>
        /// Each time the user picks a type, the office list is reloaded for it. Empty combo text
        /// reloads with '' and clears the office choice. Nothing happens while _start is true.
        /// </summary>
        private void cbUrzSkarbowyT_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_start)
            {
                string empTypU = "";
                if (cbUrzSkarbowyT.Text.Length > 0)
                {
                    empTypU = (string)cbUrzSkarbowyT.SelectedValue;
                }
                OpenUrzID(empTypU);
            }
        }
        #endregion
        #region osobaFizyczna
        /// <summary>
        /// Unchecking clears the person's data in the row and refreshes every bound control.
        /// Checking leaves the fields alone. The drv test covers events raised before OpenData has
        /// set the row.
        /// </summary>
        private void chOsobaFizyczna_CheckedChanged(object sender, EventArgs e)
        {
          if (!chOsobaFizyczna.Checked && drv!=null)
          {
            drv["OsobaFizyczna"] = false;
            drv["NazwiskoF"] = null;
            drv["ImieF"] = null;
            drv["PeselF"] = null;
            drv["DataUrodzeniaF"] = System.DBNull.Value;
            bs.ResetBindings(false);
          }
        }

        #endregion
        #region cbFormaPrawnaSFin
        private void cbFormaPrawnaSFin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to a change the user makes while the combo has focus, not to selections
            // made by data binding.
            if (cbFormaPrawnaSFin.Focused)
            {
                // The description box is enabled only for the entry whose Symbol is NULL. Choosing
                // a coded form clears the stored description.
                tbFormaPrawnaInna.Enabled = cbFormaPrawnaSFin.SelectedValue == System.DBNull.Value;
                if (!tbFormaPrawnaInna.Enabled)
                    drv["FormaPrawnaSFinInna"] = System.DBNull.Value;
                // Pushes the cleared description and the new selection back to the bound controls.
                bs.ResetBindings(false);
            }
        }
        #endregion
        #endregion validation
        #endregion events

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider created in InitializeComponent, so disposing it
            // releases the provider as well.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: three tabs (company data, parameters, taxes), a right panel with
        /// Save and Exit, and a bottom strip with the audit fields. It also wires the Validating
        /// and Validated handlers and the form's Load, Shown and KeyDown events. Several combos get
        /// placeholder items or member names that the Open methods replace at load time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label lblEmail;
            System.Windows.Forms.Label lblWWW;
            System.Windows.Forms.Label lblFAX;
            System.Windows.Forms.Label lblTelefon;
            System.Windows.Forms.Label lblREGON;
            System.Windows.Forms.Label lblNIP;
            System.Windows.Forms.Label lblNazwaFirmy;
            System.Windows.Forms.Label lblNazwaSkrocona;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label lblGmina;
            System.Windows.Forms.Label lblPowiat;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label lblIDWew;
            System.Windows.Forms.Label lblKRS;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label lblFormaPrawna;
            System.Windows.Forms.Label lblFormaPrawnaSFinInna;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbDaneFirmy = new System.Windows.Forms.GroupBox();
            this.tbKRS = new norneVia.gnTextBoxCtrl();
            this.tbIDWewn = new norneVia.gnTextBoxCtrl();
            this.tbPowiat = new norneVia.gnTextBoxCtrl();
            this.tbGminaDzielnica = new norneVia.gnTextBoxCtrl();
            this.btnWoj_Add = new System.Windows.Forms.Button();
            this.cbWojewodztwo = new System.Windows.Forms.ComboBox();
            this.tbNazwaSkr = new norneVia.gnTextBoxCtrl();
            this.tbMiasto = new norneVia.gnTextBoxCtrl();
            this.tbNrLokalu = new norneVia.gnTextBoxCtrl();
            this.tbNrDomu = new norneVia.gnTextBoxCtrl();
            this.btnKraj = new System.Windows.Forms.Button();
            this.tbKonto = new norneVia.gnTextBoxCtrl();
            this.tbBank = new norneVia.gnTextBoxCtrl();
            this.panSeparator = new System.Windows.Forms.Panel();
            this.tbEMAIL = new norneVia.gnTextBoxCtrl();
            this.tbWWW = new norneVia.gnTextBoxCtrl();
            this.tbFax = new norneVia.gnTextBoxCtrl();
            this.tbTelefon = new norneVia.gnTextBoxCtrl();
            this.tbREGON = new norneVia.gnTextBoxCtrl();
            this.tbNIP = new norneVia.gnTextBoxCtrl();
            this.cbKraj = new System.Windows.Forms.ComboBox();
            this.tbPoczta = new norneVia.gnTextBoxCtrl();
            this.tbKodPocztowy = new norneVia.gnTextBoxCtrl();
            this.tbUlica = new norneVia.gnTextBoxCtrl();
            this.tbNazwaFirmy = new norneVia.gnTextBoxCtrl();
            this.btnJednostka = new System.Windows.Forms.Button();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbJK = new norneVia.gnTextBoxCtrl();
            this.tabPg2 = new System.Windows.Forms.TabPage();
            this.flpParametry = new System.Windows.Forms.FlowLayoutPanel();
            this.panTypJednostki = new System.Windows.Forms.Panel();
            this.tbFormaPrawnaInna = new norneVia.gnTextBoxCtrl();
            this.cbFormaPrawnaSFin = new norneVia.gnComboBoxCtrl();
            this.cbTypJednostki = new norneVia.gnComboBoxCtrl();
            this.panKasaBank = new System.Windows.Forms.Panel();
            this.btnReadLicencjeLK = new System.Windows.Forms.Button();
            this.chbLimitKred = new System.Windows.Forms.CheckBox();
            this.chbKasaBank = new System.Windows.Forms.CheckBox();
            this.panSpr = new System.Windows.Forms.Panel();
            this.cbSprawozdania = new norneVia.gnComboBoxCtrl();
            this.panKPiR = new System.Windows.Forms.Panel();
            this.chbKPiR = new System.Windows.Forms.CheckBox();
            this.panSekretariat = new System.Windows.Forms.Panel();
            this.chbSekretariat = new System.Windows.Forms.CheckBox();
            this.tabPg3 = new System.Windows.Forms.TabPage();
            this.grOsobaFiz = new System.Windows.Forms.GroupBox();
            this.dtpDataUr = new norneVia.gnDateTimePicker();
            this.tbPesel = new norneVia.gnTextBoxCtrl();
            this.tbImie = new norneVia.gnTextBoxCtrl();
            this.tbNazwisko = new norneVia.gnTextBoxCtrl();
            this.chOsobaFizyczna = new System.Windows.Forms.CheckBox();
            this.grUrzad = new System.Windows.Forms.GroupBox();
            this.cbUrzSkarbowyID = new System.Windows.Forms.ComboBox();
            this.cbUrzSkarbowyT = new System.Windows.Forms.ComboBox();
            this.panRight = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            lblEmail = new System.Windows.Forms.Label();
            lblWWW = new System.Windows.Forms.Label();
            lblFAX = new System.Windows.Forms.Label();
            lblTelefon = new System.Windows.Forms.Label();
            lblREGON = new System.Windows.Forms.Label();
            lblNIP = new System.Windows.Forms.Label();
            lblNazwaFirmy = new System.Windows.Forms.Label();
            lblNazwaSkrocona = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            lblGmina = new System.Windows.Forms.Label();
            lblPowiat = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            lblIDWew = new System.Windows.Forms.Label();
            lblKRS = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblFormaPrawna = new System.Windows.Forms.Label();
            lblFormaPrawnaSFinInna = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbDaneFirmy.SuspendLayout();
            this.tabPg2.SuspendLayout();
            this.flpParametry.SuspendLayout();
            this.panTypJednostki.SuspendLayout();
            this.panKasaBank.SuspendLayout();
            this.panSpr.SuspendLayout();
            this.panKPiR.SuspendLayout();
            this.panSekretariat.SuspendLayout();
            this.tabPg3.SuspendLayout();
            this.grOsobaFiz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataUr)).BeginInit();
            this.grUrzad.SuspendLayout();
            this.panRight.SuspendLayout();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(7, 422);
            label21.Name = "lblKonto";
            label21.Size = new System.Drawing.Size(42, 15);
            label21.TabIndex = 43;
            label21.Text = "Konto:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(7, 395);
            label22.Name = "lblBank";
            label22.Size = new System.Drawing.Size(38, 15);
            label22.TabIndex = 41;
            label22.Text = "Bank:";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Location = new System.Drawing.Point(7, 355);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(45, 15);
            lblEmail.TabIndex = 38;
            lblEmail.Text = "e-Mail:";
            // 
            // lblWWW
            // 
            lblWWW.AutoSize = true;
            lblWWW.Location = new System.Drawing.Point(7, 328);
            lblWWW.Name = "lblWWW";
            lblWWW.Size = new System.Drawing.Size(37, 15);
            lblWWW.TabIndex = 36;
            lblWWW.Text = "www:";
            // 
            // lblFAX
            // 
            lblFAX.AutoSize = true;
            lblFAX.Location = new System.Drawing.Point(295, 301);
            lblFAX.Name = "lblFAX";
            lblFAX.Size = new System.Drawing.Size(32, 15);
            lblFAX.TabIndex = 34;
            lblFAX.Text = "FAX:";
            // 
            // lblTelefon
            // 
            lblTelefon.AutoSize = true;
            lblTelefon.Location = new System.Drawing.Point(7, 301);
            lblTelefon.Name = "lblTelefon";
            lblTelefon.Size = new System.Drawing.Size(51, 15);
            lblTelefon.TabIndex = 32;
            lblTelefon.Text = "Telefon:";
            // 
            // lblREGON
            // 
            lblREGON.AutoSize = true;
            lblREGON.Location = new System.Drawing.Point(241, 248);
            lblREGON.Name = "lblREGON";
            lblREGON.Size = new System.Drawing.Size(47, 15);
            lblREGON.TabIndex = 26;
            lblREGON.Text = "Regon:";
            // 
            // lblNIP
            // 
            lblNIP.AutoSize = true;
            lblNIP.Location = new System.Drawing.Point(7, 248);
            lblNIP.Name = "lblNIP";
            lblNIP.Size = new System.Drawing.Size(30, 15);
            lblNIP.TabIndex = 24;
            lblNIP.Text = "NIP:";
            // 
            // lblNazwaFirmy
            // 
            lblNazwaFirmy.AutoSize = true;
            lblNazwaFirmy.Location = new System.Drawing.Point(7, 23);
            lblNazwaFirmy.Name = "lblNazwaFirmy";
            lblNazwaFirmy.Size = new System.Drawing.Size(48, 15);
            lblNazwaFirmy.TabIndex = 0;
            lblNazwaFirmy.Text = "Nazwa:";
            // 
            // lblNazwaSkrocona
            // 
            lblNazwaSkrocona.AutoSize = true;
            lblNazwaSkrocona.Location = new System.Drawing.Point(179, 10);
            lblNazwaSkrocona.Name = "lblNazwaSkrocona";
            lblNazwaSkrocona.Size = new System.Drawing.Size(65, 15);
            lblNazwaSkrocona.TabIndex = 2;
            lblNazwaSkrocona.Text = "Nazwa JK:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(355, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(23, 6);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(229, 111);
            label13.Name = "label1";
            label13.Size = new System.Drawing.Size(84, 15);
            label13.TabIndex = 8;
            label13.Text = "Numer lokalu:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(7, 111);
            label14.Name = "label2";
            label14.Size = new System.Drawing.Size(83, 15);
            label14.TabIndex = 6;
            label14.Text = "Numer domu:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(8, 138);
            label15.Name = "label3";
            label15.Size = new System.Drawing.Size(47, 15);
            label15.TabIndex = 10;
            label15.Text = "Miasto:";
            // 
            // lblGmina
            // 
            lblGmina.AutoSize = true;
            lblGmina.Location = new System.Drawing.Point(8, 192);
            lblGmina.Name = "lblGmina";
            lblGmina.Size = new System.Drawing.Size(47, 15);
            lblGmina.TabIndex = 16;
            lblGmina.Text = "Gmina:";
            // 
            // lblPowiat
            // 
            lblPowiat.AutoSize = true;
            lblPowiat.Location = new System.Drawing.Point(334, 192);
            lblPowiat.Name = "lblPowiat";
            lblPowiat.Size = new System.Drawing.Size(47, 15);
            lblPowiat.TabIndex = 18;
            lblPowiat.Text = "Powiat:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label12.Location = new System.Drawing.Point(8, 7);
            label12.Name = "lblTypJednostki";
            label12.Size = new System.Drawing.Size(136, 15);
            label12.TabIndex = 2;
            label12.Text = "Typ jednostki księgowej";
            // 
            // lblIDWew
            // 
            lblIDWew.AutoSize = true;
            lblIDWew.Location = new System.Drawing.Point(8, 275);
            lblIDWew.Name = "lblIDWew";
            lblIDWew.Size = new System.Drawing.Size(53, 15);
            lblIDWew.TabIndex = 30;
            lblIDWew.Text = "ID wew.:";
            // 
            // lblKRS
            // 
            lblKRS.AutoSize = true;
            lblKRS.Location = new System.Drawing.Point(441, 248);
            lblKRS.Name = "lblKRS";
            lblKRS.Size = new System.Drawing.Size(35, 15);
            lblKRS.TabIndex = 28;
            lblKRS.Text = "KRS:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(194, 165);
            label1.Name = "lblMiasto";
            label1.Size = new System.Drawing.Size(47, 15);
            label1.TabIndex = 14;
            label1.Text = "Poczta:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 165);
            label2.Name = "lblKod";
            label2.Size = new System.Drawing.Size(32, 15);
            label2.TabIndex = 12;
            label2.Text = "Kod:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 84);
            label3.Name = "lblUlica";
            label3.Size = new System.Drawing.Size(38, 15);
            label3.TabIndex = 4;
            label3.Text = "Ulica:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label5.Location = new System.Drawing.Point(8, 7);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(182, 15);
            label5.TabIndex = 2;
            label5.Text = "Typ sprawozdania finansowego:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 50);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(101, 15);
            label4.TabIndex = 2;
            label4.Text = "Nazwa skrócona:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(20, 58);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(156, 15);
            label7.TabIndex = 2;
            label7.Text = "Przypisany urząd skarbowy:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(20, 25);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(181, 15);
            label6.TabIndex = 0;
            label6.Text = "Typ określający urząd skarbowy:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(20, 45);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(63, 15);
            label8.TabIndex = 1;
            label8.Text = "Nazwisko:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(20, 68);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(34, 15);
            label9.TabIndex = 3;
            label9.Text = "Imie:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(20, 95);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(94, 15);
            label10.TabIndex = 5;
            label10.Text = "Data urodzenia:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(20, 119);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(41, 15);
            label11.TabIndex = 10;
            label11.Tag = "7";
            label11.Text = "Pesel:";
            // 
            // lblFormaPrawna
            // 
            lblFormaPrawna.AutoSize = true;
            lblFormaPrawna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblFormaPrawna.Location = new System.Drawing.Point(8, 37);
            lblFormaPrawna.Name = "lblFormaPrawna";
            lblFormaPrawna.Size = new System.Drawing.Size(123, 15);
            lblFormaPrawna.TabIndex = 4;
            lblFormaPrawna.Text = "Forma prawna (SFin)";
            // 
            // lblFormaPrawnaSFinInna
            // 
            lblFormaPrawnaSFinInna.AutoSize = true;
            lblFormaPrawnaSFinInna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblFormaPrawnaSFinInna.Location = new System.Drawing.Point(8, 66);
            lblFormaPrawnaSFinInna.Name = "lblFormaPrawnaSFinInna";
            lblFormaPrawnaSFinInna.Size = new System.Drawing.Size(149, 15);
            lblFormaPrawnaSFinInna.TabIndex = 6;
            lblFormaPrawnaSFinInna.Text = "Forma prawna (SFin opis)";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabCtrl.Controls.Add(this.tabPage1);
            this.tabCtrl.Controls.Add(this.tabPg2);
            this.tabCtrl.Controls.Add(this.tabPg3);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Multiline = true;
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(705, 504);
            this.tabCtrl.TabIndex = 0;
            this.tabCtrl.Click += new System.EventHandler(this.btnRefreshMag_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbDaneFirmy);
            this.tabPage1.Controls.Add(this.btnJednostka);
            this.tabPage1.Controls.Add(lblNazwaSkrocona);
            this.tabPage1.Controls.Add(this.tbNazwa);
            this.tabPage1.Controls.Add(this.tbJK);
            this.tabPage1.Location = new System.Drawing.Point(24, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(677, 496);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1. Dane firmy";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbDaneFirmy
            // 
            this.gbDaneFirmy.Controls.Add(lblKRS);
            this.gbDaneFirmy.Controls.Add(this.tbKRS);
            this.gbDaneFirmy.Controls.Add(lblIDWew);
            this.gbDaneFirmy.Controls.Add(this.tbIDWewn);
            this.gbDaneFirmy.Controls.Add(lblPowiat);
            this.gbDaneFirmy.Controls.Add(this.tbPowiat);
            this.gbDaneFirmy.Controls.Add(lblGmina);
            this.gbDaneFirmy.Controls.Add(this.tbGminaDzielnica);
            this.gbDaneFirmy.Controls.Add(this.btnWoj_Add);
            this.gbDaneFirmy.Controls.Add(this.cbWojewodztwo);
            this.gbDaneFirmy.Controls.Add(label4);
            this.gbDaneFirmy.Controls.Add(this.tbNazwaSkr);
            this.gbDaneFirmy.Controls.Add(label15);
            this.gbDaneFirmy.Controls.Add(this.tbMiasto);
            this.gbDaneFirmy.Controls.Add(label13);
            this.gbDaneFirmy.Controls.Add(this.tbNrLokalu);
            this.gbDaneFirmy.Controls.Add(label14);
            this.gbDaneFirmy.Controls.Add(this.tbNrDomu);
            this.gbDaneFirmy.Controls.Add(this.btnKraj);
            this.gbDaneFirmy.Controls.Add(label21);
            this.gbDaneFirmy.Controls.Add(this.tbKonto);
            this.gbDaneFirmy.Controls.Add(label22);
            this.gbDaneFirmy.Controls.Add(this.tbBank);
            this.gbDaneFirmy.Controls.Add(this.panSeparator);
            this.gbDaneFirmy.Controls.Add(lblEmail);
            this.gbDaneFirmy.Controls.Add(this.tbEMAIL);
            this.gbDaneFirmy.Controls.Add(lblWWW);
            this.gbDaneFirmy.Controls.Add(this.tbWWW);
            this.gbDaneFirmy.Controls.Add(lblFAX);
            this.gbDaneFirmy.Controls.Add(this.tbFax);
            this.gbDaneFirmy.Controls.Add(lblTelefon);
            this.gbDaneFirmy.Controls.Add(this.tbTelefon);
            this.gbDaneFirmy.Controls.Add(lblREGON);
            this.gbDaneFirmy.Controls.Add(this.tbREGON);
            this.gbDaneFirmy.Controls.Add(lblNIP);
            this.gbDaneFirmy.Controls.Add(this.tbNIP);
            this.gbDaneFirmy.Controls.Add(this.cbKraj);
            this.gbDaneFirmy.Controls.Add(label1);
            this.gbDaneFirmy.Controls.Add(this.tbPoczta);
            this.gbDaneFirmy.Controls.Add(label2);
            this.gbDaneFirmy.Controls.Add(this.tbKodPocztowy);
            this.gbDaneFirmy.Controls.Add(label3);
            this.gbDaneFirmy.Controls.Add(this.tbUlica);
            this.gbDaneFirmy.Controls.Add(lblNazwaFirmy);
            this.gbDaneFirmy.Controls.Add(this.tbNazwaFirmy);
            this.gbDaneFirmy.Location = new System.Drawing.Point(18, 34);
            this.gbDaneFirmy.Name = "gbDaneFirmy";
            this.gbDaneFirmy.Size = new System.Drawing.Size(656, 443);
            this.gbDaneFirmy.TabIndex = 4;
            this.gbDaneFirmy.TabStop = false;
            this.gbDaneFirmy.Text = "Dane firmy";
            // 
            // tbKRS
            // 
            this.tbKRS.AutoSelectText = false;
            this.tbKRS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKRS.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKRS.Hint = null;
            this.tbKRS.HintForeColor = System.Drawing.Color.Gray;
            this.tbKRS.Location = new System.Drawing.Point(498, 245);
            this.tbKRS.Name = "tbKRS";
            this.tbKRS.Size = new System.Drawing.Size(134, 21);
            this.tbKRS.TabIndex = 29;
            // 
            // tbIDWewn
            // 
            this.tbIDWewn.AutoSelectText = false;
            this.tbIDWewn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDWewn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDWewn.Hint = "ID jedn. wewnętrznej ";
            this.tbIDWewn.HintForeColor = System.Drawing.Color.Gray;
            this.tbIDWewn.Location = new System.Drawing.Point(92, 272);
            this.tbIDWewn.Name = "tbIDWewn";
            this.tbIDWewn.Size = new System.Drawing.Size(134, 21);
            this.tbIDWewn.TabIndex = 31;
            // 
            // tbPowiat
            // 
            this.tbPowiat.AutoSelectText = false;
            this.tbPowiat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowiat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowiat.Hint = null;
            this.tbPowiat.HintForeColor = System.Drawing.Color.Gray;
            this.tbPowiat.Location = new System.Drawing.Point(394, 189);
            this.tbPowiat.Name = "tbPowiat";
            this.tbPowiat.Size = new System.Drawing.Size(238, 21);
            this.tbPowiat.TabIndex = 19;
            // 
            // tbGminaDzielnica
            // 
            this.tbGminaDzielnica.AutoSelectText = false;
            this.tbGminaDzielnica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGminaDzielnica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGminaDzielnica.Hint = null;
            this.tbGminaDzielnica.HintForeColor = System.Drawing.Color.Gray;
            this.tbGminaDzielnica.Location = new System.Drawing.Point(92, 189);
            this.tbGminaDzielnica.Name = "tbGminaDzielnica";
            this.tbGminaDzielnica.Size = new System.Drawing.Size(238, 21);
            this.tbGminaDzielnica.TabIndex = 17;
            // 
            // btnWoj_Add
            // 
            this.btnWoj_Add.CausesValidation = false;
            this.btnWoj_Add.FlatAppearance.BorderSize = 0;
            this.btnWoj_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWoj_Add.Image = ((System.Drawing.Image)(resources.GetObject("btnWoj_Add.Image")));
            this.btnWoj_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWoj_Add.Location = new System.Drawing.Point(2, 216);
            this.btnWoj_Add.Name = "btnWoj_Add";
            this.btnWoj_Add.Size = new System.Drawing.Size(80, 23);
            this.btnWoj_Add.TabIndex = 20;
            this.btnWoj_Add.Text = "Wojew.:";
            this.btnWoj_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWoj_Add.UseVisualStyleBackColor = true;
            this.btnWoj_Add.Click += new System.EventHandler(this.btnWoj_Add_Click);
            // 
            // cbWojewodztwo
            // 
            this.cbWojewodztwo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWojewodztwo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWojewodztwo.DisplayMember = "Nazwa";
            this.cbWojewodztwo.FormattingEnabled = true;
            this.cbWojewodztwo.Location = new System.Drawing.Point(92, 216);
            this.cbWojewodztwo.Name = "cbWojewodztwo";
            this.cbWojewodztwo.Size = new System.Drawing.Size(239, 23);
            this.cbWojewodztwo.TabIndex = 21;
            this.cbWojewodztwo.ValueMember = "IDKraju";
            this.cbWojewodztwo.Validating += new System.ComponentModel.CancelEventHandler(this.cbWojewodztwo_Validating);
            this.cbWojewodztwo.Validated += new System.EventHandler(this.cbWojewodztwo_Validated);
            // 
            // tbNazwaSkr
            // 
            this.tbNazwaSkr.AutoSelectText = false;
            this.tbNazwaSkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaSkr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaSkr.Hint = null;
            this.tbNazwaSkr.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwaSkr.Location = new System.Drawing.Point(129, 47);
            this.tbNazwaSkr.Name = "tbNazwaSkr";
            this.tbNazwaSkr.Size = new System.Drawing.Size(445, 21);
            this.tbNazwaSkr.TabIndex = 3;
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Hint = null;
            this.tbMiasto.HintForeColor = System.Drawing.Color.Gray;
            this.tbMiasto.Location = new System.Drawing.Point(92, 135);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(350, 21);
            this.tbMiasto.TabIndex = 11;
            this.tbMiasto.Validating += new System.ComponentModel.CancelEventHandler(this.tbMiasto_Validating);
            this.tbMiasto.Validated += new System.EventHandler(this.tbMiasto_Validated);
            // 
            // tbNrLokalu
            // 
            this.tbNrLokalu.AutoSelectText = false;
            this.tbNrLokalu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrLokalu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrLokalu.Hint = null;
            this.tbNrLokalu.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrLokalu.Location = new System.Drawing.Point(322, 109);
            this.tbNrLokalu.Name = "tbNrLokalu";
            this.tbNrLokalu.Size = new System.Drawing.Size(120, 21);
            this.tbNrLokalu.TabIndex = 9;
            // 
            // tbNrDomu
            // 
            this.tbNrDomu.AutoSelectText = false;
            this.tbNrDomu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDomu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDomu.Hint = null;
            this.tbNrDomu.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrDomu.Location = new System.Drawing.Point(92, 108);
            this.tbNrDomu.Name = "tbNrDomu";
            this.tbNrDomu.Size = new System.Drawing.Size(120, 21);
            this.tbNrDomu.TabIndex = 7;
            // 
            // btnKraj
            // 
            this.btnKraj.CausesValidation = false;
            this.btnKraj.FlatAppearance.BorderSize = 0;
            this.btnKraj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKraj.Image = ((System.Drawing.Image)(resources.GetObject("btnKraj.Image")));
            this.btnKraj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKraj.Location = new System.Drawing.Point(351, 216);
            this.btnKraj.Name = "btnKraj";
            this.btnKraj.Size = new System.Drawing.Size(58, 23);
            this.btnKraj.TabIndex = 22;
            this.btnKraj.Text = "Kraj:";
            this.btnKraj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKraj.UseVisualStyleBackColor = true;
            this.btnKraj.Click += new System.EventHandler(this.btnKraj_Click);
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Hint = null;
            this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
            this.tbKonto.Location = new System.Drawing.Point(92, 419);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(413, 21);
            this.tbKonto.TabIndex = 44;
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            // 
            // tbBank
            // 
            this.tbBank.AutoSelectText = false;
            this.tbBank.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBank.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBank.Hint = null;
            this.tbBank.HintForeColor = System.Drawing.Color.Gray;
            this.tbBank.Location = new System.Drawing.Point(92, 392);
            this.tbBank.Name = "tbBank";
            this.tbBank.Size = new System.Drawing.Size(413, 21);
            this.tbBank.TabIndex = 42;
            // 
            // panSeparator
            // 
            this.panSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSeparator.Location = new System.Drawing.Point(10, 379);
            this.panSeparator.Name = "panSeparator";
            this.panSeparator.Size = new System.Drawing.Size(640, 5);
            this.panSeparator.TabIndex = 40;
            // 
            // tbEMAIL
            // 
            this.tbEMAIL.AutoSelectText = false;
            this.tbEMAIL.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEMAIL.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEMAIL.Hint = null;
            this.tbEMAIL.HintForeColor = System.Drawing.Color.Gray;
            this.tbEMAIL.Location = new System.Drawing.Point(92, 352);
            this.tbEMAIL.Name = "tbEMAIL";
            this.tbEMAIL.Size = new System.Drawing.Size(413, 21);
            this.tbEMAIL.TabIndex = 39;
            // 
            // tbWWW
            // 
            this.tbWWW.AutoSelectText = false;
            this.tbWWW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWWW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWWW.Hint = null;
            this.tbWWW.HintForeColor = System.Drawing.Color.Gray;
            this.tbWWW.Location = new System.Drawing.Point(92, 325);
            this.tbWWW.Name = "tbWWW";
            this.tbWWW.Size = new System.Drawing.Size(413, 21);
            this.tbWWW.TabIndex = 37;
            // 
            // tbFax
            // 
            this.tbFax.AutoSelectText = false;
            this.tbFax.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFax.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFax.Hint = null;
            this.tbFax.HintForeColor = System.Drawing.Color.Gray;
            this.tbFax.Location = new System.Drawing.Point(337, 298);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(168, 21);
            this.tbFax.TabIndex = 35;
            // 
            // tbTelefon
            // 
            this.tbTelefon.AutoSelectText = false;
            this.tbTelefon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTelefon.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTelefon.Hint = null;
            this.tbTelefon.HintForeColor = System.Drawing.Color.Gray;
            this.tbTelefon.Location = new System.Drawing.Point(92, 298);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(165, 21);
            this.tbTelefon.TabIndex = 33;
            // 
            // tbREGON
            // 
            this.tbREGON.AutoSelectText = false;
            this.tbREGON.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbREGON.FocusedForeColor = System.Drawing.Color.Black;
            this.tbREGON.Hint = null;
            this.tbREGON.HintForeColor = System.Drawing.Color.Gray;
            this.tbREGON.Location = new System.Drawing.Point(298, 245);
            this.tbREGON.Name = "tbREGON";
            this.tbREGON.Size = new System.Drawing.Size(134, 21);
            this.tbREGON.TabIndex = 27;
            this.tbREGON.Validating += new System.ComponentModel.CancelEventHandler(this.tbREGON_Validating);
            // 
            // tbNIP
            // 
            this.tbNIP.AutoSelectText = false;
            this.tbNIP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNIP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNIP.Hint = null;
            this.tbNIP.HintForeColor = System.Drawing.Color.Gray;
            this.tbNIP.Location = new System.Drawing.Point(92, 245);
            this.tbNIP.Name = "tbNIP";
            this.tbNIP.Size = new System.Drawing.Size(134, 21);
            this.tbNIP.TabIndex = 25;
            this.tbNIP.Validating += new System.ComponentModel.CancelEventHandler(this.tbNIP_Validating);
            // 
            // cbKraj
            // 
            this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKraj.DisplayMember = "Nazwa";
            this.cbKraj.FormattingEnabled = true;
            this.cbKraj.Location = new System.Drawing.Point(415, 216);
            this.cbKraj.Name = "cbKraj";
            this.cbKraj.Size = new System.Drawing.Size(217, 23);
            this.cbKraj.TabIndex = 23;
            this.cbKraj.ValueMember = "IDKraju";
            this.cbKraj.Validating += new System.ComponentModel.CancelEventHandler(this.cbKraj_Validating);
            this.cbKraj.Validated += new System.EventHandler(this.cbKraj_Validated);
            // 
            // tbPoczta
            // 
            this.tbPoczta.AutoSelectText = false;
            this.tbPoczta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPoczta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPoczta.Hint = null;
            this.tbPoczta.HintForeColor = System.Drawing.Color.Gray;
            this.tbPoczta.Location = new System.Drawing.Point(290, 162);
            this.tbPoczta.Name = "tbPoczta";
            this.tbPoczta.Size = new System.Drawing.Size(342, 21);
            this.tbPoczta.TabIndex = 15;
            // 
            // tbKodPocztowy
            // 
            this.tbKodPocztowy.AutoSelectText = false;
            this.tbKodPocztowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodPocztowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodPocztowy.Hint = null;
            this.tbKodPocztowy.HintForeColor = System.Drawing.Color.Gray;
            this.tbKodPocztowy.Location = new System.Drawing.Point(92, 162);
            this.tbKodPocztowy.Name = "tbKodPocztowy";
            this.tbKodPocztowy.Size = new System.Drawing.Size(72, 21);
            this.tbKodPocztowy.TabIndex = 13;
            // 
            // tbUlica
            // 
            this.tbUlica.AutoSelectText = false;
            this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUlica.Hint = null;
            this.tbUlica.HintForeColor = System.Drawing.Color.Gray;
            this.tbUlica.Location = new System.Drawing.Point(92, 81);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(350, 21);
            this.tbUlica.TabIndex = 5;
            // 
            // tbNazwaFirmy
            // 
            this.tbNazwaFirmy.AutoSelectText = false;
            this.tbNazwaFirmy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaFirmy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaFirmy.Hint = null;
            this.tbNazwaFirmy.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwaFirmy.Location = new System.Drawing.Point(92, 20);
            this.tbNazwaFirmy.Name = "tbNazwaFirmy";
            this.tbNazwaFirmy.Size = new System.Drawing.Size(482, 21);
            this.tbNazwaFirmy.TabIndex = 1;
            this.tbNazwaFirmy.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwaFirmay_Validating);
            this.tbNazwaFirmy.Validated += new System.EventHandler(this.tbNazwaFirma_Validated);
            // 
            // btnJednostka
            // 
            this.btnJednostka.CausesValidation = false;
            this.btnJednostka.FlatAppearance.BorderSize = 0;
            this.btnJednostka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJednostka.Image = ((System.Drawing.Image)(resources.GetObject("btnJednostka.Image")));
            this.btnJednostka.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnJednostka.Location = new System.Drawing.Point(6, 6);
            this.btnJednostka.Name = "btnJednostka";
            this.btnJednostka.Size = new System.Drawing.Size(99, 23);
            this.btnJednostka.TabIndex = 0;
            this.btnJednostka.Text = "Symbol jedn.";
            this.btnJednostka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnJednostka.UseVisualStyleBackColor = true;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(250, 7);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(224, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbJK
            // 
            this.tbJK.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbJK.AllowNegativeSign = false;
            this.tbJK.AutoSelectText = false;
            this.tbJK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJK.Hint = null;
            this.tbJK.HintForeColor = System.Drawing.Color.Gray;
            this.tbJK.Location = new System.Drawing.Point(111, 7);
            this.tbJK.MaxLength = 4;
            this.tbJK.Name = "tbJK";
            this.tbJK.Size = new System.Drawing.Size(43, 21);
            this.tbJK.TabIndex = 1;
            this.tbJK.Validating += new System.ComponentModel.CancelEventHandler(this.tbJK_Validating);
            this.tbJK.Validated += new System.EventHandler(this.tbJK_Validated);
            // 
            // tabPg2
            // 
            this.tabPg2.Controls.Add(this.flpParametry);
            this.tabPg2.Location = new System.Drawing.Point(24, 4);
            this.tabPg2.Name = "tabPg2";
            this.tabPg2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg2.Size = new System.Drawing.Size(677, 496);
            this.tabPg2.TabIndex = 1;
            this.tabPg2.Text = "2. Parametry";
            this.tabPg2.UseVisualStyleBackColor = true;
            // 
            // flpParametry
            // 
            this.flpParametry.Controls.Add(this.panTypJednostki);
            this.flpParametry.Controls.Add(this.panKasaBank);
            this.flpParametry.Controls.Add(this.panSpr);
            this.flpParametry.Controls.Add(this.panKPiR);
            this.flpParametry.Controls.Add(this.panSekretariat);
            this.flpParametry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpParametry.Location = new System.Drawing.Point(3, 3);
            this.flpParametry.Name = "flpParametry";
            this.flpParametry.Size = new System.Drawing.Size(671, 490);
            this.flpParametry.TabIndex = 0;
            // 
            // panTypJednostki
            // 
            this.panTypJednostki.Controls.Add(this.tbFormaPrawnaInna);
            this.panTypJednostki.Controls.Add(lblFormaPrawnaSFinInna);
            this.panTypJednostki.Controls.Add(this.cbFormaPrawnaSFin);
            this.panTypJednostki.Controls.Add(lblFormaPrawna);
            this.panTypJednostki.Controls.Add(label12);
            this.panTypJednostki.Controls.Add(this.cbTypJednostki);
            this.panTypJednostki.Location = new System.Drawing.Point(3, 3);
            this.panTypJednostki.Name = "panTypJednostki";
            this.panTypJednostki.Size = new System.Drawing.Size(633, 94);
            this.panTypJednostki.TabIndex = 0;
            // 
            // tbFormaPrawnaInna
            // 
            this.tbFormaPrawnaInna.AutoSelectText = false;
            this.tbFormaPrawnaInna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFormaPrawnaInna.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFormaPrawnaInna.Hint = "wpisz opis formy prawnej gdy wybrano Inna";
            this.tbFormaPrawnaInna.HintForeColor = System.Drawing.Color.Gray;
            this.tbFormaPrawnaInna.Location = new System.Drawing.Point(208, 63);
            this.tbFormaPrawnaInna.Name = "tbFormaPrawnaInna";
            this.tbFormaPrawnaInna.Size = new System.Drawing.Size(370, 21);
            this.tbFormaPrawnaInna.TabIndex = 7;
            // 
            // cbFormaPrawnaSFin
            // 
            this.cbFormaPrawnaSFin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormaPrawnaSFin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormaPrawnaSFin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPrawnaSFin.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbFormaPrawnaSFin.FocusedForeColor = System.Drawing.Color.Black;
            this.cbFormaPrawnaSFin.FormattingEnabled = true;
            this.cbFormaPrawnaSFin.Items.AddRange(new object[] {
            "prowadzi plan kont dla RENRONEX-FK",
            "inna jednostka"});
            this.cbFormaPrawnaSFin.Location = new System.Drawing.Point(208, 34);
            this.cbFormaPrawnaSFin.Name = "cbFormaPrawnaSFin";
            this.cbFormaPrawnaSFin.Size = new System.Drawing.Size(370, 23);
            this.cbFormaPrawnaSFin.TabIndex = 5;
            this.cbFormaPrawnaSFin.SelectedIndexChanged += new System.EventHandler(this.cbFormaPrawnaSFin_SelectedIndexChanged);
            // 
            // cbTypJednostki
            // 
            this.cbTypJednostki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypJednostki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypJednostki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypJednostki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypJednostki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypJednostki.FormattingEnabled = true;
            this.cbTypJednostki.Items.AddRange(new object[] {
            "prowadzi plan kont dla RENRONEX-FK",
            "inna jednostka"});
            this.cbTypJednostki.Location = new System.Drawing.Point(208, 4);
            this.cbTypJednostki.Name = "cbTypJednostki";
            this.cbTypJednostki.Size = new System.Drawing.Size(370, 23);
            this.cbTypJednostki.TabIndex = 3;
            // 
            // panKasaBank
            // 
            this.panKasaBank.Controls.Add(this.btnReadLicencjeLK);
            this.panKasaBank.Controls.Add(this.chbLimitKred);
            this.panKasaBank.Controls.Add(this.chbKasaBank);
            this.panKasaBank.Location = new System.Drawing.Point(3, 103);
            this.panKasaBank.Name = "panKasaBank";
            this.panKasaBank.Size = new System.Drawing.Size(633, 30);
            this.panKasaBank.TabIndex = 1;
            // 
            // btnReadLicencjeLK
            // 
            this.btnReadLicencjeLK.Location = new System.Drawing.Point(384, 2);
            this.btnReadLicencjeLK.Name = "btnReadLicencjeLK";
            this.btnReadLicencjeLK.Size = new System.Drawing.Size(237, 23);
            this.btnReadLicencjeLK.TabIndex = 2;
            this.btnReadLicencjeLK.Text = "Wczytaj licencję kontroli limitów";
            this.btnReadLicencjeLK.UseVisualStyleBackColor = true;
            this.btnReadLicencjeLK.Visible = false;
            this.btnReadLicencjeLK.Click += new System.EventHandler(this.btnReadLicencjeLK_Click);
            // 
            // chbLimitKred
            // 
            this.chbLimitKred.AutoSize = true;
            this.chbLimitKred.Location = new System.Drawing.Point(208, 6);
            this.chbLimitKred.Name = "chbLimitKred";
            this.chbLimitKred.Size = new System.Drawing.Size(155, 19);
            this.chbLimitKred.TabIndex = 1;
            this.chbLimitKred.Text = "kontroluj limit kredytowy";
            this.chbLimitKred.UseVisualStyleBackColor = true;
            // 
            // chbKasaBank
            // 
            this.chbKasaBank.AutoSize = true;
            this.chbKasaBank.Location = new System.Drawing.Point(17, 6);
            this.chbKasaBank.Name = "chbKasaBank";
            this.chbKasaBank.Size = new System.Drawing.Size(167, 19);
            this.chbKasaBank.TabIndex = 0;
            this.chbKasaBank.Text = "używaj modułu kasa/bank";
            this.chbKasaBank.UseVisualStyleBackColor = true;
            // 
            // panSpr
            // 
            this.panSpr.Controls.Add(label5);
            this.panSpr.Controls.Add(this.cbSprawozdania);
            this.panSpr.Location = new System.Drawing.Point(3, 139);
            this.panSpr.Name = "panSpr";
            this.panSpr.Size = new System.Drawing.Size(633, 30);
            this.panSpr.TabIndex = 2;
            // 
            // cbSprawozdania
            // 
            this.cbSprawozdania.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSprawozdania.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSprawozdania.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSprawozdania.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSprawozdania.FormattingEnabled = true;
            this.cbSprawozdania.Location = new System.Drawing.Point(208, 4);
            this.cbSprawozdania.Name = "cbSprawozdania";
            this.cbSprawozdania.Size = new System.Drawing.Size(370, 23);
            this.cbSprawozdania.TabIndex = 3;
            // 
            // panKPiR
            // 
            this.panKPiR.Controls.Add(this.chbKPiR);
            this.panKPiR.Location = new System.Drawing.Point(3, 175);
            this.panKPiR.Name = "panKPiR";
            this.panKPiR.Size = new System.Drawing.Size(633, 30);
            this.panKPiR.TabIndex = 3;
            // 
            // chbKPiR
            // 
            this.chbKPiR.AutoSize = true;
            this.chbKPiR.Location = new System.Drawing.Point(17, 6);
            this.chbKPiR.Name = "chbKPiR";
            this.chbKPiR.Size = new System.Drawing.Size(221, 19);
            this.chbKPiR.TabIndex = 0;
            this.chbKPiR.Text = "prowadź w ramach planu kont KPiR";
            this.chbKPiR.UseVisualStyleBackColor = true;
            // 
            // panSekretariat
            // 
            this.panSekretariat.Controls.Add(this.chbSekretariat);
            this.panSekretariat.Location = new System.Drawing.Point(3, 211);
            this.panSekretariat.Name = "panSekretariat";
            this.panSekretariat.Size = new System.Drawing.Size(633, 30);
            this.panSekretariat.TabIndex = 4;
            // 
            // chbSekretariat
            // 
            this.chbSekretariat.AutoSize = true;
            this.chbSekretariat.Location = new System.Drawing.Point(17, 6);
            this.chbSekretariat.Name = "chbSekretariat";
            this.chbSekretariat.Size = new System.Drawing.Size(189, 19);
            this.chbSekretariat.TabIndex = 0;
            this.chbSekretariat.Text = "współpracuj z RENRONEX-Sekretariat";
            this.chbSekretariat.UseVisualStyleBackColor = true;
            // 
            // tabPg3
            // 
            this.tabPg3.Controls.Add(this.grOsobaFiz);
            this.tabPg3.Controls.Add(this.grUrzad);
            this.tabPg3.Location = new System.Drawing.Point(28, 4);
            this.tabPg3.Name = "tabPg3";
            this.tabPg3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg3.Size = new System.Drawing.Size(673, 496);
            this.tabPg3.TabIndex = 2;
            this.tabPg3.Text = "3. Podatki";
            this.tabPg3.UseVisualStyleBackColor = true;
            // 
            // grOsobaFiz
            // 
            this.grOsobaFiz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grOsobaFiz.Controls.Add(this.dtpDataUr);
            this.grOsobaFiz.Controls.Add(label11);
            this.grOsobaFiz.Controls.Add(this.tbPesel);
            this.grOsobaFiz.Controls.Add(label10);
            this.grOsobaFiz.Controls.Add(label9);
            this.grOsobaFiz.Controls.Add(this.tbImie);
            this.grOsobaFiz.Controls.Add(label8);
            this.grOsobaFiz.Controls.Add(this.tbNazwisko);
            this.grOsobaFiz.Controls.Add(this.chOsobaFizyczna);
            this.grOsobaFiz.Location = new System.Drawing.Point(6, 117);
            this.grOsobaFiz.Name = "grOsobaFiz";
            this.grOsobaFiz.Size = new System.Drawing.Size(670, 168);
            this.grOsobaFiz.TabIndex = 1;
            this.grOsobaFiz.TabStop = false;
            this.grOsobaFiz.Text = "Osoba fizyczna";
            // 
            // dtpDataUr
            // 
            this.dtpDataUr.AllowNull = false;
            this.dtpDataUr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataUr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataUr.Location = new System.Drawing.Point(120, 89);
            this.dtpDataUr.Name = "dtpDataUr";
            this.dtpDataUr.ShowWeekNumbers = false;
            this.dtpDataUr.Size = new System.Drawing.Size(130, 21);
            this.dtpDataUr.TabIndex = 6;
            this.dtpDataUr.Value = new System.DateTime(2026, 10, 23, 0, 0, 0, 0);
            // 
            // tbPesel
            // 
            this.tbPesel.AutoSelectText = false;
            this.tbPesel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPesel.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPesel.Hint = null;
            this.tbPesel.HintForeColor = System.Drawing.Color.Gray;
            this.tbPesel.Location = new System.Drawing.Point(120, 116);
            this.tbPesel.Name = "tbPesel";
            this.tbPesel.Size = new System.Drawing.Size(130, 21);
            this.tbPesel.TabIndex = 8;
            // 
            // tbImie
            // 
            this.tbImie.AutoSelectText = false;
            this.tbImie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbImie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbImie.Hint = null;
            this.tbImie.HintForeColor = System.Drawing.Color.Gray;
            this.tbImie.Location = new System.Drawing.Point(120, 65);
            this.tbImie.Name = "tbImie";
            this.tbImie.Size = new System.Drawing.Size(360, 21);
            this.tbImie.TabIndex = 4;
            // 
            // tbNazwisko
            // 
            this.tbNazwisko.AutoSelectText = false;
            this.tbNazwisko.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwisko.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwisko.Hint = null;
            this.tbNazwisko.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwisko.Location = new System.Drawing.Point(120, 42);
            this.tbNazwisko.Name = "tbNazwisko";
            this.tbNazwisko.Size = new System.Drawing.Size(360, 21);
            this.tbNazwisko.TabIndex = 2;
            // 
            // chOsobaFizyczna
            // 
            this.chOsobaFizyczna.AutoSize = true;
            this.chOsobaFizyczna.Location = new System.Drawing.Point(23, 20);
            this.chOsobaFizyczna.Name = "chOsobaFizyczna";
            this.chOsobaFizyczna.Size = new System.Drawing.Size(153, 19);
            this.chOsobaFizyczna.TabIndex = 0;
            this.chOsobaFizyczna.Text = "Płatnik - osoba fizyczna";
            this.chOsobaFizyczna.UseVisualStyleBackColor = true;
            this.chOsobaFizyczna.CheckedChanged += new System.EventHandler(this.chOsobaFizyczna_CheckedChanged);
            // 
            // grUrzad
            // 
            this.grUrzad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grUrzad.Controls.Add(this.cbUrzSkarbowyID);
            this.grUrzad.Controls.Add(label7);
            this.grUrzad.Controls.Add(this.cbUrzSkarbowyT);
            this.grUrzad.Controls.Add(label6);
            this.grUrzad.Location = new System.Drawing.Point(6, 8);
            this.grUrzad.Name = "grUrzad";
            this.grUrzad.Size = new System.Drawing.Size(670, 100);
            this.grUrzad.TabIndex = 0;
            this.grUrzad.TabStop = false;
            this.grUrzad.Text = "Urząd skarbowy";
            // 
            // cbUrzSkarbowyID
            // 
            this.cbUrzSkarbowyID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUrzSkarbowyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUrzSkarbowyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUrzSkarbowyID.DisplayMember = "Nazwa";
            this.cbUrzSkarbowyID.FormattingEnabled = true;
            this.cbUrzSkarbowyID.ItemHeight = 15;
            this.cbUrzSkarbowyID.Location = new System.Drawing.Point(207, 55);
            this.cbUrzSkarbowyID.Name = "cbUrzSkarbowyID";
            this.cbUrzSkarbowyID.Size = new System.Drawing.Size(443, 23);
            this.cbUrzSkarbowyID.TabIndex = 23;
            this.cbUrzSkarbowyID.ValueMember = "IDKraju";
            // 
            // cbUrzSkarbowyT
            // 
            this.cbUrzSkarbowyT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUrzSkarbowyT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUrzSkarbowyT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUrzSkarbowyT.DisplayMember = "Nazwa";
            this.cbUrzSkarbowyT.FormattingEnabled = true;
            this.cbUrzSkarbowyT.ItemHeight = 15;
            this.cbUrzSkarbowyT.Location = new System.Drawing.Point(207, 22);
            this.cbUrzSkarbowyT.Name = "cbUrzSkarbowyT";
            this.cbUrzSkarbowyT.Size = new System.Drawing.Size(443, 23);
            this.cbUrzSkarbowyT.TabIndex = 21;
            this.cbUrzSkarbowyT.ValueMember = "IDKraju";
            this.cbUrzSkarbowyT.SelectedValueChanged += new System.EventHandler(this.cbUrzSkarbowyT_SelectedValueChanged);
            // 
            // panRight
            // 
            this.panRight.CausesValidation = false;
            this.panRight.Controls.Add(this.btnExit);
            this.panRight.Controls.Add(this.btnSave);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(705, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(99, 532);
            this.panRight.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(7, 148);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(7, 121);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 504);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(705, 28);
            this.panBottom.TabIndex = 1;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(397, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(103, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_JK_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 532);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panRight);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(774, 544);
            this.Name = "F_JK_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie /edycja jednostki";
            this.Load += new System.EventHandler(this.F_JK_Add_Load);
            this.Shown += new System.EventHandler(this.F_JK_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbDaneFirmy.ResumeLayout(false);
            this.gbDaneFirmy.PerformLayout();
            this.tabPg2.ResumeLayout(false);
            this.flpParametry.ResumeLayout(false);
            this.panTypJednostki.ResumeLayout(false);
            this.panTypJednostki.PerformLayout();
            this.panKasaBank.ResumeLayout(false);
            this.panKasaBank.PerformLayout();
            this.panSpr.ResumeLayout(false);
            this.panSpr.PerformLayout();
            this.panKPiR.ResumeLayout(false);
            this.panKPiR.PerformLayout();
            this.panSekretariat.ResumeLayout(false);
            this.panSekretariat.PerformLayout();
            this.tabPg3.ResumeLayout(false);
            this.grOsobaFiz.ResumeLayout(false);
            this.grOsobaFiz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataUr)).EndInit();
            this.grUrzad.ResumeLayout(false);
            this.grUrzad.PerformLayout();
            this.panRight.ResumeLayout(false);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

        }
        #region Private components
        /// <summary>
        /// The container disposed in Dispose. It holds the ErrorProvider.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the messages set by the Validating handlers. Each Validated handler clears its own
        /// control's message.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbDaneFirmy;
        private System.Windows.Forms.Button btnKraj;
        private norneVia.gnTextBoxCtrl tbKonto;
        private norneVia.gnTextBoxCtrl tbBank;
        private System.Windows.Forms.Panel panSeparator;
        private norneVia.gnTextBoxCtrl tbEMAIL;
        private norneVia.gnTextBoxCtrl tbWWW;
        private norneVia.gnTextBoxCtrl tbFax;
        private norneVia.gnTextBoxCtrl tbTelefon;
        private norneVia.gnTextBoxCtrl tbREGON;
        private norneVia.gnTextBoxCtrl tbNIP;
        /// <summary>
        /// Bound to IDKraju. DodajKraj rebinds its list after a new country is added.
        /// </summary>
        private System.Windows.Forms.ComboBox cbKraj;
        private norneVia.gnTextBoxCtrl tbPoczta;
        private norneVia.gnTextBoxCtrl tbKodPocztowy;
        private norneVia.gnTextBoxCtrl tbUlica;
        private norneVia.gnTextBoxCtrl tbNazwaFirmy;
        private System.Windows.Forms.Button btnJednostka;
        private norneVia.gnTextBoxCtrl tbNazwa;
        /// <summary>
        /// Accepts digits only, with no sign, up to four characters. It is enabled only for a new
        /// unit.
        /// </summary>
        private norneVia.gnTextBoxCtrl tbJK;
        private System.Windows.Forms.TabPage tabPg2;
        private System.Windows.Forms.Panel panBottom;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.FlowLayoutPanel flpParametry;
        private System.Windows.Forms.Panel panKasaBank;
        private System.Windows.Forms.CheckBox chbKasaBank;
        private norneVia.gnTextBoxCtrl tbMiasto;
        private norneVia.gnTextBoxCtrl tbNrLokalu;
        private norneVia.gnTextBoxCtrl tbNrDomu;
		private System.Windows.Forms.Panel panSpr;
		private norneVia.gnComboBoxCtrl cbSprawozdania;
		private norneVia.gnTextBoxCtrl tbNazwaSkr;
		private System.Windows.Forms.TabPage tabPg3;
		private System.Windows.Forms.GroupBox grOsobaFiz;
		private norneVia.gnTextBoxCtrl tbNazwisko;
		private System.Windows.Forms.CheckBox chOsobaFizyczna;
		private System.Windows.Forms.GroupBox grUrzad;
		/// <summary>
		/// Lists the offices of the selected type, with ID as its value. Its list is rebuilt by
		/// OpenUrzID.
		/// </summary>
		private System.Windows.Forms.ComboBox cbUrzSkarbowyID;
		/// <summary>
		/// Lists the office types, with TypU as its value. Changing it reloads cbUrzSkarbowyID once
		/// the row is bound.
		/// </summary>
		private System.Windows.Forms.ComboBox cbUrzSkarbowyT;
		private norneVia.gnTextBoxCtrl tbImie;
		private norneVia.gnTextBoxCtrl tbPesel;
        /// <summary>
        /// Bound to DataUrodzeniaF on the taxes tab.
        /// </summary>
        private norneVia.gnDateTimePicker dtpDataUr;
        /// <summary>
        /// Bound to LimitKred. Its Enabled state follows the licence dialog.
        /// </summary>
        private System.Windows.Forms.CheckBox chbLimitKred;
        private System.Windows.Forms.Button btnReadLicencjeLK;
        private norneVia.gnTextBoxCtrl tbPowiat;
        private norneVia.gnTextBoxCtrl tbGminaDzielnica;
        private System.Windows.Forms.Button btnWoj_Add;
        private System.Windows.Forms.ComboBox cbWojewodztwo;
        private System.Windows.Forms.Panel panKPiR;
        private System.Windows.Forms.CheckBox chbKPiR;
        private System.Windows.Forms.Panel panTypJednostki;
        private norneVia.gnComboBoxCtrl cbTypJednostki;
        private norneVia.gnTextBoxCtrl tbIDWewn;
        private norneVia.gnTextBoxCtrl tbKRS;
        /// <summary>
        /// A drop-down list, so the user can only pick existing entries. Its choice decides whether
        /// tbFormaPrawnaInna is enabled.
        /// </summary>
        private norneVia.gnComboBoxCtrl cbFormaPrawnaSFin;
        private norneVia.gnTextBoxCtrl tbFormaPrawnaInna;
        private System.Windows.Forms.Panel panSekretariat;
        private System.Windows.Forms.CheckBox chbSekretariat;
        #endregion
        #endregion
    }
}
