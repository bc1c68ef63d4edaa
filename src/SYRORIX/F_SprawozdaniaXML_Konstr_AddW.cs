/*
 * Adds or edits one fkrZest_w row, a sign and a line number belonging to a parent fkrZest entry
 * whose number and name the form shows. Load reads the parent row, then Shown calls OpenData,
 * which builds an adapter with its own INSERT and UPDATE commands, fills the table by the row's
 * UID, and either appends a new row or opens the fetched one for editing before binding the
 * controls. SaveData checks the line number, stamps user and time, commits the bound row and sends
 * it through the adapter, closing with OK on success. The row view drv, adapter da and table dt
 * are shared between OpenData and SaveData, so saving relies on OpenData having succeeded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using Microsoft.Data.SqlClient;
using Microsoft.Data;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Konstr_AddW : AllowFocusChangeForm
    {
        /// <summary>
        /// Row being added or edited; set by OpenData and written to by SaveData.
        /// </summary>
        DataRowView drv;
        SqlDataAdapter da = null;
        /// <summary>
        /// _UID keys the fkrZest_w row itself, _UIDlp its parent fkrZest row, _Spr picks the
        /// statement heading and _AddPoz chooses adding over editing.
        /// </summary>
        private readonly Guid _UID;
        private readonly Guid _UIDlp;
        private readonly Int32 _Spr;
        private readonly bool _AddPoz = false;

        /// <summary>
        /// Both start from the current context values; Load replaces them with the parent row's JK
        /// and RokObr when that row is found.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        public F_SprawozdaniaXML_Konstr_AddW(Guid UIDlp,Guid UIDPoz,Int32 Spr, bool AddPoz)
        {
            InitializeComponent();

            _UIDlp = UIDlp;
            _UID = UIDPoz;
            _Spr = Spr;
            _AddPoz = AddPoz;

        }



        private void SaveData()
        {
            // ValidateChildren runs Validating on each enabled child, so an empty line number
            // cancels here and the warning box is shown instead of saving.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {

                        // User and time are stamped before EndEdit so they go out in the same
                        // INSERT or UPDATE as the edited fields.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;
                        // EndEdit commits the edit opened by AddNew or BeginEdit, leaving the row
                        // Added or Modified; da.Update then sends Added rows through the INSERT
                        // command and Modified rows through UPDATE.
                        bs.EndEdit();
                        da.Update(dt);


                        this.DialogResult = DialogResult.OK;
                        this.Close();


                    }
                    catch (SqlException E1)
                    {
                        // Only SQL errors are caught; the dialog stays open with the committed row
                        // still in the table, so Save can be pressed again.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(E1);
                    }

                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }       

        }

        private void OpenData()
        {
            bool success = false;
            try
            {
                // A value outside 1 to 6 leaves the designer text "Spr"; for example _Spr = 2
                // shows the calculation-variant profit and loss heading.
                switch (_Spr)
                {
                    case 1:
                        lSpr.Text = "1. Bilans"; break;
                    case 2:
                        lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)"; break;
                    case 3:
                        lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)"; break;
                    case 4:
                        lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)"; break;
                    case 5:
                        lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)"; break;
                    case 6:
                        lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym"; break;
                }
                
                SqlCommand MyCmd = new SqlCommand(@"select * from  fkrZest_w WHERE UID=@UID", CommonInfo.Conn);
                MyCmd.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier)).Value = _UID;
                da = new SqlDataAdapter(MyCmd);
                // AddWithKey brings key and column length information with the schema; the Znak
                // length read from it caps the combo below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                string paramName;

                // Both commands share the select's connection. Each parameter's SourceColumn names
                // the DataTable column it reads and SourceVersion Current takes the edited value,
                // so these names must match the table's columns.
                SqlCommand d_myCmd = new SqlCommand("INSERT INTO fkrZest_w (UID,UID_fkrZest,Znak,Wiersz,Aktualizacja,Uzytkownik)\r\n" +
                          @"                                       Values (@UID,@UID_fkrZest,@Znak,@Wiersz,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand u_myCmd = new SqlCommand(@"UPDATE fkrZest_w 
                                                        SET Znak=@Znak,Wiersz=@Wiersz,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                paramName = "UID";
                d_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                d_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                d_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "UID_fkrZest";
                d_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                d_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                d_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Znak";
                d_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                d_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                d_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Wiersz";
                d_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                d_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                d_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                d_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                d_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                d_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                d_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                d_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                d_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                // UPDATE finds the row by UID alone and sets every other mapped column from the
                // row's current values.
                paramName = "UID";
                u_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                u_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                u_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Znak";
                u_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                u_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                u_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Wiersz";
                u_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                u_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                u_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                u_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                u_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                u_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                u_myCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                u_myCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                u_myCmd.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = d_myCmd;
                da.UpdateCommand = u_myCmd;

                // Fill creates the table's columns from the select even when no row matches, which
                // the AddNew call below relies on.
                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                // A failure is only shown; success stays false, so nothing is bound and drv stays
                // null.
                MessageBox.Show(e.Message);

            }
            if (success)
            {
                bs.DataSource = dt;
               

                if (_AddPoz == true)
                {
                    // AddNew appends a row with a pending edit; its keys come from the constructor
                    // and the sign defaults to "+", one of the two combo items.
                    bs.AddNew();

                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["UID_fkrZest"] = _UIDlp;

                    drv["Znak"] = "+";
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;

                }
                else
                {
                    // Edit mode takes the first fetched row, so it needs the select to have found
                    // one; otherwise drv is null and BeginEdit throws.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
                // The sign list writes to the row on validation (SaveData validates it): under Mono a
                // DropDownList combo raises no TextChanged when an item is chosen. The line number
                // writes each change at once.
                tbZnak.DataBindings.Add("Text", bs, "Znak", true, DataSourceUpdateMode.OnValidation);
                tbZnak.MaxLength = dt.Columns["Znak"].MaxLength;
                tbWiersz.DataBindings.Add("Text", bs, "Wiersz", true, DataSourceUpdateMode.OnPropertyChanged);
                // The user and time boxes are disabled and only show the values stamped on the
                // row.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
          
            }

        }

        /// <summary>
        /// Load runs before Shown, so the parent's name and the add or edit caption are in place
        /// before OpenData loads the row.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddW_Load(object sender, EventArgs e)
        {

            if (_AddPoz == true)
            {
                lNapis.Text = "Algorytm - SUMA WIERSZY - dodawanie";
            }
            else
            {
                lNapis.Text = "Algorytm - SUMA WIERSZY - edycja";
            }

            // The parent is read by _UIDlp; for example Lp 3 and Nazwa "Aktywa" show as "3
            // Aktywa", with two spaces. The casts expect Lp and JK as smallint and RokObr as text.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Lp,Nazwa,JK,RokObr FROM fkrZest  WHERE UID='{0}'", _UIDlp), false, null);
            if ((dt.Rows.Count > 0))
            {
                _JK = (short)dt.Rows[0]["JK"];
                _RokObr = (string)dt.Rows[0]["RokObr"];

                LNazwa.Text = ((short)dt.Rows[0]["Lp"]).ToString() + "  " + (string)dt.Rows[0]["Nazwa"];
            }

        }

        private void F_SprawozdaniaXML_Konstr_AddW_Shown(object sender, EventArgs e)
        {
             // Runs once the form is on screen, after Load has filled the header.
             OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            SaveData();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The Exit button does not cause validation and is the form's CancelButton, so closing
            // skips the line number check and writes nothing to the database.
            Close();
        }

        private void F_SprawozdaniaXML_Konstr_AddW_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not in the accelerator table stay unhandled and go on to the focused control;
            // KeyPreview lets the form see them first.
            e.Handled = false;

            AcceleratorKey ac = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ac))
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
                // Any key found in the table is marked handled, also one mapped to an action other
                // than Exit or Save.
                e.Handled = true;

            }

        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Validated runs only when Validating was not cancelled, so this clears the icon once
            // a line number is present.
            errorProv.SetError(tbWiersz, String.Empty);

        }

        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;            
            // Only emptiness is checked here; the box itself accepts digits only, at most six of
            // them.
            if (tbWiersz.TextLength == 0)
            {
                e.Cancel = true;
            }

            if (e.Cancel)
            {
                errorProv.SetError(tbWiersz, "Wiersz musi być podany");
            }

        }
    }
}
