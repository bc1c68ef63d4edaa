/*
 * Dialog that adds or edits one row of fkrZest_z: a sign, a statement number, and a row, column
 * and period within that statement. The constructor only stores the parent and row keys, the
 * statement number and the add/edit flag. Load fills the header from the parent fkrZest row and
 * fills the statement list. Shown then calls OpenData, which reads the row, builds the adapter's
 * INSERT and UPDATE commands, and binds the controls to the row. SaveData relies on the `drv` and
 * `da` fields that OpenData sets; after a successful write it closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using norneVia;

namespace SYRORIX {
    /// <summary>
    /// Callers open it modally and treat DialogResult.OK as "row written"; closing with Zakończ or
    /// Esc leaves it as Cancel through btnExit.
    /// </summary>
    public class F_SprawozdaniaXML_Konstr_AddZ : AllowFocusChangeForm {
        #region Variables
        /// <summary>
        /// Row view the bound controls edit. It is set only when OpenData succeeds and stays null
        /// until then.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Adapter built in OpenData. Its SelectCommand fills `dt`, and its Insert/Update commands
        /// write `dt` back in SaveData.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Key of the fkrZest_z row. In add mode it becomes the UID of the new row, so the caller
        /// must pass an unused Guid.
        /// </summary>
        private readonly Guid _UID;
        /// <summary>
        /// Key of the parent fkrZest row. It is used for the header lookup in Load and stored as
        /// UID_fkrZest on new rows.
        /// </summary>
        private readonly Guid _UIDlp;
        /// <summary>
        /// Picks the lSpr caption, 1 to 6. Any other value leaves the designer text "Spr".
        /// </summary>
        private readonly int _Spr;
        private readonly bool _AddPoz;
        /// <summary>
        /// Starts from the current context and is replaced in Load when the parent row is found.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Filters the user-defined statements added to cbZest in Load. It is overwritten with the
        /// parent row's JK before that query runs, if the parent exists.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Sits between `dt` and the controls; its Current item is what `drv` points to.
        /// </summary>
        private readonly BindingSource bs = new();
        private readonly DataTable dt = new();

        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private ErrorProvider errorProv;
        private Label LNazwa;
        private Label lSpr;
        private Label label1;
        private Label label2;
        private gnComboBoxCtrl tbZnak;
        private Label lNapis;
        private Label label4;
        private gnTextBoxCtrl tbKolumna;
        private Label label3;
        private gnTextBoxCtrl tbWiersz;
        private Label label6;
        private Label label5;
        private gnTextBoxCtrl tbOkres;
        private gnComboBoxCtrl cbZest;

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores arguments; no data is touched until the Load and Shown events.
        /// </summary>
        public F_SprawozdaniaXML_Konstr_AddZ(Guid UIDlp, Guid UIDPoz, int Spr, bool AddPoz) {
            InitializeComponent();
            this._UIDlp = UIDlp;
            this._UID = UIDPoz;
            this._Spr = Spr;
            this._AddPoz = AddPoz;
        }

        #endregion

        #region Methods

        /// <summary>
        /// ValidateChildren runs the Validating handlers of all enabled children and returns false
        /// if any cancelled, which shows the warning. Form.Validate then validates the active
        /// control. Only a SqlException is caught here; the form then stays open with the edit
        /// intact so the user can retry.
        /// </summary>
        private void SaveData() {
            if (ValidateChildren(ValidationConstraints.Enabled)) {
                if (Validate()) {
                    try {
                        // Stamped before EndEdit so the user and time are part of the committed
                        // row values.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update picks the command by RowState: a row added in OpenData goes
                        // through InsertCommand, an edited row through UpdateCommand.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException Ex) {
                        CommonInfo.SQLErrorHandlerMsg(Ex);
                    }
                }
            }
            else {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Order matters: the adapter, its commands and the Fill must succeed before any binding is
        /// created. Any exception is shown as a message, and the form is left unbound.
        /// </summary>
        private void OpenData() {
            bool Ok = false;
            try {
                // Caption only; _Spr does not filter the data read below.
                switch (_Spr) {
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

                // Parameterised on the row key, so at most the rows with that UID are read.
                SqlCommand com = new("select * from  fkrZest_z WHERE UID=@UID", CommonInfo.Conn);
                com.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = _UID;

                this.da = new SqlDataAdapter(com);
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Each placeholder is fed from the same-named column of the row's Current version,
                // set up in the blocks below.
                SqlCommand insrtcommand = new("INSERT INTO fkrZest_z (UID,UID_fkrZest,Znak,Zestawienie,Wiersz,Kolumna,Okres,Aktualizacja,Uzytkownik)\r\n" +
                                                       "Values (@UID,@UID_fkrZest,@Znak,@Zestawienie,@Wiersz,@Kolumna,@Okres,@Aktualizacja, @Uzytkownik)"

                                               , this.da.SelectCommand.Connection);
                // Matches only on UID, so it writes the current values over whatever the row
                // holds. UID_fkrZest is not in the SET list, so an edit keeps the parent link.
                SqlCommand updcommand = new("UPDATE fkrZest_z \r\n" +
                                                        "SET Znak=@Znak,Zestawienie=@Zestawienie,Wiersz=@Wiersz,Kolumna=@Kolumna,Okres=@Okres,\r\n" +
                                                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "WHERE UID=@UID"
                                               , this.da.SelectCommand.Connection);
                // Each block below registers one parameter whose name is "@" plus the column name.
                // A renamed column must change the SQL text, the parameter and the SourceColumn
                // together.
                string colName;

                colName = "UID";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.UniqueIdentifier));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "UID_fkrZest";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.UniqueIdentifier));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Znak";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Zestawienie";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Wiersz";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kolumna";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Okres";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                insrtcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insrtcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insrtcommand.Parameters["@" + colName].SourceColumn = colName;


                // Same mapping for the update; here UID feeds only the WHERE clause.
                colName = "UID";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.UniqueIdentifier));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Znak";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Zestawienie";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Wiersz";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kolumna";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Okres";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                updcommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updcommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updcommand.Parameters["@" + colName].SourceColumn = colName;

                da.InsertCommand = insrtcommand;
                da.UpdateCommand = updcommand;
                // Fill runs last, so a failure in command setup never leaves a half-filled table
                // bound.
                da.Fill(dt);
                // Reached only if every step above succeeded; otherwise no bindings are made and
                // drv stays null.
                Ok = true;
            }
            catch (Exception Ex) {
                MessageBox.Show(Ex.Message);
            }

            if (Ok) {
                bs.DataSource = dt;
                // In add mode AddNew appends a detached-until-committed row to `dt` and makes it
                // Current. Its key, parent link, default "+" sign and stamp are set here, so a
                // save with untouched fields still has them.
                if (_AddPoz) {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["UID_fkrZest"] = _UIDlp;
                    drv["Znak"] = "+";
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else {
                    // In edit mode the first filled row is taken. BeginEdit opens an edit that
                    // bs.EndEdit in SaveData commits.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

                // The sign list writes to the row on validation (SaveData validates it): under Mono a
                // DropDownList combo raises no TextChanged when an item is chosen. The others write
                // each edit into the row right away, not when focus leaves the control.
                tbZnak.DataBindings.Add("Text", bs, "Znak", true, DataSourceUpdateMode.OnValidation);
                // Caps typing in the sign list to the database column width taken from the
                // AddWithKey schema.
                tbZnak.MaxLength = dt.Columns["Znak"].MaxLength;
                cbZest.DataBindings.Add("SelectedValue", bs, "Zestawienie", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWiersz.DataBindings.Add("Text", bs, "Wiersz", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKolumna.DataBindings.Add("Text", bs, "Kolumna", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOkres.DataBindings.Add("Text", bs, "Okres", true, DataSourceUpdateMode.OnPropertyChanged);
                // Default update mode; both boxes are disabled in the designer, so they only
                // display the stamp.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            }
        }
        #endregion

        #region Handling events

        /// <summary>
        /// Runs before Shown, so cbZest already has its items when OpenData binds SelectedValue to
        /// Zestawienie.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddZ_Load(object sender, EventArgs e) {
            if (_AddPoz)
                lNapis.Text = "Algorytm - SUMA POZYCJI INNYCH ZESTAWIEŃ - dodawanie";
            else
                lNapis.Text = "Algorytm - SUMA POZYCJI INNYCH ZESTAWIEŃ - edycja";

            // A Guid formats as plain hex groups, so the value fits inside the quoted literal.
            DataTable dts = CommonInfo.OpenSQLDataTable(string.Format("SELECT Lp,Nazwa,JK,RokObr FROM fkrZest  WHERE UID='{0}'", this._UIDlp));
            if (dts.Rows.Count > 0) {
                // The casts expect Lp and JK to be smallint and RokObr and Nazwa to be strings. A
                // NULL in any of them throws InvalidCastException here.
                this._JK = (short)dts.Rows[0]["JK"];
                this._RokObr = (string)(dts.Rows[0]["RokObr"]);
                // For example, Lp 3 and Nazwa "Aktywa" show as "3  Aktywa", with two spaces.
                this.LNazwa.Text = ((short)dts.Rows[0]["Lp"]).ToString() + "  " + (string)dts.Rows[0]["Nazwa"];
            }

            // Lists the six fixed statements and then the user-defined ones for this JK, sorted
            // numerically by Zest. For example, NrSpr 7 named "Koszty" appears as "7 - Koszty"
            // with value 7.
            DataTable dts2 = CommonInfo.OpenSQLDataTable("SELECT 1 AS Zest, '1 - Bilans' AS Nazwa\r\n" +
                                      "UNION ALL\r\n" +
                                      "SELECT 2 AS Zest, '2 - RACHUNEK ZYSKÓW I STRAT (wariant kalkulacyjny)' AS Nazwa\r\n" +
                                      "UNION ALL\r\n" +
                                      "SELECT 3 AS Zest, '3 - Rachunek zysków i strat (wariant porównawczy)' AS Nazwa\r\n" +
                                      "UNION ALL\r\n" +
                                      "SELECT 4 AS Zest, '4 - RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda pośrednia)' AS Nazwa\r\n" +
                                      "UNION ALL\r\n" +
                                      "SELECT 5 AS Zest, '5 - RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda bezpośrednia)' AS Nazwa\r\n" +
                                      "UNION ALL\r\n" +
                                      "SELECT 6 AS Zest, '6 - ZESTAWIENIE ZMIAN W KAPITALE (FUNDUSZU) WŁASNYM' AS Nazwa\r\n" +
                                      "UNION ALL\r\n" +
                                      $"SELECT NrSpr AS Zest, Rtrim(CAST(NrSpr as varchar(10)))+' - '+Nazwa AS Nazwa  \r\nFROM fkrSprDef_Nazwa WHERE JK ={_JK} \r\n" +
                                      "ORDER BY Zest");

            cbZest.DisplayMember = "Nazwa";
            cbZest.ValueMember = "Zest";
            // DisplayMember and ValueMember are set before DataSource, so the list binds once with
            // the right columns.
            cbZest.DataSource = dts2;
        }

        private void F_SprawozdaniaXML_Konstr_AddZ_Shown(object sender, EventArgs e) {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Works because KeyPreview is on: the form sees keys before the focused control. Any key
        /// found in the accelerator table is marked handled, even when it is neither Exit nor Save.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddZ_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey accKey = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Exit: {
                            Close();
                            break;
                        }
                    case Accelerators.Save: {
                            SaveData();
                            break;
                        }
                }
                e.Handled = true;
            }
        }
        #endregion
        #region Validating
        /// <summary>
        /// Clears the error icon once the combo passes validation.
        /// </summary>
        private void cbZest_Validated(object sender, EventArgs e) {
            errorProv.SetError(cbZest, string.Empty);
        }

        /// <summary>
        /// SelectedItem is null when nothing in the list is chosen. Since AutoValidate is
        /// EnableAllowFocusChange, cancelling only shows the icon and makes ValidateChildren in
        /// SaveData return false; focus can still move.
        /// </summary>
        private void cbZest_Validating(object sender, CancelEventArgs e) {
            e.Cancel = false;
            if (cbZest.SelectedItem == null) {
                e.Cancel = true;
            }

            if (e.Cancel) {
                errorProv.SetError(cbZest, "Zestawinie musi być wybrane");
            }
        }

        private void tbWiersz_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbWiersz, string.Empty);
        }

        /// <summary>
        /// Wiersz accepts digits only, so the sole check left is that it is not empty.
        /// </summary>
        private void tbWiersz_Validating(object sender, CancelEventArgs e) {
            e.Cancel = false;
            if (tbWiersz.TextLength == 0) {
                e.Cancel = true;
            }

            if (e.Cancel) {
                errorProv.SetError(tbWiersz, "Wiersz musi być podany");
            }
        }

        private void tbKolumna_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbKolumna, string.Empty);
        }

        /// <summary>
        /// Same rule as Wiersz. Okres has no such handler, so it may be left empty, which its hint
        /// label reads as the current period.
        /// </summary>
        private void tbKolumna_Validating(object sender, CancelEventArgs e) {
            e.Cancel = false;
            if (tbKolumna.TextLength == 0) {
                e.Cancel = true;
            }

            if (e.Cancel) {
                errorProv.SetError(tbKolumna, "Kolumna musi być podany");
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the ErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation off, so closing is never blocked by a failing field.
        /// KeyPreview routes keys to the KeyDown handler, and the Load, Shown and KeyDown handlers
        /// are attached here.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Label lblUzytkownik;
            Label lblAktualizacja;
            ComponentResourceManager resources = new(typeof(F_SprawozdaniaXML_Konstr_AddZ));
            btnExit = new Button();
            btnSave = new Button();
            errorProv = new ErrorProvider(components);
            tbKolumna = new gnTextBoxCtrl();
            tbWiersz = new gnTextBoxCtrl();
            tbOkres = new gnTextBoxCtrl();
            LNazwa = new Label();
            lSpr = new Label();
            label1 = new Label();
            label2 = new Label();
            lNapis = new Label();
            label3 = new Label();
            label4 = new Label();
            tbZnak = new gnComboBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            label5 = new Label();
            label6 = new Label();
            cbZest = new gnComboBoxCtrl();
            lblUzytkownik = new Label();
            lblAktualizacja = new Label();
            ((ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            //
            // lblUzytkownik
            //
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new Point(273, 334);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new Size(40, 15);
            lblUzytkownik.TabIndex = 16;
            lblUzytkownik.Text = "przez:";
            //
            // lblAktualizacja
            //
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new Point(18, 334);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new Size(75, 15);
            lblAktualizacja.TabIndex = 14;
            lblAktualizacja.Text = "Aktualizacja:";
            //
            // btnExit
            //
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(635, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(86, 25);
            btnExit.TabIndex = 19;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            //
            // btnSave
            //
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(635, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(86, 25);
            btnSave.TabIndex = 18;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            //
            // errorProv
            //
            errorProv.ContainerControl = this;
            //
            // tbKolumna
            //
            tbKolumna.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbKolumna.AutoSelectText = false;
            tbKolumna.CharacterCasing = CharacterCasing.Upper;
            tbKolumna.FocusedBackColor = Color.LemonChiffon;
            tbKolumna.FocusedForeColor = Color.Black;
            tbKolumna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbKolumna.Hint = null;
            tbKolumna.HintForeColor = Color.Gray;
            errorProv.SetIconAlignment(tbKolumna, ErrorIconAlignment.MiddleLeft);
            tbKolumna.Location = new Point(133, 216);
            tbKolumna.Margin = new Padding(3, 4, 3, 4);
            tbKolumna.MaxLength = 6;
            tbKolumna.Name = "tbKolumna";
            tbKolumna.Size = new Size(69, 23);
            tbKolumna.TabIndex = 10;
            tbKolumna.Validating += new CancelEventHandler(tbKolumna_Validating);
            tbKolumna.Validated += new EventHandler(tbKolumna_Validated);
            //
            // tbWiersz
            //
            tbWiersz.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbWiersz.AutoSelectText = false;
            tbWiersz.CharacterCasing = CharacterCasing.Upper;
            tbWiersz.FocusedBackColor = Color.LemonChiffon;
            tbWiersz.FocusedForeColor = Color.Black;
            tbWiersz.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbWiersz.Hint = null;
            tbWiersz.HintForeColor = Color.Gray;
            errorProv.SetIconAlignment(tbWiersz, ErrorIconAlignment.MiddleLeft);
            tbWiersz.Location = new Point(133, 180);
            tbWiersz.Margin = new Padding(3, 4, 3, 4);
            tbWiersz.MaxLength = 6;
            tbWiersz.Name = "tbWiersz";
            tbWiersz.Size = new Size(69, 23);
            tbWiersz.TabIndex = 8;
            tbWiersz.Validating += new CancelEventHandler(tbWiersz_Validating);
            tbWiersz.Validated += new EventHandler(tbWiersz_Validated);
            //
            // tbOkres
            //
            tbOkres.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbOkres.AutoSelectText = false;
            tbOkres.CharacterCasing = CharacterCasing.Upper;
            tbOkres.FocusedBackColor = Color.LemonChiffon;
            tbOkres.FocusedForeColor = Color.Black;
            tbOkres.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbOkres.Hint = null;
            tbOkres.HintForeColor = Color.Gray;
            errorProv.SetIconAlignment(tbOkres, ErrorIconAlignment.MiddleLeft);
            tbOkres.Location = new Point(133, 250);
            tbOkres.Margin = new Padding(3, 4, 3, 4);
            tbOkres.MaxLength = 6;
            tbOkres.Name = "tbOkres";
            tbOkres.Size = new Size(69, 23);
            tbOkres.TabIndex = 12;
            //
            // LNazwa
            //
            LNazwa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            LNazwa.Location = new Point(5, 81);
            LNazwa.Name = "LNazwa";
            LNazwa.Size = new Size(729, 22);
            LNazwa.TabIndex = 2;
            LNazwa.Text = "Nazwa";
            //
            // lSpr
            //
            lSpr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lSpr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lSpr.Location = new Point(5, 48);
            lSpr.Name = "lSpr";
            lSpr.Size = new Size(605, 26);
            lSpr.TabIndex = 1;
            lSpr.Text = "Spr";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(12, 110);
            label1.Name = "label1";
            label1.Size = new Size(34, 15);
            label1.TabIndex = 3;
            label1.Text = "Znak";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(12, 148);
            label2.Name = "label2";
            label2.Size = new Size(73, 15);
            label2.TabIndex = 5;
            label2.Text = "Zestawienie";
            //
            // lNapis
            //
            lNapis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lNapis.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lNapis.Location = new Point(5, -1);
            lNapis.Name = "lNapis";
            lNapis.Size = new Size(605, 26);
            lNapis.TabIndex = 0;
            lNapis.Text = "Algorytm - SUMA INNYCH ZESTAWIEŃ";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(12, 183);
            label3.Name = "label3";
            label3.Size = new Size(44, 15);
            label3.TabIndex = 7;
            label3.Text = "Wiersz";
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(12, 219);
            label4.Name = "label4";
            label4.Size = new Size(57, 15);
            label4.TabIndex = 9;
            label4.Text = "Kolumna";
            //
            // tbZnak
            //
            tbZnak.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            tbZnak.AutoCompleteSource = AutoCompleteSource.ListItems;
            tbZnak.DropDownStyle = ComboBoxStyle.DropDownList;
            tbZnak.FocusedBackColor = Color.LemonChiffon;
            tbZnak.FocusedForeColor = Color.Black;
            tbZnak.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbZnak.FormattingEnabled = true;
            tbZnak.Items.AddRange(new object[] { "+", "-" });
            tbZnak.Location = new Point(133, 107);
            tbZnak.Margin = new Padding(3, 4, 3, 4);
            tbZnak.Name = "tbZnak";
            tbZnak.Size = new Size(69, 24);
            tbZnak.TabIndex = 4;
            //
            // tbUzytkownik
            //
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = Color.Gray;
            tbUzytkownik.Location = new Point(319, 331);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new Size(256, 21);
            tbUzytkownik.TabIndex = 17;
            tbUzytkownik.TabStop = false;
            //
            // tbAktualizacja
            //
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = Color.Gray;
            tbAktualizacja.Location = new Point(99, 331);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new Size(168, 21);
            tbAktualizacja.TabIndex = 15;
            tbAktualizacja.TabStop = false;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new Point(12, 253);
            label5.Name = "label5";
            label5.Size = new Size(39, 15);
            label5.TabIndex = 11;
            label5.Text = "Okres";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new Point(228, 253);
            label6.Name = "label6";
            label6.Size = new Size(467, 30);
            label6.TabIndex = 13;
            label6.Text = "pusty - aktualny okres, 1 - pierwszy okres danego roku, 12- ostatni okres z poprz.roku,\r\nliczba ujemna - okres odpowiednio wcześniejszy  od aktualnego ";
            //
            // cbZest
            //
            cbZest.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbZest.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbZest.FocusedBackColor = Color.LemonChiffon;
            cbZest.FocusedForeColor = Color.Black;
            cbZest.FormattingEnabled = true;
            cbZest.Location = new Point(133, 145);
            cbZest.Name = "cbZest";
            cbZest.Size = new Size(493, 23);
            cbZest.TabIndex = 6;
            cbZest.Validating += new CancelEventHandler(cbZest_Validating);
            cbZest.Validated += new EventHandler(cbZest_Validated);
            //
            // F_SprawozdaniaXML_Konstr_AddZ
            //
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(746, 377);
            Controls.Add(cbZest);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(tbOkres);
            Controls.Add(label4);
            Controls.Add(tbKolumna);
            Controls.Add(label3);
            Controls.Add(tbWiersz);
            Controls.Add(lNapis);
            Controls.Add(label2);
            Controls.Add(tbZnak);
            Controls.Add(label1);
            Controls.Add(lSpr);
            Controls.Add(LNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Konstr_AddZ";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Konstrukcja sprawozdania finansowego";
            Load += new EventHandler(F_SprawozdaniaXML_Konstr_AddZ_Load);
            Shown += new EventHandler(F_SprawozdaniaXML_Konstr_AddZ_Shown);
            KeyDown += new KeyEventHandler(F_SprawozdaniaXML_Konstr_AddZ_KeyDown);
            ((ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
