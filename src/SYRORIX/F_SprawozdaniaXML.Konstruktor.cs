/*
 * Partial form class holding the data tables and binding sources behind several grids. Its
 * constructor picks the working JK and period symbol, then sets up each grid. JK comes from the
 * constructor argument, then the saved setting checked against fksJednKalk, then the lowest JK in
 * that table. The period symbol comes from the saved setting checked against fksOkresySpraw, then
 * the latest period already started. Each grid gets double buffering, designer-only columns, and
 * header alignment and fonts; grids 0 and 7s reuse the font built for grid 8, so that block must
 * run first.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using lanroVio;
using SYRORIX;
using System.Xml.Serialization;

namespace SYRORIX
{
  public partial class F_SprawozdaniaXML : Form
  {

    #region wersjaSpr

    /// <summary>
    /// Starts at v1_2; nothing in the constructor changes it.
    /// </summary>
    private DefTypSprFin.WersjaSpr _wersjaSpr = DefTypSprFin.WersjaSpr.v1_2;

    #endregion

    //Data store table.
    DataTable dt = new DataTable();
    /// <summary>
    /// dt and dtPU are created empty here and are not filled by the constructor.
    /// </summary>
    DataTable dtPU = new DataTable();

    /// <summary>
    /// Starts as TypSpraw.Inna; the constructor leaves it unchanged.
    /// </summary>
    TypSpraw _TypSpr = TypSpraw.Inna;
    
    /// <summary>
    /// Starts true and is not read or changed in the constructor.
    /// </summary>
    bool Start = true;
    /// <summary>
    /// _OkrSpr is set by the constructor to a symbol from fksOkresySpraw or left empty; _OkrSprP
    /// and _RokObr stay empty here.
    /// </summary>
    string _OkrSpr = String.Empty;
    string _OkrSprP = String.Empty;
    string _RokObr = String.Empty;

    #region DataGridView Szczegoly

    /// <summary>
    /// Table and binding source pair; because bsJ is readonly, the BindingSource instance stays
    /// fixed and only its data source can change.
    /// </summary>
    DataTable dtJ = new DataTable();
    readonly BindingSource bsJ = new BindingSource();

    #endregion

    #region DataGridView Wylaczenia

    /// <summary>
    /// Same readonly pairing as bsJ, for a second grid.
    /// </summary>
    DataTable dtW = new DataTable();
    readonly BindingSource bsW = new BindingSource();

    #endregion

    #region DataGridView Tabs

    /// <summary>
    /// Groups 1 to 6 each hold a Guid starting at Guid.Empty, two empty strings and a table with
    /// its binding source; groups 7, 8 and 0 have only the table and source.
    /// </summary>
    Guid UID1 = System.Guid.Empty;
    string napBS1 = "";
    string napKS1 = "";
    DataTable dtS1 = new DataTable();
    BindingSource bsS1 = new BindingSource();

    Guid UID2 = System.Guid.Empty;
    string napBS2 = "";
    string napKS2 = "";
    DataTable dtS2 = new DataTable();
    BindingSource bsS2 = new BindingSource();

    Guid UID3 = System.Guid.Empty;
    string napBS3 = "";
    string napKS3 = "";
    DataTable dtS3 = new DataTable();
    BindingSource bsS3 = new BindingSource();

    Guid UID4 = System.Guid.Empty;
    string napBS4 = "";
    string napKS4 = "";
    DataTable dtS4 = new DataTable();
    BindingSource bsS4 = new BindingSource();

    Guid UID5 = System.Guid.Empty;
    string napBS5 = "";
    string napKS5 = "";
    DataTable dtS5 = new DataTable();
    BindingSource bsS5 = new BindingSource();

    Guid UID6 = System.Guid.Empty;
    string napBS6 = "";
    string napKS6 = "";
    DataTable dtS6 = new DataTable();
    BindingSource bsS6 = new BindingSource();

    DataTable dtS7 = new DataTable();
    BindingSource bsS7 = new BindingSource();

    DataTable dtS8 = new DataTable();
    BindingSource bsS8 = new BindingSource();

    DataTable dtS0 = new DataTable();
    BindingSource bsS0 = new BindingSource();

    /// <summary>
    /// Table and binding source pair, created empty like the groups above.
    /// </summary>
    DataTable dtListaDodInf = new DataTable();
    BindingSource bsListaDodInf = new BindingSource();

    #endregion

    /// <summary>
    /// A JK argument other than -1 overrides the saved setting and is not checked against
    /// fksJednKalk.
    /// </summary>
    public F_SprawozdaniaXML(short JK, string OkrSpr)
    {

      InitializeComponent();
      // Because of &=, Cancel stays true only when it was already true and walidacjaFormularza is
      // true, so this handler can clear a cancel but never set one: Cancel false stays false, and
      // Cancel true with the flag false becomes false.
      dtpDataSp.Validating += (s, e) => e.Cancel &= walidacjaFormularza;

      // The panel is hidden while its direct child controls are made visible, so they show once
      // panW itself is shown; nested controls are not touched.
      panW.Visible = false;
      foreach (Control c in panW.Controls) c.Visible = true;

      // The settings store is keyed by the form's Name, and the saved JK and OkrSpr values are
      // read from it below.
      frmSettings = new FormSettingStore(Name);

      _JK = -1;
      // TryParse sets _JK to 0 when parsing fails, so the branch restores -1; a saved "abc"
      // therefore ends up as -1, not 0.
      if (!short.TryParse(frmSettings.GetGlobalAppSettingValue("JK", "-1"), out _JK)) _JK = -1;
      // A saved JK that has no row in fksJednKalk (COUNT(*) of 0) is dropped to -1 so the fallback
      // below applies.
      if (_JK != -1 && System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksJednKalk WHERE JK={0}", _JK))) == 0) _JK = -1;

      btnPrint1_4.Visible = false;

      // Example: saved "7" exists and the argument is -1, so _JK is 7; with an argument of 3, _JK
      // is 3.
      if (JK != -1) _JK = JK;
      // With neither source giving a value, the lowest JK in fksJednKalk is used.
      if (_JK == -1) _JK = System.Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 JK FROM fksJednKalk ORDER BY JK"));

      _OkrSpr = frmSettings.GetGlobalAppSettingValue("OkrSpr", string.Empty);
      // Single quotes are doubled so the saved symbol stays one SQL string literal, and ?? covers
      // a null setting. If no fksOkresySpraw row has that Symbol, the value is cleared.
      if (System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='{0}'", (_OkrSpr ?? string.Empty).Replace("'", "''")))) == 0) _OkrSpr = string.Empty;
      // The fallback takes the period with the latest DataOd not after the server's current date;
      // if the query returns nothing or a non-string, the result is empty.
      if (_OkrSpr == string.Empty)
        _OkrSpr = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 Symbol from fksOkresySpraw WHERE DataOd<=GETDATE() ORDER BY DataOd DESC") as string ?? string.Empty;

      #region des01

      // Each grid block follows one pattern: double buffering through the CommonInfo helper, then
      // AutoGenerateColumns off so only the designer's columns appear.
      CommonInfo.DataGridDoubleBuffered(dgMain1, true);
      dgMain1.AutoGenerateColumns = false;

      dgcKK1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      // The chained assignment gives all three headers the same MiddleRight alignment.
      dgcLp1.HeaderCell.Style.Alignment = dgcKwota11.HeaderCell.Style.Alignment = dgcKwota21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      // One Font object, using the grid's font name at size 11, is created here and shared by
      // reference with the other headers of this grid.
      dgcLp1.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 11, FontStyle.Regular);
      dgcNazwa1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
      dgcKwota11.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
      dgcKwota21.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
      dgcKK1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;


      #endregion

      #region des02

      // Same setup as grid 1, applied to grid 2's columns.
      CommonInfo.DataGridDoubleBuffered(dgMain2, true);
      dgMain2.AutoGenerateColumns = false;

      dgcKK2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcLp2.HeaderCell.Style.Alignment = dgcKwota12.HeaderCell.Style.Alignment = dgcKwota23.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcLp2.HeaderCell.Style.Font = new Font(dgMain2.Font.Name, 11, FontStyle.Regular);
      dgcNazwa2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
      dgcKwota12.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
      dgcKwota23.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
      dgcKK2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;

      #endregion

      #region des03

      // Same setup as grid 1, applied to grid 3's columns.
      CommonInfo.DataGridDoubleBuffered(dgMain3, true);
      dgMain3.AutoGenerateColumns = false;

      dgcKK3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcLp3.HeaderCell.Style.Alignment = dgcKwota13.HeaderCell.Style.Alignment = dgcKwota23.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcLp3.HeaderCell.Style.Font = new Font(dgMain3.Font.Name, 11, FontStyle.Regular);
      dgcNazwa3.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;
      dgcKwota13.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;
      dgcKwota23.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;
      dgcKK3.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;


      #endregion

      #region des04

      // Same setup as grid 1, applied to grid 4's columns.
      CommonInfo.DataGridDoubleBuffered(dgMain4, true);
      dgMain4.AutoGenerateColumns = false;

      dgcKK4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcLp4.HeaderCell.Style.Alignment = dgcKwota14.HeaderCell.Style.Alignment = dgcKwota24.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcLp4.HeaderCell.Style.Font = new Font(dgMain4.Font.Name, 11, FontStyle.Regular);
      dgcNazwa4.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;
      dgcKwota14.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;
      dgcKwota24.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;
      dgcKK4.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;

      #endregion

      #region des05

      // Same setup as grid 1, applied to grid 5's columns.
      CommonInfo.DataGridDoubleBuffered(dgMain5, true);
      dgMain5.AutoGenerateColumns = false;

      dgcKK5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcLp5.HeaderCell.Style.Alignment = dgcKwota15.HeaderCell.Style.Alignment = dgcKwota25.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcLp5.HeaderCell.Style.Font = new Font(dgMain5.Font.Name, 11, FontStyle.Regular);
      dgcNazwa5.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
      dgcKwota15.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
      dgcKwota25.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
      dgcKK5.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;


      #endregion

      #region des06

      CommonInfo.DataGridDoubleBuffered(dgMain6, true);
      dgMain6.AutoGenerateColumns = false;

      dgcKK6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      // Grid 6 has one more right-aligned header, dgcLp16, which also gets the shared font below.
      dgcLp6.HeaderCell.Style.Alignment = dgcLp16.HeaderCell.Style.Alignment = dgcKwota16.HeaderCell.Style.Alignment = dgcKwota26.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcLp6.HeaderCell.Style.Font = new Font(dgMain6.Font.Name, 11, FontStyle.Regular);
      dgcLp16.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
      dgcNazwa6.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
      dgcKwota16.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
      dgcKwota26.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
      dgcKK6.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;

      #endregion

      #region des08

      // Grid 8 creates its own size-11 font on dgcTyp, and grids 0 and 7s later copy that font
      // from dgcTyp.
      CommonInfo.DataGridDoubleBuffered(dgMain8, true);
      dgMain8.AutoGenerateColumns = false;

      dgcWyl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcPolSp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcID.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      // Moving this line below the des00 or des07s blocks would leave those headers with dgcTyp's
      // earlier font.
      dgcTyp.HeaderCell.Style.Font = new Font(dgMain8.Font.Name, 11, FontStyle.Regular);
      dgcWyl.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcNazwaSiedziba.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcAktualizacja.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcUzytkownik.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcID.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcPolSp.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;

      #endregion

      #region des00

      CommonInfo.DataGridDoubleBuffered(dgMain0, true);
      dgMain0.AutoGenerateColumns = false;

      // Of grid 0's headers, only the Aktualizacja column is realigned; the others keep their
      // designer alignment.
      dgcAktualizacjaUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

      dgcNazwaPozycjiUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcOpisUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcAktualizacjaUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcUzytkownikUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;

      #endregion

      #region des10

      // This grid gets only double buffering and designer-only columns, with no header styling.
      CommonInfo.DataGridDoubleBuffered(dgInfUzup, true);
      dgInfUzup.AutoGenerateColumns = false;

      #endregion

      #region des07s

      CommonInfo.DataGridDoubleBuffered(dgMain7s, true);
      dgMain7s.AutoGenerateColumns = false;

      // The ID header is right-aligned on its own; the lettered columns follow in one chained
      // assignment.
      dgcID7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      // The chain evaluates right to left, so every listed header ends up MiddleRight.
      dgcA0.HeaderCell.Style.Alignment = dgcB0.HeaderCell.Style.Alignment = dgcB1.HeaderCell.Style.Alignment = dgcB2.HeaderCell.Style.Alignment =
      dgcC0.HeaderCell.Style.Alignment = dgcC1.HeaderCell.Style.Alignment = dgcC2.HeaderCell.Style.Alignment = dgcD0.HeaderCell.Style.Alignment =
      dgcD1.HeaderCell.Style.Alignment = dgcD2.HeaderCell.Style.Alignment = dgcE0.HeaderCell.Style.Alignment = dgcE1.HeaderCell.Style.Alignment =
      dgcE2.HeaderCell.Style.Alignment = dgcF0.HeaderCell.Style.Alignment = dgcF1.HeaderCell.Style.Alignment = dgcF2.HeaderCell.Style.Alignment =
      dgcG0.HeaderCell.Style.Alignment = dgcG1.HeaderCell.Style.Alignment = dgcG2.HeaderCell.Style.Alignment = dgcH0.HeaderCell.Style.Alignment =
      dgcH1.HeaderCell.Style.Alignment = dgcH2.HeaderCell.Style.Alignment = dgcI0.HeaderCell.Style.Alignment = dgcI1.HeaderCell.Style.Alignment =
      dgcI2.HeaderCell.Style.Alignment = dgcJ0.HeaderCell.Style.Alignment = dgcK0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      // All grid 7s headers share dgcTyp's font object, the one made in the grid 8 block.
      dgcNazwaSiedziba7.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcID7.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcA0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcB0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcB1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcB2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcC0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcC1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcC2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcD0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcD1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcD2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcE0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcE1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcE2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcF0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcF1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcF2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcG0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcG1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcG2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcH0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcH1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcH2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcI0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcI1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcI2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcJ0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
      dgcK0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;

      #endregion

    }


  }

}
