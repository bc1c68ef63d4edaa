/*
 * Dialog that adds or edits one row of fksUrzedyWykaz, chosen by the ID passed to the constructor,
 * where -1 means a new row. Load fills the country and voivodeship lookup combos. Shown then calls
 * OpenData, which fills dt through a SqlDataAdapter with hand-built insert and update commands,
 * sets drv to the current row and binds the controls to bs. Saving, by button or accelerator key,
 * validates the name, stamps the user and time, commits the edit and runs da.Update, which sends
 * an INSERT for a new row or an UPDATE for an edited one. dt, da, bs and drv are shared, and drv
 * stays null until OpenData succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;


using Microsoft.Data.SqlClient;
using lanroVio;
using norneVia;

namespace SYRORIX
{
    public partial class F_UrzedySzcz_Add : AllowFocusChangeForm
    {
        #region B_N_M_P_P_U_S
        /// <summary>
        /// Lookup rows for the country combo, filled by OpenSlowniki; if the query fails the combo
        /// keeps no data source.
        /// </summary>
        private DataTable tslKraje;
        private DataTable fksWojewodztwa;


        private readonly string _TypU;
        /// <summary>
        /// Row to edit; -1 makes OpenData add a new row instead of editing a loaded one.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// Built after InitializeComponent because it takes the form's Name, which
        /// InitializeComponent sets.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Holds at most the single row selected by _ID; with _ID -1 the select returns only the
        /// schema, and bs.AddNew adds the row.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Created in OpenData and reused by SaveData, so SaveData must not run before OpenData has
        /// succeeded.
        /// </summary>
        private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Current row view; null when loading failed or no row matched _ID, and the Shown handler
        /// then closes the form.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// GR is the type code, and IDPoz is the row ID or -1 for a new entry.
        /// </summary>
        public F_UrzedySzcz_Add(string GR, int IDPoz)
        {
            InitializeComponent();
            _ID = IDPoz;
            _TypU = GR;
            frmSettings = new FormSettingStore(Name);
        }
        #endregion B_N_M_P_P_U_S

        #region Propertis
        /// <summary>
        /// After a successful insert, the ID column holds the value returned by SCOPE_IDENTITY, so
        /// a caller can read the new key once the dialog returns OK; it throws if drv is null.
        /// </summary>
        public Int32 CurrID { get => (Int32)drv["ID"]; }

        #endregion Propertis
        #region Methody
        /// <summary>
        /// Runs from Load, before Shown adds the SelectedValue bindings, so both lists exist by the
        /// time a stored IDKraju or IDWojewodztwa is matched. The DisplayMember and ValueMember set
        /// here replace the ones set in the designer.
        /// </summary>
        private void OpenSlowniki()
        {
            if (CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa", out tslKraje, false))
            {
                cbIDKraju.DataSource = tslKraje;
                cbIDKraju.DisplayMember = "Nazwa";
                cbIDKraju.ValueMember = "IDKraju";
            }
            if (CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa", out fksWojewodztwa, false))
            {
                cbIDWoj.DataSource = fksWojewodztwa;
                cbIDWoj.DisplayMember = "Nazwa";
                cbIDWoj.ValueMember = "IDWojewodztwa";
            }



        }

        /// <summary>
        /// Loads the row and prepares the adapter. The MissingSchemaAction.AddWithKey setting
        /// brings in key and column information such as MaxLength, which the Shown handler copies
        /// to the text boxes.
        /// </summary>
        private void OpenData(string _GR)
        {
            // Set only once Fill has finished; if any step before it throws, the message is shown,
            // no row is bound and drv stays null.
            bool Lock = false;

            try
            {
                dt = new DataTable();
                var sqlCommand = new SqlCommand(string.Format("select * from fksUrzedyWykaz WHERE ID={0}", _ID), CommonInfo.Conn);
                //#######################################################
                //Definiowanie Adaptera i poleceń SQL
                //#######################################################

                da = new SqlDataAdapter(sqlCommand) { MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey };


                // The trailing SELECT returns the identity generated by this insert, aliased as
                // ID.
                SqlCommand cmdInsert = new SqlCommand(@"insert into fksUrzedyWykaz (TypU,Nazwa,Ulica,NrDomu,KodPocztowy,Miasto,IDKraju,IDWojewodztwa,KodU,Aktualizacja,Uzytkownik)
                                                        Values (@TypU,@Nazwa,@Ulica,@NrDomu,@KodPocztowy,@Miasto,@IDKraju,@IDWojewodztwa,@KodU,@Aktualizacja, @Uzytkownik);
                                                        SELECT CAST(SCOPE_IDENTITY() AS int) AS ID", da.SelectCommand.Connection);
                // With FirstReturnedRecord, da.Update copies that returned ID into the new row's
                // ID column.
                cmdInsert.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

                // TypU is not in the SET list, so an edit never changes the type an entry was
                // inserted with.
                SqlCommand cmdUpdate = new SqlCommand(@"Update fksUrzedyWykaz  SET Nazwa=@Nazwa,Ulica=@Ulica,NrDomu=@NrDomu,KodPocztowy=@KodPocztowy,Miasto=@Miasto,
                                                        IDKraju=@IDKraju,IDWojewodztwa=@IDWojewodztwa,KodU=@KodU,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);

                #region Mapowanie
                // Insert parameters

                cmdInsert.Parameters.Add("@TypU", System.Data.SqlDbType.NVarChar).Value = (object)_TypU ?? DBNull.Value;

                // Each parameter is bound by SourceColumn to the column of the same name and reads
                // its Current version, so da.Update takes the values the user typed, not the
                // values originally loaded.
                String colName = "Nazwa";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Ulica";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "NrDomu";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "KodPocztowy";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Miasto";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "IDKraju";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "IDWojewodztwa";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "KodU";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.DateTime);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                cmdInsert.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colName].SourceColumn = colName;



                // Update parameters

                colName = "ID";
                // The WHERE key is taken from the row's current ID value.
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.SmallInt);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "Nazwa";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "Ulica";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "NrDomu";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "KodPocztowy";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "Miasto";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "IDKraju";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "IDWojewodztwa";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "KodU";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.DateTime);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                cmdUpdate.Parameters.Add(("@" + colName), System.Data.SqlDbType.NVarChar);
                cmdUpdate.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colName].SourceColumn = colName;

                // Update uses InsertCommand for rows in the Added state and UpdateCommand for rows
                // in the Modified state.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                #endregion Mapowanie
                //########################################################
                //Wypełnianie DataTable
                //########################################################


                da.Fill(dt);
                // Reached only when Fill did not throw.
                Lock = true;

            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (Lock)
            {
                bs.DataSource = dt;
                // New entry: AddNew appends the row, which is then given its type, a timestamp and
                // the login name, and ResetCurrentItem signals that the current item has changed.
                if (_ID == -1)
                {
                    bs.AddNew();

                    drv = (bs.Current as DataRowView);
                    drv["TypU"] = _TypU;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // If no row matched _ID, bs.Current is null, so drv becomes null and the Shown
                    // handler closes the form.
                    drv = (bs.Current as DataRowView);
                    // This edit stays open until bs.EndEdit in SaveData; closing without saving
                    // leaves it uncommitted in dt.
                    drv.BeginEdit();


                }
            }


        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of enabled child controls. An empty name
        /// makes it return false, which shows the warning and leaves the form open.
        /// </summary>
        private void SaveData()
        {

            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {



                    try
                    {
                        // The user and time are set again here, so both reflect this save rather
                        // than when the form was opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit must come before Update; until then the edit is not committed to
                        // the row, and the row may not be marked Added or Modified.
                        bs.EndEdit();
                        // Only SqlException is caught here; the form then stays open with the
                        // user's values still in place.
                        da.Update(dt);
                        // Setting DialogResult before Close lets the caller tell a save apart from
                        // a cancel.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }



            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        #endregion Methody

        #region Normals_Events
        private void btnSave_Click(object sender, EventArgs e) => SaveData();
        /// <summary>
        /// btnExit and its panel panKeys have CausesValidation off, so it closes even while the name is empty.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e) => Close();

        #endregion Normals_Events
        #region Events
        /// <summary>
        /// Fills the lookup combos first, since Load runs before Shown adds the bindings.
        /// </summary>
        private void F_SchematySzcz_Add_Load(object sender, EventArgs e)
        {
            this.OpenSlowniki();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control does. Keys found in
        /// Parametry.accelHash map to Exit (close) or Save (SaveData), while Search and other
        /// entries do nothing. Handled is set for every mapped key so the control does not also act
        /// on it.
        /// </summary>
        private void F_SchematySzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = false;
            AcceleratorKey newAccelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(newAccelKey))
            {

                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;

                    case Accelerators.Search:
                        break;
                    default:

                        break;
                }
                e.Handled = true;
            }
        }
        #region OnWiew_DokumentSrp

        /// <summary>
        /// Loads the data first and returns early when no row is available, so the bindings below
        /// are only added once bs and dt hold a row.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Shown(object sender, EventArgs e)
        {

            OpenData(_TypU);
            if (drv == null)
            {
                Close();
                return;
            }

            try
            {
                // Single quotes are doubled so the code stays one SQL literal, e.g. A'B becomes
                // 'A''B'.
                var  sqlNazwa = string.Format("select NazwaU from fksUrzedyTypy WHERE TypU='{0}'", (_TypU ?? string.Empty).Replace("'", "''"));

                // If the lookup or the string cast throws, the catch below shows the raw type code
                // instead.
                this.lbTyp.Text = (string)CommonInfo.ReturnSingleValueFromSQL(sqlNazwa);

            }
            catch
            {
                this.lbTyp.Text = _TypU;
            }

            #region Binding_Data

            // OnPropertyChanged writes each change into the row at once, and MaxLength comes from
            // the column schema loaded with AddWithKey.
            this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            this.tbUlica.DataBindings.Add("Text", bs, "Ulica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;
            this.tbNrDomu.DataBindings.Add("Text", bs, "NrDomu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbNrDomu.MaxLength = dt.Columns["NrDomu"].MaxLength;
            this.tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;
            this.tbKodPocztowy.DataBindings.Add("Text", bs, "KodPocztowy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbKodPocztowy.MaxLength = dt.Columns["KodPocztowy"].MaxLength;
            // SelectedValue matches against the ValueMember columns set in OpenSlowniki.
            this.cbIDKraju.DataBindings.Add("SelectedValue", bs, "IDKraju", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.cbIDWoj.DataBindings.Add("SelectedValue", bs, "IDWojewodztwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.tbKod.DataBindings.Add("Text", bs, "KodU", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbKod.MaxLength = dt.Columns["KodU"].MaxLength;

            // Read-only audit fields that show the stamps set in OpenData and refreshed by
            // SaveData.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            #endregion Binding_Data
        }



        #endregion OnWiew_DokumentSrp

        /// <summary>
        /// Uses the same accelerator mapping as the KeyDown handler above.
        /// </summary>
        private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = false;
            AcceleratorKey newAccelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(newAccelKey))
            {

                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;

                    case Accelerators.Search:
                        break;
                    default:

                        break;
                }
                e.Handled = true;
            }
        }
        #region ValidationTB


        /// <summary>
        /// An empty name cancels validation and shows the error icon. With AutoValidate set to
        /// EnableAllowFocusChange, focus may still move on, but ValidateChildren in SaveData then
        /// reports failure.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbNazwa, "Nazwa jest wymagana");
            }

        }

        /// <summary>
        /// Runs only after validation passes, so the error icon clears once the name is filled in.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, string.Empty);
        }
        #endregion ValidationTB



        #endregion Events

    }

}
