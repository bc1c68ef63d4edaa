/*
 * Edits one row of toolSysUzytkownicy in a four-tab dialog: basic login data, then per-program
 * access, role letters and special rights. Load opens the row through a SqlDataAdapter with
 * hand-built insert and update commands. It binds the controls to that row through a
 * BindingSource, with converters for the password hash, the day bit mask, the role letter and the
 * hours. It then fills three program trees, the later two cloned from the first. Basic data is
 * written only by SaveData, while each tick or click on tabs 2 to 4 writes straight to the access
 * and rights tables. A new user is passed ID -1, and tabs 2 and 3 open only after the first save
 * returns its identity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using norneVia;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Uzytkownicy_Add : AllowFocusChangeForm
    {
        /// <summary>
        /// Holds the one user row selected by ID; for ID -1 it has columns but no row until AddNew
        /// adds one. The adapter in da fills it and writes it back.
        /// </summary>
        readonly System.Data.DataTable dtMain = new System.Data.DataTable();
        /// <summary>
        /// Binding source over dtMain; every bound control on tab 1 goes through it, and AddNew on
        /// it creates the new-user row.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Created in Load from the form Name; the Shown and FormClosed handlers check it for null
        /// before use.
        /// </summary>
        private FormSettingStore? formSettings;

        /// <summary>
        /// Current row of bs, set at the end of OpenData; the tree and grid handlers read the user
        /// ID from it, so they depend on OpenData having run first.
        /// </summary>
        private System.Data.DataRowView? drv;
        /// <summary>
        /// Program list read in AddRootNodes; each row becomes a tree node with the program name as
        /// text and IDMod as Tag.
        /// </summary>
        private System.Data.DataTable toolSysLicencja = new System.Data.DataTable();
        /// <summary>
        /// Built in OpenData with select, insert and update commands; SaveData calls Update on it.
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// User ID, -1 for a new user until SaveData reads back the identity; the login-uniqueness
        /// query excludes this ID.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Day mask shared by the seven day-box bindings: each Format stores the row value here,
        /// each Parse sets or clears one bit in it and writes the result back, so a tick works on
        /// the latest mask.
        /// </summary>
        private byte _DniTygodnia;
        /// <summary>
        /// When true, AddRootNodes lists only the program whose name equals CommonInfo.ModuleName.
        /// </summary>
        private readonly bool _onlyForThisApp;

        /// <summary>
        /// ID is the user row to edit, or -1 to create one; the data is not opened here but in the
        /// Load handler.
        /// </summary>
        public F_Uzytkownicy_Add(int ID, bool onlyForThisApp)
        {
            InitializeComponent();
            _ID = ID;
            _onlyForThisApp = onlyForThisApp;
        }

        /// <summary>
        /// User ID of the bound row; reading it before OpenData has set drv throws.
        /// </summary>
        public int CurrID
        {
            get
            {
                // Convert accepts whatever boxed numeric type the ID column holds.
                return Convert.ToInt32(drv!["ID"]);
            }
        }

        /// <summary>
        /// Loads the row and wires up the bindings; it must run before the trees are filled,
        /// because selecting a tree node reads drv. On a fill error it shows the message and
        /// returns with no bindings and drv unset.
        /// </summary>
        void OpenData()
        {
            bool unlock = false;
            try
            {
                // _ID is an int, so the select has no quoted text; with -1 it returns no row but
                // still gives the schema.
                SqlCommand across = new SqlCommand(string.Format("select * from toolSysUzytkownicy WHERE ID={0}", _ID), CommonInfo.Conn);
                // AddWithKey makes Fill bring the key and the column lengths, which the MaxLength
                // lines below read.
                da = new SqlDataAdapter(across) { MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey };

                // The trailing SELECT by SCOPE_IDENTITY returns the inserted row, which the
                // adapter copies back into dtMain, so the new ID is in drv after Update.
                SqlCommand InsertCommand = new SqlCommand(@"insert into toolSysUzytkownicy
                                                        (Login, Nazwa, pwd, aktywny, OdGodz, DoGodz, DniTygodnia, typ, checksum, LoginNT, KodRFID, EMail_MailAddress,
                                                         Telefon, TelefonKom)
                                                        values
                                                        (@Login, @Nazwa, @pwd, @aktywny, @OdGodz, @DoGodz, @DniTygodnia, @typ, @checksum, @LoginNT, @KodRFID, @EMail_MailAddress,
                                                         @Telefon, @TelefonKom);
                                                        SELECT * FROM toolSysUzytkownicy WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

                // Writes every editable column back by ID; no old values are compared, so the last
                // save wins.
                SqlCommand UpdateCommand = new SqlCommand(@"update toolSysUzytkownicy SET 
                                                        Login= @Login, Nazwa=@Nazwa, pwd=@pwd, aktywny=@aktywny, OdGodz=@OdGodz, DoGodz=@DoGodz, 
                                                        DniTygodnia=@DniTygodnia, typ=@typ, checksum=@checksum, LoginNT=@LoginNT, KodRFID=@KodRFID, 
                                                        EMail_MailAddress = @EMail_MailAddress, Telefon=@Telefon, TelefonKom=@TelefonKom
                                                        WHERE ID= @ID", da.SelectCommand.Connection);

                // Each parameter maps by SourceColumn to a dtMain column and takes its Current
                // version, so the edited value is sent; the same pattern repeats for every column
                // of both commands.
                string ParamName = "Login";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "pwd";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "aktywny";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "OdGodz";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DoGodz";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DniTygodnia";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "typ";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                // checksum has no control; SaveData sets it just before Update.
                ParamName = "checksum";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "LoginNT";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "KodRFID";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "eMail_MailAddress";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Telefon";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "TelefonKom";
                InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Login";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "pwd";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "aktywny";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "OdGodz";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DoGodz";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DniTygodnia";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "typ";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "checksum";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "LoginNT";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "KodRFID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "eMail_MailAddress";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Telefon";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "TelefonKom";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                // Only the update needs the key; on insert the server assigns ID.
                ParamName = "ID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                UpdateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // Fill also adds the columns, so for a new user the table has the schema but zero
                // rows.
                da.Fill(dtMain);
                unlock = true;
            }
            catch (Exception e)
            {
                // The exception text is shown as is, and unlock stays false.
                MessageBox.Show(e.Message);
            }

            // Set only after a clean fill, so bindings are never attached to a table that failed
            // to load.
            if (unlock)
            {
                bs.DataSource = dtMain;
                // OnPropertyChanged writes each keystroke into the row at once, so validation and
                // SaveData see the current text without leaving the box.
                tbLogin.DataBindings.Add("Text", bs, "login", true, DataSourceUpdateMode.OnPropertyChanged);
                // The length comes from the schema loaded by AddWithKey.
                tbLogin.MaxLength = dtMain.Columns["login"]!.MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dtMain.Columns["nazwa"]!.MaxLength;
                tbLoginZint.DataBindings.Add("Text", bs, "LoginNT", true, DataSourceUpdateMode.OnPropertyChanged);
                tbLoginZint.MaxLength = dtMain.Columns["LoginNT"]!.MaxLength;
                tbKodRFID.DataBindings.Add("Text", bs, "KodRFID", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKodRFID.MaxLength = dtMain.Columns["KodRFID"]!.MaxLength;
                tbEMail.DataBindings.Add("Text", bs, "eMail_MailAddress", true, DataSourceUpdateMode.OnPropertyChanged);
                tbEMail.MaxLength = dtMain.Columns["eMail_MailAddress"]!.MaxLength;
                tbTelefon.DataBindings.Add("Text", bs, "Telefon", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTelefon.MaxLength = dtMain.Columns["Telefon"]!.MaxLength;
                tbTelefonKom.DataBindings.Add("Text", bs, "TelefonKom", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTelefonKom.MaxLength = dtMain.Columns["TelefonKom"]!.MaxLength;

                // The password box shows a mask while the column holds the SHA-1 hex of what was
                // typed; Format and Parse convert between the two.
                var binding = new Binding("Text", bs, "pwd", true, DataSourceUpdateMode.OnPropertyChanged);
                binding.Format += PwdToAsterix;
                binding.Parse += PwdHash;
                tbPwd.DataBindings.Add(binding);
                // Limits the typed password, not the stored 40-character hash.
                tbPwd.MaxLength = 20;

                // aktywny is a bit column shown as the "logowanie dozwolone" box.
                chbLoginAktywny.DataBindings.Add("Checked", bs, "aktywny", true, DataSourceUpdateMode.OnPropertyChanged);

                // Seven bindings share the one DniTygodnia column, each with its own bit: Monday
                // 64, Tuesday 32, Wednesday 16, Thursday 8, Friday 4, Saturday 2, Sunday 128.
                Binding bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += PoniedzialekToCheckBox;
                bindDniTyg.Parse += PoniedzialekToDniTygodnia;
                chbPoniedzialek.DataBindings.Add(bindDniTyg);

                bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += WtorekToCheckBox;
                bindDniTyg.Parse += WtorekToDniTygodnia;
                chbWtorek.DataBindings.Add(bindDniTyg);

                bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += SrodaToCheckBox;
                bindDniTyg.Parse += SrodaToDniTygodnia;
                chbSroda.DataBindings.Add(bindDniTyg);

                bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += CzwartekToCheckBox;
                bindDniTyg.Parse += CzwartekToDniTygodnia;
                chbCzwartek.DataBindings.Add(bindDniTyg);

                bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += PiatekToCheckBox;
                bindDniTyg.Parse += PiatekToDniTygodnia;
                chbPiatek.DataBindings.Add(bindDniTyg);

                bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += SobotaToCheckBox;
                bindDniTyg.Parse += SobotaToDniTygodnia;
                chbSobota.DataBindings.Add(bindDniTyg);

                bindDniTyg = new Binding("Checked", bs, "DniTygodnia", true, DataSourceUpdateMode.OnPropertyChanged);
                bindDniTyg.Format += NiedzielaToCheckBox;
                bindDniTyg.Parse += NiedzielaToDniTygodnia;
                chbNiedziela.DataBindings.Add(bindDniTyg);

                // rbAdmin.Checked maps to typ: "A" or a null typ shows as checked, and a checked
                // box writes "A", otherwise "U".
                Binding bindTyp = new Binding("Checked", bs, "typ", true, DataSourceUpdateMode.OnPropertyChanged);
                bindTyp.Format += (_, args) => { args.Value = args.Value == DBNull.Value || (string)args.Value == "A"; };
                bindTyp.Parse += (_, args) => { args.Value = ((bool?)args.Value).GetValueOrDefault() ? "A" : "U"; };
                rbAdmin.DataBindings.Add(bindTyp);
                // The user radio button is not bound; it is kept the inverse of rbAdmin here.
                rbAdmin.CheckedChanged += (_, _) => { rbUzytkownik.Checked = !rbAdmin.Checked; };

                // Both hour boxes share one Format and Parse pair that store only a time on
                // 1900-01-01.
                Binding bindGodz = new Binding("Text", bs, "OdGodz", true, DataSourceUpdateMode.OnPropertyChanged);
                bindGodz.Format += GodzinyBinding_Format;
                bindGodz.Parse += GodzinyBinding_Parse;
                mtbOdGodziny.DataBindings.Add(bindGodz);

                bindGodz = new Binding("Text", bs, "DoGodz", true, DataSourceUpdateMode.OnPropertyChanged);
                bindGodz.Format += GodzinyBinding_Format;
                bindGodz.Parse += GodzinyBinding_Parse;
                mtbDoGodziny.DataBindings.Add(bindGodz);

                // ID -1 means a new user: tabs 2 and 3 write to tables keyed by user ID, so they
                // stay disabled until SaveData has an ID.
                if (_ID == -1)
                {
                    tabPg2.Enabled = false;
                    tabPg3.Enabled = false;

                    // AddNew adds the row to dtMain and makes it current, so drv points at it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv!["typ"] = "U";
                    drv["aktywny"] = true;
                    // 254 is 128+64+32+16+8+4+2, every day bit set.
                    drv["DniTygodnia"] = 254;
                    // Under Mono only a reset (not ResetCurrentItem) makes the bindings read these defaults,
                    // and the day boxes' Format keep the DniTygodnia that their ticks then change.
                    bs.ResetBindings(false);
                }
                else
                {
                    // Existing user: the row came from Fill, and the login box is disabled so the
                    // login cannot change.
                    drv = bs.Current as DataRowView;
                    tbLogin.Enabled = false;

                    // BeginEdit keeps the original values until bs.EndEdit in SaveData.
                    drv!.BeginEdit();
                    // The caption gets the user's name; a null name adds nothing after the dash.
                    Text += " - " + (drv["Nazwa"] as string ?? string.Empty);
                }
            }
        }
        /// <summary>
        /// Saves tab 1 data: it runs every enabled Validating handler and needs a stored password
        /// hash. A new user stays on the form, moved to tab 2, with the new ID; an existing user
        /// closes the form with OK. Only SqlException is caught here.
        /// </summary>
        void SaveData()
        {
            // pwd is DBNull on a new row until something is typed, which blocks saving even if
            // validation passes.
            if (ValidateChildren(ValidationConstraints.Enabled) && drv!["pwd"] != DBNull.Value)
            {
                try
                {
                    //-----obliczenie sumy kontrolnej
                    string checksumSource = Convert.ToString(drv["login"])!.ToLower() + Convert.ToString(drv["typ"])! + Convert.ToString(drv["pwd"]);

                    // The checksum is the first byte of the MD5 of the lower-case login, the role
                    // letter and the password hash, ASCII-encoded; only that one byte goes into
                    // the TinyInt column, so changing any of the three inputs or their order
                    // changes the stored byte.
                    MD5 md5Hasher = MD5.Create();
                    byte[] dataToHash = Encoding.ASCII.GetBytes(checksumSource);
                    byte[] dataHashed = md5Hasher.ComputeHash(dataToHash);
                    drv["checksum"] = dataHashed[0];
                    // EndEdit commits the row, so Update sends it as an insert for a new row or as
                    // an update for an edited one.
                    bs.EndEdit();
                    // Update picks InsertCommand or UpdateCommand by row state and, for inserts,
                    // copies the returned row back.
                    da!.Update(dtMain);

                    if (_ID == -1)
                    {
                        // The ID was filled in by the SELECT after the insert.
                        _ID = (int)drv["ID"];
                        tabPg2.Enabled = true;
                        tabPg3.Enabled = true;
                        // Moving to tab 2 lets access be set for the user just created.
                        tabCtrl.SelectedTab = tabPg2;
                        // If a list form F_Uzytkownicy is open, it reloads with the new ID; the ?.
                        // skips this when none is found.
                        CommonInfo.FindFormOpen<F_Uzytkownicy>()?.LoadData(_ID);
                    }
                    else
                    {
                        // Setting DialogResult before Close lets the caller see OK.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (SqlException e)
                {
                    MessageBox.Show("Wystąpił błąd przy dodawaniu uzytkownika.\nBłąd: " + e.Message, "Uwaga");
                }
            }
            else
            {
                // Also shown when the password hash is missing, not only for controls that failed
                // validation.
                MessageBox.Show("Występują błedy na formularzu, popraw je!!!");
            }
        }

        /// <summary>
        /// Fills tab 2's tree: one root named "Lista aplikacji" with one child per licence row,
        /// each tagged with its IDMod. It then selects the child named like the running module,
        /// which raises tvAppList_AfterSelect and loads its access list. The other two trees are
        /// cloned from this one, so it must run first.
        /// </summary>
        public void AddRootNodes()
        {
            tvAppList.Nodes.Clear();

            TreeNode master_node = new TreeNode
            {
                Text = "Lista aplikacji"
            };
            tvAppList.Nodes.Add(master_node);

            toolSysLicencja = new System.Data.DataTable();
            // NazwaMod is trimmed in SQL so the name comparisons below match without padding.
            toolSysLicencja = CommonInfo.OpenSQLDataTable("SELECT RTRIM(NazwaMod) AS NazwaMod, LiczbaLic, IDMod FROM toolsysLicencja ORDER BY NazwaMod", false);
            foreach (DataRow dr in toolSysLicencja.Rows)
            {
                // In single-program mode only the row named like CommonInfo.ModuleName, ignoring
                // case, becomes a node; otherwise every row does.
                if (_onlyForThisApp)
                {
                    if (Convert.ToString(dr["NazwaMod"])!.Equals(CommonInfo.ModuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        TreeNode new_node = new TreeNode(Convert.ToString(dr["NazwaMod"])!)
                        {
                            Tag = Convert.ToInt32(dr["IDMod"])
                        };
                        tvAppList.Nodes[0].Nodes.Add(new_node);
                    }
                }
                else
                {
                    TreeNode new_node = new TreeNode(Convert.ToString(dr["NazwaMod"])!)
                    {
                        Tag = Convert.ToInt32(dr["IDMod"])
                    };
                    tvAppList.Nodes[0].Nodes.Add(new_node);
                }
            }

            // Expands the single root to show its children.
            tvAppList.ExpandAll();

            // The root is always present here; the loop checks its children, and if two match, the
            // later one stays selected.
            if (tvAppList.Nodes.Count > 0)
            {
                foreach (TreeNode n in tvAppList.Nodes[0].Nodes)
                {
                    if (n.Text.Equals(CommonInfo.ModuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        tvAppList.SelectedNode = n;
                    }
                }
            }
        }

        /// <summary>
        /// Copies tab 2's tree into tab 3. Clone copies each node with its children, text and Tag,
        /// so the IDMod tags carry over. Selecting the module's node raises
        /// tvAppList4Rights_AfterSelect, which loads the role grid.
        /// </summary>
        public void AddRootNodes4Rights()
        {
            tvAppList4Rights.Nodes.Clear();

            foreach (TreeNode n in tvAppList.Nodes)
            {
                // The only top-level node is the root, cloned with its whole subtree.
                tvAppList4Rights.Nodes.Add((TreeNode)n.Clone());
            }

            tvAppList4Rights.ExpandAll();

            if (tvAppList4Rights.Nodes.Count > 0)
            {
                foreach (TreeNode n in tvAppList4Rights.Nodes[0].Nodes)
                {
                    if (n.Text.Equals(CommonInfo.ModuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        tvAppList4Rights.SelectedNode = n;
                    }
                }
            }
        }

        /// <summary>
        /// Same as AddRootNodes4Rights for tab 4's tree; selecting the module's node loads the
        /// special-rights grid through tvAppListSpecial_AfterSelect.
        /// </summary>
        public void AddRootNodes4SoecialRights()
        {
            tvAppListSpecial.Nodes.Clear();

            foreach (TreeNode n in tvAppList.Nodes)
            {
                tvAppListSpecial.Nodes.Add((TreeNode)n.Clone());
            }

            tvAppListSpecial.ExpandAll();

            if (tvAppListSpecial.Nodes.Count > 0)
            {
                foreach (TreeNode n in tvAppListSpecial.Nodes[0].Nodes)
                {
                    if (n.Text.Equals(CommonInfo.ModuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        tvAppListSpecial.SelectedNode = n;
                    }
                }
            }
        }

        /// <summary>
        /// Shows a stored time as "HH:mm"; a null hour shows as the empty mask. Example: 1900-01-01
        /// 07:30 shows as "07:30".
        /// </summary>
        void GodzinyBinding_Format(object? sender, ConvertEventArgs cevent)
        {
            // Only conversions to text are handled; other requests pass through unchanged.
            if (cevent.DesiredType != typeof(string))
                return;

            if (cevent.Value == DBNull.Value)
            {
                cevent.Value = "__:__";
                return;
            }

            cevent.Value = Convert.ToDateTime(cevent.Value).ToString("HH:mm");
        }

        /// <summary>
        /// Turns the mask text back into a time. A blank box gives DBNull, and text that does not
        /// convert gives midnight rather than an error. Example: "07:30" stores 1900-01-01
        /// 07:30:00, and "25:99" stores 1900-01-01 00:00:00.
        /// </summary>
        void GodzinyBinding_Parse(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(DateTime))
                return;

            // "  :" is the blank box text: two spaces for the digits and the colon literal.
            if ((string)cevent.Value! == "  :")
            {
                cevent.Value = DBNull.Value;
                return;
            }

            DateTime val;
            try
            {
                val = Convert.ToDateTime(cevent.Value);
                // The date is fixed at 1900-01-01 and the seconds are dropped, so only hour and
                // minute vary.
                val = new DateTime(1900, 1, 1, val.Hour, val.Minute, 0);
            }
            catch
            {
                val = new DateTime(1900, 1, 1, 0, 0, 0);
            }

            cevent.Value = val;
        }

        /// <summary>
        /// Shows "****" for a stored password hash. While the box holds text whose hash equals the
        /// stored one, that text is shown again instead. A null pwd, as on a new user, is not a
        /// string and also shows "****".
        /// </summary>
        static void PwdToAsterix(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(string))
                return;
            // Mono's Binding formats the box again after every typed change and parses what it shows,
            // so typed text whose hash is already stored stays in the (masked) box instead of "****".
            var typed = new ConvertEventArgs((sender as Binding)?.Control.Text, typeof(string));
            // Hashes the control's current text by the same rules as saving; with a null sender
            // PwdHash skips its "****" rule and hashes that text too.
            PwdHash(null, typed);
            // The Length check keeps an empty stored value from matching an empty box.
            if (cevent.Value is string h && h.Length > 0 && h.Equals(typed.Value)) { cevent.Value = ((Binding)sender!).Control.Text; return; }
            cevent.Value = "****";
        }

        /// <summary>
        /// Parses the box text into the stored form: the trimmed text is hashed with SHA-1 over its
        /// UTF-16 bytes and written as 40 lower-case hex digits. An empty or blank box gives an
        /// empty string, which tbPwd_Validating then rejects. Non-string values pass through
        /// untouched.
        /// </summary>
        static void PwdHash(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(string) || cevent.Value is not string text)
                return;
            string r = text.Trim();
            // "****" is what PwdToAsterix shows, not a typed password: Mono parses it on save, and the stored hash stays.
            if (r == "****" && sender is Binding b) { cevent.Value = ((DataRowView)b.BindingManagerBase.Current)["pwd"]; return; }
            // Only non-empty text is hashed, so "" stays "" rather than becoming the hash of
            // nothing.
            if (r.Length > 0)
            {
                // Each of the 20 hash bytes becomes two hex digits, for example 0x0A gives "0a",
                // so the result is always 40 characters.
                r = SHA1.Create().ComputeHash(Encoding.Unicode.GetBytes(r)).Aggregate(string.Empty, (string current, byte x) => current + $"{x:x2}");
            }
            // The hash replaces the typed text, so the row holds the hash rather than the plain
            // password.
            cevent.Value = r;
        }

        /// <summary>
        /// Format for Sunday: stores the row mask in _DniTygodnia and tests bit 128. A null mask is
        /// not a byte, so the box shows unticked and _DniTygodnia keeps its last value. Example:
        /// 254 ticks it, 124 does not. The six other ...ToCheckBox methods differ only in their
        /// bit.
        /// </summary>
        void NiedzielaToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b10000000)) valWynik = true;
            }

            cevent.Value = valWynik;
        }

        /// <summary>
        /// Monday's Format, bit 64, as in NiedzielaToCheckBox.
        /// </summary>
        void PoniedzialekToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b01000000)) valWynik = true;
            }

            cevent.Value = valWynik;
        }


        /// <summary>
        /// Tuesday, bit 32.
        /// </summary>
        void WtorekToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b00100000)) valWynik = true;
            }

            cevent.Value = valWynik;
        }

        /// <summary>
        /// Wednesday, bit 16.
        /// </summary>
        void SrodaToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b00010000)) valWynik = true;
            }

            cevent.Value = valWynik;
        }

        /// <summary>
        /// Thursday, bit 8.
        /// </summary>
        void CzwartekToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b00001000)) valWynik = true;
            }

            cevent.Value = valWynik;
        }

        /// <summary>
        /// Friday, bit 4.
        /// </summary>
        void PiatekToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b00000100)) valWynik = true;
            }

            cevent.Value = valWynik;
        }

        /// <summary>
        /// Saturday, bit 2; bit 1 belongs to no day box and is only carried along from the stored
        /// value.
        /// </summary>
        void SobotaToCheckBox(object? sender, ConvertEventArgs cevent)
        {
            bool valWynik = false;
            if (cevent.DesiredType != typeof(bool))
                return;

            if (cevent.Value is byte valDni)
            {
                _DniTygodnia = valDni;
                if (valDni.HasFlag<byte>(0b00000010)) valWynik = true;
            }

            cevent.Value = valWynik;
        }

        /// <summary>
        /// Parse for Sunday: sets or clears bit 128 in the shared mask and writes it back both as
        /// the column value and as _DniTygodnia. Example: mask 124 with Sunday ticked gives 252;
        /// 254 with Sunday unticked gives 126. The other ...ToDniTygodnia methods differ only in
        /// their bit.
        /// </summary>
        void NiedzielaToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                // OR sets only this bit, keeping the other days.
                val = (byte)(_DniTygodnia | 0b10000000);
            }
            else
            {
                // AND with the inverted bit clears only this bit; the byte cast keeps the result
                // within 0 to 255.
                val = (byte)(_DniTygodnia & ~0b10000000);
            }

            // The field is updated too, so the next Parse on another day box starts from this
            // mask.
            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// Monday, bit 64: for example 252 unticked gives 188.
        /// </summary>
        void PoniedzialekToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                val = (byte)(_DniTygodnia | 0b01000000);
            }
            else
            {
                val = (byte)(_DniTygodnia & ~0b01000000);
            }

            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// Tuesday, bit 32.
        /// </summary>
        void WtorekToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                val = (byte)(_DniTygodnia | 0b00100000);
            }
            else
            {
                val = (byte)(_DniTygodnia & ~0b00100000);
            }

            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// Wednesday, bit 16.
        /// </summary>
        void SrodaToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                val = (byte)(_DniTygodnia | 0b00010000);
            }
            else
            {
                val = (byte)(_DniTygodnia & ~0b00010000);
            }

            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// Thursday, bit 8.
        /// </summary>
        void CzwartekToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                val = (byte)(_DniTygodnia | 0b00001000);
            }
            else
            {
                val = (byte)(_DniTygodnia & ~0b00001000);
            }

            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// Friday, bit 4; 0b0000100 and 0b00000100 are the same value.
        /// </summary>
        void PiatekToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                val = (byte)(_DniTygodnia | 0b0000100);
            }
            else
            {
                val = (byte)(_DniTygodnia & ~0b00000100);
            }

            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// Saturday, bit 2: for example 254 unticked gives 252.
        /// </summary>
        void SobotaToDniTygodnia(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(byte))
                return;

            byte val;
            if (cevent.Value is bool check && check)
            {
                val = (byte)(_DniTygodnia | 0b00000010);
            }
            else
            {
                val = (byte)(_DniTygodnia & ~0b00000010);
            }

            cevent.Value = _DniTygodnia = val;
        }

        /// <summary>
        /// One line in the access list. ID is the toolSysAppsAccess row, or -1 when none exists
        /// yet. IDMod is the program. IDSubMod is the warehouse or unit number, or -1 for access to
        /// the whole program.
        /// </summary>
        class CheckListBoxItem
        {
            public int ID;
            public int IDMod;
            public int IDSubMod;
            public string? Text;

            /// <summary>
            /// The checked list box shows each item through ToString, so this is the visible text.
            /// </summary>
            public override string ToString()
            {
                return Text!;
            }
        };

        #region uprawnienia programi
        /// <summary>
        /// Context-menu action for the whole list. With setIt, each item gets an insert when it has
        /// no row yet, or has Dostep set to 1; without it, each gets Dostep set to 0 by ID. One
        /// statement runs per item, then the list reloads for the program selected in tab 2 so new
        /// row IDs are picked up.
        /// </summary>
        private void SetUpAppAccess(bool setIt)
        {
            string sql;
            foreach (CheckListBoxItem cbi in chlbAppAccess.Items)
            {
                if (setIt)
                {
                    if (cbi.ID == -1)
                    {
                        sql = string.Format("INSERT INTO toolSysAppsAccess  (IDMod, IDLog, SubModID, Dostep) VALUES ({0}, {1}, {2}, 1)", cbi.IDMod, Convert.ToInt32(drv!["ID"]), cbi.IDSubMod);
                    }
                    else
                    {
                        sql = string.Format("UPDATE toolSysAppsAccess  SET Dostep=1 WHERE ID={0}", cbi.ID);
                    }
                }
                else
                {
                    sql = string.Format("UPDATE toolSysAppsAccess  SET Dostep=0 WHERE ID={0}", cbi.ID);
                }

                // Runs before the reload, so new rows exist when the list is read again.
                CommonInfo.ExecuteNonQuerySQL(sql);
            }

            // Needs a selected node in tab 2's tree; the name is passed as shown, not upper-cased.
            ReloadAppAccess(tvAppList.SelectedNode.Text, Convert.ToInt32(tvAppList.SelectedNode.Tag), Convert.ToInt32(drv!["ID"]), false);
        }

        /// <summary>
        /// Builds the single access switch for a program without sub-units. The row with SubModID
        /// -1 gives its ID and ticked state; with no row the item gets ID -1 and starts unticked,
        /// so the first tick inserts one.
        /// </summary>
        private void LoadDefAppAccess(int IDMod, int IDLog)
        {
            // Cleared first so items from the previously selected program do not remain.
            chlbAppAccess.Items.Clear();
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT ID, IDMod, IDLog, SubModID, Dostep FROM toolSysAppsAccess where IDMod = {0} AND IDLog = {1} AND SubModID = -1", IDMod, IDLog), false);
            var cbi = new CheckListBoxItem
            {
                Text = "dostęp dozwolony",
                IDMod = IDMod,
                IDSubMod = -1
            };
            // Only the first matching row is used.
            if (dt.Rows.Count > 0)
            {
                cbi.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                if (Convert.ToBoolean(dt.Rows[0]["Dostep"]))
                {
                    chlbAppAccess.Items.Add(cbi, true);
                }
                else
                {
                    chlbAppAccess.Items.Add(cbi, false);
                }
            }
            else
            {
                cbi.ID = -1;
                chlbAppAccess.Items.Add(cbi, false);
            }
        }

        /// <summary>
        /// One item per warehouse in tslMagazyn, sorted by name and shown as "name (number)". The
        /// left join keeps warehouses with no access row; those get ID -1 and start unticked, so a
        /// tick inserts their row.
        /// </summary>
        private void LoadMagAccess(int IDMod, int IDLog)
        {
            chlbAppAccess.Items.Clear();
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT SAA.ID, SAA.IDMod, SAA.IDLog, MG.Nr_Mag AS SubModID, MG.Nazwa + ' ('+ CAST(MG.Nr_Mag AS NVARCHAR) + ')' AS Nazwa , Dostep FROM tslMagazyn MG LEFT JOIN (SELECT * FROM toolSysAppsAccess where IDMod = {0} AND IDLog = {1}) SAA ON MG.Nr_Mag = SAA.SubModID ORDER BY MG.Nazwa", IDMod, IDLog), false);

            for (int x = 0; x < dt.Rows.Count; x++)
            {
                var cbi = new CheckListBoxItem
                {
                    Text = dt.Rows[x]["Nazwa"] as string ?? string.Empty,
                    IDMod = IDMod,
                    IDSubMod = Convert.ToInt32(dt.Rows[x]["SubModID"])
                };
                // A null ID from the left join means no access row exists yet for this warehouse.
                if (dt.Rows[x]["ID"] == DBNull.Value)
                {
                    cbi.ID = -1;
                    chlbAppAccess.Items.Add(cbi, false);
                }
                else
                {
                    cbi.ID = Convert.ToInt32(dt.Rows[x]["ID"]);
                    if (Convert.ToBoolean(dt.Rows[x]["Dostep"]))
                    {
                        chlbAppAccess.Items.Add(cbi, true);
                    }
                    else
                    {
                        chlbAppAccess.Items.Add(cbi, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same as LoadMagAccess, with one item per unit in fksJednKalk keyed by its JK number, in
        /// the order the query returns them.
        /// </summary>
        private void LoadJKAccess(int IDMod, int IDLog)
        {
            chlbAppAccess.Items.Clear();
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT SAA.ID, SAA.IDMod, SAA.IDLog, JK.JK AS SubModID, JK.Nazwa, Dostep FROM fksJednKalk JK LEFT JOIN (SELECT * FROM toolSysAppsAccess where IDMod = {0} AND IDLog = {1}) SAA ON JK.JK = SAA.SubModID", IDMod, IDLog), false);

            for (int x = 0; x < dt.Rows.Count; x++)
            {
                var cbi = new CheckListBoxItem
                {
                    Text = dt.Rows[x]["Nazwa"] as string ?? string.Empty,
                    IDMod = IDMod,
                    IDSubMod = Convert.ToInt32(dt.Rows[x]["SubModID"])
                };
                // A null ID means no access row yet, so a tick inserts one.
                if (dt.Rows[x]["ID"] == DBNull.Value)
                {
                    cbi.ID = -1;
                    chlbAppAccess.Items.Add(cbi, false);
                }
                else
                {
                    cbi.ID = Convert.ToInt32(dt.Rows[x]["ID"]);
                    if (Convert.ToBoolean(dt.Rows[x]["Dostep"]))
                    {
                        chlbAppAccess.Items.Add(cbi, true);
                    }
                    else
                    {
                        chlbAppAccess.Items.Add(cbi, false);
                    }
                }
            }
        }

        /// <summary>
        /// Fills tab 3's grid with one row per role symbol, reading the letters stored in the
        /// user's Typ=1 rights row. An upper-case symbol in that string means full access, a
        /// lower-case one read access, and absence none. Example: stored "Ar" with symbols A, R, Z
        /// gives A full, R read and Z none.
        /// </summary>
        private void LoadDefAppRoles(int IDMod, int IDLog, string[] symbUpr, string[] nazwaUpr)
        {
            string user_role_val = "";
            // The program ID is kept in Tag so dgAppRoles_CellClick knows which program its clicks
            // write to.
            dgAppRoles.Tag = IDMod;
            dgAppRoles.Rows.Clear();

            // The two arrays are paired by index; if their lengths differ, the grid stays empty.
            if (symbUpr.Length != nazwaUpr.Length)
                return;

            // Typ=1 marks the role row that holds the symbol letters.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select ID, Nazwa, Prawo from dbo.toolSysAppsRights WHERE IDMod = {0} AND IDLog={1} AND Typ=1", IDMod, IDLog), false);

            if (dt.Rows.Count > 0)
            {
                // Only the first row counts; a null or missing value means no letters, so every
                // symbol shows as none.
                user_role_val = dt.Rows[0]["Prawo"] == DBNull.Value ? "" : (string)dt.Rows[0]["Prawo"];
            }

            for (int x = 0; x < symbUpr.Length; x++)
            {
                // Contains is case-sensitive, so this matches only the upper-case letter and the
                // next test catches the lower-case one.
                if (user_role_val.Contains(symbUpr[x]))
                {
                    // Columns: icon, level text, description, and the hidden symbol that the click
                    // handler reads.
                    dgAppRoles.Rows.Add(imgList.Images[0], "Pełny", nazwaUpr[x], symbUpr[x]);
                }
                else if (user_role_val.Contains(symbUpr[x].ToLower()))
                {
                    dgAppRoles.Rows.Add(imgList.Images[1], "Odczyt", nazwaUpr[x], symbUpr[x]);
                }
                else
                {
                    dgAppRoles.Rows.Add(imgList.Images[2], "Brak", nazwaUpr[x], symbUpr[x]);
                }
            }
        }
        /// <summary>
        /// Fills tab 4's grid from entries like "name|first|second" or "name|first|second|third". A
        /// missing row or null Prawo gives state -1 with the first label, false gives 0 with the
        /// second, and true gives 1, shown with the third label when there is one. Entries without
        /// '|' use "Pełny", "Brak" and "Odczyt". The state goes in the hidden last column.
        /// </summary>
        private void LoadDefSpecialAppRoles(int IDMod, int IDLog, string[] nazwaUpr)
        {
            string nazwa;
            string[] value = new string[] { };

            // Tag carries the program ID for dgSpecial_CellClick.
            dgSpecial.Tag = IDMod;
            dgSpecial.Rows.Clear();

            // All special rights of this user in this program, matched to the entries by name
            // below.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select ID, Nazwa, Prawo from [dbo].[toolSysAppsSpecialRights] WHERE IDMod = {0} AND IDLog={1}", IDMod, IDLog), false);

            for (int x = 0; x < nazwaUpr.Length; x++)
            {
                if (nazwaUpr[x].Contains('|'))
                {
                    // Example: "usuwanie załączników|Tak|Nie|Swoje" splits into four parts: the
                    // name, then the labels for states -1, 0 and 1.
                    value = nazwaUpr[x].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    nazwa = value[0];
                }
                else
                {
                    nazwa = nazwaUpr[x];
                }

                // Stored rows are matched on the name part alone, placed inside quotes in the
                // filter.
                DataRow[] dr = dt.Select(string.Format("Nazwa = '{0}'", nazwa));
                if (dr.Length != 0)
                {
                    if (dr[0]["Prawo"] == DBNull.Value)//brak ustawienia
                    {
                        if (value.Length == 3)//tablica ma wartość trzecią - jest para true false czyli true oznaczone -1 czyli null
                        {
                            dgSpecial.Rows.Add(imgList.Images[3], value[1], nazwa, nazwaUpr[x], -1);
                        }
                        else if (value.Length == 4)
                        {
                            dgSpecial.Rows.Add(imgList.Images[3], value[1], nazwa, nazwaUpr[x], -1);
                        }
                        else
                        {
                            dgSpecial.Rows.Add(imgList.Images[0], "Pełny", nazwa, nazwaUpr[x], -1);
                        }

                    }
                    else if (Convert.ToBoolean(dr[0]["Prawo"]) == false)
                    {
                        
                        if (value.Length == 3)//tablica ma wartość trzecią - jest para true false
                        {
                            dgSpecial.Rows.Add(imgList.Images[4], value[2], nazwa, nazwaUpr[x], 0);
                        }
                        else if (value.Length == 4)
                        {
                            dgSpecial.Rows.Add(imgList.Images[4], value[2], nazwa, nazwaUpr[x], 0);
                        }
                        else
                        {
                            dgSpecial.Rows.Add(imgList.Images[2], "Brak", nazwa, nazwaUpr[x], 0);
                        }
                    }
                    else
                    {
                        // For three-part entries a true value shows the second label and the same
                        // icon as false; the click handler treats it as 0.
                        if (value.Length == 3)
                        {
                            dgSpecial.Rows.Add(imgList.Images[4], value[2], nazwa, nazwaUpr[x], 1);
                        }
                        else if (value.Length == 4)
                        {
                            dgSpecial.Rows.Add(imgList.Images[5], value[3], nazwa, nazwaUpr[x], 1);
                        }
                        else
                        {
                            dgSpecial.Rows.Add(imgList.Images[1], "Odczyt", nazwa, nazwaUpr[x], 1);
                        }
                    }
                }
                else
                {
                    if (value.Length == 3)
                    {
                        dgSpecial.Rows.Add(imgList.Images[3], value[1], nazwa, nazwaUpr[x], -1);
                    }
                    else if (value.Length == 4)
                    {
                        dgSpecial.Rows.Add(imgList.Images[3], value[1], nazwa, nazwaUpr[x], -1);
                    }
                    else
                    {
                        dgSpecial.Rows.Add(imgList.Images[0], "Pełny", nazwa, nazwaUpr[x], -1);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses how tab 2's list is built from the program name: a single switch, one item per
        /// warehouse, or one item per unit. Names are matched exactly, so callers pass either
        /// upper-case text or the name as shown. Any other name clears the list, and the message
        /// appears only when asked for and the node's IDMod is above 0.
        /// </summary>
        void ReloadAppAccess(string productName, int idMod, int IDLog, bool withMsgOnNoSupport)
        {
            switch (productName)
            {
                case "GN-ADMIN":
                case "GN-ZAMÓWIENIA":
                case "RENRONEX-EXP2EXCEL":
                case "GN-PRODUKCJA":
                // Both spellings are listed because SetUpAppAccess and chlbAppAccess_ItemCheck
                // pass the node text without upper-casing it.
                case "GenLic":
                case "GENLIC":
                case "RENRONEX-RH":
                case "RENRONEX-CRM":
                case "GN-RPRO":
                case "RENRONEX-FISKDOK":
                case "RENRONEX-FIXACJE":
                case "RENRONEX-JPK":
                case "GARRILIA":
                case "RENRONEX-KSEF4CZYNSZE":
                case "GN-OBRÓT POMOC":
                case "GN-PRODART":
                    LoadDefAppAccess(idMod, IDLog);
                    break;
                // Programs whose access is set per warehouse.
                case "RENRONEX-OBROT-SE":
                case "RENRONEX-OBROT-NARZ":
                case "RENRONEX-DETAL":
                case "RENRONEX-OBROT":
                    LoadMagAccess(idMod, IDLog);
                    break;
                // Programs whose access is set per unit.
                case "RENRONEX-PRZELEWY":
                case "RENRONEX-FK":
                case "RENRONEX-EW":
                case "RENRONEX-STW":
                case "RENRONEX-KAPLA":
                case "RENRONEX-SEKRETARIAT":
                case "RENRONEX-KAPLA-PASKI":
                    LoadJKAccess(idMod, IDLog);
                    break;
                default:
                    chlbAppAccess.Items.Clear();
                    if (withMsgOnNoSupport)
                    {
                        // The root node has no Tag, which Convert.ToInt32 turns into 0, so
                        // selecting the root shows no message.
                        if (idMod > 0) MessageBox.Show("Zarządzanie uprawnieniami dla " + productName + " nie jest wspierane w tym administratorze lub nie jest wymagane");
                    }
                    break;
            }
        }
        #endregion

        #region zdarzenia interfejsu
        /// <summary>
        /// btnExit is also the CancelButton and does not cause validation, so the form closes even
        /// with invalid fields.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the window settings only if Load created the store.
        /// </summary>
        private void F_Uzytkownicy_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(formSettings!= null)
                formSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: OpenData sets drv before the tree fills select nodes whose handlers
        /// read drv's ID, and the rights trees are cloned from tab 2's tree, so AddRootNodes comes
        /// first.
        /// </summary>
        private void F_Uzytkownicy_Add_Load(object sender, EventArgs e)
        {
            formSettings = new FormSettingStore(Name);
            OpenData();
            AddRootNodes();
            AddRootNodes4Rights();
            AddRootNodes4SoecialRights();
        }

        /// <summary>
        /// The Save accelerator in F_Uzytkownicy_Add_KeyDown calls the same method.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Loads tab 2's access list for the chosen program, with a message when the program is not
        /// supported.
        /// </summary>
        private void tvAppList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int IDLog = Convert.ToInt32(drv!["ID"]);
            // Index is the node's position among its siblings, so this holds for every node in the
            // tree, the root included.
            if (e.Node!.Index >= 0)
            {
                // Upper-cased so ReloadAppAccess's case labels match whatever case the licence
                // table uses.
                string nazwaMod = e.Node.Text.ToUpper();
                ReloadAppAccess(nazwaMod, Convert.ToInt32(e.Node.Tag), IDLog, true);
            }
        }

        /// <summary>
        /// Shows the role grid for the chosen program with its symbol list, or a notice in place of
        /// the grid for programs not listed. The grid is shown first and hidden again in the
        /// default case, so moving from an unsupported program to a supported one brings it back.
        /// </summary>
        private void tvAppList4Rights_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int IDLog = Convert.ToInt32(drv!["ID"]);
            lblAppRolesInfo.Visible = false;
            dgAppRoles.Visible = true;
            lblAppRolesInfo.Dock = DockStyle.None;
            dgAppRoles.Dock = DockStyle.Fill;

            // As on tab 2, this holds for every node.
            if (e.Node!.Index >= 0)
            {
                switch (e.Node.Text.ToUpper())
                {
                    case "GN-ZAMÓWIENIA":
                        // Symbols and descriptions are paired by position; the symbols are the
                        // letters stored in the rights row.
                        string[] uprGNZAM = new string[] { "A", "R", "Z" };
                        string[] uprGNZAMNazwa = new string[] { "analiza ofert", "receptury", "zamówienia klientów" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprGNZAM, uprGNZAMNazwa);
                        break;
                    case "GN-PRODUKCJA":
                        string[] uprGNPROD = new string[] { "K", "J" };
                        string[] uprGNPRODNazwa = new string[] { "karty pracy", "kontrola jakości" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprGNPROD, uprGNPRODNazwa);
                        break;
                    case "RENRONEX-SEKRETARIAT":
                        string[] uprSekr = new string[] { "K", "R", "D", "O" };
                        string[] uprSekrNazwa = new string[] { "korespondencja", "rejestr VAT i wpłat", "dokumenty firmy", "kontrahenci" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprSekr, uprSekrNazwa);
                        break;
                    case "RENRONEX-JPK":
                    case "GARRILIA":
                        string[] uprJpk = new string[] { "J", "D", "S", "K" };
                        string[] uprJpkNazwa = new string[] { "pliki JPK", "e-deklaracje", "sprawozdania", "KSeF" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprJpk, uprJpkNazwa);
                        break;
                    case "RENRONEX-KAPLA":
                        string[] uprKapla = new string[] { "K", "P", "A", "Z" };
                        string[] uprKaplaNazwa = new string[] { "kadry", "płace", "administracja", "zarządzanie" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprKapla, uprKaplaNazwa);
                        break;
                    case "RENRONEX-OBROT":
                        string[] uprObrot = new string[] { "R", "S", "M", "H", "O", "A" };
                        string[] uprObrotNazwa = new string[] { "receptury", "sprzedaż", "dokumenty magazynowe", "warunki handlowe", "kontrahenci", "analizy sprzedaży" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprObrot, uprObrotNazwa);
                        break;
                    case "RENRONEX-OBROT-NARZ":
                        string[] uprObrotm = new string[] { "M", "H", "O" };
                        string[] uprObrotmNazwa = new string[] { "dokumenty magazynowe", "warunki handlowe", "kontrahenci" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprObrotm, uprObrotmNazwa);
                        break;
                    case "RENRONEX-OBROT-SE":
                        string[] uprObrotse = new string[] { "O" };
                        string[] uprObrotseNazwa = new string[] { "kontrahenci" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprObrotse, uprObrotseNazwa);
                        break;
                    case "RENRONEX-STW":
                        string[] uprStw = new string[] { "T" };
                        string[] uprStwNazwa = new string[] { "typ dostępu" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprStw, uprStwNazwa);
                        break;

                    #region finanse
                    case "RENRONEX-FK":
                        string[] uprFK = new string[] { "F", "P", "C", "D", "S", "K", "Z", "T", "A", "B", "O" };
                        string[] uprFKNazwa = new string[] { "sprawozdania finans.", "deklaracje podatkowe", "podatek dochodowy", "rejestracja danych", "słowniki", "plan kont", "zestawienia", "transmisje", "analizy", "budżet", "kontrahenci" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprFK, uprFKNazwa);
                        break;
                    case "RENRONEX-PRZELEWY":
                        string[] uprPrzel = new string[] { "O" };
                        string[] uprPrzelNazwa = new string[] { "kontrahenci" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprPrzel, uprPrzelNazwa);
                        break;
                    #endregion
                    case "RENRONEX-FIXACJE":
                        string[] uprFix = new string[] { "K", "Z", "F", "D", "S", "R" };
                        string[] uprFixNazwa = new string[] { "kontrakty", "zapotrzebowanie", "fixacje", "dostawy", "słowniki", "raporty" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprFix, uprFixNazwa);
                        break;
                    case "GN-RPRO":
                        string[] uprGNRPRO = new string[] { "H", "Z", "K", "R", "P", "O" };
                        string[] uprGNRPRONazwa = new string[] { "harmonogram zleceń", "zakupy i usługi", "karty pracy", "rozliczenie zlecenia", "raport produkcji", "oferty" };

                        LoadDefAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprGNRPRO, uprGNRPRONazwa);
                        break;
                    // Unknown program, the root included: the notice label fills the panel in
                    // place of the grid.
                    default:
                        dgAppRoles.Rows.Clear();
                        lblAppRolesInfo.Visible = true;
                        dgAppRoles.Visible = false;
                        dgAppRoles.Dock = DockStyle.None;
                        lblAppRolesInfo.Dock = DockStyle.Fill;
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern as tvAppList4Rights_AfterSelect for tab 4: each supported program passes
        /// its own list of special-right entries.
        /// </summary>
        private void tvAppListSpecial_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int IDLog = Convert.ToInt32(drv!["ID"]);
            lblSpecialInfo.Visible = false;
            dgSpecial.Visible = true;
            lblSpecialInfo.Dock = DockStyle.None;
            dgSpecial.Dock = DockStyle.Fill;

            if (e.Node!.Index >= 0)
            {
                switch (e.Node.Text.ToUpper())
                {
                    case "GN-RPRO":
                        // Each entry is a name, the label for the default state and the label for
                        // the denied state; the name part is what gets stored in
                        // toolSysAppsSpecialRights.Nazwa.
                        string[] uprSpGNRPRO = new string[] { "Kwota stawki pracow.|Tak|Nie", "dok. PDF zlecenia|Tak|Nie", "ceny usług i mater.|Tak|Nie", "nazwa zleceniodawcy|Tak|Nie", "rysunek detalu|Tak|Nie", "korekta czasu detalu|Tak|Nie", "cofanie daty KP|Tak|Nie", "tylko własne zlec.|Tak|Nie", "tylko karty pracy|Tak|Nie", "zmiana prac. w rap.|Tak|Nie", "ceny w zapytaniach|Tak|Nie" };
                        LoadDefSpecialAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprSpGNRPRO);
                        break;
                    case "GN-PRODUKCJA":
                        string[] uprSpGNPROD = new string[] { "Tylko swoje karty|Tak|Nie", "Edycja zatw. karty|Tak|Nie" };
                        LoadDefSpecialAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprSpGNPROD);
                        break;
                    case "RENRONEX-OBROT":
                        string[] uprObrot = new string[] { "Pokaż marżę/narzut|Tak|Nie" };
                        LoadDefSpecialAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprObrot);
                        break;
                    case "RENRONEX-SEKRETARIAT":
                        // The last entry has a third label, so it cycles through three states
                        // instead of two.
                        string[] uprSpSekr = new string[] { "tylko lista ToDo|Nie|Tak", "przekazywanie dokumentów dalej|Tak|Nie", "zwracanie dokumentów|Tak|Nie", "zatw. końca obiegu|Tak|Nie", "dodawanie załączników|Tak|Nie", "usuwanie załączników|Tak|Nie|Swoje" };
                        LoadDefSpecialAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprSpSekr);
                        break;
                    case "RENRONEX-CRM":
                        string[] uprCRM = new string[] { "Kierownik|Tak|Nie" };
                        LoadDefSpecialAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprCRM);
                        break;
                    case "RENRONEX-FIXACJE":
                        string[] uprSpFix = new string[] { "wszystkie kontr.|Tak|Nie", "zmiana prowadzącego|Tak|Nie" };
                        LoadDefSpecialAppRoles(Convert.ToInt32(e.Node.Tag), IDLog, uprSpFix);
                        break;
                    default:
                        dgSpecial.Rows.Clear();
                        lblSpecialInfo.Visible = true;
                        dgSpecial.Visible = false;
                        dgSpecial.Dock = DockStyle.None;
                        lblSpecialInfo.Dock = DockStyle.Fill;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one access tick straight to the database. A tick inserts a row when the item has
        /// none, or sets Dostep to 1; an untick sets Dostep to 0 by ID. Changes made while the list
        /// lacks focus, such as items added ticked while loading, are ignored.
        /// </summary>
        private void chlbAppAccess_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if(!chlbAppAccess.Focused)
            {
                return;
            }
            // The item at the clicked index holds the row ID and the keys used in the SQL.
            CheckListBoxItem cbi = (CheckListBoxItem)chlbAppAccess.Items[e.Index];
            string sql;
            // NewValue is the state after the click; the item's own checked state has not changed
            // yet.
            if (e.NewValue == CheckState.Checked)
            {
                if (cbi.ID == -1)
                {
                    //insert
                    sql = string.Format("INSERT INTO toolSysAppsAccess  (IDMod, IDLog, SubModID, Dostep) VALUES ({0}, {1}, {2}, 1)", cbi.IDMod, Convert.ToInt32(drv!["ID"]), cbi.IDSubMod);
                }
                else
                {
                    //update
                    sql = string.Format("UPDATE toolSysAppsAccess  SET Dostep=1 WHERE ID={0}", cbi.ID);
                }
            }
            else
            {
                sql = string.Format("UPDATE toolSysAppsAccess  SET Dostep=0 WHERE ID={0}", cbi.ID);
            }

            // Written at once; access changes need no Save.
            CommonInfo.ExecuteNonQuerySQL(sql);

            // After an insert the item still holds ID -1, so the list is reloaded to read the new
            // row's ID, which a later untick uses.
            if (cbi.ID == -1)
            {
                ReloadAppAccess(tvAppList.SelectedNode.Text, cbi.IDMod, Convert.ToInt32(drv!["ID"]), false);
            }
        }

        /// <summary>
        /// Handles shortcut keys before the focused control does, since the form has KeyPreview
        /// set.
        /// </summary>
        private void F_Uzytkownicy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Any key found in Parametry.accelHash is marked handled, even when its action is
            // neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(key))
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

            if (!e.Handled)
            {
                // Ctrl+1 to Ctrl+4 select the four tabs; Modifiers must equal Control exactly, so
                // Ctrl+Shift+1 does not match.
                if (e != null && e.KeyCode == Keys.D1 && e.Modifiers == Keys.Control)
                {
                    tabCtrl.SelectedTab = tabPg1;
                    e.Handled = true;
                }

                if (e != null && e.KeyCode == Keys.D2 && e.Modifiers == Keys.Control)
                {
                    tabCtrl.SelectedTab = tabPg2;
                    e.Handled = true;
                }

                if (e != null && e.KeyCode == Keys.D3 && e.Modifiers == Keys.Control)
                {
                    tabCtrl.SelectedTab = tabPg3;
                    e.Handled = true;
                }

                if (e != null && e.KeyCode == Keys.D4 && e.Modifiers == Keys.Control)
                {
                    tabCtrl.SelectedTab = tabPg4;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the saved window settings once the form is visible, then focuses the login box
        /// for a new user or the name box when the login is disabled.
        /// </summary>
        private void F_Uzytkownicy_Add_Shown(object sender, EventArgs e)
        {
            if(formSettings!= null)
                formSettings.ApplySettings(this);

            // CanFocus is false for an existing user's login box, which OpenData disabled.
            if (tbLogin.CanFocus)
            {
                tbLogin.Focus();
            }
            else
            {
                tbNazwa.Focus();
            }
            // Repaints the tab control after the settings were applied.
            tabCtrl.Refresh();
        }

        /// <summary>
        /// Cycles a role symbol through full, read and none when its icon cell is clicked, writing
        /// to the user's Typ=1 rights row at once. Full to read stores the lower-case letter, read
        /// to none removes the letter, and none to full stores the upper-case letter. Example: with
        /// "AR" stored, clicking R's icon while it is full gives "Ar".
        /// </summary>
        private void dgAppRoles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // sqlUp creates the rights row holding just this letter if there is none;
                // otherwise it removes both cases of the letter and appends the given one, so each
                // symbol appears at most once.
                const string sqlUp = @"if NOT EXISTS(select * from toolSysAppsRights WHERE IDMod = {0} AND IDLog={1} AND Typ=1)
	                            INSERT INTO toolSysAppsRights (IDMod, IDlog, SubModID, Typ, Nazwa, Prawo)
	                            VALUES ({0}, {1}, -1, 1, 'Role', '{2}')
                                ELSE 
                                BEGIN
                                    UPDATE toolSysAppsRights SET Prawo = REPLACE(REPLACE(Prawo, UPPER('{2}') , ''),LOWER('{2}'),'') WHERE IDMod = {0} AND IDLog={1} AND Typ=1
	                                UPDATE toolSysAppsRights SET Prawo = Prawo + '{2}' WHERE IDMod = {0} AND IDLog={1} AND Typ=1
                                END";

                // Removes the letter in both cases, leaving none.
                const string sqlRemove = @"UPDATE toolSysAppsRights SET Prawo = REPLACE(REPLACE(Prawo, UPPER('{2}') , ''),LOWER('{2}'),'') WHERE IDMod = {0} AND IDLog={1} AND Typ=1";
                // Column 3 is the hidden symbol, and column 1 is the level text that picks the
                // next state.
                string pr_symb = dgAppRoles[3, e.RowIndex].Value.ToString()!;
                // The level text drives the cycle Pełny, Odczyt, Brak and back to Pełny.
                switch (dgAppRoles[1, e.RowIndex].Value.ToString()!)
                {
                    case "Pełny":
                        dgAppRoles[1, e.RowIndex].Value = "Odczyt";
                        dgAppRoles[0, e.RowIndex].Value = imgList.Images[1];
                        // Tag holds the IDMod set in LoadDefAppRoles and is unboxed as int, so it
                        // must be set before any click.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sqlUp, (int)dgAppRoles.Tag!, Convert.ToInt32(drv!["ID"]), pr_symb.ToLower()));
                        break;
                    case "Odczyt":
                        dgAppRoles[1, e.RowIndex].Value = "Brak";
                        dgAppRoles[0, e.RowIndex].Value = imgList.Images[2];
                        // sqlRemove removes the letter in both cases, whichever case is passed.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sqlRemove, (int)dgAppRoles.Tag!, Convert.ToInt32(drv!["ID"]), pr_symb.ToLower()));
                        break;
                    case "Brak":
                        dgAppRoles[1, e.RowIndex].Value = "Pełny";
                        dgAppRoles[0, e.RowIndex].Value = imgList.Images[0];
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sqlUp, (int)dgAppRoles.Tag!, Convert.ToInt32(drv!["ID"]), pr_symb.ToUpper()));
                        break;
                }
            }
        }

        /// <summary>
        /// Cycles a special right when its icon is clicked and stores the new state at once.
        /// Two-option entries toggle between -1 and 0; four-part entries and plain names go -1, 0,
        /// 1 and back to -1. Prawo is stored as NULL for -1, otherwise as 0 or 1.
        /// </summary>
        private void dgSpecial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Inserts the row on the first change or updates Prawo, turning -1 into NULL;
                // Nazwa is the short name from the visible name column.
                const string sqlUp = @"if NOT EXISTS(select * from [toolSysAppsSpecialRights] WHERE IDMod = {0} AND IDLog={1} AND Nazwa='{2}')
	                            INSERT INTO [toolSysAppsSpecialRights] (IDMod, IDlog, SubModID, Nazwa, Prawo)
	                            VALUES ({0}, {1}, -1, '{2}', {3})
                                ELSE 
                                BEGIN
                                    UPDATE [toolSysAppsSpecialRights] SET Prawo = CASE WHEN {3}=-1 THEN NULL ELSE {3} END WHERE IDMod = {0} AND IDLog={1} AND Nazwa='{2}'
                                END";

                // The hidden state column holds -1, 0 or 1, as set in LoadDefSpecialAppRoles.
                int prawoWart = Convert.ToInt32(dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value);

                string[] valueOnTrue = new string[] { };

                // The hidden NazwaPelna column holds the full entry, whose parts give the labels.
                if (dgSpecial[this.dgc_sp_NazwaPelna.Index, e.RowIndex].Value.ToString()!.Contains('|'))
                {
                    valueOnTrue = dgSpecial[this.dgc_sp_NazwaPelna.Index, e.RowIndex].Value.ToString()!.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                }

                // Three-part entries have only two states, so a stored 1 is treated as 0 and the
                // click moves it to -1.
                if(valueOnTrue.Length == 3 && prawoWart != -1)//jesli tablica wartości ma true i false to wyświetlaj false 
                {
                    prawoWart = 0;
                }

                // The cells are set before the SQL, which then reads the new state from the hidden
                // column.
                switch (prawoWart)
                {
                    case -1:
                        if (valueOnTrue.Length == 3)
                        {
                            dgSpecial[1, e.RowIndex].Value = valueOnTrue[2];
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[4];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = 0;
                        }
                        else if(valueOnTrue.Length == 4)
                        {
                            dgSpecial[1, e.RowIndex].Value = valueOnTrue[2];
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[4];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = 0;
                        }
                        else
                        {
                            dgSpecial[1, e.RowIndex].Value = "Brak";
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[2];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = 0;
                        }
                        // {2} is the short name from the visible name column and {3} is the new
                        // state, 0 in this branch.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sqlUp, (int)dgSpecial.Tag!, Convert.ToInt32(drv!["ID"]), dgSpecial[this.dgc_sp_Nazwa.Index, e.RowIndex].Value, dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value));
                        break;
                    // From 0, a three-part entry goes back to -1 with its first label, a four-part
                    // entry moves to 1 with its third label, and a plain name moves to 1 as
                    // "Odczyt".
                    case 0:
                        if (valueOnTrue.Length == 3)
                        {
                            dgSpecial[1, e.RowIndex].Value = valueOnTrue[1];
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[3];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = -1;
                        }
                        else if(valueOnTrue.Length == 4)
                        {
                            dgSpecial[1, e.RowIndex].Value = valueOnTrue[3];
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[5];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = 1;
                        }
                        else
                        {
                            dgSpecial[1, e.RowIndex].Value = "Odczyt";
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[1];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = 1;
                        }
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sqlUp, (int)dgSpecial.Tag!, Convert.ToInt32(drv!["ID"]), dgSpecial[this.dgc_sp_Nazwa.Index, e.RowIndex].Value, dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value));
                        break;
                    // From 1 every entry returns to -1; only four-part and plain entries get here,
                    // because three-part ones were turned into 0 above.
                    case 1:
                        if (valueOnTrue.Length == 4)
                        {
                            dgSpecial[1, e.RowIndex].Value = valueOnTrue[1];
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[3];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = -1;

                        }
                        else
                        {
                            dgSpecial[1, e.RowIndex].Value = "Pełny";
                            dgSpecial[0, e.RowIndex].Value = imgList.Images[0];
                            dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value = -1;
                        }
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sqlUp, (int)dgSpecial.Tag!, Convert.ToInt32(drv!["ID"]), dgSpecial[this.dgc_sp_Nazwa.Index, e.RowIndex].Value, dgSpecial[this.dgc_sp_PrawoWart.Index, e.RowIndex].Value));

                        break;
                }

            }
        }
        #endregion

        /// <summary>
        /// On switching to tab 3 or 4, selects in their trees the program chosen on tab 2, or the
        /// running module if nothing is selected there, which loads that program's grid through
        /// their AfterSelect handlers.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 1 and 2 need no syncing.
            if (tabCtrl.SelectedTab == tabPg3 || tabCtrl.SelectedTab == tabPg4)
            {
                string rprProduct;
                if (tvAppList.SelectedNode != null)
                    rprProduct = tvAppList.SelectedNode.Text;
                else
                    rprProduct = CommonInfo.ModuleName;

                if (tvAppList4Rights.Nodes.Count > 0)
                {
                    foreach (TreeNode n in tvAppList4Rights.Nodes[0].Nodes)
                    {
                        // Case is ignored, so the chosen name matches its clone in any case.
                        if (n.Text.Equals(rprProduct, StringComparison.OrdinalIgnoreCase))
                        {
                            tvAppList4Rights.SelectedNode = n;
                        }
                    }
                }
                if (tvAppListSpecial.Nodes.Count > 0)
                {
                    foreach (TreeNode n in tvAppListSpecial.Nodes[0].Nodes)
                    {
                        if (n.Text.Equals(rprProduct, StringComparison.OrdinalIgnoreCase))
                        {
                            tvAppListSpecial.SelectedNode = n;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// "Dostępne wszystkie" menu item: turns access on for every item in the list.
        /// </summary>
        private void mnuListaDostepow_AddAll_Click(object sender, EventArgs e)
        {
            SetUpAppAccess(true);
        }

        /// <summary>
        /// "Niedostępne wszystkie" menu item: turns access off for every item in the list.
        /// </summary>
        private void mnuListaDostepow_RemoveAll_Click(object sender, EventArgs e)
        {
            SetUpAppAccess(false);
        }

        #region Validating and validated events
        /// <summary>
        /// Rejects an empty login, then counts other users with the same login; any match cancels
        /// with an error. The query excludes the current _ID, which for a new user is -1.
        /// </summary>
        private void tbLogin_Validating(object? sender, CancelEventArgs e)
        {
            // IsNullOrEmpty lets a whitespace-only login pass this first test.
            e.Cancel = string.IsNullOrEmpty(tbLogin.Text);

            if (e.Cancel)
            {
                errorProv.SetError(tbLogin, "Nazwa użytkownika nie może być pusta!!");
            }
            else
            {
                errorProv.SetError(tbLogin, "");
                if (tbLogin.Text.Length > 0 && drv != null)
                {
                    // Apostrophes are doubled so the login can sit inside the quoted SQL string;
                    // the emptiness test above uses the untrimmed text.
                    string login = tbLogin.Text.Trim().Replace("'", "''");
                    string select = string.Format("select COUNT(*) AS IloscWyst from toolSysUzytkownicy WHERE Login = '{0}' AND ID<>{1}", login, _ID);
                    // The box upper-cases input; whether the match ignores case depends on the
                    // column's collation.
                    e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(select)) > 0;
                    if (e.Cancel)
                    {
                        errorProv.SetError(tbLogin, "Taki login już istnieje!!");
                    }
                    else
                    {
                        errorProv.SetError(tbLogin, "");
                    }
                }
                else
                {
                    errorProv.SetError(tbLogin, "");
                }
            }
        }

        /// <summary>
        /// The name may not be empty; whitespace alone passes.
        /// </summary>
        private void tbNazwa_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(tbNazwa.Text);

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa użytkownika nie może być pusta!!");
            }
            else
            {
                errorProv.SetError(tbNazwa, "");
            }
        }

        /// <summary>
        /// Checks the stored hash, not the masked text: OnPropertyChanged has already parsed typed
        /// text into drv["pwd"], so a null or empty value means no password. tbPwd_Validated clears
        /// the error.
        /// </summary>
        private void tbPwd_Validating(object? sender, CancelEventArgs e)
        {
            string pwd = drv!["pwd"] as string ?? string.Empty;
            // DBNull and an empty string both count as missing.
            e.Cancel = pwd == string.Empty;

            if (e.Cancel)
            {
                errorProv.SetError(tbPwd, "Hasło jest wymagane");
            }
        }

        private void tbPwd_Validated(object? sender, EventArgs e)
        {
            errorProv.SetError(tbPwd, string.Empty);
        }

        /// <summary>
        /// An empty address is allowed; any other text must pass CommonInfo.IsValidEmail.
        /// </summary>
        private void tbEMail_Validating(object? sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0)
            {
                return;
            }
            e.Cancel = !CommonInfo.IsValidEmail(tbEMail.Text);

            if (e.Cancel)
            {
                errorProv.SetError(tbEMail, "Adres e-mail wydaje się nieprawidłowy");
            }
        }

        /// <summary>
        /// Runs only when Validating did not cancel, so it clears an error left by an earlier
        /// failed check.
        /// </summary>
        private void tbEMail_Validated(object? sender, EventArgs e)
        {
            errorProv.SetError(tbEMail, string.Empty);
        }
        #endregion
    }
}
