/*
 * Windows Forms form for one financial statement, chosen by _Zest, for one calculation unit (_JK)
 * and reporting period. It holds five tabs (S1, SK, SW, SZ, SLp), each with its own grid and
 * navigator. The shared dispatchers AddEdit, DeleteIt, PrintIt and RefreshIt send each action to
 * the numbered method of whichever tab is selected. On Load the statement title and Plik are set
 * from _Zest, then Slowniki fills the unit and period combo boxes, then TypSpr reads the selected
 * unit's report type. ZmAlgorytm rebuilds the Algorytm text of the fkrZest row keyed by UID1 and
 * sets odswPoziom; Poziomy runs fk_Zest_poziom and clears it.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms; 
using norneVia;

namespace SYRORIX
{ 
    public partial class F_SprawozdaniaXML_Konstr : System.Windows.Forms.Form
    {
         
        /// <summary>
        /// Created at the end of the constructor from this.Name as it stands after
        /// InitializeComponent; readonly, so it is never replaced afterwards.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Starts at 1, which matches the initial Plik1 "podst". TypSpr only rewrites lTypSpr and
        /// Plik1 when the unit's value differs from this field, so a unit of type 1 leaves lTypSpr
        /// with its designer text.
        /// </summary>
        private byte _TypSpr = 1;
        /// <summary>
        /// Set in the Load handler from _Zest; stays empty when _Zest is outside 1 to 6.
        /// </summary>
        private string Plik = string.Empty;
        /// <summary>
        /// Report-type key that TypSpr sets together with _TypSpr, for example "mikro1" for type 3.
        /// </summary>
        private string Plik1 = "podst";
        /// <summary>
        /// The constructor copies its RokObr argument into both period fields. Slowniki uses them
        /// as the starting selection of cbOkr and cbOkrP, and Poziomy sends _RokObr to the
        /// database.
        /// </summary>
        private string _RokObr = string.Empty;
        private string _RokObrP = string.Empty;
        /// <summary>
        /// This initializer runs before the constructor body, so the conversion of CurrentIDContext
        /// still happens, but its result is then replaced by the JK argument.
        /// </summary>
        private short _JK = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty until assigned. ZmAlgorytm puts it between quotes as the key into fkrZest and
        /// its three child tables, and a Guid prints as hex digits and hyphens.
        /// </summary>
        private Guid UID1 = Guid.Empty;
        private DataTable dt = new DataTable();
        /// <summary>
        /// Readonly and set once in the constructor. It picks the statement title in Load and is
        /// the first argument of fk_Zest_poziom.
        /// </summary>
        private readonly int _Zest;
        /// <summary>
        /// TypSpr reads rows of this table by cbJedn.SelectedIndex, so it must stay the combo's
        /// data source, in the same row order.
        /// </summary>
        private DataTable dtJedn;
        private DataTable dtRokObr;
        private DataTable dtRokObrP;
        /// <summary>
        /// Set to true by ZmAlgorytm and back to false by Poziomy.
        /// </summary>
        private bool odswPoziom;
        private SqlDataAdapter daS1;
        private SqlDataAdapter daS2;
        private SqlDataAdapter daS3;
        private SqlDataAdapter daS4;
        private SqlDataAdapter daS5;
        private DataTable dtS1 = new DataTable();
        private BindingSource bsS1 = new BindingSource();
        private DataTable dtS2 = new DataTable();
        private BindingSource bsS2 = new BindingSource();
        private DataTable dtS3 = new DataTable();
        private BindingSource bsS3 = new BindingSource();
        private DataTable dtS4 = new DataTable();
        private BindingSource bsS4 = new BindingSource();
        private DataTable dtS5 = new DataTable();
        private BindingSource bsS5 = new BindingSource();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The dispatchers compare SF.SelectedTab by reference with the five tab pages, so the tab
        /// fields must hold the same instances that sit in SF.
        /// </summary>
        private TabControl SF;
        private Panel Spr;
        private gnComboBoxCtrlEx cbOkr;
        private Label label7;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private TabPage S1;
        private BindingNavigator bindingNavi1;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnExportToCSV1;
        private ToolStripSeparator toolStripSeparator1;
        private DataGridView dgMain1;
        private ToolStripButton btnClose1;
        private ToolStripButton btnRefresh1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnZeruj1;
        private TabPage SK;
        private TabPage SW;
        private DataGridView dgMain2;
        private BindingNavigator bindingNavi2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton3;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnEdit2;
        private ToolStripButton tbtnExportTpCSV2;
        private ToolStripButton btnRefresh2;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnClose2;
        private DataGridView dgMain3;
        private TabPage SZ;
        private DataGridView dgMain4;
        private BindingNavigator bindingNavi4;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton toolStripButton8;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton btnEdit4;
        private ToolStripButton btnExportToCSV4;
        private ToolStripButton btnRefresh4;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton btnClose4;
        private TabPage SLp;
        private DataGridView dgMain5;
        private BindingNavigator bindingNavi5;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton23;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton toolStripButton24;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripButton toolStripButton25;
        private ToolStripButton toolStripButton26;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton btnEdit5;
        private ToolStripButton btnExportToCSV5;
        private ToolStripButton btnRefresh5;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripButton btnClose5;
        private Label lblSprawozdanie;
        private ToolStripButton btnAdd1;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripButton btnEdit1;
        private ToolStripButton btnDelete1;
        private ToolStripButton btnPrint1;
        private ToolStripButton btnAdd2;
        private ToolStripButton btnDelete2;
        private BindingNavigator bindingNavi3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton13;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton btnAdd3;
        private ToolStripButton btnEdit3;
        private ToolStripButton btnDelete3;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnExportToCSV3;
        private ToolStripButton btnRefresh3;
        private ToolStripButton btnClose3;
        private ToolStripButton btnAdd4;
        private ToolStripButton btnDelete4;
        private ToolStripButton btnAdd5;
        private ToolStripButton btnDelete5;
        private Panel panTop1;
        private Label lblOpis2;
        private Panel panel1;
        private Label lblOpis3;
        private Panel panel2;
        private Label lblOpis4;
        private Panel panel3;
        private DataGridViewTextBoxColumn dgcZnak2;
        private DataGridViewTextBoxColumn dgcKonto2;
        private DataGridViewTextBoxColumn dgcTyp2;
        private DataGridViewTextBoxColumn dgcWarunek2;
        private DataGridViewTextBoxColumn dgcDot2;
        private DataGridViewTextBoxColumn dgcZnak3;
        private DataGridViewTextBoxColumn dgcWiersz3;
        private gnComboBoxCtrlEx cbOkrP;
        private Label label1;
        private DataGridViewTextBoxColumn dgcLp5;
        private DataGridViewTextBoxColumn dgcLpP5;
        private ToolStripButton WstawLp5;
        private ToolStripButton btnXML;
        private DataGridViewTextBoxColumn dgcZnak4;
        private DataGridViewTextBoxColumn dgcZestawienie4;
        private DataGridViewTextBoxColumn dgcWiersz4;
        private DataGridViewTextBoxColumn dgcKolumna4;
        private DataGridViewTextBoxColumn dgcOkres4;
        private ToolStripDropDownButton btnWczytaj;
        private ToolStripMenuItem btnWczytXML;
        private ToolStripMenuItem btnWczytPoprzeRok;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton ZerujLp5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem btnPobierzZInt;
        private Label lTypSpr;
        private DataGridViewTextBoxColumn dgcLp1;
        private DataGridViewTextBoxColumn dgcLp11;
        private DataGridViewTextBoxColumn dgcNazwa1;
        private DataGridViewTextBoxColumn dgcWart1;
        private DataGridViewTextBoxColumn dgcAlgorytm1;
        
        //--
        private void AddEdit(bool addNew)
        {
            // Order of checks does not matter because the tab fields are distinct. A selected tab
            // that is none of the five makes the call do nothing. The Insert accelerator passes
            // true, Edit passes false.
            if (ReferenceEquals(SF.SelectedTab, S1))
                AddEdit1(addNew);
            else if (ReferenceEquals(SF.SelectedTab, SK))
                AddEdit2(addNew);
            else if (ReferenceEquals(SF.SelectedTab, SW))
                AddEdit3(addNew); 
            else if (ReferenceEquals(SF.SelectedTab, SZ))
                AddEdit4(addNew);
            else if (ReferenceEquals(SF.SelectedTab, SLp))
                AddEdit5(addNew);
        }
        private void DeleteIt()
        {
            // Same reference dispatch as AddEdit; if no tab matches, nothing is deleted.
            if (ReferenceEquals(SF.SelectedTab, S1))
                DeleteIt1();
            else if (ReferenceEquals(SF.SelectedTab, SK))
                DeleteIt2();
            else if (ReferenceEquals(SF.SelectedTab, SW))
                DeleteIt3(); 
            else if (ReferenceEquals(SF.SelectedTab, SZ))
                DeleteIt4();
            else if (ReferenceEquals(SF.SelectedTab, SLp))
                DeleteIt5();
        }
        private void PrintIt()
        {
            // Printing exists for S1 only; from any other tab this does nothing.
            if (ReferenceEquals(SF.SelectedTab, S1))
                PrintIt1();
        }
        private void RefreshIt()
        {
            // Reloads only the selected tab's data.
            if (ReferenceEquals(SF.SelectedTab, S1))
                RefreshIt1();
            else if (ReferenceEquals(SF.SelectedTab, SK))
                RefreshIt2();
            else if (ReferenceEquals(SF.SelectedTab, SW))
                RefreshIt3();
            else if (ReferenceEquals(SF.SelectedTab, SZ))
                RefreshIt4();
            else if (ReferenceEquals(SF.SelectedTab, SLp))
                RefreshIt5();
        }

        /// <summary>
        /// Concatenates the child rows of fkrZest UID1 into one text and stores it in
        /// fkrZest.Algorytm. Accounts from fkrZest_k come first, sorted by Konto. Rows from
        /// fkrZest_w follow, sorted by Wiersz. Rows from fkrZest_z come last, sorted by
        /// Zestawienie, Wiersz, Kolumna. The text is cut to 2000 characters after each stage.
        /// Example: k row '+','Wn','201', w row '-',3 and z row '+',1,2,1 with Okres 0 give
        /// "+Wn(201)-w(3)+z(1,2,1) ". With Okres 2 the last part becomes "+z(1,2,1,2) ". IsNull
        /// turns a NULL partial result into an empty string before joining.
        /// </summary>
        private void ZmAlgorytm()
        {
            // Set before the statement is sent, recording that Poziomy has not run since the
            // algorithm text changed.
            odswPoziom = true;
            lanroVio.CommonInfo.ExecuteNonQuerySQL($@" DECLARE
	                @x	nvarchar(4000),
	                @x1	nvarchar(4000)

                    SET @x='';
                    SELECT @x =@x+Znak+Typ+'('+Konto+')' FROM fkrZest_k
                    WHERE UID_fkrZest='{UID1}'  ORDER BY Konto;

                    SET @x1='';
                    SELECT @x1 =@x1+Znak+'w('+convert(nvarchar(10),Wiersz)+')'  FROM fkrZest_w
                    WHERE UID_fkrZest='{UID1}' ORDER BY Wiersz;
                    SET @x=Substring(IsNull(@x,'')+IsNull(@x1,''),1,2000);

                    SET @x1='';
                    SELECT @x1 =@x1+Znak+'z('+convert(nvarchar(10),Zestawienie)+','+convert(nvarchar(10),Wiersz)+','+convert(nvarchar(10),Kolumna)+CASE WHEN ISNULL(Okres,0)<>0 THEN ','+convert(nvarchar(10),Okres) ELSE '' END+') '  
                    FROM fkrZest_z  WHERE UID_fkrZest='{UID1}' ORDER BY Zestawienie, Wiersz,Kolumna;
                    SET @x=Substring(IsNull(@x,'')+IsNull(@x1,''),1,2000);

                    UPDATE fkrZest SET Algorytm=@x WHERE UID='{UID1}';");
        }

        private void Poziomy()
        {
            // Cleared before the call. The statement is EXEC fk_Zest_poziom with _Zest and _JK as
            // bare numbers and _RokObr in quotes with any single quote doubled. For example, _Zest
            // 1, _JK 5 and _RokObr "A'B" give EXEC fk_Zest_poziom 1,5,'A''B'. A null _RokObr
            // yields '' because ?. gives null and interpolation prints null as nothing.
            odswPoziom = false;
            lanroVio.CommonInfo.ExecuteNonQuerySQL($"EXEC fk_Zest_poziom {_Zest},{_JK}," + $"'{_RokObr?.Replace("'", "''")}'");
        }

        private void Slowniki()
        {
            this.dtJedn = new DataTable();
            // Both login types build the same column list and ordering. Sprawozdania is included
            // because TypSpr reads it from this table.
            string zap = "SELECT ";
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                zap += " JK,Nazwa, Sprawozdania FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            else
                zap += " JK,Nazwa,Sprawozdania FROM fksJednKalk ORDER BY Nazwa,JK";
            this.dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(zap);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            // The dropdown shows Nazwa and JK columns, while the bound value remains JK. _JK then
            // preselects the unit the form was opened for.
            cbJedn.DisplayMemberColList = ["Nazwa", "JK"];
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;

            // Both period combos get their own DataTable from the same query. Two combos bound to
            // one table would share a currency position, so picking a period in one would move the
            // other.
            dtRokObr = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = (DataTable)dtRokObr;
            // If _RokObr matches no Symbol, the requested selection is not found in the list.
            cbOkr.SelectedValue = _RokObr;

            dtRokObrP = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
            cbOkrP.DisplayMember = "Symbol";
            cbOkrP.ValueMember = "Symbol";
            cbOkrP.DataSource = (DataTable)dtRokObrP;
            cbOkrP.SelectedValue = _RokObrP;
        }
       
        /// <summary>
        /// Needs Slowniki to have run, since dtJedn is null before that. It also needs cbJedn to
        /// have a selection, because index -1 would be out of range. The cast unboxes straight to
        /// byte, so the Sprawozdania column must come back as a byte type; DBNull or another
        /// numeric type throws. Example: a unit with Sprawozdania 3 sets _TypSpr to 3, the label to
        /// the micro-entity text and Plik1 to "mikro1". A value outside 1 to 6 still updates
        /// _TypSpr but leaves the label and Plik1 as they were.
        /// </summary>
        private void TypSpr()
        {
            if (dtJedn.Rows.Count>0)
            {
                byte x = (byte)dtJedn.Rows[cbJedn.SelectedIndex]["Sprawozdania"];
                if (_TypSpr != x)
                {
                    _TypSpr = x;
                    switch (_TypSpr)
                    {
                        case 1:
                            lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)";
                            Plik1 = "podst";
                            break;
                        case 2:
                            lTypSpr.Text = "Dla jednostek małych";
                            Plik1 = "male";
                            break;
                        case 3:
                            lTypSpr.Text = "Dla jednostek mikro (art.3_ust.1a pkt 2)";
                            Plik1 = "mikro1";
                            break;
                        case 4:
                            lTypSpr.Text = "Dla jednostek mikro - pozostałe";
                            Plik1 = "mikro2";
                            break;
                        case 5:
                            lTypSpr.Text = "Skonsolidowane";
                            Plik1 = "skons";
                            break;
                        case 6:
                            lTypSpr.Text = "Dla jednostek budżetowych";
                            Plik1 = "budzet";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// InitializeComponent must come first because every grid, column and tab field used below
        /// is created there. _RokObrP starts equal to RokObr, so both period combos open on the
        /// same period. For each of the five grids the constructor turns on double buffering and
        /// switches off AutoGenerateColumns, so only the designer columns appear. It then builds
        /// one 11-point header Font per grid, shared by that grid's other columns.
        /// </summary>
        public F_SprawozdaniaXML_Konstr(short JK, string RokObr,byte Zest)
        {
            InitializeComponent();
            this._JK = JK;
            this._RokObr = RokObr;
            this._RokObrP = RokObr;
            this._Zest = Zest;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            dgMain1.AutoGenerateColumns = false; 

            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp1.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 11F, System.Drawing.FontStyle.Regular);
            dgcLp11.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 11F, System.Drawing.FontStyle.Regular);
            dgcNazwa1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcWart1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcAlgorytm1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain2, true);

            dgMain2.AutoGenerateColumns = false;
            dgcZnak2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcZnak2.HeaderCell.Style.Font = new System.Drawing.Font(dgMain2.Font.Name, 11F, System.Drawing.FontStyle.Regular);
            dgcKonto2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;
            dgcTyp2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;
            dgcWarunek2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;
            dgcDot2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain3, true);
            dgMain3.AutoGenerateColumns = false;

            dgcZnak3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWiersz3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZnak3.HeaderCell.Style.Font = new System.Drawing.Font(dgMain3.Font.Name, 11F, System.Drawing.FontStyle.Regular);
            dgcWiersz3.HeaderCell.Style.Font = dgcZnak3.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain4, true);
            dgMain4.AutoGenerateColumns = false;
            dgcZnak4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcZestawienie4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWiersz4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKolumna4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcOkres4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZnak4.HeaderCell.Style.Font = new System.Drawing.Font(dgMain4.Font.Name, 11F, System.Drawing.FontStyle.Regular);
            dgcZestawienie4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;
            dgcWiersz4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;
            dgcKolumna4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;
            dgcOkres4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain5, true);
            dgMain5.AutoGenerateColumns = false;
            dgcLp5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLpP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp5.HeaderCell.Style.Font = new System.Drawing.Font(dgMain5.Font.Name, 11F, System.Drawing.FontStyle.Regular);
            dgcLpP5.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        /// <summary>
        /// _Zest picks the title and the Plik key; values outside 1 to 6 leave both untouched.
        /// Slowniki must run before TypSpr, because TypSpr reads dtJedn and cbJedn.SelectedIndex,
        /// which Slowniki fills.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_Load(object sender, System.EventArgs e)
        {
            switch (_Zest)
            {
                case 1:
                    lblSprawozdanie.Text = "BILANS";
                    Plik = "Bilans";
                    break;
                case 2:
                    lblSprawozdanie.Text = "RACHUNEK ZYSKÓW I STRAT (wariant kalkulacyjny)  - RZiS(kalk))";
                    Plik = "RZiS_kalk";
                    break;
                case 3:
                    lblSprawozdanie.Text = "Rachunek zysków i strat (wariant porównawczy)  - RZiS(por))";
                    Plik = "RZiS_por";
                    break;
               case 4:
                    lblSprawozdanie.Text = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda pośrednia) - RPP(pośr)";
                    Plik = "RPP_posr";
                    break;
                case 5:
                    lblSprawozdanie.Text = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda bezpośrednia) - RPP(bezpośr)";
                    Plik = "RPP_bezp";
                    break;
                case 6:
                    lblSprawozdanie.Text = "ZESTAWIENIE ZMIAN W KAPITALE (FUNDUSZU) WŁASNYM - ZwKW";
                    Plik = "ZwKW";
                    break;
            }
            this.Slowniki();
            TypSpr();
        }
        
        /// <summary>
        /// Keys found in the accelerator table are mapped to the form's actions. The table is
        /// checked with an AcceleratorKey built from KeyData, and the value is then fetched with
        /// e.KeyData itself. Every key found in the table is marked handled, even Filter and
        /// unmapped accelerators that do nothing.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey ac = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ac))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]!)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        this.PrintIt();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        this.RefreshIt();
                        break;                           
                    case lanroVio.Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Escape closes the form only when it is not itself in the accelerator table;
                // otherwise the Exit mapping, if any, decides.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }

        }
    }
}
