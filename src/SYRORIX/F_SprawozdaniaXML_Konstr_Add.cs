/*
 * Shows a dialog that adds or edits one row of fkrZest, the table keyed by UID. The constructor
 * only stores the arguments. When the form is first shown, OpenData builds the adapter and its
 * parameterised insert and update commands. It then loads the row, or creates a new one, binds the
 * text boxes and sets the radio buttons. SaveData writes the radio choice and audit fields into
 * that same row and pushes it through the adapter, so it needs drv and da as OpenData leaves them.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using SYRORIX;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Konstr_Add : AllowFocusChangeForm
    {
        /// <summary>
        /// The row shown in the form: the new row from AddNew in add mode, or the loaded row in
        /// edit mode; SaveData writes into it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData; SaveData calls its Update to send the pending row to the database.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// These initialisers run before the constructor body, which then overwrites both fields
        /// with its arguments.
        /// </summary>
        private readonly String _RokObr = CommonInfo.CurrentStringContext2;
        private readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly BindingSource bs = new BindingSource();
        private readonly System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// In add mode this becomes the new row's UID; in edit mode it is the UID the select
        /// filters on.
        /// </summary>
        private readonly Guid _UID;
        private readonly int _Spr;
        /// <summary>
        /// True selects the add branch of OpenData; false edits the row loaded by UID.
        /// </summary>
        private readonly Boolean _AddPoz;

        /// <summary>
        /// Loading is deferred to the Shown event, so the form can be created without touching the
        /// database.
        /// </summary>
        public F_SprawozdaniaXML_Konstr_Add(Guid UIDPoz, Int16 JK, String RokObr, int Spr, Boolean AddPoz)
        {
            InitializeComponent();
            _UID = UIDPoz;
            _Spr = Spr;
            _JK = JK;
            _RokObr = RokObr;
            _AddPoz = AddPoz;
        }

        private void SaveData()
        {
            // Runs the Validating handlers of enabled controls, here only the empty-name check on
            // tbNazwa; any failure ends in the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A false result here exits silently, without the warning message.
                if (Validate())
                {
                    try
                    {
                        // Radio choice to stored code: x1 gives 1, x2 gives 2, and anything else
                        // (x0, "Każda") gives 3.
                        if (x1.Checked)
                        {
                            drv["Warunek"] = 1;
                        }
                        else if (x2.Checked)
                        {
                            drv["Warunek"] = 2;
                        }
                        else
                        {
                            drv["Warunek"] = 3;
                        }

                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the edit opened by AddNew or BeginEdit, leaving the row Added or
                        // Modified, which decides whether da uses InsertCommand or UpdateCommand.
                        bs.EndEdit();
                        // Only SqlException is caught below; the form then stays open with its
                        // edits so the user can retry.
                        da.Update(dt);

                        // DialogResult is set before Close so the caller can tell a saved row from
                        // a cancelled dialog.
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
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static void Slowniki()
        {
        }

        private void OpenData()
        {
            bool OK = false;
            try
            {
                // Values 1 to 6 pick the report heading; any other value leaves the designer text
                // "Spr".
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
                // In add mode the row with this UID does not exist yet, so the query still yields
                // the column schema, used later for MaxLength.
                var SQl = String.Format("SELECT * FROM fkrZest WHERE UID='{0}' ", _UID);
                var myConn = CommonInfo.Conn;
                var myCommand = new SqlCommand(SQl, myConn);
                da = new SqlDataAdapter(myCommand);
                // AddWithKey also loads key and column length information into dt, which
                // tbNazwa.MaxLength relies on.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Runs for rows in the Added state, that is, new rows from the add branch.
                var iSQL = new SqlCommand("INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Lp1,Nazwa,Warunek,Aktualizacja,Uzytkownik)\r\n" +
                                                       "Values (@UID,@JK,@Zestawienie,@RokObr,@Lp,@Lp1,@Nazwa,@Warunek,@Aktualizacja, @Uzytkownik)",
                                                        da.SelectCommand.Connection);

                // Changes only Lp, Lp1, Nazwa, Warunek and the audit columns; JK, Zestawienie and
                // RokObr keep their stored values.
                var uSQL = new SqlCommand("UPDATE fkrZest\r\n" +
                                                        "SET Lp=@Lp,Lp1=@Lp1,Nazwa=@Nazwa, Warunek=@warunek,\r\n" +
                                                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter takes the Current version of the column with the same name, so
                // values must already be in the row before Update.
                var ipParam = "UID";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.UniqueIdentifier));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "JK";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.SmallInt));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Zestawienie";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.Int));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "RokObr";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.NVarChar));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Lp";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.SmallInt));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Lp1";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.SmallInt));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Nazwa";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.NVarChar));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Warunek";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.Int));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Aktualizacja";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.DateTime));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                ipParam = "Uzytkownik";
                iSQL.Parameters.Add(new SqlParameter("@" + ipParam, SqlDbType.NVarChar));
                iSQL.Parameters["@" + ipParam].SourceVersion = DataRowVersion.Current;
                iSQL.Parameters["@" + ipParam].SourceColumn = ipParam;

                var upParam = "UID";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.UniqueIdentifier));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                upParam = "Lp";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.SmallInt));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                upParam = "Lp1";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.SmallInt));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                upParam = "Nazwa";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.NVarChar));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                upParam = "Warunek";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.Int));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                upParam = "Aktualizacja";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.DateTime));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                upParam = "Uzytkownik";
                uSQL.Parameters.Add(new SqlParameter("@" + upParam, SqlDbType.NVarChar));
                uSQL.Parameters["@" + upParam].SourceVersion = DataRowVersion.Current;
                uSQL.Parameters["@" + upParam].SourceColumn = upParam;

                da.InsertCommand = iSQL;
                da.UpdateCommand = uSQL;
                // Any exception from here up leaves OK false, so the form shows only the message
                // and binds nothing.
                da.Fill(dt);
                OK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (OK)
            {
                bs.DataSource = dt;
                // Add mode: new row with defaults, then Lp becomes one past the highest Lp for the
                // same JK, year and report.
                if (_AddPoz == true)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["Zestawienie"] = _Spr;
                    drv["RokObr"] = _RokObr;
                    // Lp 1 remains only when the query below finds no rows or a null top value.
                    drv["Lp"] = 1;
                    drv["Lp1"] = 0;
                    drv["Poziom"] = 0;
                    // Warunek 0 matches neither radio check below, so x0 stays checked and a save
                    // stores 3.
                    drv["Warunek"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Descending order puts the largest Lp first: stored values 3, 7 and 5 give 7
                    // first, so the new row gets 8.
                    var cmdLp = new SqlCommand("SELECT Lp FROM fkrZest  WHERE JK=@JK AND (RokObr=@RokObr) " +
                    "AND (Zestawienie=@Zestawienie) Order by Lp DESC", CommonInfo.Conn);
                    cmdLp.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                    cmdLp.Parameters.Add("@RokObr", SqlDbType.NVarChar).Value = (object)_RokObr ?? DBNull.Value;
                    cmdLp.Parameters.Add("@Zestawienie", SqlDbType.Int).Value = _Spr;
                    DataTable WZN = new DataTable();
                    new SqlDataAdapter(cmdLp).Fill(WZN);

                    if (WZN.Rows.Count > 0 && WZN.Rows[0]["Lp"] != DBNull.Value)
                    {
                        // The unboxing cast expects the column to come back as smallint; the sum
                        // is stored as an int.
                        drv["Lp"] = (Int16)WZN.Rows[0]["Lp"] + 1;
                    }

                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: the first row of dt, the one matching _UID, is put into edit so
                    // EndEdit in SaveData can commit it.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
                // OnPropertyChanged pushes each keystroke into the row; "N0" shows the number with
                // no decimals.
                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbLp1.DataBindings.Add("Text", bs, "Lp1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column's length from the schema; DataColumn reports -1 when
                // no limit is known.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Reverse of the mapping in SaveData: 1 checks x1 and 2 checks x2, and every other
                // value leaves the default x0.
                if ((int)drv["Warunek"] == 1)
                {
                    x1.Checked = true;
                    x0.Checked = false;
                }
                else if ((int)drv["Warunek"] == 2)
                {
                    x2.Checked = true;
                    x0.Checked = false;
                }
            }
        }

        private void F_SprawozdaniaXML_Konstr_Add_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loading here rather than in Load means error messages appear with the form already
        /// visible.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls do. A key found in the
        /// accelerator table is marked handled even when its action is neither Exit nor Save.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                var action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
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
        /// Clears the error icon once tbNazwa passes validation.
        /// </summary>
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // TextLength counts every character, so a name made only of spaces passes.
            if (tbNazwa.TextLength == 0)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                // Sets the icon left of tbNazwa. AutoValidate EnableAllowFocusChange lets focus
                // leave, so ValidateChildren in SaveData is what blocks the save.
                errorProv.SetError(tbNazwa, "Nazwa musi być podana");
            }
        }
    }
}
