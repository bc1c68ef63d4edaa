/*
 * Validates a unit's data and builds the introduction section of its financial statement for the
 * XML file, in either the 1.x or the 2.0 shape depending on _wersjaSpr. ZapiszWprowadzenie first
 * checks the required columns of drvJ and drvW group by group. At the first gap it shows a warning
 * and returns false. It then fills nested introduction objects from those rows, from the form's
 * date pickers and from lookups in fksWojewodztwa and fksSprFinO, and attaches the finished
 * section to jednostkaInna.
 */
namespace SYRORIX
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Windows.Forms;
  using norneVia;
  using lanroVio;

  /// <summary>Formularz generowania pliku XML.</summary>
  public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
  {
    /// <summary>Zapisuje Wprowadzenie do Sprawozdania</summary>
    /// <returns>Udalo sie czy nie</returns>
    private bool ZapiszWprowadzenie()
    {
      // tblZ and s are reused by every voivodeship lookup below. s is reset to an empty string
      // before each lookup, so a lookup with no matching row yields an empty name rather than an
      // earlier value.
      System.Data.DataTable tblZ = new System.Data.DataTable();
      string s = "";
      // Every check tests for DBNull before casting to string, and the short-circuit || keeps the
      // cast from running, and throwing, on a null column. The first group that fails shows its
      // warning and returns false, so later groups are not checked at all.
      if (this.drvJ["NazwaFirmy"] == DBNull.Value || ((string)this.drvJ["NazwaFirmy"]).Length == 0)
      {
        System.Windows.Forms.MessageBox.Show(
          "Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ",
          "Jednostka",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning);
        return false;
      }
      // The seat fields Gmina_S, Miasto_S, Powiat_S and IDWojewodztwa_S are required for every
      // version, though only the 1.x branch reads them below. IDWojewodztwa_S only has to be
      // non-null, because it is used only as a lookup key.
      if (this.drvJ["Gmina_S"] == DBNull.Value || ((string)this.drvJ["Gmina_S"]).Length == 0 || this.drvJ["Miasto_S"] == DBNull.Value || ((string)this.drvJ["Miasto_S"]).Length == 0 || this.drvJ["Powiat_S"] == DBNull.Value || ((string)this.drvJ["Powiat_S"]).Length == 0 || this.drvJ["IDWojewodztwa_S"] == DBNull.Value)
      {
        System.Windows.Forms.MessageBox.Show(
          "Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???",
          "Jednostka",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning);
        return false;
      }
      // In the address group, IDKraju and IDWojewodztwa only have to be non-null, while the text
      // fields must also be non-empty. NrLokalu and Ulica are optional and are tested separately
      // when the address is built.
      if (this.drvJ["GminaDzielnica"] == DBNull.Value || ((string)this.drvJ["GminaDZielnica"]).Length == 0
        || this.drvJ["IDKraju"] == DBNull.Value
        || this.drvJ["Miasto"] == DBNull.Value || ((string)this.drvJ["Miasto"]).Length == 0
        || this.drvJ["Powiat"] == DBNull.Value || ((string)this.drvJ["Powiat"]).Length == 0
        || this.drvJ["IDWojewodztwa"] == DBNull.Value
        || this.drvJ["KodPocztowy"] == DBNull.Value || ((string)this.drvJ["KodPocztowy"]).Length == 0
        || this.drvJ["NrDomu"] == DBNull.Value || ((string)this.drvJ["NrDomu"]).Length == 0
        || this.drvJ["Poczta"] == DBNull.Value || ((string)this.drvJ["Poczta"]).Length == 0)
      {
        System.Windows.Forms.MessageBox.Show(
          "Nie wszystkie pola zostały prawidłowo wypełnione \n Adres ???",
          "Jednostka",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning);
        return false;
      }
      // PKD must be non-empty because both branches cast it to string without a further check. The
      // 1.x branch also splits it on commas.
      if (this.drvJ["PKD"] == DBNull.Value || ((string)this.drvJ["PKD"]).Length == 0)
      {
        System.Windows.Forms.MessageBox.Show(
          "Nie wszystkie pola zostały prawidłowo wypełnione \n PKD ???",
          "Jednostka",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning);
        return false;
      }
      // MetodyWyc, WynFin and Sposob are required because both branches unconditionally cast them
      // and cut them into chunk lists for section 7. ZasadyRach is optional and is not checked
      // here.
      if (this.drvW["WynFin"] == DBNull.Value || ((string)this.drvW["WynFin"]).Length == 0
        || this.drvW["MetodyWyc"] == DBNull.Value || ((string)this.drvW["MetodyWyc"]).Length == 0
        || this.drvW["Sposob"] == DBNull.Value || ((string)this.drvW["Sposob"]).Length == 0)
      {
        System.Windows.Forms.MessageBox.Show(
          "Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???",
          "Wprowadzenie",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning);
        return false;
      }
      // NIP is required in every case and is copied as-is into P_1D or P1D.
      if (this.drvJ["NIP"] == DBNull.Value || ((string)this.drvJ["NIP"]).Length == 0)
      {
        System.Windows.Forms.MessageBox.Show(
          "Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???",
          "Jednostka",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning);
        return false;
      }
      // The KRS number is required only when xNIP is unchecked. When xNIP is checked, KRS may be
      // empty, and P_1E or P1E is then left unset.
      if (!this.xNIP.Checked)
      {
        if (this.drvJ["KRS"] == DBNull.Value || ((string)this.drvJ["KRS"]).Length == 0)
        {
          System.Windows.Forms.MessageBox.Show(
            "Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???",
            "Jednostka",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Warning);
          return false;
        }
      }
      // Version 2.0 adds two requirements. Zatrudnienie must be set because it feeds P8 through a
      // decimal cast. A legal form must be present either in FormaPrawnaSFin or, failing that, in
      // FormaPrawnaSFinInna.
      if (this._wersjaSpr == DefTypSprFin.WersjaSpr.v2_0)
      {
        if (this.drvW["Zatrudnienie"] == DBNull.Value)
        {
          MessageBox.Show(
            "Uzupełnij średnioroczne zatrudnienie",
            "Jednostka",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Warning);
          return false;
        }
        // The pattern as string ?? string.Empty turns DBNull into an empty string, so a null
        // column and an empty column are treated the same.
        if ((this.drvJ["FormaPrawnaSFin"] as string ?? string.Empty) == string.Empty)
        {
          if ((this.drvJ["FormaPrawnaSFinInna"]  as string?? string.Empty) == string.Empty)
          {
            MessageBox.Show(
              "Uzupełnij w jednostce księgowej formę prawną",
              "Administracja-Słowniki-Jednostki",
              System.Windows.Forms.MessageBoxButtons.OK,
              System.Windows.Forms.MessageBoxIcon.Warning);
            return false;
          }
        }
      }

      // v1_2 and v1_3 share one branch built from the XMLSprFinWspolne types. v2_0 and any other
      // version value fall through to the default branch, which uses the XMLSprFinJIN types.
      switch (this._wersjaSpr)
      {
        case DefTypSprFin.WersjaSpr.v1_2:
        case DefTypSprFin.WersjaSpr.v1_3:
          // The 1.x introduction is stored in a field rather than a local, so it stays on the form
          // after the method returns and is the same object attached to jednostkaInna at the end
          // of this branch.
          this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();

          XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
          XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A();
          DefTypSprFin.Siedziba siedziba = new DefTypSprFin.Siedziba();

          // These casts rely on the validation above, which guarantees that NazwaFirmy and the
          // seat columns are non-null strings.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A.NazwaFirmy = (System.String)this.drvJ["NazwaFirmy"];
          //siedziba
          siedziba.Gmina = (System.String)this.drvJ["Gmina_S"];

          siedziba.Miejscowosc = (System.String)this.drvJ["Miasto_S"];
          siedziba.Powiat = (System.String)this.drvJ["Powiat_S"];
          s = "";
          // The voivodeship name is looked up by the seat's ID, with any apostrophe doubled so the
          // value stays inside the quoted SQL literal. Only the first row's Nazwa is used, and
          // when no row matches, the name stays empty.
          tblZ = CommonInfo.OpenSQLDataTable("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='" + ((System.String)this.drvJ["IDWojewodztwa_S"]).Replace("'", "''") + "' ");
          if (tblZ.Rows.Count > 0)
            s = (System.String)tblZ.Rows[0]["Nazwa"];
          siedziba.Wojewodztwo = s;

          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A.Siedziba = siedziba;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1.P_1A = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A;
          //Adres
          XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B();
          // The address comes from the address group validated earlier. NrLokalu and Ulica are set
          // only when they are non-null; otherwise they keep their default.
          DefTypSprFin.AdresPolski adresPolski = new DefTypSprFin.AdresPolski();
          adresPolski.Powiat = (System.String)this.drvJ["Powiat"];
          adresPolski.Gmina = (System.String)this.drvJ["GminaDzielnica"];
          adresPolski.KodKraju = (System.String)this.drvJ["IDKraju"];
          adresPolski.KodPocztowy = (System.String)this.drvJ["KodPocztowy"];
          adresPolski.Miejscowosc = (System.String)this.drvJ["Miasto"];
          adresPolski.NrDomu = (System.String)this.drvJ["NrDomu"];
          if (this.drvJ["NrLokalu"] != DBNull.Value)
          {
            adresPolski.NrLokalu = (System.String)this.drvJ["NrLokalu"];
          }
          adresPolski.Poczta = (System.String)this.drvJ["Poczta"];
          if (this.drvJ["Ulica"] != DBNull.Value)
          {
            adresPolski.Ulica = (System.String)this.drvJ["Ulica"];
          }
          s = "";
          // This is the same lookup as for the seat, but keyed by the address's IDWojewodztwa
          // instead of IDWojewodztwa_S.
          tblZ = CommonInfo.OpenSQLDataTable("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='" + ((System.String)this.drvJ["IDWojewodztwa"]).Replace("'", "''") + "' ");
          if (tblZ.Rows.Count > 0)
            s = (System.String)tblZ.Rows[0]["Nazwa"];
          adresPolski.Wojewodztwo = s;

          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B.Adres = adresPolski;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1.P_1B = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B;
          //PKD
          string[] tablica = ((System.String)this.drvJ["PKD"]).Split(',');
          // PKD is split on commas without trimming. For example, "A,B" gives two codes, "A, B"
          // leaves a leading space on the second code, and a value with no comma gives a
          // one-element array.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1.P_1C = tablica;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1.P_1D = (System.String)this.drvJ["NIP"];
          //KRS
          if (this.drvJ["KRS"] != DBNull.Value && ((System.String)this.drvJ["KRS"]).Length > 0)
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1.P_1E = (System.String)this.drvJ["KRS"];
          }
          this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_1 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1;

          //2
          if (this.drvW["OkrDod"] != DBNull.Value && this.drvW["OkrDdo"] != DBNull.Value)
          {
            // P_2 is created only when both OkrDod and OkrDdo are set. If either is null, the
            // whole section is left out.
            XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2();
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2.DataOd = (System.DateTime)this.drvW["OkrDod"];
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2.DataDo = (System.DateTime)this.drvW["OkrDdo"];
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_2 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2;
          }
          //3
          XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3();
          // P_3 always comes from the dtpDataOd and dtpDataDo pickers on the form, never from
          // drvW.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3.DataOd = (System.DateTime)this.dtpDataOd.Value;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3.DataDo = (System.DateTime)this.dtpDataDo.Value;
          this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_3 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3;
          //4
          if ((System.Boolean)this.drvW["DaneL"])
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_4 = true;
          else
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_4 = false;
          //5
          XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5();
          // DaneL above, and KontynuacjaD, ZagrKontynuacji and PolSp below, are cast to bool with
          // no DBNull check and were not validated. Each must hold a value, or the cast throws
          // InvalidCastException.
          if ((System.Boolean)this.drvW["KontynuacjaD"])
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5.P_5A = true;
          else
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5.P_5A = false;

          // When ZagrKontynuacji is false, P_5B is false and OpisZagr goes into P_5C only if it is
          // non-empty. When it is true, P_5B is true and P_5C stays unset.
          if (!(System.Boolean)this.drvW["ZagrKontynuacji"])
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5.P_5B = false;
            if ((this.drvW["OpisZagr"] as string ?? string.Empty) != string.Empty)
            {
              jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5.P_5C = (System.String)this.drvW["OpisZagr"];
            }
          }
          else
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5.P_5B = true;
          }
          this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_5 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5;
          //6
          if ((System.Boolean)this.drvW["PolSp"])
          {
            // P_6 exists only when PolSp is true. P_6A is then always true, and P_6B falls back to
            // an empty string when OpisMetPol is null.
            XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6();
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6.P_6A = true;
            s = "";
            if (this.drvW["OpisMetPol"] != DBNull.Value)
            {
              s = (System.String)this.drvW["OpisMetPol"];
            }
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6.P_6B = s;
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_6 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6;
          }
          //7
          XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7();
          // Each long text is cut into pieces of at most 3500 characters. An 8000-character
          // MetodyWyc gives pieces of 3500, 3500 and 1000. Exactly 3500 characters gives a single
          // piece, because the loop tests for more than 3500. An empty text still gives one empty
          // piece.
          List<string> sl7A = new System.Collections.Generic.List<string>();
          s = (System.String)this.drvW["MetodyWyc"];
          while (s.Length > 3500)
          {
            sl7A.Add(s.Substring(0, 3500));
            s = s.Substring(3500);
          }
          sl7A.Add(s);
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7.P_7A = sl7A;
          List<string> sl7B = new System.Collections.Generic.List<string>();
          // WynFin is chunked the same way, into P_7B.
          s = (System.String)this.drvW["WynFin"];
          while (s.Length > 3500)
          {
            sl7B.Add(s.Substring(0, 3500));
            s = s.Substring(3500);
          }
          sl7B.Add(s);
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7.P_7B = sl7B;
          List<string> sl7C = new System.Collections.Generic.List<string>();

          // Sposob is chunked the same way, into P_7C.
          s = (System.String)this.drvW["Sposob"];
          while (s.Length > 3500)
          {
            sl7C.Add(s.Substring(0, 3500));
            s = s.Substring(3500);
          }
          sl7C.Add(s);

          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7.P_7C = sl7C;
          // ZasadyRach is optional. P_7D is built only when it is non-empty; otherwise P_7D stays
          // unset.
          if ((this.drvW["ZasadyRach"] as string ?? string.Empty) != string.Empty)
          {
            List<string> sl7D = new System.Collections.Generic.List<string>();

            s = (System.String)this.drvW["ZasadyRach"];
            while (s.Length > 3500)
            {
              sl7D.Add(s.Substring(0, 3500));
              s = s.Substring(3500);
            }
            sl7D.Add(s);
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7.P_7D = sl7D;
          }
          this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_7 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7;

          //8
          DataTable tblO = CommonInfo.OpenSQLDataTable(
            string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')",this._JK,this._RokObr?.Replace("'", "''")));
          // Each row of fksSprFinO for this JK and RokObr becomes one P_8 entry, in the result's
          // row order. If _RokObr is null, ?. yields null and string.Format writes an empty value
          // inside the quotes. When no rows match, P_8 is left unset.
          if (tblO.Rows.Count > 0)
          {
            // The row count is converted to Int16 for the loop counter, and Convert.ToInt16 throws
            // OverflowException for counts above 32767.
            System.Int16 ilW = System.Convert.ToInt16(tblO.Rows.Count);
            List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> lista8 =
              new List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8>();
            for (System.Int16 i = 0; i < ilW; i++)
            {
              XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8 rows8 =
                new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8();

              // NazwaPozycji and Opis are cast without a DBNull check, so a null in either column
              // throws.
              rows8.NazwaPozycji = (System.String)tblO.Rows[i]["NazwaPozycji"];
              rows8.Opis = (System.String)tblO.Rows[i]["Opis"];
              lista8.Add(rows8);
            }
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_8 = lista8;

          }
          // The introduction is attached to whichever 1.x JednostkaInna type jednostkaInna holds.
          // If it holds neither type, nothing is attached, yet the method still returns true.
          if (this.jednostkaInna is XMLSprFin.JednostkaInna jednostkaInnaV1_2)
            jednostkaInnaV1_2.WprowadzenieDoSprawozdaniaFinansowego = this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego;
          else if (this.jednostkaInna is XMLSprFin_1_3.JednostkaInna jednostkaInnaV1_3)
              jednostkaInnaV1_3.WprowadzenieDoSprawozdaniaFinansowego = this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego;
          // The 1.x branch returns from inside the switch, so it never reaches the final return.
          return true;
        case DefTypSprFin.WersjaSpr.v2_0:
        default:
          // The 2.0 introduction is built only in locals. It reaches the form's state solely
          // through the cast assignment to jednostkaInna at the end of this branch.
          XMLSprFinJIN.TWprowadzenieDoSprFin jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0 = new XMLSprFinJIN.TWprowadzenieDoSprFin();
          XMLSprFinJIN.P1 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1 = new XMLSprFinJIN.P1();
          XMLSprFinJIN.P1A jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1A = new XMLSprFinJIN.P1A();
          // The 2.0 seat carries the registered address as AdresPol, built from the address
          // columns. The Gmina_S, Miasto_S and Powiat_S seat fields are not read in this branch.
          XMLStrukturyDanychSprFin.Siedziba siedziba2_0 = new XMLStrukturyDanychSprFin.Siedziba();

          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1A.NazwaFirmy = (System.String)this.drvJ["NazwaFirmy"];
          
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1.P1A = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1A;

          XMLSprFinJIN.P1B jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1B = new XMLSprFinJIN.P1B();
          XMLStrukturyDanychSprFin.AdresPolski adresPolski2_0 = new XMLStrukturyDanychSprFin.AdresPolski();

          adresPolski2_0.Powiat = (string)this.drvJ["Powiat"];
          adresPolski2_0.Gmina = (string)this.drvJ["GminaDzielnica"];
          adresPolski2_0.KodKraju = (string)this.drvJ["IDKraju"];
          adresPolski2_0.KodPocztowy = (string)this.drvJ["KodPocztowy"];
          adresPolski2_0.Miejscowosc = (string)this.drvJ["Miasto"];
          adresPolski2_0.NrDomu = (string)this.drvJ["NrDomu"];
          if (this.drvJ["NrLokalu"] != DBNull.Value)
          {
            adresPolski2_0.NrLokalu = (string)this.drvJ["NrLokalu"];
          }
          if (this.drvJ["Ulica"] != DBNull.Value)
          {
            adresPolski2_0.Ulica = (string)this.drvJ["Ulica"];
          }
          s = "";
          // The voivodeship name is looked up from the address's IDWojewodztwa. When no row
          // matches, s stays empty.
          tblZ = CommonInfo.OpenSQLDataTable("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='" + ((System.String)this.drvJ["IDWojewodztwa"]).Replace("'", "''") + "' ");
          if (tblZ.Rows.Count > 0)
            s = (System.String)tblZ.Rows[0]["Nazwa"];
          adresPolski2_0.Wojewodztwo = s;
    
          siedziba2_0.AdresPol = adresPolski2_0;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1A.Siedziba = siedziba2_0;
          // FormaPrawna takes FormaPrawnaSFin, or an empty string when it is missing. When it is
          // empty, InneWybor is set to 1 and InneNazwa takes FormaPrawnaSFinInna, which the 2.0
          // validation required to be non-empty.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1B.FormaPrawna = this.drvJ["FormaPrawnaSFin"] as string ?? string.Empty;
          if (jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1B.FormaPrawna == string.Empty)
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1B.InneWybor = 1;
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1B.InneNazwa = this.drvJ["FormaPrawnaSFinInna"] as string ?? string.Empty;
          }

          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1.P1B = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1B;
          //PKD
          XMLSprFinJIN.P1C jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1C = new XMLSprFinJIN.P1C();
          // Unlike the 1.x branch, the whole PKD column goes unsplit into KodPKD.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1C.KodPKD = (System.String)this.drvJ["PKD"];
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1.P1C = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1C;
          
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1.P1D = (System.String)this.drvJ["NIP"];
          
          if (this.drvJ["KRS"] != DBNull.Value && ((System.String)this.drvJ["KRS"]).Length > 0)
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1.P1E = (System.String)this.drvJ["KRS"];
          }
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P1 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0_P1;

          //2
          if (this.drvW["OkrDod"] != DBNull.Value && this.drvW["OkrDdo"] != DBNull.Value)
          {
            // P2 is created only when both OkrDod and OkrDdo are set.
            XMLSprFinJIN.P2 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P2 = new XMLSprFinJIN.P2();
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P2.DataOd = (System.DateTime)this.drvW["OkrDod"];
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P2.DataDo = (System.DateTime)this.drvW["OkrDdo"];
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P2 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P2;
          }
          //3
          XMLSprFinJIN.P3 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P3 = new XMLSprFinJIN.P3();
          // P3 comes from the date pickers, as in the 1.x branch.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P3.DataOd = (System.DateTime)this.dtpDataOd.Value;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P3.DataDo = (System.DateTime)this.dtpDataDo.Value;
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P3 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P3;
          //4
          if ((System.Boolean)this.drvW["DaneL"])
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P4 = 1;
          else
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P4 = 2;
          //5
          XMLSprFinJIN.P5 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5 = new XMLSprFinJIN.P5();
          // Version 2.0 encodes each flag as a number, with true mapped to 1 and false to 2. This
          // applies to P4 above, P5A here and P9 below. For example, DaneL false gives P4 = 2.
          if ((System.Boolean)this.drvW["KontynuacjaD"])
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5.P5A = 1;
          else
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5.P5A = 2;

          // This follows the same rule as the 1.x branch, with numbers in place of booleans.
          // ZagrKontynuacji false gives P5B = 2, plus P5C when OpisZagr is non-empty. True gives
          // P5B = 1 with no P5C.
          if (!(System.Boolean)this.drvW["ZagrKontynuacji"])
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5.P5B = 2;
            if ((this.drvW["OpisZagr"] as string ?? string.Empty) != string.Empty)
            {
              jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5.P5C = (System.String)this.drvW["OpisZagr"];
            }
          }
          else
          {
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5.P5B = 1;
          }
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P5 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P5;
          //6
          if ((System.Boolean)this.drvW["PolSp"])
          {
            // P6 exists only when PolSp is true. Its P6A is then always 1, and P6B is empty when
            // OpisMetPol is null.
            XMLSprFinJIN.P6 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P6 = new XMLSprFinJIN.P6();
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P6.P6A = 1;
            s = "";
            if (this.drvW["OpisMetPol"] != DBNull.Value)
            {
              s = (System.String)this.drvW["OpisMetPol"];
            }
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P6.P6B = s;
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P6 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P6;
          }
          //7
          XMLSprFinJIN.P7 jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P7 = new XMLSprFinJIN.P7();
          // The same 3500-character chunking as in the 1.x branch fills P7A, P7B and P7C.
          List<string> sl7A2 = new System.Collections.Generic.List<string>();
          s = (System.String)this.drvW["MetodyWyc"];
          while (s.Length > 3500)
          {
            sl7A2.Add(s.Substring(0, 3500));
            s = s.Substring(3500);
          }
          sl7A2.Add(s);
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P7.P7A = sl7A2;
          List<string> sl7B2 = new System.Collections.Generic.List<string>();
          s = (System.String)this.drvW["WynFin"];
          while (s.Length > 3500)
          {
            sl7B2.Add(s.Substring(0, 3500));
            s = s.Substring(3500);
          }
          sl7B2.Add(s);
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P7.P7B = sl7B2;
          List<string> sl7C2 = new System.Collections.Generic.List<string>();

          s = (System.String)this.drvW["Sposob"];
          while (s.Length > 3500)
          {
            sl7C2.Add(s.Substring(0, 3500));
            s = s.Substring(3500);
          }
          sl7C2.Add(s);

          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P7.P7C = sl7C2;
          // P7D is built only when ZasadyRach is non-empty.
          if ((this.drvW["ZasadyRach"] as string ?? string.Empty) != string.Empty)
          {
            List<string> sl7D2 = new System.Collections.Generic.List<string>();

            s = (System.String)this.drvW["ZasadyRach"];
            while (s.Length > 3500)
            {
              sl7D2.Add(s.Substring(0, 3500));
              s = s.Substring(3500);
            }
            sl7D2.Add(s);
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P7.P7D = sl7D2;
          }
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P7 = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0P7;
          // Zatrudnienie is unboxed to decimal. The 2.0 validation guarantees it is non-null, but
          // the column must hold a decimal, or the unboxing cast throws.
          jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P8 = (decimal)this.drvW["Zatrudnienie"];
          // PodlegaBadaniu is not validated earlier, and it maps to P9 = 1 when true and P9 = 2
          // when false.
          if ((System.Boolean)this.drvW["PodlegaBadaniu"])
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P9 = 1;
          else
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P9 = 2;
          // This is the same fksSprFinO query as in the 1.x branch, but the rows become P10
          // entries. P10 stays unset when nothing matches.
          DataTable tblO2_0 = CommonInfo.OpenSQLDataTable(
            string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')", this._JK, this._RokObr?.Replace("'", "''")));
          if (tblO2_0.Rows.Count > 0)
          {
            // As in the 1.x branch, counts above 32767 make Convert.ToInt16 throw
            // OverflowException.
            System.Int16 ilW = System.Convert.ToInt16(tblO2_0.Rows.Count);
            List<XMLSprFinJIN.P10> lista8_2_0_P10 =
              new List<XMLSprFinJIN.P10>();
            for (System.Int16 i = 0; i < ilW; i++)
            {
              XMLSprFinJIN.P10 rows8_2_0_P10 =
                new XMLSprFinJIN.P10();

              rows8_2_0_P10.NazwaPozycji = (System.String)tblO2_0.Rows[i]["NazwaPozycji"];
              rows8_2_0_P10.Opis = (System.String)tblO2_0.Rows[i]["Opis"];
              lista8_2_0_P10.Add(rows8_2_0_P10);
            }
            // P10 is assigned only inside this block. The cast on the next line requires
            // jednostkaInna to be an XMLSprFinJIN.TJednostkaInna, or it throws
            // InvalidCastException.
            jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0.P10 = lista8_2_0_P10;
          }
          ((XMLSprFinJIN.TJednostkaInna)this.jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego = jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego2_0;
          break;

      }
      // This is reached only from the 2.0 and default branch after its break, because the 1.x
      // branch returns inside the switch.
      return true;
    }
  }
}
