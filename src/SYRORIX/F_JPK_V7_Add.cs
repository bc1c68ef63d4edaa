/*
 * A dialog that collects the settings for computing a JPK_V7 declaration: the calculation unit,
 * the year and month, the reporting period of registers to carry over, and a set of option boxes.
 * On Shown the period-dependent boxes are toggled and both lists are filled from the database, and
 * only then does _Start go false, so the unit combo's handler ignores selections made while
 * binding. Editing the year or month picks _Wersja, which SaveData uses to choose the computation
 * routine once its field checks and control validation pass, with a progress window shown
 * meanwhile. The chosen unit is kept as a per-user setting and written back only when it differs
 * from the value loaded at construction, which is held in cbJedn.Tag. Two SQL texts define the
 * #jpkV7 temp table of amounts keyed by UID and the query that sums it into the declaration
 * fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.ComponentModel;

namespace SYRORIX
{
    /// <summary>
    /// Opisuje okno formularza wprowadzania nagł
    /// </summary>
    public partial class F_JPK_V7_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the user's stored unit under key JK, with -1 when absent, and keeps it in
        /// cbJedn.Tag as the baseline that later choices are compared with before the setting is
        /// written. The captions of the two type radio buttons are copied into their Tag.
        /// </summary>
        public F_JPK_V7_Add(short JK)
        {
            InitializeComponent();

            this.frmSettings = new lanroVio.FormSettingStore(this.Name);
            JK = System.Convert.ToInt16(frmSettings.GetUsersVarsInt(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Parametry", "JK", lanroVio.CommonInfo.ConnectionString, -1, -1));
            cbJedn.Tag = JK;
            rb7K.Tag = rb7K.Text;
            rb7M.Tag = rb7M.Text;
            // -1 means no unit, so _JK keeps its default of -1 and Slowniki falls back to
            // rereading the stored setting.
            if (JK != -1)
                _JK = JK;
        }

        /// <summary>
        /// Exposes _ID, which starts at -1.
        /// </summary>
        public int ID { get { return _ID; } }

        /// <summary>
        /// Called from Shown while _Start is still true, because assigning DataSource and
        /// SelectedValue can raise SelectedIndexChanged, and that must not be taken as a user
        /// choice.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();
            string xSQL = "SELECT ";
            xSQL = xSQL + " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(xSQL, false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            if (_JK != -1)
            {
                cbJedn.SelectedValue = _JK;
            }
            else
            {
                // Rereads the stored unit so that Tag and the selection agree.
                cbJedn.Tag = frmSettings.GetUsersVarsInt(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Parametry", "JK", lanroVio.CommonInfo.ConnectionString, -1, -1);
                cbJedn.SelectedValue = cbJedn.Tag;
            }

            dtOkrOd = new DataTable();
            // Periods are newest first, so the list opens on the latest DataOd; Symbol serves as
            // both the text and the value.
            dtOkrOd = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false, null);
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = dtOkrOd;
        }

        /// <summary>
        /// Acts only on changes the user makes: Focused screens out programmatic selection and
        /// _Start screens out the binding pass. An empty selection sets _JK to -1. For example,
        /// with Tag 3, picking unit 5 stores 5, while picking 3 writes nothing.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((cbJedn.Focused) && (!_Start))
            {
                if (cbJedn.SelectedItem == null)
                {
                    _JK = -1;
                }
                else
                {
                    _JK = System.Convert.ToInt16(cbJedn.SelectedValue);
                }

                if (_JK != System.Convert.ToInt16(cbJedn.Tag))
                    frmSettings.SetUsersVarsInt(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Parametry", "JK", lanroVio.CommonInfo.ConnectionString,
                      System.Convert.ToInt32(cbJedn.SelectedValue));
            }
        }

        /// <summary>
        /// Checks unit, month, year and reporting period in that order, focusing the first empty
        /// field and returning. Then ValidateChildren, which covers enabled controls, and Validate,
        /// for the active control, must both pass before anything is computed.
        /// </summary>
        private void SaveData()
        {
            if (cbJedn.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            if (tbMies.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj miesiąc  !!!");
                tbMies.Focus();
                return;
            }
            if (tbRok.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj rok  !!!");
                tbRok.Focus();
                return;
            }
            if (cbOkrOd.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj okres sprawozdawczy rejestrów do przeniesienia  !!!");
                cbOkrOd.Focus();
                return;
            }

            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // The progress window has no bar and serves as a busy notice; Refresh paints
                    // it before the synchronous computation holds the UI thread.
                    F_ProgressForm formProgress = new F_ProgressForm();
                    formProgress.HideProgressBar = true;
                    formProgress.InfoMsg = "Naliczanie deklaracji";
                    formProgress.StepMsg = ".. czekaj ..";
                    formProgress.Show();
                    formProgress.Refresh();

                    try
                    {
                        // 21 and 22 select their own routines, and any other value, which here is
                        // 23, goes to the third.
                        if (_Wersja == 21)
                            Nalicz21();
                        else if (_Wersja == 22)
                            Nalicz22();
                        else
                            Nalicz23();
                    }

                    catch (Microsoft.Data.SqlClient.SqlException ex)
                    {
                        // SQL errors are reported to the user, and execution goes on to close the
                        // progress window.
                        System.Windows.Forms.MessageBox.Show(ex.Message,
                          "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }

                    this.Enabled = true;
                    formProgress.Close();

                    // The unit is also saved after a computation attempt, when it differs from the
                    // baseline in Tag.
                    if (System.Convert.ToInt32(cbJedn.SelectedValue) != System.Convert.ToInt32(cbJedn.Tag))
                        frmSettings.SetUsersVarsInt(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Parametry", "JK", lanroVio.CommonInfo.ConnectionString,
                          System.Convert.ToInt32(cbJedn.SelectedValue));
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The lists are bound first and _Start is cleared only then, so selections made while binding
        /// are not taken for the user's. P_540, P_560 and P_660 exist from version 22 on.
        /// </summary>
        private void F_JPK_V7_Add_Shown(object sender, System.EventArgs e)
        {
            ch540.Enabled = ch560.Enabled = ch660.Enabled = lblP660.Enabled = _Wersja != 21;
            Slowniki();
            _Start = false;
        }

        /// <summary>
        /// The version is the one whose schema is in force for the period's start: 22 from January 2022,
        /// 23 from February 2026 (JPK_V7M_2, JPK_V7M_3), 21 before.
        /// </summary>
        private void tbOkres_TextChanged(object sender, System.EventArgs e)
        {
            // Both fields must parse. For example, 2022 and 1 give 202201, so 22; 2026 and 2 give
            // 202602, so 23; an empty month gives 0, so 21.
            int okres = int.TryParse(tbRok.Text, out int rok) && int.TryParse(tbMies.Text, out int mies) ? rok * 100 + mies : 0;
            _Wersja = (byte)(okres >= 202602 ? 23 : okres >= 202201 ? 22 : 21);
            // The same rule as in Shown, repeated here so the boxes follow edits of the period.
            ch540.Enabled = ch560.Enabled = ch660.Enabled = lblP660.Enabled = _Wersja != 21;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Looks the key up in the shared accelerator table: Exit closes the form and Save runs
        /// SaveData. Any key found in the table is marked handled, even one with no case here.
        /// </summary>
        private void F_JPK_V7_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey AccKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(AccKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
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

        /// <summary>
        /// A settings store keyed by the form name, used to read and write the JK value.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Reporting periods bound to cbOkrOd.
        /// </summary>
        DataTable dtOkrOd;
        private object DeklaracjaV7;
        private object DeklaracjaV7K;

        //Skądś muszę wiedzieć (zachować w pamięci) czy zadeklarowano bycie MR czy UZ w GTU apie
        private bool _jest_MR_UZ;
        /// <summary>
        /// The selected unit; -1 means none.
        /// </summary>
        private short _JK = -1;
        private readonly String _TypD = "V7M";
        /// <summary>
        /// Units bound to cbJedn.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Selects the computation routine in SaveData; set from the year and month (tbOkres_TextChanged).
        /// </summary>
        private byte _Wersja = 21;
        /// <summary>
        /// True until Shown has bound the lists; it gates cbJedn_SelectedIndexChanged.
        /// </summary>
        private bool _Start = true;
        private int _ID = -1;
        private string xPoprz = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton cel1;
        private norneVia.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label label16;
        private norneVia.gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox xTyp;
        private System.Windows.Forms.RadioButton rb7K;
        private System.Windows.Forms.RadioButton rb7M;
        private System.Windows.Forms.Panel panel1;
        private norneVia.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label6;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.CheckBox chWszystkieJedn;
        private System.Windows.Forms.Panel panDekl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ch67;
        private System.Windows.Forms.CheckBox ch66;
        private System.Windows.Forms.CheckBox ch65;
        private System.Windows.Forms.CheckBox ch63;
        private System.Windows.Forms.CheckBox ch64;
        private norneVia.gnComboBoxCtrlEx cbOkrOd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton ch58;
        private System.Windows.Forms.RadioButton ch57;
        private System.Windows.Forms.RadioButton ch56;
        private System.Windows.Forms.RadioButton ch55;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl p61;
        private System.Windows.Forms.RadioButton ch62;
        private System.Windows.Forms.RadioButton ch59;
        private System.Windows.Forms.RadioButton korC;
        private System.Windows.Forms.RadioButton korD;
        private System.Windows.Forms.RadioButton korE;
        private System.Windows.Forms.Label label4;
        private norneVia.gnTextBoxCtrl tbORDZU;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Enabled only when _Wersja is not 21, as set in Shown and tbOkres_TextChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton ch560;
        private System.Windows.Forms.RadioButton ch540;
        private System.Windows.Forms.CheckBox ch660;
        private System.Windows.Forms.Label lblP660;

        /// <summary>
        /// Drops any earlier #jpkV7 in the session and recreates it. A # table is local to its SQL
        /// Server connection, so this script and the sum query must run on the same connection.
        /// Each row carries a UID matched against fktRejestr, the period, a Typ (the sum query
        /// reads 1 and 2), a kNip, money columns named after declaration fields, and margin VAT
        /// columns for sales and purchases.
        /// </summary>
        private const String queryTempTableJPKV7 = @"IF OBJECT_ID('tempdb..#jpkV7') IS NOT NULL DROP TABLE #jpkV7
            create table #jpkV7
            (UID uniqueidentifier,OkrSpr nvarchar(20),Typ tinyint,kNip int,
	        P_10	money,	P_11	money,	P_12	Money,	P_13	money,	P_14	money,	P_15	Money,	P_16	money,
	        P_17	money,	P_18	Money,	P_19	money,	P_20	money,	P_21	Money,	P_22	money,	P_23	money,
	        P_24	Money,	P_25	Money,	P_26	Money,	P_27	Money,	P_28	Money,	P_29	Money,	P_30	Money,
	        P_31	Money,	P_32	Money,	P_33	Money,	P_34	Money,	P_35	Money,	P_36	Money,	P_360   Money,
            SprzedazVAT_Marza  money,
	        P_40	Money,	P_41	Money,	P_42	Money,	P_43	Money,	P_44	Money,	P_45	Money,	P_46	Money,
	        P_47	Money, P_49	Money,  P_50	Money,	ZakupVAT_Marza money)";

        /// <summary>
        /// Sums every field column, with IsNull turning an empty set into 0. P68 and P69 total the
        /// negative row sums of P_15+P_17+P_19 and of P_16+P_18+P_20, counting only rows whose
        /// register entry has KorP = 1. A row with -100, 20 and 0 adds -80, and one totalling 50
        /// adds 0. Typ 2 rows always count; Typ 1 rows count unless the register's TypJPK is 3.
        /// Through the LEFT JOIN, an unmatched Typ 1 row has a null TypJPK, read as 0, so it
        /// counts, but its null KorP keeps it out of P68 and P69. The margin columns are not
        /// summed.
        /// </summary>
        private const String querySumyJPKV7 = @"SELECT P10=IsNull(SUM(P_10),0), P11=IsNull(SUM(P_11),0), P12=IsNull(SUM(P_12),0),P13=IsNull(SUM(P_13),0),
                    P14=IsNull(SUM(P_14),0), P15=IsNull(SUM(P_15),0), P16=IsNull(SUM(P_16),0), P17=IsNull(SUM(P_17),0), P18=IsNull(SUM(P_18),0),
                    P19=IsNull(SUM(P_19),0), P20=IsNull(SUM(P_20),0), P21=IsNull(SUM(P_21),0), P22=IsNull(SUM(P_22),0), P23=IsNull(SUM(P_23),0), 
                    P24=IsNull(SUM(P_24),0), P25=IsNull(SUM(P_25),0), P26=IsNull(SUM(P_26),0), P27=IsNull(SUM(P_27),0), P28=IsNull(SUM(P_28),0),  
                    P29=IsNull(SUM(P_29),0), P30=IsNull(SUM(P_30),0), P31=IsNull(SUM(P_31),0), P32=IsNull(SUM(P_32),0), P33=IsNull(SUM(P_33),0), 
                    P34=IsNull(SUM(P_34),0), P35=IsNull(SUM(P_35),0), P36=IsNull(SUM(P_36),0), P360=IsNull(SUM(P_360),0), 
                    
                    P40=IsNull(SUM(P_40),0), P41=IsNull(SUM(P_41),0), P42=IsNull(SUM(P_42),0),P43=IsNull(SUM(P_43),0),P44=IsNull(SUM(P_44),0),
                    P45=IsNull(SUM(P_45),0), P46=IsNull(SUM(P_46),0), P47=IsNull(SUM(P_47),0),
                    P49=IsNull(SUM(P_49),0), P50=IsNull(SUM(P_50),0),
        
                    P68=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0))<0) THEN IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0) ELSE 0 END),0),
                    P69=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0))<0) THEN IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0) ELSE 0 END),0)
                    FROM  #jpkV7 s
                    LEFT OUTER JOIN fktRejestr r on s.UID=r.UID
                    WHERE (s.Typ=2) OR ((s.Typ=1) AND (IsNull(r.TypJPK,0)<>3))";
    }
}
