/*
 * Lets the user add a reporting period, or edit the one whose symbol is passed in, in the
 * fksOkresySpraw table. On load, OpenData reads at most one row by symbol into a DataTable, builds
 * the insert and update commands, and binds the controls through a BindingSource. It then either
 * adds a new row pre-filled with the month after the latest stored period, or opens the found row
 * for editing. The Validating handlers query the table so that a symbol is unique and neither date
 * falls inside another period. SaveData stamps the row with user and time and writes it back
 * through the same adapter.
 */
using norneVia;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_OkrSpraw_Add : AllowFocusChangeForm
    {
        /// <summary>
        /// Connects the form's controls to dt; its current item is the single row being added or
        /// edited.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// Built in OpenData and reused by SaveData, so the insert or update runs with the commands
        /// set up at load.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// The row being edited; set in OpenData and read by SaveData and CurrSymbol.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Symbol passed by the caller; an empty string means add mode, otherwise the row to open.
        /// </summary>
        readonly string _symbol;
        public F_OkrSpraw_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// After a successful save this returns the symbol the row was stored under; a DBNull value
        /// gives an empty string.
        /// </summary>
        public string CurrSymbol => drv["Symbol"] as string ?? string.Empty;

        private void SaveData()
        {
            // The form lets focus leave invalid controls, so every enabled control's Validating
            // handler is run here again before anything is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits pending edits into dt so that the adapter sees the row as Added
                        // (a new row) or Modified (an opened one).
                        bs.EndEdit();
                        // Picks InsertCommand for an added row and UpdateCommand for a modified
                        // one.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a database error the form stays open with the user's edits kept, so
                        // the save can be retried.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                        return;
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        private void OpenData()
        {
            bool OK = false;
            #region "zbudowanie adaptera"
            try
            {
                // Loads at most the one row whose symbol was passed; with an empty symbol it
                // normally finds none, which leads to add mode.
                SqlCommand cmd = new SqlCommand(@"select Symbol, DataOd, DataDo, DataBlokady, Aktualizacja, Uzytkownik 
                from fksOkresySpraw WHERE Symbol=@Symbol", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Symbol", _symbol ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key and column size information, which later sets
                // tbSymbol.MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                //insert
                SqlCommand da_Insert = new SqlCommand(@"insert into fksOkresySpraw
                                                        (Symbol, DataOd, DataDo, DataBlokady, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        ( @Symbol, @DataOd, @DataDo, @DataBlokady, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // Each parameter reads the current value of the same-named column of the row being
                // saved.
                string ParName = "Symbol";
                da_Insert.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar, 0, ParName));
                da_Insert.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                da_Insert.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "DataOd";
                da_Insert.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Insert.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                da_Insert.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "DataDo";
                da_Insert.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Insert.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                da_Insert.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "DataBlokady";
                da_Insert.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Insert.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                da_Insert.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Aktualizacja";
                da_Insert.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Insert.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                da_Insert.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Uzytkownik";
                da_Insert.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar, 0, ParName));
                da_Insert.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                da_Insert.Parameters["@" + ParName].SourceColumn = ParName;
                //update
                SqlCommand da_Update = new SqlCommand(@"UPDATE fksOkresySpraw
                                                        SET  DataOd=@DataOd, DataDo=@DataDo, DataBlokady=@DataBlokady, 
                                                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol=@Symbol", da.SelectCommand.Connection);
                // Symbol feeds the WHERE clause; edit mode makes tbSymbol read-only, so its
                // current value still matches the stored key.
                ParName = "Symbol";
                da_Update.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar, 0, ParName));
                da_Update.Parameters["@" + ParName].SourceVersion =  DataRowVersion.Current;
                da_Update.Parameters["@" + ParName].SourceColumn =  ParName;
                ParName = "DataOd";
                da_Update.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Update.Parameters["@" + ParName].SourceVersion =  DataRowVersion.Current;
                da_Update.Parameters["@" + ParName].SourceColumn =  ParName;
                ParName = "DataDo";
                da_Update.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Update.Parameters["@" + ParName].SourceVersion =  DataRowVersion.Current;
                da_Update.Parameters["@" + ParName].SourceColumn =  ParName;
                ParName = "DataBlokady";
                da_Update.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Update.Parameters["@" + ParName].SourceVersion =  DataRowVersion.Current;
                da_Update.Parameters["@" + ParName].SourceColumn =  ParName;
                ParName = "Aktualizacja";
                da_Update.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime, 0, ParName));
                da_Update.Parameters["@" + ParName].SourceVersion =  DataRowVersion.Current;
                da_Update.Parameters["@" + ParName].SourceColumn =  ParName;
                ParName = "Uzytkownik";
                da_Update.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar, 0, ParName));
                da_Update.Parameters["@" + ParName].SourceVersion =  DataRowVersion.Current;
                da_Update.Parameters["@" + ParName].SourceColumn =  ParName;

                da.InsertCommand = da_Insert;
                da.UpdateCommand = da_Update;
                da.Fill(dt);
                OK = true;
            }
            catch (Exception ex)
            {
                // If loading fails the message is shown and OK stays false, so no bindings are
                // made and no row is added.
                MessageBox.Show(ex.Message);

            }
            #endregion
            if (OK)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each change into the row at once, so the Validating
                // queries and SaveData see the typed values.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokady.DataBindings.Add("Value", bs, "DataBlokady", true, DataSourceUpdateMode.OnPropertyChanged);
                // The audit fields are bound without formatting and are only shown, since both
                // text boxes are disabled.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");


                // An empty string, or a symbol with no stored row, selects add mode. Otherwise the
                // row with that symbol is opened for editing.
                if (_symbol == string.Empty || bs.Current == null)
                {
                    // Adds a row to dt; it reaches the database only if SaveData succeeds.
                    bs.AddNew();
                    object maxDataDo = CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(DataDo) FROM fksOkresySpraw");
                    drv = bs.Current as DataRowView;
                    if (maxDataDo == null)
                    {
                        // With no stored period the new one defaults to January of the current
                        // year.
                        drv["DataOd"] = new DateTime(DateTime.Now.Year, 1, 1);
                        drv["DataDo"] = new DateTime(DateTime.Now.Year, 1, 31);
                    }
                    else
                    {
                        // Starts the day after the latest end date and ends a day before the same
                        // date a month later; with 2019-01-31 stored this gives 2019-02-01 to
                        // 2019-02-28.
                        drv["DataOd"] = ((DateTime)maxDataDo).AddDays(1);
                        drv["DataDo"] = ((DateTime)maxDataDo).AddDays(1).AddMonths(1).AddDays(-1);
                    }
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The defaults were written straight into the row, so the bound controls are
                    // refreshed to show them. Under Mono only a reset (not ResetCurrentItem) makes
                    // the bindings of a new row read them.
                    bs.ResetBindings(false);
                }else
                {
                    // The symbol is the key in the update's WHERE clause, so it cannot be changed
                    // when editing.
                    tbSymbol.ReadOnly = true;
                    drv = bs.Current as DataRowView;
                    // Puts the row into edit mode so that bs.EndEdit in SaveData commits the
                    // changes.
                    drv.BeginEdit();
                }
            }
        }

        private void F_OkresSpraw_Add_Load(object sender, EventArgs e)
        {
            OpenData();
            // The hint on how to name a period is shown only when the form was opened with an
            // empty symbol.
            lblInfo.Visible = _symbol == string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit does not cause validation, so the form can be closed even while fields are
            // invalid.
            Close();
        }

        private void F_OkresSpraw_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Wraps the pressed key combination to look it up among the application's configured
            // shortcuts.
            AcceleratorKey XXX = new lanroVio.AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(XXX))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }

                    case Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                }
                // The key is marked as handled only when it matched a configured shortcut, so
                // other keys still reach the focused control.
                e.Handled = true;
            }
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // An empty symbol is rejected before the database is queried.
            if (tbSymbol.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Symbol musi być wpisany");
                return;
            }
                

            // Counts other rows with the typed symbol, but only when it differs from the symbol
            // the form opened with; editing 2019-01 and keeping 2019-01 gives 0, while typing an
            // existing 2019-02 gives 1 and cancels.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksOkresySpraw where Symbol='{0}' AND '{0}'<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki Symbol już występuje");
            }   
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the error once the symbol passes validation.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void dtpDataOd_Validating(object sender, CancelEventArgs e)
        {
            // Counts periods that contain the start date, leaving out the row with the current
            // symbol so an edited period does not clash with itself; a start of 2019-02-10 against
            // a stored 2019-02-01 to 2019-02-28 under another symbol cancels.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>'{1}'", dtpDataOd.Value, tbSymbol.Text.Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Data zawiera się w już istniejącym okresie");
            }
        }

        private void dtpDataOd_Validated(object sender, EventArgs e)
        {
            // Clears the start-date error once the date passes validation.
            errorProv.SetError(dtpDataOd, string.Empty);
        }

        private void dtpDataDo_Validating(object sender, CancelEventArgs e)
        {
            // Applies the same overlap check to the end date, again leaving out the row with the
            // typed symbol.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>'{1}'", dtpDataDo.Value, tbSymbol.Text.Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data końca zawiera się w już istniejącym okresie");
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            // Clears the end-date error once the date passes validation.
            errorProv.SetError(dtpDataDo, string.Empty);
        }
    }
}
