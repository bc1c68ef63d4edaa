/*
 * Edits or creates one row of tblOkresySpraw, an accounting period keyed by its symbol, in a modal
 * dialog. The Load handler fills the fee-kind combo box and then calls OpenData. OpenData builds a
 * SqlDataAdapter with hand-written SELECT, INSERT and UPDATE commands, fills a DataTable and binds
 * the controls to it through a BindingSource. It then either adds a prefilled new row, when the
 * symbol passed in is empty, or puts the loaded row into edit mode. The Validating handlers query
 * the table to reject a duplicate symbol or dates that overlap another period, and the
 * ErrorProvider marks the field at fault. SaveData, reached from the Save button or an accelerator
 * key, reruns those checks, stamps the user and time, and writes the row through the adapter.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace TorsaTec
{
    public partial class F_OkresSpraw_Add : AllowFocusChangeForm
    {
        /// <summary>
        /// Row being edited, taken from the BindingSource's current item in OpenData. SaveData and
        /// CurrSymbol read and write columns through it, so both rely on OpenData having succeeded.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Adapter created in OpenData. Update sends the INSERT command for an added row and the
        /// UPDATE command for a modified row, based on the row state.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Sits between dt and every bound control. EndEdit on it commits the pending control edits
        /// into the row before the adapter writes it.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds at most the row matching _symbol, plus the row added for a new period.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Symbol of the period to edit. An empty string selects the "add new period" path in
        /// OpenData and in the duplicate-symbol check.
        /// </summary>
        private readonly string _symbol;

        public F_OkresSpraw_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Symbol of the current row after editing. "as string" turns a DBNull into null, which is
        /// then reported as an empty string.
        /// </summary>
        public string CurrSymbol => drv["Symbol"] as string ?? string.Empty;

        /// <summary>
        /// Commits and stores the edited row. It returns early and leaves the dialog open on any
        /// validation failure or database error; only a successful write sets DialogResult.OK and
        /// closes the form.
        /// </summary>
        private void SaveData()
        {
            // AutoValidate is EnableAllowFocusChange, so the user may leave invalid fields; this
            // call reruns Validating on every enabled child so that the symbol and date checks
            // still gate the save.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione"
                               , "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Validates the control that currently has focus, so its last typed value is checked
            // and pushed to the data source.
            if (!Validate()) return;

            // The symbol is read from the row rather than the text box, because the value that
            // will be written is the one held in the row.
            string symbol = drv["Symbol"] as string;
            if (symbol == null || symbol.Trim().Length == 0)
            {
                errorProv.SetError(tbSymbol, "Symbol musi być wpisany");
                MessageBox.Show("Symbol musi być wpisany"
                               , "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbSymbol.Focus();
                return;
            }

            try
            {
                // User and timestamp are set right before EndEdit so that they go out in the same
                // INSERT or UPDATE.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // EndEdit can throw a DataException, for example on a column constraint taken from
                // the schema; the catch below reports it and the dialog stays open.
                bs.EndEdit();
                // Writes only the added or modified row. No DELETE command is set up, because this
                // dialog never removes rows.
                da.Update(dt);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException sqlEx)
            {
                // Database errors go to the shared handler; the form stays open so the user can
                // correct the data and save again.
                CommonInfo.SQLErrorHandlerMsg(sqlEx);
            }
            catch (DataException dataEx)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + dataEx.Message
                               , "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Builds the adapter and its commands, loads the row and wires up all bindings. Any
        /// exception while building or filling shows its message and skips binding entirely, which
        /// leaves drv null.
        /// </summary>
        private void OpenData()
        {
            var canOpen = false;

            try
            {
                // ---------- SELECT ----------
                var selSql = @"select Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, DataBlokadyCz, SposobLiczeniaFa, SposobLiczeniaPar, 
                                                         KolejnoscNaFa, NumeracjaCiagla, PoziomOplatySk, ProcentOplatySk, ProcentOplatyRodzaj, ZaokragPodatku, Aktualizacja, Uzytkownik from tblOkresySpraw WHERE Symbol=@Symbol";
                // The symbol is passed as a parameter, so the SELECT returns either the one
                // matching period or no rows when adding.
                var selCmd = new SqlCommand(selSql, CommonInfo.Conn);
                selCmd.Parameters.AddWithValue("@Symbol", _symbol ?? string.Empty);
                da = new SqlDataAdapter(selCmd);
                // AddWithKey loads the primary key and column facts such as MaxLength into dt;
                // tbSymbol.MaxLength below is read from that schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;   // zachowuje PK

                // ---------- INSERT ----------
                var insSql = @"insert into tblOkresySpraw
                                                        (Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, DataBlokadyCz, SposobLiczeniaFa, SposobLiczeniaPar, 
                                                         KolejnoscNaFa, NumeracjaCiagla, PoziomOplatySk, ProcentOplatySk, ProcentOplatyRodzaj, ZaokragPodatku, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Domyslny, @Symbol, @DataOd, @DataDo, @DataBlokady, @DataBlokadyFK, @DataBlokadyCz, @SposobLiczeniaFa, @SposobLiczeniaPar, 
                                                         @KolejnoscNaFa, @NumeracjaCiagla, @PoziomOplatySk, @ProcentOplatySk, @ProcentOplatyRodzaj, @ZaokragPodatku, @Aktualizacja, @Uzytkownik)";
                // Both write commands share the select command's connection, so the adapter opens
                // and closes a single connection around Update.
                var insCmd = new SqlCommand(insSql, da.SelectCommand.Connection);

                // Each parameter is named after its column and uses SourceColumn with the Current
                // row version, so the adapter fills it from the edited value of that column in the
                // row it is writing.
                string p = "Domyslny";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "Symbol";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataOd";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataDo";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataBlokady";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataBlokadyFK";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataBlokadyCZ";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "SposobLiczeniaFa";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Int));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "SposobLiczeniaPar";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Int));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "KolejnoscNaFa";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "NumeracjaCiagla";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "PoziomOplatySk";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Money));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "ProcentOplatySk";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Decimal));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "ProcentOplatyRodzaj";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.TinyInt));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "ZaokragPodatku";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                insCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + p].SourceColumn = p;


                // ---------- UPDATE ----------
                var updSql = @"UPDATE tblOkresySpraw
                                                        SET Domyslny=@Domyslny, DataOd=@DataOd, DataDo=@DataDo, DataBlokady=@DataBlokady, DataBlokadyFK=@DataBlokadyFK, DataBlokadyCz=@DataBlokadyCz, 
                                                            SposobLiczeniaFa=@SposobLiczeniaFa, SposobLiczeniaPar=@SposobLiczeniaPar, KolejnoscNaFa=@KolejnoscNaFa, NumeracjaCiagla=@NumeracjaCiagla, 
                                                            PoziomOplatySk=@PoziomOplatySk, ProcentOplatySk=@ProcentOplatySk, ProcentOplatyRodzaj=@ProcentOplatyRodzaj, ZaokragPodatku=@ZaokragPodatku, 
                                                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol=@Symbol";

                // Symbol is the WHERE key and is taken from the Current version. This works for
                // edits because tbSymbol is made read-only below, so the current symbol equals the
                // loaded one.
                var updCmd = new SqlCommand(updSql, da.SelectCommand.Connection);


                p = "Domyslny";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "Symbol";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataOd";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataDo";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataBlokady";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataBlokadyFK";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "DataBlokadyCZ";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "SposobLiczeniaFa";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Int));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "SposobLiczeniaPar";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Int));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "KolejnoscNaFa";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "NumeracjaCiagla";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "PoziomOplatySk";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Money));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "ProcentOplatySk";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Decimal));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "ProcentOplatyRodzaj";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.TinyInt));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "ZaokragPodatku";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "Aktualizacja";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik";
                updCmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                updCmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + p].SourceColumn = p;

                da.InsertCommand = insCmd;
                da.UpdateCommand = updCmd;

                // Fill runs last so that the adapter is fully configured before any row exists.
                da.Fill(dt);

                canOpen = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (canOpen)
            {
                // Bindings are added only after a successful fill. OnPropertyChanged pushes every
                // change into the row at once, so the validation queries and the symbol check in
                // SaveData see current values.
                bs.DataSource = dt;

                chbDomyslny.DataBindings.Add("Checked", bs, "Domyslny", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                // The text box limit follows the database column length loaded with the schema.
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokady.DataBindings.Add("Value", bs, "DataBlokady", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokadyFK.DataBindings.Add("Value", bs, "DataBlokadyFK", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokadyCz.DataBindings.Add("Value", bs, "DataBlokadyCZ", true, DataSourceUpdateMode.OnPropertyChanged);
                chbNumeracjaCiagla.DataBindings.Add("Checked", bs, "NumeracjaCiagla", true, DataSourceUpdateMode.OnPropertyChanged);
                tbZaokragPodatku.DataBindings.Add("Text", bs, "ZaokragPodatku", true, DataSourceUpdateMode.OnPropertyChanged);
                // A single digit is enough, because the Validating handler accepts only 0, 1 or 2.
                tbZaokragPodatku.MaxLength = 1;
                // DBNull shows as an empty box, and the value is displayed with three decimal
                // places.
                tbProcentOplatySk.DataBindings.Add("Text", bs, "ProcentOplatySk", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N3");
                tbProcentOplatySk.MaxLength = 6;
                // Fee level is shown with two decimal places; DBNull shows as an empty box.
                tbPoziomOplatySk.DataBindings.Add("Text", bs, "PoziomOplatySk", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbPoziomOplatySk.MaxLength = 8;
                // Binds through SelectedValue, so the stored column value must match one of the Id
                // values of the lookup table filled in the Load handler.
                cbPoziomOplatyRodzaj.DataBindings.Add("SelectedValue", bs, "ProcentOplatyRodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
                // Only the "z sumy kolumn" button is bound. Format maps the stored number to its
                // Checked state: 2 or DBNull gives true, any other value gives false. Parse writes
                // 2 for checked and 1 for unchecked. For example, a stored 1 leaves this button
                // unchecked.
                var fakBinding = new Binding("Checked", bs, "SposobLiczeniaFa", true, DataSourceUpdateMode.OnPropertyChanged);
                fakBinding.Format += (_, args) => { args.Value = (args.Value == DBNull.Value) ? true : (Convert.ToInt16(args.Value) == 2) ? true : false; };
                fakBinding.Parse += (_, args) => { args.Value = ((bool)args.Value) ? 2 : 1; };
                rbFaZSumyKolumn.DataBindings.Add(fakBinding);
                // Radio buttons in a group box switch each other only on a click, so a change made
                // by the binding is mirrored here to keep the "od końcowej wartości" button the
                // exact opposite.
                rbFaZSumyKolumn.CheckedChanged += (_, _) => { rbFaOdKoncowejWartosci.Checked = !rbFaZSumyKolumn.Checked; };
                // Same 1/2 mapping and mirroring as for invoices, applied to the receipt
                // calculation column.
                var parBinding = new Binding("Checked", bs, "SposobLiczeniaPar", true, DataSourceUpdateMode.OnPropertyChanged);
                parBinding.Format += (_, args) => { args.Value = (args.Value == DBNull.Value) ? true : (Convert.ToInt16(args.Value) == 2) ? true : false; };
                parBinding.Parse += (_, args) => { args.Value = ((bool)args.Value) ? 2 : 1; };
                rbParZSumyKolumn.DataBindings.Add(parBinding);
                rbParZSumyKolumn.CheckedChanged += (_, _) => { rbParOdKoncowejWartosci.Checked = !rbParZSumyKolumn.Checked; };
                // Audit fields are bound for display only; their text boxes are disabled and the
                // values are set in code.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                // New period: a blank row is added and prefilled with defaults before the user
                // edits anything.
                if (_symbol == string.Empty)
                {
                    bs.AddNew();
                    // The new period starts right after the latest existing period end. For
                    // example, a maximum DataDo of 2024-12-31 gives DataOd 2025-01-01 and DataDo
                    // 2025-12-31, since adding a year reaches 2026-01-01 and one day is taken off.
                    object maxDatadO = CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(DataDo) FROM tblOkresySpraw");
                    drv = bs.Current as DataRowView;

                    // When the helper returns null, the period defaults to the current calendar
                    // year, 1 January to 31 December.
                    if (maxDatadO == null)
                    {
                        drv["DataOd"] = new DateTime(DateTime.Now.Year, 1, 1);
                        drv["DataDo"] = new DateTime(DateTime.Now.Year, 12, 31);
                    }
                    else
                    {
                        drv["DataOd"] = ((DateTime)maxDatadO).AddDays(1);
                        drv["DataDo"] = ((DateTime)maxDatadO).AddDays(1).AddYears(1).AddDays(-1);
                    }

                    drv["NumeracjaCiagla"] = true;
                    drv["Domyslny"] = false;
                    // 1 is the value Parse writes for an unchecked "z sumy kolumn" button, so both
                    // calculation methods start on "od końcowej wartości".
                    drv["SposobLiczeniaFa"] = 1;
                    drv["SposobLiczeniaPar"] = 1;
                    // Id 1 in the lookup table built on Load, shown as "dla klientów rynku
                    // pierwotnego".
                    drv["ProcentOplatyRodzaj"] = 1;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values were written straight to the row, so bound controls are refreshed to
                    // show them. Under Mono only a reset (not ResetCurrentItem) makes the bindings
                    // of a new row read them.
                    bs.ResetBindings(false);
                }
                else
                {
                    // Editing: the symbol is the key used by the UPDATE WHERE clause and by the
                    // overlap checks, so it cannot be changed here.
                    tbSymbol.ReadOnly = true;
                    drv = bs.Current as DataRowView;
                    // BeginEdit holds the changes as proposed values until bs.EndEdit in SaveData
                    // commits them.
                    drv.BeginEdit();
                }
            }
        }
        /// <summary>
        /// The lookup table must be bound to the combo box before OpenData adds the SelectedValue
        /// binding, so the stored value can be matched to an item.
        /// </summary>
        private void F_OkresSpraw_Add_Load(object sender, EventArgs e)
        {
            var tbl = new DataTable();
            // Id is typed as byte so it can be compared with the tinyint column bound to
            // SelectedValue.
            tbl.Columns.Add("Id", typeof(byte));
            tbl.Columns.Add("Nazwa", typeof(string));

            var dr = tbl.NewRow();
            dr["Id"] = 0;
            dr["Nazwa"] = "zawsze";
            tbl.Rows.Add(dr);
            dr = tbl.NewRow();
            dr["Id"] = 1;
            dr["Nazwa"] = "dla klientów rynku pierwotnego";
            tbl.Rows.Add(dr);

            cbPoziomOplatyRodzaj.DisplayMember = "Nazwa";
            cbPoziomOplatyRodzaj.ValueMember = "Id";
            cbPoziomOplatyRodzaj.DataSource = tbl;

            OpenData();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// btnExit has CausesValidation off, so the dialog closes without running the field checks.
        /// The button's DialogResult is Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees key presses before the focused control and can act on
        /// the shortcuts defined in Parametry.accelHash.
        /// </summary>
        private void F_OkresSpraw_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            // The key combination is wrapped in an AcceleratorKey, which is then looked up in the
            // shared accelerator table.
            var k = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(k))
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

                // Any key found in the accelerator table is marked handled, even one that maps to
                // an accelerator this form does not act on, so the focused control does not
                // receive it.
                e.Handled = true;
            }
        }
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // Surrounding spaces are removed first, so " 2024 " is checked and stored as "2024".
            if (tbSymbol.Text != tbSymbol.Text.Trim())
            {
                tbSymbol.Text = tbSymbol.Text.Trim();
            }

            if (tbSymbol.Text.Length == 0)
            {
                errorProv.SetError(tbSymbol, "Symbol musi być wpisany");
                e.Cancel = true;
            }
            else
            {
                // Counts rows with the typed symbol, but only while it differs from _symbol. For
                // example, when editing "2024" and the text is still "2024", the condition
                // N'2024'<>N'2024' is false and the count is 0; when adding (_symbol is empty), an
                // existing "2025" gives a count of 1 and the field is rejected. Quotes are doubled
                // so that they stay inside the string literal.
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where Symbol=N'{0}' AND N'{0}'<>N'{1}'", tbSymbol.Text.Replace("'", "''"), _symbol.Replace("'", "''")))) > 0;

                if (e.Cancel)
                {
                    errorProv.SetError(tbSymbol, "Taki Symbol już występuje");
                }
            }
        }
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }
        /// <summary>
        /// Rejects a start date that falls inside another period. The period being edited is
        /// excluded by comparing with its symbol, and yyyyMMdd is a date format SQL Server reads
        /// the same under any language setting.
        /// </summary>
        private void dtpDataOd_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>N'{1}'",
                    (DateTime)dtpDataOd.Value,
                    tbSymbol.Text.Replace("'", "''")))) > 0;

            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Data zawiera się w już istniejącym okresie");
            }
        }
        private void dtpDataOd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataOd, string.Empty);
        }
        /// <summary>
        /// Two checks on the end date. First it must not fall inside another period. Then no other
        /// period may start between DataOd and DataDo. The second check catches a range that
        /// encloses an existing period: for example, a new range from 2023-06-01 to 2025-01-31
        /// around an existing 2024-01-01 to 2024-12-31 passes the first check but fails the second.
        /// </summary>
        private void dtpDataDo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>N'{1}'",
                    (DateTime)dtpDataDo.Value,
                    tbSymbol.Text.Replace("'", "''")))) > 0;

            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data końca zawiera się w już istniejącym okresie");
            }
            else
            {
                // The second check runs only when the first one passed, so at most one error
                // message is set on the field.
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where (DataOd BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}') AND Symbol<>N'{2}'",
                        (DateTime)dtpDataOd.Value,
                        (DateTime)dtpDataDo.Value,
                        tbSymbol.Text.Replace("'", "''")))) > 0;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataDo, "Okres obejmuje już istniejący okres");
                }
            }
        }
        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDo, string.Empty);
        }
        /// <summary>
        /// An empty field is accepted. Otherwise, the assignment inside the if both sets Cancel and
        /// tests it, allowing only 0, 1 or 2 decimal places of tax rounding.
        /// </summary>
        private void tbZaokragPodatku_Validating(object sender, CancelEventArgs e)
        {
            if (tbZaokragPodatku.TextLength == 0)
            {
                return;
            }
            if (e.Cancel = (tbZaokragPodatku.TextAsInt() < 0 || tbZaokragPodatku.TextAsInt() > 2))
            {
                errorProv.SetError(tbZaokragPodatku, "Podatek może być zaokrąglony do 0, 1 lub 2 miejsc po przecinku");
            }
        }
        private void tbZaokragPodatku_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbZaokragPodatku, string.Empty);
        }
    }
}
