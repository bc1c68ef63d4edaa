/*
 * Checks that the company row drvJ and the introduction row drvW hold every field the introduction
 * section needs, then builds that section of the small-entity financial statement from them.
 * Validation stops at the first missing group with a warning box and a false return, so nothing is
 * built until every check passes. Once the data is valid, _wersjaSpr picks one of two object
 * models. Versions v1_2 and v1_3 share the XMLSprFinMala types. Every other version uses the
 * XMLSprFinJM types, with numeric 1/2 codes plus employment and audit fields. Both paths look up
 * voivodeship names in fksWojewodztwa, split long texts into 3500-character pieces, read extra
 * user items from fksSprFinO and store the result on jednostkaMala.
 */
using System;
using System.Collections.Generic;

using norneVia;
using DefTypSprFin;
using System.Windows.Forms;

using System.Data;


using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Linq;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Returns true after storing the built introduction on jednostkaMala, and false after a
        /// warning when required data is missing. The checks run in a fixed order, so the user
        /// learns about only one missing group per call.
        /// </summary>
        bool ZapiszWprowadzenie2()
        {
           
            // Placeholder table; every use below replaces it with the result of a voivodeship
            // query.
            DataTable drw= new DataTable();

            String wojJ;
            // Each text check treats both DBNull and an empty string as missing. The DBNull test
            // comes first, so the string cast runs only on a real value.
            if (drvJ["NazwaFirmy"] == DBNull.Value || ((String)drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ",
                    "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Registered seat group: municipality, town, district and voivodeship id must all be
            // present. The id is only tested for DBNull, not for being empty.
            if (drvJ["Gmina_S"] == DBNull.Value || ((String)drvJ["Gmina_S"]).Length == 0 ||
                 drvJ["Miasto_S"] == DBNull.Value || ((String)drvJ["Miasto_S"]).Length == 0 ||
                 drvJ["Powiat_S"] == DBNull.Value || ((String)drvJ["Powiat_S"]).Length == 0 ||
           
                 drvJ["IDWojewodztwa_S"] == DBNull.Value)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???",
                                    "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            // Postal address group. Flat number and street are optional and are not checked here,
            // which matches the conditional copies further down.
            if (drvJ["GminaDzielnica"] == DBNull.Value || ((String)drvJ["GminaDZielnica"]).Length == 0 ||
                drvJ["IDKraju"] == DBNull.Value ||
                drvJ["Miasto"] == DBNull.Value || ((String)drvJ["Miasto"]).Length == 0 ||
                drvJ["Powiat"] == DBNull.Value || ((String)drvJ["Powiat"]).Length == 0 ||
                drvJ["IDWojewodztwa"] == DBNull.Value ||
                drvJ["KodPocztowy"] == DBNull.Value || ((String)drvJ["KodPocztowy"]).Length == 0 ||
                drvJ["NrDomu"] == DBNull.Value || ((String)drvJ["NrDomu"]).Length == 0 ||
                drvJ["Poczta"] == DBNull.Value || ((String)drvJ["Poczta"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Adres ???",
                                    "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Accounting policy texts from drvW. These three are later split into lists, and the
            // casts there rely on this check having ruled out DBNull.
            if (drvW["WynFin"] == DBNull.Value || ((String)drvW["WynFin"]).Length == 0 ||
              drvW["MetodyWyc"] == DBNull.Value || ((String)drvW["MetodyWyc"]).Length == 0 ||
              drvW["Sposob"] == DBNull.Value || ((String)drvW["Sposob"]).Length == 0
         )
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???",
                                    "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // NIP is required whatever xNIP says; xNIP only decides whether KRS is required as
            // well.
            if (drvJ["NIP"] == DBNull.Value || ((String)drvJ["NIP"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???",
                                                        "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // With xNIP ticked, the court register number may be empty; P_1D then falls back to an
            // empty string instead of being cast.
            if (!xNIP.Checked)
            {
                if (drvJ["KRS"] == DBNull.Value || ((String)drvJ["KRS"]).Length == 0)
                {
                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???",
                                                            "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // Extra requirements apply only to version 2.0: average employment, and a legal form
            // where either the chosen form or the free-text other form is enough.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v2_0)
            {
                if (drvW["Zatrudnienie"] == System.DBNull.Value)
                {
                    MessageBox.Show("Uzupełnij średnioroczne zatrudnienie",
                                "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if ((drvJ["FormaPrawnaSFin"] as string ?? string.Empty) == string.Empty)
                {
                    if ((drvJ["FormaPrawnaSFinInna"] as string ?? string.Empty) == string.Empty)
                    {
                    MessageBox.Show("Uzupełnij w jednostce księgowej formę prawną",
                                "Administracja-Słowniki-Jednostki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                    }
                }
            }
            // Versions 1.2 and 1.3 share one object model; they differ only in the root class that
            // receives the result at the end.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2||_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
            {
                var wprowadzenie = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala();

                var s1Dane = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1();
                var nazwaSiedziba = new DefTypSprFin.NazwaSiedziba();
                nazwaSiedziba.NazwaFirmy = (String)drvJ["NazwaFirmy"];
                var sie = new DefTypSprFin.Siedziba();
                sie.Gmina = (string)drvJ["Gmina_S"];
                sie.Miejscowosc = (string)drvJ["Miasto_S"];
                sie.Powiat = (string)drvJ["Powiat_S"];
                wojJ = "";
                // Looks up the voivodeship name for the seat. Single quotes in the id are doubled
                // so the value stays inside the SQL literal. With no matching row, the name stays
                // empty instead of the call failing.
                drw = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                                                      ((String)drvJ["IDWojewodztwa_S"]).Replace("'", "''")), false);
                if (drw.Rows.Count > 0)
                {
                    wojJ = (string)drw.Rows[0]["Nazwa"];
                }
                sie.Wojewodztwo = wojJ;
                nazwaSiedziba.Siedziba = sie;
                s1Dane.P_1A = nazwaSiedziba;
                var ades = new DefTypSprFin.AdresZOpcZagranicznym();

                var ds = new DefTypSprFin.AdresPolski();

                ds.Powiat = (string)drvJ["Powiat"];
                ds.Gmina = (string)drvJ["GminaDzielnica"];
                ds.KodKraju = (string)drvJ["IDKraju"];
                ds.KodPocztowy = (string)drvJ["KodPocztowy"];
                ds.Miejscowosc = (string)drvJ["Miasto"];
                ds.NrDomu = (string)drvJ["NrDomu"];
                // Optional parts of the address are assigned only when present, so they stay unset
                // in the output when the column is DBNull.
                if (drvJ["NrLokalu"] != DBNull.Value) ds.NrLokalu = (string)drvJ["NrLokalu"];
                ds.Poczta = (string)drvJ["Poczta"];
                if (drvJ["Ulica"] != DBNull.Value) ds.Ulica = (string)drvJ["Ulica"];
                wojJ = "";
                // Second lookup, this time for the postal address voivodeship, which may differ
                // from the seat's.
                drw = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                                                   ((String)drvJ["IDWojewodztwa"]).Replace("'", "''")), false);
                if (drw.Rows.Count > 0)
                {
                    wojJ = (string)drw.Rows[0]["Nazwa"];
                }

                ds.Wojewodztwo = wojJ;
                ades.Adres = ds;

                s1Dane.P_1B = ades;
                s1Dane.P_1C = (string)drvJ["NIP"];
                // KRS may be DBNull when xNIP allowed skipping it; the as-string cast then yields
                // null, and the result becomes an empty string.
                s1Dane.P_1D = drvJ["KRS"] as string ?? string.Empty;
                wprowadzenie.P_1 = s1Dane;
                // The optional comparative period P_2 is set only when both dates are present; a
                // single date leaves P_2 unset.
                if (drvW["OkrDod"] != System.DBNull.Value && drvW["OkrDdo"] != System.DBNull.Value)
                {
                    var okOpc = new DefTypSprFin.ZakresDatOpcjonalnych();
                    okOpc.DataOd = (System.DateTime)drvW["OkrDod"];
                    okOpc.DataDo = (System.DateTime)drvW["OkrDdo"];
                    wprowadzenie.P_2 = okOpc;
                }
                var okres = new DefTypSprFin.ZakresDatSF();
                // The reporting period P_3 comes from the form's date pickers, not from the stored
                // rows.
                okres.DataOd = (DateTime)(dtpDataOd.Value);
                okres.DataDo = (DateTime)(dtpDataDo.Value);
                wprowadzenie.P_3 = okres;

                // Keeps at most the first 3500 characters of the criteria text. The loop body runs
                // at most once, because after it the length is exactly 3500.
                String st = (drvW["InfKryteria"] as string ?? string.Empty);
                while (st.Length > 3500)
                {
                    st = st.Substring(0, 3500);
                }
                wprowadzenie.P_4 = st;

                var s5 = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5();
                // The going-concern flag maps directly to the boolean P_5A in this schema; the
                // newer branch encodes the same choice as 1 or 2.
                if ((bool)drvW["KontynuacjaD"])
                {
                    s5.P_5A = true;
                    
                }
                else
                {
                    s5.P_5A = false ;
                }
                // P_5C is set only when a going-concern threat is flagged (box 2, "no
                // circumstances threaten it", unticked) and its description is non-empty.
                if (!(bool)drvW["ZagrKontynuacji"])
                {
                    s5.P_5B = false;

                    if (drvW["OpisZagr"] != System.DBNull.Value && ((String)drvW["OpisZagr"]).Length > 0)
                    {
                        s5.P_5C = (String)drvW["OpisZagr"];
                    }
                }
                else
                {
                    s5.P_5B = true;
                }
                wprowadzenie.P_5 = s5;
                // Each policy text is split into consecutive 3500-character pieces plus a final
                // remainder. For example, 8000 characters give pieces of 3500, 3500 and 1000,
                // exactly 3500 gives one piece, and an empty text gives a single empty piece.
                var s6 = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6();
                var metWy = new List<string>();
                st = (String)drvW["MetodyWyc"];
                while (st.Length > 3500)
                {
                    metWy.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                metWy.Add(st);
                s6.P_6A = metWy;
                var wynFin = new List<string>();
                st = (String)drvW["WynFin"];
                while (st.Length > 3500)
                {
                    wynFin.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                wynFin.Add(st);
                s6.P_6B = wynFin;
                var spo = new List<string>();
                st = (String)drvW["Sposob"];
                while (st.Length > 3500)
                {
                    spo.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                spo.Add(st);
                s6.P_6C = spo;
                // The other-policies text is optional; when it is empty, P_6D is left unset
                // instead of holding one empty piece.
                if ((drvW["ZasadyRach"] as string ?? string.Empty)!=string.Empty)
                {
                var zasRach = new List<string>();
                st = (String)drvW["ZasadyRach"];
                while (st.Length > 3500)
                {
                    zasRach.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                zasRach.Add(st);
                s6.P_6D = zasRach;
                }
                wprowadzenie.P_6 = s6;
                // Extra user-defined items for this entity (_JK) and year (_RokObr). _RokObr is
                // quoted and escaped, while _JK is inserted as is. With no rows, P_7 stays unset.
                DataTable dr = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')",_JK, (_RokObr ?? string.Empty).Replace("'", "''")), false);
                if (dr.Rows.Count > 0)
                {
                    // The row count is converted to short to match the Int16 loop counter;
                    // Convert.ToInt16 throws OverflowException above 32767 rows.
                    short ro = Convert.ToInt16(dr.Rows.Count);

                    DefTypSprFin.PozycjaUzytkownika pU = new DefTypSprFin.PozycjaUzytkownika();


                    List<DefTypSprFin.PozycjaUzytkownika> sPU = new List<DefTypSprFin.PozycjaUzytkownika>();
                    for (Int16 jj = 0; jj < ro; jj++)
                    {
                        // A fresh object is created per row, so each list entry is distinct; the
                        // instance created before the loop is replaced on the first pass.
                        pU = new DefTypSprFin.PozycjaUzytkownika();

                        pU.NazwaPozycji = (String)dr.Rows[jj]["NazwaPozycji"];
                        pU.Opis = (String)dr.Rows[jj]["Opis"];
                        sPU.Add(pU);

                    }
                    wprowadzenie.P_7 = sPU;
                }
 
                // jednostkaMala is cast to the root class of the chosen version; the cast throws
                // InvalidCastException if it holds a different type.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    ((XMLSprFinMala.JednostkaMala)jednostkaMala).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala = wprowadzenie;
                }
                else
                {
                   
                    ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala = wprowadzenie;
                }
            }
            else
            {
                // Every version other than 1.2 and 1.3 builds the newer model, whose seat holds
                // the full postal address instead of separate seat fields. The _S seat columns
                // checked earlier are not read on this path.
                var wprowadzenie = new XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala();
                var s1Dane = new XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1();
                var nazwaSiedziba = new XMLStrukturyDanychSprFin.TNazwaSiedziba();
                nazwaSiedziba.NazwaFirmy = (String)drvJ["NazwaFirmy"];
                var sie = new XMLStrukturyDanychSprFin.Siedziba();
                var ades = new XMLStrukturyDanychSprFin.AdresPolski();
                ades.KodKraju = (string)drvJ["IDKraju"];
                ades.KodPocztowy = (string)drvJ["KodPocztowy"];
                ades.Powiat = (string)drvJ["Powiat"];
                ades.Gmina = (string)drvJ["GminaDzielnica"];
                ades.Miejscowosc = (string)drvJ["Miasto"];
                ades.NrDomu = (string)drvJ["NrDomu"];
                if (drvJ["NrLokalu"] != DBNull.Value) ades.NrLokalu = (string)drvJ["NrLokalu"];
                if (drvJ["Ulica"] != DBNull.Value) ades.Ulica = (string)drvJ["Ulica"];
                wojJ = "";
                drw = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                                                   ((String)drvJ["IDWojewodztwa"]).Replace("'", "''")), false);
                if (drw.Rows.Count > 0)
                {
                    wojJ = (string)drw.Rows[0]["Nazwa"];
                }
                ades.Wojewodztwo = wojJ;
                sie.AdresPol = ades;
                nazwaSiedziba.Siedziba = sie;
                s1Dane.P_1A = nazwaSiedziba;
                // Legal form: when the chosen form is empty, InneWybor is set to 1 and the
                // free-text name is used instead.
                var p1B = new XMLSprFinJM.P1B();
                p1B.FormaPrawna = drvJ["FormaPrawnaSFin"] as string ?? string.Empty;                
                if(p1B.FormaPrawna == string.Empty)
                {
                    p1B.InneWybor = 1;
                    p1B.InneNazwa = drvJ["FormaPrawnaSFinInna"] as string ?? string.Empty;
                }
                s1Dane.P_1B = p1B;
                s1Dane.P_1C = (string)drvJ["NIP"];
                s1Dane.P_1D = drvJ["KRS"] as string ?? string.Empty;
                wprowadzenie.P_1 = s1Dane;
                if (drvW["OkrDod"] != System.DBNull.Value && drvW["OkrDdo"] != System.DBNull.Value)
                {
                    var okOpc = new XMLStrukturyDanychSprFin.TZakresDatOpcjonalnych();
                    okOpc.DataOd = (System.DateTime)drvW["OkrDod"];
                    okOpc.DataDo = (System.DateTime)drvW["OkrDdo"];
                    wprowadzenie.P_2 = okOpc;
                }
                var okres = new XMLStrukturyDanychSprFin.TZakresDatSF();
                okres.DataOd = (DateTime)(dtpDataOd.Value);
                okres.DataDo = (DateTime)(dtpDataDo.Value);
                wprowadzenie.P_3 = okres;

                String st = (drvW["InfKryteria"] as string ?? string.Empty);
                while (st.Length > 3500)
                {
                    st = st.Substring(0, 3500);
                }
                wprowadzenie.P_4 = st;
                var s5 = new XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5();
                // Yes/no answers here are codes, 1 for yes and 2 for no; for example, KontynuacjaD
                // false gives P_5A = 2.
                if ((bool)drvW["KontynuacjaD"])
                {
                    s5.P_5A = 1;
                
                }
                else
                {
                    s5.P_5A = 2;
                }
                // Same rule as the older branch: P_5C gets a description only when ZagrKontynuacji
                // is false and OpisZagr is non-empty. The as-string test covers DBNull and empty
                // text at once.
                if (!(bool)drvW["ZagrKontynuacji"])
                {
                    
                    s5.P_5B = 2;

                    if ((drvW["OpisZagr"] as string ?? string.Empty) != string.Empty)
                    {
                        s5.P_5C = (String)drvW["OpisZagr"];
                    }
                }
                else
                {
                    s5.P_5B = 1;
                }

                wprowadzenie.P_5 = s5;
                var s6 = new XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6();
                var metWy = new List<string>();
                st = (String)drvW["MetodyWyc"];
                while (st.Length > 3500)
                {
                    metWy.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                metWy.Add(st);
                s6.P_6A = metWy;
                
                
                var wynFin = new List<string>();
                st = (String)drvW["WynFin"];
                while (st.Length > 3500)
                {
                    wynFin.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                wynFin.Add(st);
                s6.P_6B = wynFin;
                var spo = new List<string>();
                st = (String)drvW["Sposob"];
                while (st.Length > 3500)
                {
                    spo.Add(st.Substring(0, 3500));
                    st = st.Substring(3500);
                }
                spo.Add(st);
                s6.P_6C = spo;
                if ((drvW["ZasadyRach"] as string ?? string.Empty) != string.Empty)
                {
                    var zasRach = new List<string>();
                    st = (String)drvW["ZasadyRach"];
                    while (st.Length > 3500)
                    {
                        zasRach.Add(st.Substring(0, 3500));
                        st = st.Substring(3500);
                    }
                    zasRach.Add(st);
                    s6.P_6D = zasRach;
                }
                wprowadzenie.P_6 = s6;
               

                // Average employment is cast to decimal; the earlier check that it is not DBNull
                // runs only for version 2.0.
                wprowadzenie.P_7 = (decimal)drvW["Zatrudnienie"];
                 // Whether the statement is subject to audit, coded 1 for yes and 2 for no.
                 if ((bool)drvW["PodlegaBadaniu"])
                {
                    wprowadzenie.P_8 = 1;
                }
                else
                {
                    wprowadzenie.P_8 = 2;
                }
                // The same fksSprFinO query as the older branch, but here the items go to P_9,
                // after the employment and audit fields.
                DataTable dr = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')", _JK, (_RokObr ?? string.Empty).Replace("'", "''")), false);
                if (dr.Rows.Count > 0)
                {
                    short ro = Convert.ToInt16(dr.Rows.Count);

                    XMLStrukturyDanychSprFin.TPozycjaUzytkownika pU = new XMLStrukturyDanychSprFin.TPozycjaUzytkownika();


                    List<XMLStrukturyDanychSprFin.TPozycjaUzytkownika> sPU = new List<XMLStrukturyDanychSprFin.TPozycjaUzytkownika>();
                    for (Int16 jj = 0; jj < ro; jj++)
                    {
                        pU = new XMLStrukturyDanychSprFin.TPozycjaUzytkownika();

                        pU.NazwaPozycji = (String)dr.Rows[jj]["NazwaPozycji"];
                        pU.Opis = (String)dr.Rows[jj]["Opis"];
                        sPU.Add(pU);

                    }
                    wprowadzenie.P_9 = sPU;
                }
                ((XMLSprFinJM.TJednostkaMala)jednostkaMala).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala = wprowadzenie;

            }
            // Reached only after one of the two branches has stored the introduction on
            // jednostkaMala.
            return true;
        }
    }
}
