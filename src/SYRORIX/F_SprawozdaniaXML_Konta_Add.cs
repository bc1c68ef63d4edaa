/*
 * Edits one row of fkrZest_nsK, which ties an account number and two amounts to a
 * financial-statement item identified by _UID. Load reads the item's number, name, JK and RokObr.
 * Shown then calls OpenData, which loads the row by _ID, gives the adapter its insert and update
 * commands, and either adds a new row (ID -1) or starts editing the loaded one, binding the text
 * boxes through bs. drv is the current row shared by every handler: Leave handlers write rounded
 * amounts into it, and the account picker sets Konto and looks up its name. SaveData validates,
 * stamps user and time, commits the edit, sends it through da.Update and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Formularz służy do przypisywania kont do pozycji sprawozdań.
    /// </summary>
    public partial class F_SprawozdaniaXML_Konta_Add : AllowFocusChangeForm
    {
        /// <summary>
        /// Set only by OpenData. The amount Leave handlers and WyszukajKonto write to it without a
        /// null check, so they rely on OpenData having succeeded; Konto returns early when it is
        /// null.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Built in OpenData together with its insert and update commands, and reused by SaveData
        /// to write dt back.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;

        private readonly System.Guid _UID;
        private readonly byte _Spr;
        private readonly string _Nazwa1;
        private readonly string _Nazwa2;
        /// <summary>
        /// Context defaults, which Load replaces with the item's own RokObr and JK when the item is
        /// found. Both filter the chart-of-accounts search and the name lookup in Konto.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private readonly DataTable dt = new DataTable();
        DataTable dtTyp = new DataTable();
        /// <summary>
        /// -1 means a new row is added in OpenData; any other value is the key of an existing row
        /// to edit.
        /// </summary>
        private readonly int _ID = -1;

        /// <summary>
        /// Przekazuje wymagane parametry wymagane do dodania konta pozycji sprawozdania
        /// </summary>
        /// <param name="ID">ID pozycji</param>
        /// <param name="UIDPoz">UID pozycji</param>
        /// <param name="Spr">typ sprawozdania</param>
        /// <param name="Nazwa1">Nazwa bieżącego okresu</param>
        /// <param name="Nazwa2">Nazwa porównawcza</param>
        public F_SprawozdaniaXML_Konta_Add(int ID,System.Guid UIDPoz,byte Spr,string Nazwa1,string Nazwa2 )
        {
            // The constructor only stores the arguments; all data access happens later, in Load
            // and Shown.
            InitializeComponent();
            _UID = UIDPoz;
            _Spr = Spr;
            _Nazwa1 = Nazwa1;
            _Nazwa2 = Nazwa2;
            _ID = ID;
        }

        /// <summary>
        /// zapis bieżącego konta w bazie danych
        /// </summary>
        private void SaveData()
        {
            // ValidationConstraints.Enabled runs Validating only on enabled controls, so the
            // disabled user and date boxes are skipped. Any cancelled Validating sends control to
            // the warning below.
            if (ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The user and timestamp are set again here, so the saved values reflect
                        // the moment of saving, not the moment the form was opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now; ;
                        // EndEdit commits the pending AddNew or BeginEdit on the bound row into dt
                        // before the adapter runs. da.Update then uses InsertCommand for an added
                        // row and UpdateCommand for a modified one.
                        this.bs.EndEdit();
                        da.Update(dt);
                        // The caller gets OK only after a successful write; on SqlException the
                        // message is shown and the form stays open.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione","Uwaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Otwarcie bieżącej pozycji sprawozdania finansowego
        /// </summary>
        private void OpenData()
        {
            bool openOK = false;
            try
            {
                // Any _Spr outside 1 to 6 leaves the design-time text "Spr" in lSpr.
                switch (_Spr)
                {
                    case 1:
                        lSpr.Text = ("1. Bilans");
                        break;
                    case 2:
                        lSpr.Text = ("2. Rachunek zysków i strat (wariant kalkulacyjny)");
                        break;
                    case 3:
                        lSpr.Text = ("3. Rachunek zysków i strat (wariant porównawczy)");
                        break;
                    case 4:
                        lSpr.Text = ("4. Rachunek przepływów pieniężnych (metoda pośrednia)");
                        break;
                    case 5:
                        lSpr.Text = ("5. Rachunek przepływów pieniężnych (metoda bezpośrednia)");
                        break;
                    case 6:
                        lSpr.Text = ("6. Zestawienie zmian w kapitale (funduszu) własnym");
                        break;
                }
                lNazwa1.Text = (_Nazwa1);
                lNazwa2.Text = (_Nazwa2);

                // With _ID = -1 no row matches, so Fill only supplies the schema. AddWithKey also
                // brings the key and the column MaxLength values used later for tbKonto and
                // tbNazwa.
                Microsoft.Data.SqlClient.SqlCommand cmdOpen = new Microsoft.Data.SqlClient.SqlCommand(
                   string.Format("select * from  fkrZest_nsK WHERE ID={0}", _ID),
                    CommonInfo.Conn);
                this.da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmdOpen);
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The insert lists no ID column, and the update below finds its row by ID. Both
                // commands reuse the select command's connection.
                Microsoft.Data.SqlClient.SqlCommand cmdIns = new Microsoft.Data.SqlClient.SqlCommand(@"INSERT INTO fkrZest_nsk (UID_fkrZest_ns,Konto,Nazwa,Kwota1,Kwota2,Aktualizacja,Uzytkownik)
                                                       Values (@UID_fkrZest_ns,@Konto, @Nazwa,@Kwota1,@kwota2,@Aktualizacja, @Uzytkownik)", (Microsoft.Data.SqlClient.SqlConnection)da.SelectCommand.Connection);
                Microsoft.Data.SqlClient.SqlCommand cmdUpd = new Microsoft.Data.SqlClient.SqlCommand(@"UPDATE fkrZest_nsk 
                                                        SET Konto=@Konto, Nazwa=@Nazwa,Kwota1=@Kwota1,Kwota2=@kwota2,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", (Microsoft.Data.SqlClient.SqlConnection)da.SelectCommand.Connection);

                #region Insert Parametry
                string s = "UID_fkrZest_ns";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                // Each parameter takes its value from the dt column of the same name, in the row's
                // Current version, so the adapter fills it from the edited row during Update.
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;
                s = "Konto";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;
                s = "Nazwa";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;
                s = "Kwota1";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.Money));
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;
                s = "Kwota2";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.Money));
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.DateTime));
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;
                s = "Uzytkownik";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + s].SourceColumn = s;

                #endregion

                #region Update Parametry
                // ID feeds only the WHERE clause and is never changed by the update.
                s = "ID";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.Int));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                s = "Konto";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                s = "Nazwa";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                s = "Kwota1";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.Money));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                s = "Kwota2";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.Money));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                s = "Uzytkownik";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + s].SourceColumn = s;
                #endregion

                da.InsertCommand = cmdIns;               
                da.UpdateCommand = cmdUpd;
                // Fill runs after the commands are assigned. An exception anywhere in this block
                // is shown and leaves openOK false, so nothing is bound and drv stays null.
                da.Fill(dt);
                openOK = true;
            }
            catch (Exception ex)
            {
                // wyswietla informacje o bledzie w przypadku niepowodzenia
                MessageBox.Show(ex.Message);
            }
            if (openOK)
            {
                bs.DataSource = dt;
                // For a new row, AddNew creates it in dt through bs, and the foreign key to the
                // statement item plus the stamp are filled at once.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID_fkrZest_ns"] = _UID;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // For an existing row, Current is the row fetched by ID, and BeginEdit lets
                    // EndEdit in SaveData commit the changes as one edit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
                // OnPropertyChanged pushes every keystroke into the row, with formatting enabled.
                // MaxLength is taken from the schema loaded with AddWithKey.
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbKwota1.DataBindings.Add("Text", bs, "Kwota1", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKwota2.DataBindings.Add("Text", bs, "Kwota2", true, DataSourceUpdateMode.OnPropertyChanged);
                // User and date use the default update mode and sit in disabled boxes, so they
                // only display the stamp.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            }
        }                

        private void F_SprawozdaniaXML_Konta_Add_Load(object sender, System.EventArgs e)
        {
            // This local dt hides the field of the same name. The item's row is joined to its
            // parent fkrZest_n to get JK and RokObr.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ns.Lp,ns.Nazwa,n.JK,n.RokObr FROM fkrZest_ns ns INNER JOIN fkrZest_n n ON ns.UID_fkrZest_n = n.UID
            WHERE ns.UID='{0}'",_UID), false, null);
            // With no rows, _JK and _RokObr keep their context defaults and LNazwa keeps its
            // design-time text.
            if (dt.Rows.Count > 0) //jeżeli brak rekordów to tabela nie powinna zostać przebudowana z założeniem, że zawsze istnieją rekordy
            {
                _JK = (short)dt.Rows[0]["JK"];
                _RokObr = (string)dt.Rows[0]["RokObr"];
                // An Lp of 3 and a name N give the heading "3  N", with two spaces between them.
                LNazwa.Text = dt.Rows[0]["Lp"].ToString() + @"  " + (string)dt.Rows[0]["Nazwa"];
            }
        }

        private void F_SprawozdaniaXML_Konta_Add_Shown(object sender, System.EventArgs e)
        {
            // Shown follows Load, so OpenData runs after Load has refreshed _JK and _RokObr.
            OpenData();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }
        
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Any key found in accelHash
        /// is marked handled, even when it is neither Exit nor Save.
        /// </summary>
        private void F_SprawozdaniaXML_Konta_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey Key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(Key))
            {
                Accelerators tAccel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (tAccel)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;

                }
                e.Handled = true;
            }
        }

        
        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only empty text fails; whitespace counts as text. Validated clears the error once
            // the text box passes.
            e.Cancel = false;
            if (tbKonto.TextLength == 0) e.Cancel = true;
            if (e.Cancel) errorProv.SetError(tbKonto, "Konto musi być podane");
        }

        private void tbKwota1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty amount is allowed and becomes DBNull on Leave. Otherwise the text must
            // parse with Convert.ToDecimal under the current culture.
            e.Cancel = false;
            if (tbKwota1.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota1.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel) errorProv.SetError(tbKwota1, "Kwota nie jest poprawna");
        }

        private void tbKwota1_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKwota1, string.Empty);
        }

        private void tbKwota2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as for Kwota1: empty is allowed, and other text must parse as a decimal.
            e.Cancel = false;
            if (tbKwota2.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota2.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel) errorProv.SetError(tbKwota2, "Kwota nie jest poprawna");
        }

        private void tbKwota2_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKwota2, string.Empty);
        }

        private void tbKwota1_Leave(object sender, System.EventArgs e)
        {
            // In WinForms, Leave fires before Validating. Empty text stores DBNull; text that does
            // not parse becomes 0 here, and Validating then checks that "0".
            if (tbKwota1.TextLength == 0)
            {
                drv["Kwota1"] = System.DBNull.Value;
            }
            else
            {
                Decimal kwota = 0;
                try
                {
                    kwota = Convert.ToDecimal(tbKwota1.Text);
                }
                catch
                {
                    kwota = 0;
                }

                // Rounds to two decimals, with halves going away from zero: 12.345 becomes 12.35,
                // and -0.005 becomes -0.01. The rounded value goes to both the row and the text
                // box.
                kwota = System.Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota1"] = kwota;
                tbKwota1.Text = Convert.ToString(kwota);
            }
            // Refreshes the bound controls from the row so they show the value just stored.
            bs.ResetCurrentItem();
        }

        private void tbKwota2_Leave(object sender, System.EventArgs e)
        {
            // Mirrors tbKwota1_Leave: empty text stores DBNull, and other text is parsed (0 on
            // failure) and rounded to two decimals.
            if (tbKwota2.TextLength == 0)
            {
                drv["Kwota2"] = System.DBNull.Value;
            }
            else
            {
                Decimal kwota = 0;
                try
                {
                    kwota = Convert.ToDecimal(tbKwota2.Text);
                }
                catch
                {
                    kwota = 0;
                }

                kwota = System.Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota2"] = kwota;
                tbKwota2.Text = Convert.ToString(kwota);
            }
            bs.ResetCurrentItem();
        }

        private void gnTextBoxCtrl1_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            // An empty prefix means no starts-with filter and no automatic search.
            WyszukajKonto(String.Empty);
        }

        /// <summary>
        /// Wyszukiwanie i wybieranie konta z planu kont
        /// </summary>
        /// <param name="PoczKonta">ewentualnie uzupełnij początek konta</param>
        private void WyszukajKonto(string PoczKonta)
        {
           // F_SearchForm fills the <DisplayFields> and <SearchFields> placeholders itself. The
           // query limits the list to rows with Wprow=1 for the current JK and RokObr, sorted by
           // Konto.
           F_SearchForm f = new F_SearchForm();
            f.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto"
               , _JK, _RokObr);
            f.KeyField = "Konto";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new string[] { "Konto", "Nazwa" };
            f.Fields4FilterType = new string[] { "S", "S" };
            f.FieldsNames = new string[] { "Konto", "Nazwa" };
            f.DefaultField = "Konto";
            f.DefaultValues = new string[] { PoczKonta, "" };
            // A non-empty prefix turns on a starts-with search on Konto that runs as soon as the
            // dialog opens.
            if (PoczKonta != String.Empty)
            {
                f.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                f.AutoSearch = true;
            }
            f.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            // A cancelled dialog, a null key or an empty account leaves the row unchanged.
            if ((f.ShowDialog() == DialogResult.OK) && (f.KeyValue != null))
            {
                string Kon = (string)f.KeyValue;
                if (Kon != String.Empty)
                {
                    drv["Konto"] = Kon;
                    // This pushes the picked account into tbKonto first, because Konto() reads the
                    // text box rather than the row. Under Mono only a reset (not ResetCurrentItem)
                    // does so for a new row (AddNew).
                    this.bs.ResetBindings(false);
                    Konto();
                }
            }
        }

        /// <summary>
        /// Looks up the name for the account now in tbKonto and stores it in the row's Nazwa, or
        /// DBNull when the box is empty or the account is not found. In this form it runs only
        /// after a pick in WyszukajKonto, so typing an account by hand does not fill Nazwa.
        /// </summary>
        private void Konto()
        {
            if (drv == null) return;
            string Konto = tbKonto.Text;
            if (Konto.Length == 0)
            {
                drv["Nazwa"] = System.DBNull.Value;
                this.bs.ResetBindings(false);
                return;
            }
            Microsoft.Data.SqlClient.SqlCommand cmdKonto = new Microsoft.Data.SqlClient.SqlCommand(@"select  Nazwa FROM fktPlanKont  WHERE (JK=@JK) AND (RokObr=@RokObr) AND (Konto=@Konto)",
               CommonInfo.Conn);
            cmdKonto.Parameters.AddWithValue("@JK", _JK);
            // A null _RokObr is sent as DBNull. Under SQL Server's default null comparison, such a
            // value matches no row, and Nazwa is cleared.
            cmdKonto.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? System.DBNull.Value);
            cmdKonto.Parameters.AddWithValue("@Konto", Konto.Trim());
            System.Data.DataTable dtKonto = new System.Data.DataTable();
            new Microsoft.Data.SqlClient.SqlDataAdapter(cmdKonto).Fill(dtKonto);

            if (dtKonto.Rows.Count == 0)
            {
                drv["Nazwa"] = System.DBNull.Value;
            }
            else
            {
                // When more than one row matches, the first one wins. A NULL name in the chart of
                // accounts is kept as DBNull.
                if (dtKonto.Rows[0]["Nazwa"] != System.DBNull.Value)
                {
                    drv["Nazwa"] = (string)dtKonto.Rows[0]["Nazwa"];
                }
                else
                    drv["Nazwa"] = System.DBNull.Value;
            }

            // Pushes the new Nazwa to tbNazwa.
            bs.ResetBindings(false);
        }
    }
}
