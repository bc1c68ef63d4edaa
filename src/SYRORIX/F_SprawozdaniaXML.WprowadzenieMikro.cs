/*
 * Validates the company, seat, address and introduction fields, then builds the "general
 * information" section of a micro-unit financial statement for the XML writer. It reads the unit
 * row `drvJ`, the introduction row `drvW`, the `xNIP` checkbox and the two period date pickers.
 * One of two parallel branches runs, chosen by `_wersjaSpr`: the v1.2/v1.3 types or the v2.0
 * types. Both branches look up province names in `fksWojewodztwa`, split long texts into
 * 3500-character pieces and append the user's own items from `fksSprFinO`. The result is stored
 * into the existing `jednostkaMikro` object, which must already be of the type matching the chosen
 * version.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using System.Linq;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML: System.Windows.Forms.Form         
    {
		/// <summary>
		/// Returns false at the first missing required field, after showing a warning, and leaves
		/// `jednostkaMikro` untouched. Returns true once the built section has been assigned.
		/// </summary>
		private bool ZapiszWprowadzenie3()
		{
			// `dtbIN` and `sIN` are scratch values reused by every lookup and text step below, so
			// each step resets them before use.
			System.Data.DataTable dtbIN = new System.Data.DataTable();
			string sIN = "";

			// The checks run in a fixed order: name, seat, address, accounting texts, NIP, KRS,
			// then the v2.0 extras. The user sees only the message for the first group that fails.
			if(drvJ["NazwaFirmy"]==System.DBNull.Value ||  ((string)drvJ["NazwaFirmy"]).Length==0)
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ", "Jednostka",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return false;
			}

			// The province id of the seat is checked only for null, not for length. An empty id
			// passes, finds no row in the lookup further down, and gives an empty province name.
			if(drvJ["Gmina_S"]==System.DBNull.Value ||  ((string)drvJ["Gmina_S"]).Length==0 ||drvJ["Miasto_S"]==System.DBNull.Value || ((string)drvJ["Miasto_S"]).Length==0 || drvJ["Powiat_S"]==System.DBNull.Value || ((string)drvJ["Powiat_S"]).Length==0 || drvJ["IDWojewodztwa_S"]==System.DBNull.Value)
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???", "Jednostka",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return false;
			}
          
			// `NrLokalu` and `Ulica` are not required here. They are copied later only when
			// present.
			if(drvJ["GminaDzielnica"]==System.DBNull.Value ||  ((string)drvJ["GminaDZielnica"]).Length==0 || drvJ["IDKraju"]==System.DBNull.Value || drvJ["Miasto"]==System.DBNull.Value
				|| ((string)drvJ["Miasto"]).Length==0 || drvJ["Powiat"]==System.DBNull.Value || ((string)drvJ["Powiat"]).Length==0 ||drvJ["IDWojewodztwa"]==System.DBNull.Value || drvJ["KodPocztowy"]==System.DBNull.Value 
				|| ((string)drvJ["KodPocztowy"]).Length==0   || drvJ["NrDomu"]==System.DBNull.Value || ((string)drvJ["NrDomu"]).Length==0 ||
				drvJ["Poczta"]==System.DBNull.Value  || ((string)drvJ["Poczta"]).Length==0 )
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Adres ???", "Jednostka",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return false;
			}

			// These three `drvW` texts must be non-empty in every version. Later they feed `P_4`
			// and the `P_6` lists, where the null-coalescing reads therefore always see text.
			if(drvW["WynFin"]==System.DBNull.Value || ((string)drvW["WynFin"]).Length==0 || drvW["MetodyWyc"]==System.DBNull.Value  || ((string)drvW["MetodyWyc"]).Length==0 || drvW["Sposob"]==System.DBNull.Value  || ((string)drvW["Sposob"]).Length==0)
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???", "Wprowadzenie",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return false;
			}

			if(drvJ["NIP"]==System.DBNull.Value  || ((string)drvJ["NIP"]).Length==0)
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???", "Jednostka",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return false;
			}
  
			// When `xNIP` is unticked, a KRS number is mandatory. When it is ticked, KRS may be
			// empty, and `P_1D` is then simply left unset.
			if(!xNIP.Checked)
			{
				if(drvJ["KRS"]==System.DBNull.Value   || ((string)drvJ["KRS"]).Length==0)
				{  
					System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return false;
				}
			}
			//v2.0
			if(_wersjaSpr == DefTypSprFin.WersjaSpr.v2_0)
        {
                // Sprawdź zatrudnienie
                if (drvW["Zatrudnienie"] == System.DBNull.Value)
                {
					// Only the v2.0 format needs employment. Its presence here is what lets the
					// later `(decimal)` cast of `Zatrudnienie` succeed.
					System.Windows.Forms.MessageBox.Show("Uzupełnij średnioroczne zatrudnienie", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				// Either the listed legal form or the free-text "other" form must be filled. When
				// the listed one is empty, the v2.0 builder switches to the "other" choice using
				// the second column.
				string formaPrawna = drvJ["FormaPrawnaSFin"] as string ?? string.Empty;
                    if (formaPrawna == string.Empty)
                    {
                        string inna = drvJ["FormaPrawnaSFinInna"] as string ?? string.Empty;
                        if (inna == string.Empty)
                        {
							System.Windows.Forms.MessageBox.Show("Uzupełnij w jednostce księgowej formę prawną", "Administracja-Słowniki-Jednostki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					}

			}

			// Only v1_2 and v1_3 take this branch. Every other value of `_wersjaSpr` goes to the
			// v2.0 branch.
			if(_wersjaSpr==DefTypSprFin.WersjaSpr.v1_2 || _wersjaSpr==DefTypSprFin.WersjaSpr.v1_3)
			{
				XMLSprFinMikro.InformacjeOgolneJednostkaMikro inf = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro();
			XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P1 P1 = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P1();
			
			DefTypSprFin.NazwaSiedziba NazwaSiedziba = new DefTypSprFin.NazwaSiedziba();
			// The seat part of `P_1A` comes from the `_S` columns, which are read only on this v1
			// path.
			NazwaSiedziba.NazwaFirmy = (string)drvJ["NazwaFirmy"];
			DefTypSprFin.Siedziba Siedziba = new DefTypSprFin.Siedziba();
			Siedziba.Gmina = (string)drvJ["Gmina_S"];
			Siedziba.Miejscowosc = (string)drvJ["Miasto_S"];
			Siedziba.Powiat = (string)drvJ["Powiat_S"];
			sIN="";
			// Resolves the province id to its name. Apostrophes are doubled so the id stays inside
			// the SQL literal. When no row matches, `sIN` keeps the empty string set just before.
			dtbIN = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='" + ((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")+"' ",false,null);
			if(dtbIN.Rows.Count>0)
			{
				sIN=(string)dtbIN.Rows[0]["Nazwa"];
			}
			Siedziba.Wojewodztwo = sIN;
			NazwaSiedziba.Siedziba = Siedziba;
			P1.P_1A = NazwaSiedziba;

			
			// In v1 the Polish address is wrapped in `AdresZOpcZagranicznym`, which then goes into
			// `P_1B`.
			DefTypSprFin.AdresZOpcZagranicznym A = new DefTypSprFin.AdresZOpcZagranicznym();
		
			DefTypSprFin.AdresPolski Adres = new DefTypSprFin.AdresPolski();
			
			Adres.Powiat = (string)drvJ["Powiat"];
			Adres.Gmina   = (string)drvJ["GminaDzielnica"];
			Adres.KodKraju = (string)drvJ["IDKraju"];
			Adres.KodPocztowy = (string)drvJ["KodPocztowy"];
			Adres.Miejscowosc = (string)drvJ["Miasto"];
			Adres.NrDomu = (string)drvJ["NrDomu"];
			// Optional parts are copied only when the column is not `DBNull`, so an empty string
			// would still be copied.
			if(drvJ["NrLokalu"]!=System.DBNull.Value)
			{
			Adres.NrLokalu = (string)drvJ["NrLokalu"];
			}
			Adres.Poczta = (string)drvJ["Poczta"];
			if(drvJ["Ulica"]!=System.DBNull.Value)
			{
			Adres.Ulica = (string)drvJ["Ulica"];
			}
				sIN="";
				dtbIN = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='" + ((string)drvJ["IDWojewodztwa"]).Replace("'", "''")+"' ",false,null);
				if(dtbIN.Rows.Count>0)
				{
					sIN=(string)dtbIN.Rows[0]["Nazwa"];
				}
				Adres.Wojewodztwo = sIN;
			A.Adres = Adres;
			P1.P_1B = A;
			P1.P_1C = (string)drvJ["NIP"];
			// KRS goes into `P_1D` only when it is non-empty, matching the case where `xNIP`
			// allowed it to be blank.
			if(drvJ["KRS"]!=System.DBNull.Value && ((string)drvJ["KRS"]).Length>0)
			{
				P1.P_1D = (string)drvJ["KRS"];
			}
			inf.P_1 = P1;
			
			
			// The optional `P_2` range is set only when both ends exist. One missing date drops
			// the whole range.
			if(drvW["OkrDod"]!=System.DBNull.Value && drvW["OkrDdo"]!=System.DBNull.Value)
			{ 
				DefTypSprFin.ZakresDatOpcjonalnych P2 = new DefTypSprFin.ZakresDatOpcjonalnych();
				P2.DataOd = (System.DateTime)drvW["OkrDod"];
				P2.DataDo = (System.DateTime)drvW["OkrDdo"];
				inf.P_2 = P2;
			}
			DefTypSprFin.ZakresDatSF P3 = new DefTypSprFin.ZakresDatSF();
			// The statement period `P_3` comes from the form's date pickers rather than from
			// `drvW`.
			P3.DataOd = (System.DateTime)dtpDataOd.Value;
			P3.DataDo = (System.DateTime)dtpDataDo.Value;
			inf.P_3 = P3;
					
					
			// `P_4` keeps only the first 3500 characters of `Sposob`. For example, 5000 characters
			// become the first 3500. The loop body runs at most once, since the result is exactly
			// 3500 long.
			sIN = (string)drvW["Sposob"];
			while(sIN.Length>3500)
			{
				sIN = sIN.Substring(0,3500);
			}
			inf.P_4 = sIN;

			XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P5 P5 = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P5();		
			// The v1 types take booleans, so `P_5A` mirrors `KontynuacjaD` directly.
			if((bool)drvW["KontynuacjaD"])
			{
				P5.P_5A = true;
			}
			else
			{
				P5.P_5A = false;
			}
			// `P_5B` ends up equal to `ZagrKontynuacji`. `P_5C` is filled only when the box is
			// unticked and `OpisZagr` has text.
			if(!(bool)drvW["ZagrKontynuacji"])
			{
				P5.P_5B = false;
				if(drvW["OpisZagr"]!=System.DBNull.Value && ((string)drvW["OpisZagr"]).Length>0)
				{
					P5.P_5C = (string)drvW["OpisZagr"];
				}
			}
			else
			{
				P5.P_5B = true;
			}
			inf.P_5 = P5;
			
			XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P6 P6 = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P6();
			System.Collections.Generic.List<string> P6A = new System.Collections.Generic.List<string>();
			// Each long text is split into consecutive 3500-character pieces, and the remainder is
			// always added last. For example, 8000 characters give 3500, 3500 and 1000, and
			// exactly 7000 give 3500 and 3500. An empty text still yields one empty element.
			sIN = ( drvW["MetodyWyc"] as string ) ?? string.Empty;
			while(sIN.Length>3500)
			{
				P6A.Add(sIN.Substring(0,3500));
				sIN=sIN.Substring(3500);
			}
			P6A.Add(sIN);
			P6.P_6A = P6A;
			System.Collections.Generic.List<string> P6B = new System.Collections.Generic.List<string>();		
			// Same splitting, applied to the financial-result text for `P_6B`.
			sIN = ( drvW["WynFin"] as string ) ?? string.Empty;
			while(sIN.Length>3500)
			{
				P6B.Add(sIN.Substring(0,3500));
				sIN=sIN.Substring(3500);
			}
			P6B.Add(sIN);
			P6.P_6B = P6B;
			System.Collections.Generic.List<string> P6C = new System.Collections.Generic.List<string>();		
			// `Sposob` is used twice: cut down to 3500 characters for `P_4` and split in full here
			// for `P_6C`.
			sIN = ( drvW["Sposob"] as string ) ?? string.Empty;
			while(sIN.Length>3500)
			{
				P6C.Add(sIN.Substring(0,3500));
				sIN=sIN.Substring(3500);
			}
			P6C.Add(sIN);
			P6.P_6C =P6C;

			// `P_6D` is optional. It is created only when `ZasadyRach` has text, otherwise the
			// property is left as it was.
			if(((drvW["ZasadyRach"] as string) ?? string.Empty) != string.Empty)
			{
				System.Collections.Generic.List<string> P6D = new System.Collections.Generic.List<string>();		
				sIN = (string)drvW["ZasadyRach"];
				while(sIN.Length>3500)
				{
					P6D.Add(sIN.Substring(0,3500));
					sIN=sIN.Substring(3500);
				}
				P6D.Add(sIN);
				P6.P_6D = P6D;
			}

			inf.P_6 = P6;
			// Loads the user's own items for the current `_JK` and `_RokObr`. A null year is
			// treated as an empty string. `P_7` is set only when at least one row is found.
			dtbIN = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksSprFinO WHERE  (JK="+_JK.ToString()+") AND (RokObr='"+(this._RokObr ?? "").Replace("'", "''")+"')",false,null);
			if (dtbIN.Rows.Count > 0)
			{
				// The row count is converted with `Convert.ToInt16`, which throws an
				// `OverflowException` above 32767 rows.
				short m = System.Convert.ToInt16(dtbIN.Rows.Count) ;
                DefTypSprFin.PozycjaUzytkownika pozU = new DefTypSprFin.PozycjaUzytkownika();
                System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika> pozU2 = new System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika>();
				for (short jj=0;jj<m; jj++)
				{
					pozU = new DefTypSprFin.PozycjaUzytkownika();
					pozU.NazwaPozycji = (string)dtbIN.Rows[jj]["NazwaPozycji"];
					pozU.Opis = (string)dtbIN.Rows[jj]["Opis"];
					pozU2.Add(pozU);
				}
				inf.P_7 = pozU2;
			}

			// v1_2 and v1_3 share the same section type but store it into different unit classes.
			// The cast throws if `jednostkaMikro` holds an object of the other class.
			if(_wersjaSpr==DefTypSprFin.WersjaSpr.v1_2)
			{
				((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).InformacjeOgolneJednostkaMikro = inf;
			}
			else
			{
				((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).InformacjeOgolneJednostkaMikro = inf;
			}

		}
			else
		{//v2.0
			// The v2.0 branch builds the same data with the `XMLSprFinJMik` and
			// `XMLStrukturyDanychSprFin` types. In these types, yes/no answers are coded as 1 and
			// 2 instead of booleans.
			XMLSprFinJMik.InformacjeOgolneJednostkaMikro inf = new XMLSprFinJMik.InformacjeOgolneJednostkaMikro();
                XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P1 P1 = new XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P1();
                XMLStrukturyDanychSprFin.TNazwaSiedziba NazwaSiedziba = new XMLStrukturyDanychSprFin.TNazwaSiedziba();
                NazwaSiedziba.NazwaFirmy = (string)drvJ["NazwaFirmy"];
                XMLStrukturyDanychSprFin.Siedziba Siedziba = new XMLStrukturyDanychSprFin.Siedziba();
                // Here the seat is built from the address columns, not from the `_S` columns.
                // `P_1B` carries the legal form instead of the address.
                XMLStrukturyDanychSprFin.AdresPolski Adres = new XMLStrukturyDanychSprFin.AdresPolski();
                Adres.KodKraju = (string)drvJ["IDKraju"];
                Adres.KodPocztowy = (string)drvJ["KodPocztowy"];
                Adres.Powiat = (string)drvJ["Powiat"];
                Adres.Gmina = (string)drvJ["GminaDzielnica"];
                Adres.Miejscowosc = (string)drvJ["Miasto"];
                Adres.NrDomu = (string)drvJ["NrDomu"];
                if (drvJ["NrLokalu"] != System.DBNull.Value)
                {
                    Adres.NrLokalu = (string)drvJ["NrLokalu"];
                }
                if (drvJ["Ulica"] != System.DBNull.Value)
                {
                    Adres.Ulica = (string)drvJ["Ulica"];
                }
                sIN = "";
                // Same province lookup as in v1, using the address id. An id that is not found
                // gives an empty name.
                dtbIN = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='" + ((string)drvJ["IDWojewodztwa"]).Replace("'", "''") + "' ", false, null);
                if (dtbIN.Rows.Count > 0)
                {
                    sIN = (string)dtbIN.Rows[0]["Nazwa"];
                }
                Adres.Wojewodztwo = sIN;
                Siedziba.AdresPol = Adres;
                NazwaSiedziba.Siedziba = Siedziba;
                P1.P_1A = NazwaSiedziba;
                XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P1B P1B = new XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P1B();
                // A non-empty listed form is sent as-is. Otherwise `InneWybor` is set to 1 and the
                // "other" name is used; the v2.0 validation guarantees that name is non-empty.
                P1B.FormaPrawna = (drvJ["FormaPrawnaSFin"] as string) ?? string.Empty;
                if (P1B.FormaPrawna == string.Empty)
                {
                    P1B.InneWybor = 1;
                    P1B.InneNazwa = (drvJ["FormaPrawnaSFinInna"] as string) ?? string.Empty;
                }
                P1.P_1B = P1B;
                P1.P_1C = (string)drvJ["NIP"];
                if (drvJ["KRS"] != System.DBNull.Value && ((string)drvJ["KRS"]).Length > 0)
                {
                    P1.P_1D = (string)drvJ["KRS"];
                }
                inf.P_1 = P1;
                // As in v1, `P_2` is emitted only when both `OkrDod` and `OkrDdo` are present.
                if (drvW["OkrDod"] != System.DBNull.Value && drvW["OkrDdo"] != System.DBNull.Value)
                {
                    XMLStrukturyDanychSprFin.TZakresDatOpcjonalnych P2 = new XMLStrukturyDanychSprFin.TZakresDatOpcjonalnych();
                    P2.DataOd = (System.DateTime)drvW["OkrDod"];
                    P2.DataDo = (System.DateTime)drvW["OkrDdo"];
                    inf.P_2 = P2;
                }
                XMLStrukturyDanychSprFin.TZakresDatSF P3 = new XMLStrukturyDanychSprFin.TZakresDatSF();
                P3.DataOd = (System.DateTime)dtpDataOd.Value;
                P3.DataDo = (System.DateTime)dtpDataDo.Value;
                inf.P_3 = P3;
                // Same 3500-character cut of `Sposob` as `P_4` in v1.
                sIN = (string)drvW["Sposob"];
                while (sIN.Length > 3500)
                {
                    sIN = sIN.Substring(0, 3500);
                }
                inf.P_4 = sIN;
                XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P5 P5 = new XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P5();
                // `KontynuacjaD` true becomes 1 and false becomes 2.
                if ((bool)drvW["KontynuacjaD"])
                {
                    P5.P_5A = 1;
                }
                else
                {
                    P5.P_5A = 2;
                }
                // In v2.0 a threat to continuity is coded 2 and no threat is coded 1. The box
                // ZagrKontynuacji reads "no circumstances threaten it", so unticked is a threat.
                // P_5C is filled only when there is a threat and OpisZagr is non-empty.
                if (!(bool)drvW["ZagrKontynuacji"])
                {
                    P5.P_5B = 2;
                    if (drvW["OpisZagr"] != System.DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
                    {
                        P5.P_5C = (string)drvW["OpisZagr"];
                    }
                }
                else
                {
                    P5.P_5B = 1;
                }
                inf.P_5 = P5;
                XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P6 P6 = new XMLSprFinJMik.InformacjeOgolneJednostkaMikro_P6();
                // Same 3500-character splitting as in v1 for all `P_6` lists, including the single
                // empty element for empty text.
                System.Collections.Generic.List<string> P6A = new System.Collections.Generic.List<string>();
                sIN = ( drvW["MetodyWyc"] as string ) ?? string.Empty;
                while (sIN.Length > 3500)
                {
                    P6A.Add(sIN.Substring(0,3500));
                    sIN = sIN.Substring(3500);
                }
                P6A.Add(sIN);
                P6.P_6A = P6A;
                System.Collections.Generic.List<string> P6B = new System.Collections.Generic.List<string>();
                sIN = ( drvW["WynFin"] as string ) ?? string.Empty;
                while (sIN.Length > 3500)
                {
                    P6B.Add(sIN.Substring(0,3500));
                    sIN = sIN.Substring(3500);
                }
                P6B.Add(sIN);
                P6.P_6B = P6B;
                System.Collections.Generic.List<string> P6C = new System.Collections.Generic.List<string>();
                sIN = ( drvW["Sposob"] as string ) ?? string.Empty;
                while (sIN.Length > 3500)
                {
                    P6C.Add(sIN.Substring(0,3500));
                    sIN = sIN.Substring(3500);
                }
                P6C.Add(sIN);
                P6.P_6C = P6C;
                // As in v1, `P_6D` is set only when `ZasadyRach` is non-empty.
                if (((drvW["ZasadyRach"] as string) ?? string.Empty) != string.Empty)
                {
                    System.Collections.Generic.List<string> P6D = new System.Collections.Generic.List<string>();
                    sIN = (string)drvW["ZasadyRach"];
                    while (sIN.Length > 3500)
                    {
                        P6D.Add(sIN.Substring(0,3500));
                        sIN = sIN.Substring(3500);
                    }
                    P6D.Add(sIN);
                    P6.P_6D = P6D;
                }
                inf.P_6 = P6;
                // In v2.0, `P_7` holds average employment, and the user items move to `P_9`.
                inf.P_7 = (decimal)drvW["Zatrudnienie"];
                // Audit status uses the same coding: `PodlegaBadaniu` true gives 1, false gives 2.
                if ((bool)drvW["PodlegaBadaniu"])
                {
                    inf.P_8 = 1;
                }
                else
                {
                    inf.P_8 = 2;
                }
                // Same item query as in v1. `P_9` stays unset when the query returns no rows.
                dtbIN = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksSprFinO WHERE  (JK=" + _JK.ToString() + ") AND (RokObr='" + (this._RokObr ?? "").Replace("'", "''") + "')", false, null);
                if (dtbIN.Rows.Count > 0)
                {
                    // The same `Int16` conversion limit of 32767 rows applies here.
                    short m = System.Convert.ToInt16(dtbIN.Rows.Count);
                    XMLStrukturyDanychSprFin.TPozycjaUzytkownika pozU = new XMLStrukturyDanychSprFin.TPozycjaUzytkownika();
                    System.Collections.Generic.List<XMLStrukturyDanychSprFin.TPozycjaUzytkownika> pozU2 = new System.Collections.Generic.List<XMLStrukturyDanychSprFin.TPozycjaUzytkownika>();
                    for (short jj = 0; jj < m; jj++)
                    {
                        pozU = new XMLStrukturyDanychSprFin.TPozycjaUzytkownika();
                        pozU.NazwaPozycji = (string)dtbIN.Rows[jj]["NazwaPozycji"];
                        pozU.Opis = (string)dtbIN.Rows[jj]["Opis"];
                        pozU2.Add(pozU);
                    }
                    inf.P_9 = pozU2;
                }
                ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).InformacjeOgolneJednostkaMikro = inf;
            }
            // Reached only after every check passed and the section was stored into
            // `jednostkaMikro`.
            return true;
		}
    }
}
