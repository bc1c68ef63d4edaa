/*
 * Adds or edits one account-mask row of fkrZest_k under the fkrZest row given by the caller,
 * holding a sign, an account mask, a type, a condition and a period flag. The constructor only
 * stores keys and the mode. Load reads the parent row for the header and for the unit and year
 * used in account lookups. Shown first fills the period list and then runs OpenData, which builds
 * the adapter, loads the row or adds a new one and binds the controls to it. SaveData validates,
 * stamps the user and time, commits the pending edit and writes it back through the adapter.
 */
#pragma warning disable CA1416 // Walidacja zgodności z platformą
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using norneVia;
using System.Data;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Konstr_AddK : AllowFocusChangeForm
    {
        /// <summary>
        /// The row being added or edited, taken from bs.Current in OpenData; SaveData writes to it,
        /// so saving expects OpenData to have run successfully first.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Key of the fkrZest_k row: in edit mode it selects the row to load, in add mode it
        /// becomes the UID of the new row.
        /// </summary>
        private readonly System.Guid _UID;
        /// <summary>
        /// Key of the parent fkrZest row, read in Load for the header and written as UID_fkrZest on
        /// a new row.
        /// </summary>
        readonly System.Guid _UIDlp;
        /// <summary>
        /// Statement number; only 1 to 6 set a title, any other value leaves lSpr with its designer
        /// text.
        /// </summary>
        readonly int _Spr;
        readonly bool _AddPoz;

        /// <summary>
        /// Created in OpenData with a select by UID plus hand-built insert and update commands; no
        /// delete command is set.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Start from the session context; Load replaces both with the parent row's JK and RokObr
        /// when that row is found, and both then limit account lookups to that chart of accounts.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// bs is the binding source over dt; all edit controls bind through it, so its Current row
        /// is the one that gets saved.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        readonly DataTable dt = new DataTable();

        public F_SprawozdaniaXML_Konstr_AddK(Guid UIDlp, Guid UIDPoz, int Spr, bool AddPoz)
        {
            InitializeComponent();
            _UIDlp = UIDlp;
            _UID = UIDPoz;
            _Spr = Spr;
            _AddPoz = AddPoz;
        }

        private void SaveData()
        {
            // Runs Validating on every enabled control, which both checks tbKonto and pushes the
            // OnValidation bindings of the sign and type lists into the row; the disabled user and
            // date boxes are skipped.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the values are part of the committed row and
                        // go out as the @Uzytkownik and @Aktualizacja parameters.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit; a row from AddNew only joins dt as Added here,
                        // so without this Update would find nothing to insert.
                        bs.EndEdit();
                        // The adapter picks the insert command for an Added row and the update
                        // command for a Modified one, mapping each parameter from its
                        // SourceColumn.
                        da.Update(dt);
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a SQL error the message is shown and the form stays open with the
                        // edits kept, so the user can correct and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        /// <summary>
        /// Replaces the designer's item list of tbDotyczy with a two-row table, ID 0 for end of
        /// period and 1 for opening balance, typed as byte so SelectedValue matches the tinyint
        /// Dotyczy column. It must run before OpenData binds SelectedValue, which relies on
        /// ValueMember being ID.
        /// </summary>
        private void Slowniki()
        {
            DataTable dttmp = new DataTable();
            DataColumn dcTmp = new DataColumn("ID", typeof(byte));
            dttmp.Columns.Add(dcTmp);
            dcTmp = new DataColumn("Nazwa", typeof(string));
            dttmp.Columns.Add(dcTmp);
            DataRow drTmp;
            drTmp = dttmp.NewRow();
            drTmp["ID"] = 0;
            drTmp["Nazwa"] = "Koniec okresu";
            dttmp.Rows.Add(drTmp);
            drTmp = dttmp.NewRow();
            drTmp["ID"] = 1;
            drTmp["Nazwa"] = "BO";
            dttmp.Rows.Add(drTmp);
            tbDotyczy.DisplayMember = "Nazwa";
            tbDotyczy.ValueMember = "ID";
            tbDotyczy.DataSource = dttmp;
        }

        /// <summary>
        /// Sets the statement title, builds the adapter and its commands, fills dt and, only if all
        /// of that succeeded, prepares the row and binds the controls.
        /// </summary>
        private void OpenData()
        {
            bool sukces = false;
            try
            {
                switch (_Spr)
                {
                    case 1:
                        lSpr.Text = "1. Bilans";
                        break;
                    case 2:
                        lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)";
                        break;
                    case 3:
                        lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)";
                        break;
                    case 4:
                        lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
                        break;
                    case 5:
                        lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
                        break;
                    case 6:
                        lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym";
                        break;
                }

                // Loads the single row with key _UID; in add mode this gives the columns of the
                // table, and AddWithKey brings the primary key as well, into which the new row is
                // added.
                SqlCommand cmd = new SqlCommand(string.Format(@"select * from  fkrZest_k WHERE UID='{0}'", _UID), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Both commands take every value from the row's Current version, by a parameter
                // named after its column; the update keys on UID, which no control edits.
                SqlCommand cmdInsert = new SqlCommand(
@"INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Konto,Typ,Dotyczy,WarPM,Aktualizacja,Uzytkownik)
                                                       Values (@UID,@UID_fkrZest,@Znak,@Konto,@Typ,@Dotyczy,@WarPM,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand cmdUpdate = new SqlCommand(
@"UPDATE fkrZest_k 
                                                        SET Znak=@Znak,Konto=@Konto, Typ=@Typ,Dotyczy=@Dotyczy,WarPM=@WarPM,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                //Deklaracja parametrów zapytania dodającego
                string s = "UID";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;
                s = "UID_fkrZest";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "Znak";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "Konto";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "Typ";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.VarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "Dotyczy";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.TinyInt)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "WarPM";

                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.DateTime)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + s].SourceColumn = s;


                //Deklaracja parametrów zapytania aktualizującego
                s = "UID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "Znak";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "Konto";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "Typ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.VarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "Dotyczy";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.TinyInt)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "WarPM";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.DateTime)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)).SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + s].SourceColumn = s;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                sukces = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (sukces)
            {
                bs.DataSource = dt;
                if (_AddPoz)
                {
                    // A new row gets defaults: sign "+", type "Wn", period 0 (end of period), plus
                    // the current user and time, so a save without touching the lists still fills
                    // every column.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["UID_fkrZest"] = _UIDlp;
                    drv["Znak"] = "+";
                    drv["Typ"] = "Wn";
                    drv["Dotyczy"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // Edit mode takes the first loaded row and opens an edit on it; SaveData's
                    // EndEdit commits it.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

                // The drop-down lists of sign and type write on validation (SaveData validates
                // them): under Mono a DropDownList combo raises no TextChanged when an item is chosen.
                tbZnak.DataBindings.Add("Text", bs, "Znak", true, DataSourceUpdateMode.OnValidation);
                // Limits input to the column width read from the filled schema, as with the other
                // MaxLength settings below.
                tbZnak.MaxLength = dt.Columns["Znak"].MaxLength;

                // Writes on every change, so text placed by WyszukajKonto reaches the row at once
                // without needing focus or validation.
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                tbDotyczy.DataBindings.Add("SelectedValue", bs, "Dotyczy", true, DataSourceUpdateMode.OnPropertyChanged);

                tbTyp.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnValidation);
                tbTyp.MaxLength = dt.Columns["Typ"].MaxLength;

                tbWarunek.DataBindings.Add("Text", bs, "WarPM", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWarunek.MaxLength = dt.Columns["WarPM"].MaxLength;

                //kontrolki związane z informacją o ostatnich zmianach
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            }
        }

        /// <summary>
        /// Sets the header for the add or edit mode, then shows the parent row's Lp and name, e.g.
        /// Lp 12 gives "12  " followed by the name. The casts expect JK and Lp as smallint and
        /// RokObr as text; if no parent row is found the header keeps "Nazwa" and the context
        /// defaults stay.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddK_Load(object sender, EventArgs e)
        {
            if(_AddPoz)
                lNapis.Text = "Algorytm - SUMA KONT - dodawanie";
            else
                lNapis.Text = "Algorytm - SUMA KONT - edycja";

            DataTable dtlp = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Lp,Nazwa,JK,RokObr FROM fkrZest  WHERE UID='{0}'", _UIDlp), false, null);
            if (dtlp.Rows.Count > 0)
            {
                _JK = (short)dtlp.Rows[0]["JK"];
                _RokObr = (string)dtlp.Rows[0]["RokObr"];
                LNazwa.Text = ((short)dtlp.Rows[0]["Lp"]).ToString() + "  " + (string)dtlp.Rows[0]["Nazwa"];
            }
        }

        /// <summary>
        /// Data is loaded once the form is visible, and the list source must exist before OpenData
        /// binds to it.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddK_Shown(object sender, EventArgs e)
        {
            Slowniki();
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The designer gives this button CausesValidation false, so closing never triggers the
        /// empty-account check; nothing is saved.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; only keys found in the
        /// accelerator table are marked handled, so others, such as Enter in tbKonto, still reach
        /// the control.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey tmpKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(tmpKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the error icon once the account box passes validation.
        /// </summary>
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        /// <summary>
        /// An empty account cancels validation and shows the icon; with AutoValidate set to
        /// EnableAllowFocusChange the user can still move away, but SaveData's ValidateChildren
        /// then fails and shows the warning.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKonto.TextLength == 0)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, @"Konto musi być podane");
            }
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }
        /// <summary>
        /// Opens the search dialog over the chart of accounts of unit _JK and year _RokObr, ordered
        /// by account. With a non-empty prefix the account filter is preset to starts-with and the
        /// search runs at once, e.g. "201" lists accounts beginning with 201; with an empty prefix
        /// no filter is applied.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            F_SearchForm F_search = new F_SearchForm();
            F_search.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            F_search.KeyField = "Konto";
            F_search.KeyFieldVisble = true;
            F_search.Fields4Filter = new string[] { "Konto", "Nazwa" };
            F_search.Fields4FilterType = new string[] { "S", "S" };
            F_search.FieldsNames = new string[] { "Konto", "Nazwa" }; ;
            F_search.DefaultField = "Konto";
            F_search.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                F_search.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                F_search.AutoSearch = true;
            }

            F_search.ConnectionString = CommonInfo.ConnectionString;
            if (F_search.ShowDialog() == DialogResult.OK)
            {
                // Only a non-empty key returned with OK replaces the text; cancel or an empty key
                // leaves tbKonto as it was.
                if (F_search.KeyValue != null)
                {
                    string tmp = (string)F_search.KeyValue;
                    if (tmp != string.Empty)
                    {
                        // Put in the box as if typed: its binding writes the row, and no reset rereads the
                        // row over a sign or type chosen but not yet validated.
                        tbKonto.Text = tmp;
                    }
                }
            }
        }

        /// <summary>
        /// Enter with empty text does nothing; otherwise the trimmed text, with quotes doubled, is
        /// checked for an exact account in this unit and year. A match keeps the text; no match
        /// opens the search with the untrimmed typed text as prefix, e.g. "20" with no account "20"
        /// lists accounts starting with 20.
        /// </summary>
        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string szukaj = tbKonto.Text;
                if (szukaj.Length == 0)
                    return;
                DataTable nar = CommonInfo.OpenSQLDataTable(string.Format(@"select  UID FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, szukaj.Trim().Replace("'", "''")), false, null);
                if (nar.Rows.Count == 0)
                {
                    WyszukajKonto(szukaj);
                }
            }
        }
    }
}
