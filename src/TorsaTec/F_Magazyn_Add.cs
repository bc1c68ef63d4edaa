/*
 * A Windows Forms dialog for entering the data of one tslMagazyn record. The constructor fills the
 * MetodaRozchodu and VAT-exemption combos from in-memory tables, while OpenKraje and OpenFK load
 * the country and JK combos from the database through CommonInfo. NewMagNumber derives the next
 * free Nr_Mag. SaveData commits the binding source and pushes dt back through the adapter, and the
 * form closes with DialogResult.OK only after validation passes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using norneVia;
using lanroVio;

namespace TorsaTec;

public partial class F_Magazyn_Add : Form
{
    /// <summary>
    /// Current row of the record being edited; CurrNrMag reads Nr_Mag from it, so it must be set
    /// before that property is used.
    /// </summary>
    private DataRowView drv;
    private readonly short _nrMag;       
    private readonly short _nrMag2Clone; 

    /// <summary>
    /// Table written back by da in SaveData; the adapter must have commands able to update it.
    /// </summary>
    private DataTable dt;
    private SqlDataAdapter da;

    private IContainer components;
    private Panel panButtons;
    private Button btnExit;
    private Button btnSave;
    private TabControl tabCtrl;
    private TabPage tabPg1;
    private TabPage tabPg2;
    private gnTextBoxCtrl tbNazwa;
    private GroupBox gbDaneAdresowe;
    private Label lblUlica;
    private gnTextBoxCtrl tbNazwaFirmy;
    private Label label1;
    private Label lblNazwaMag;
    private gnTextBoxCtrl tbUlica;
    private gnTextBoxCtrl tbREGON;
    private Label lblREGON;
    private gnTextBoxCtrl tbNIP;
    private Label lblNIP;
    private gnComboBoxCtrl cbKraj;
    private Label label2;
    private gnTextBoxCtrl tbMiasto;
    private gnTextBoxCtrl tbKodPocztowy;
    private Label lblKod;
    private gnTextBoxCtrl tbWWW;
    private Label lblWWW;
    private gnTextBoxCtrl tbEMAIL;
    private Label lblEMAIL;
    private gnTextBoxCtrl tbFax;
    private Label lblFax;
    private gnTextBoxCtrl tbTelefon;
    private Label lblTelefon;
    private gnComboBoxCtrl cbMetodaRozchodu;
    private Label label3;
    private gnTextBoxCtrl tbNr_Mag;
    private Label label4;
    private ErrorProvider errorProv;
    private Button btnRefreshMag;
    private CheckBox cbProwadziPartie;
    private GroupBox gbNumeracjaFaktur;
    private DropDownButton btnMaskaFaktury;
    private gnTextBoxCtrl tbMaskaFaktury;
    private Label lblPrefix;
    private ContextMenuStrip cmsMaskaFaktury;
    private ToolStripMenuItem cmsMaskaFaktury_M2;
    private ToolStripMenuItem cmsMaskaFaktury_M4;
    private ToolStripMenuItem cmsMaskaFaktury_R2;
    private ToolStripMenuItem cmsMaskaFaktury_R4;
    private ToolStripMenuItem cmsMiesiac_M2;
    private GroupBox gbParametryPartii;
    private DropDownButton btnMaskaPartii;
    private gnTextBoxCtrl tbMaskaPartii;
    private Label lblMaskaPartii;
    private ToolStripMenuItem cmsMaskaFaktury_KD;
    private ToolStripMenuItem cmsMaskaFaktury_SD;
    private ToolStripMenuItem cmsMaskaFaktury_NX;
    private ToolStripMenuItem cmsMaskaFaktury_CK;
    private CheckBox cbPartiaStan;
    private gnTextBoxCtrl tbNrJednKoduj;
    private Label lblNrJednKoduj;
    private gnDateTimePicker dtpDataBlokady;
    private Label lblDataBlokady;
    private GroupBox gbPozostale;
    private CheckBox chbPozwolNaFa;
    private CheckBox chbBlokujStanDlaZamowienia;
    private CheckBox chbZakladajCennik;
    private CheckBox chbLiczycWStu;
    private CheckBox chbZlecNaFa;
    private CheckBox chbGrupujDostawy;
    private CheckBox chbRejestracjaPalet;
    private Label lblLok;
    private Label lblNrDomu;
    private gnTextBoxCtrl tbNrLokalu;
    private gnTextBoxCtrl tbNrDomu;
    private gnTextBoxCtrl tbPoczta;
    private Label lblPoczta;
    private gnTextBoxCtrl tbWojewodztwo;
    private Label lblWojewodztwo;
    private gnTextBoxCtrl tbPowiat;
    private Label lblPowiat;
    private gnTextBoxCtrl tbGmina;
    private Label lblGmina;
    private gnTextBoxCtrl tbKodUS;
    private Label lblKodUS;
    private gnComboBoxCtrl cbJK;
    private Label lblJednFK;
    private DropDownButton btnMaskaDokMag;
    private gnTextBoxCtrl tbDokMag;
    private Label lblDokMag;
    private ToolStripMenuItem cmsMaskaFaktury_FK;
    private gnTextBoxCtrl tbObiektEw;
    private Label lblObiektEw;
    private Button btnDodajJK;
    private Button btnEdytujJK;
    private CheckBox chbRozbijajSkladowe;
    private CheckBox chbIndObceNaFa;
    private gnTextBoxCtrl tbNrILN;
    private Label lblNrILN;
    private CheckBox chbKontrolujNrZlec;
    private gnTextBoxCtrl tbNrBDO;
    private Label lblNrBDO;
    private CheckBox chbPrzenosSkladoweNaWZ;
    private CheckBox chbWagaNaFa;
    private CheckBox chbUzywajKasy;
    private ToolStripMenuItem cmsDzien_D2;
    private ToolStripMenuItem cmsTydzien_TY;
    private ToolStripMenuItem cmsDzienTygodnia_DT;
    private CheckBox chbVATMarzaTur;
    private ToolStripMenuItem cmsMaskaFaktury_SymbRokuObr;
    private CheckBox chbDuplikatyPartii;
    private gnComboBoxCtrl cbTypMag;
    private Label lblTypPracy;
    private gnTextBoxCtrl tbKRS;
    private Label lblKRS;
    private gnTextBoxCtrl tbNrEORI;
    private Label lblNrEORI;
    private GroupBox gbDaneJednPodrz;
    private Label label15;
    private Label lblJednPodrz_NrDomu;
    private gnTextBoxCtrl tbJednPodrz_NrLokalu;
    private gnTextBoxCtrl tbJednPodrz_NrDomu;
    private gnTextBoxCtrl tbJednPodrz_NIP;
    private Label lblJednPodrz_NIP;
    private gnTextBoxCtrl tbJednPodrz_Miasto;
    private gnTextBoxCtrl tbJednPodrz_Kod;
    private Label lblJednPodrz_Kod;
    private gnTextBoxCtrl tbJednPodrz_Ulica;
    private Label lblJednPodrz_Ulica;
    private gnTextBoxCtrl tbJednPodrz_Nazwa_Firmy;
    private Label lblJednPodrz_NazwaFirmy;
    private CheckBox chbGrupaVAT;
    private CheckBox chbJST;
    private gnTextBoxCtrl tbIDWewn;
    private Label lbIDWewn;
    private GroupBox gbPodatki;
    private gnComboBoxCtrl cbZwolnienieZVAT;
    private Label lblZwolnienieZVAT;
    private gnTextBoxCtrl tbPodstawaZwolnienia;
    private Label lblPodstawaZwolnienia;
    private CheckBox chbSprzedazMieszana;

    public F_Magazyn_Add(short nrMag, short nrMag2Clone)
    {
        InitializeComponent();
        // Both numbers are stored unchanged; in this code they are only kept in readonly fields.
        _nrMag = nrMag;
        _nrMag2Clone = nrMag2Clone;

        // Lookup for cbMetodaRozchodu: value 1 to 5 paired with the text shown, so SelectedValue
        // is the int code, e.g. picking "Metoda LIFO" yields 2.
        DataTable TypSC = new DataTable();
        TypSC.Columns.Add("MetodaRozchodu", typeof(int));
        TypSC.Columns.Add("Nazwa", typeof(string));
        DataRow drTYP = TypSC.NewRow();
        drTYP[0] = 1;
        drTYP[1] = "Metoda FIFO";
        TypSC.Rows.Add(drTYP);
        drTYP = TypSC.NewRow();
        drTYP[0] = 2;
        drTYP[1] = "Metoda LIFO";
        TypSC.Rows.Add(drTYP);
        drTYP = TypSC.NewRow();
        drTYP[0] = 3;
        drTYP[1] = "Wg cen rzeczywistych";
        TypSC.Rows.Add(drTYP);
        drTYP = TypSC.NewRow();
        drTYP[0] = 4;
        drTYP[1] = "Wg średniej ceny ewidencyjnej";
        TypSC.Rows.Add(drTYP);
        drTYP = TypSC.NewRow();
        drTYP[0] = 5;
        drTYP[1] = "Metoda FEFO (wg terminów ważności)";
        TypSC.Rows.Add(drTYP);

        // DisplayMember and ValueMember are set before DataSource so the combo binds with the
        // right columns from the first item on.
        cbMetodaRozchodu.DisplayMember = "Nazwa";
        cbMetodaRozchodu.ValueMember = "MetodaRozchodu";
        cbMetodaRozchodu.DataSource = TypSC;

        // Typ zwolnienia z VAT
        DataTable TypZwolnienia = new DataTable();
        // The column is byte, so the int literals stored below are converted on assignment, and
        // SelectedValue comes back as a boxed byte (0 to 3), not an int.
        TypZwolnienia.Columns.Add("ID", typeof(byte));
        TypZwolnienia.Columns.Add("Nazwa", typeof(string));
        DataRow drZWOL = TypZwolnienia.NewRow();
        drZWOL[0] = 0;
        drZWOL[1] = "brak";
        TypZwolnienia.Rows.Add(drZWOL);
        drZWOL = TypZwolnienia.NewRow();
        drZWOL[0] = 1;
        drZWOL[1] = "na podstawie ustawy";
        TypZwolnienia.Rows.Add(drZWOL);
        drZWOL = TypZwolnienia.NewRow();
        drZWOL[0] = 2;
        drZWOL[1] = "na podstawie dyrektywy UE";
        TypZwolnienia.Rows.Add(drZWOL);
        drZWOL = TypZwolnienia.NewRow();
        drZWOL[0] = 3;
        drZWOL[1] = "inna podstawa prawna";
        TypZwolnienia.Rows.Add(drZWOL);

        cbZwolnienieZVAT.DisplayMember = "Nazwa";
        cbZwolnienieZVAT.ValueMember = "ID";
        cbZwolnienieZVAT.DataSource = TypZwolnienia;
    }


    /// <summary>
    /// The cast unboxes directly, so the Nr_Mag value in the row must be a boxed short; a null drv
    /// throws NullReferenceException.
    /// </summary>
    public short CurrNrMag => (short)drv["Nr_Mag"];

    private readonly BindingSource bs = new BindingSource();

    private DataTable fksJednKalk = new DataTable();
    private DataTable tslKraje = new DataTable();

    private void OpenKraje()
    {
        // Each call replaces the combo source with a fresh query result, so calling it again
        // reloads the list.
        tslKraje = new DataTable();
        // Each item shows the country name, " - " and its IDKRaju, while SelectedValue is the bare
        // IDKraju; sorting uses the combined text, which starts with the name.
        const string selectCmd = "select IDKraju, Nazwa + ' - '+ IDKRaju AS Nazwa from tslKraje ORDER BY Nazwa";
        tslKraje = CommonInfo.OpenSQLDataTable(selectCmd, false, null);
        cbKraj.DisplayMember = "Nazwa";
        cbKraj.ValueMember = "IDKraju";
        cbKraj.DataSource = tslKraje;
    }

    private void OpenFK()
    {
        fksJednKalk = new DataTable();
        // KasaBank is loaded with the list but not bound; it stays readable from fksJednKalk rows
        // for the selected JK.
        const string selectCmd = "select JK, Nazwa, KasaBank from fksJednKalk ORDER BY Nazwa";
        fksJednKalk = CommonInfo.OpenSQLDataTable(selectCmd, false, null);
        cbJK.DisplayMember = "Nazwa";
        cbJK.ValueMember = "JK";
        cbJK.DataSource = fksJednKalk;
    }

    /// <summary>
    /// Takes the highest stored Nr_Mag, or 0 when the table is empty, and adds one, e.g. an empty
    /// table gives 1 and a maximum of 7 gives 8. The inner cast unboxes the query result, so it
    /// must be a boxed short. The addition happens in int and the outer cast is unchecked by
    /// default, so a maximum of 32767 turns into -32768.
    /// </summary>
    private static short NewMagNumber() =>
        (short)((short)CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(Nr_Mag),0) AS Nr_Mag FROM tslMagazyn") + 1);

    private void SaveData()
    {
        // Raises Validating on every enabled child control; if any handler cancels, it returns
        // false and the warning below is shown.
        if (ValidateChildren(ValidationConstraints.Enabled))
        {
            // A second check through the form's Validate; when it fails nothing is saved and no
            // message appears, so the dialog simply stays open.
            if (Validate())
            {
                // EndEdit must come before Update, otherwise an edit still pending in the binding
                // source would not be in dt yet and would be left out of the write.
                bs.EndEdit();
                // A database error here throws out of SaveData before DialogResult is set, so the
                // form stays open with its data intact.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        else
        {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }
}
