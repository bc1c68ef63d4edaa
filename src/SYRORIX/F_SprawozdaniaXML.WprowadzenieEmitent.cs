/*
 * Checks that the company, seat, address, activity-code, identifier and accounting-policy fields
 * in the drvJ and drvW rows are filled, then builds the introduction section of the issuer
 * financial statement and attaches it to jednostkaEmitent. ZapiszWprowadzenie7 runs the checks in
 * a fixed order. At the first failure it shows a warning and returns false, before any object is
 * created. After that it maps the rows into the nested XMLSprFinEmitent and DefTypSprFin types,
 * looking up voivodeship names in fksWojewodztwa and user items in fksSprFinO. The rows drvJ and
 * drvW, the xNIP checkbox and the dtpDataOd and dtpDataDo pickers must hold current values before
 * the call.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using norneVia;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {

        /// <summary>
        /// Returns true only after the finished P_1 object has been assigned to jednostkaEmitent.
        /// Every false return comes before anything is built, so the previously assigned
        /// introduction stays as it was.
        /// </summary>
        private bool ZapiszWprowadzenie7()
        {
            // The DBNull test comes first and || short-circuits, so the string cast only runs on
            // non-null values. A null and an empty string both count as missing.
            if (drvJ["NazwaFirmy"] == DBNull.Value || ((string)drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // IDWojewodztwa_S is only tested for DBNull because it is used as a lookup key below,
            // not written out directly.
            if (drvJ["Gmina_S"] == DBNull.Value || ((string)drvJ["Gmina_S"]).Length == 0 ||
                (drvJ["Miasto_S"] == DBNull.Value) || ((string)drvJ["Miasto_S"]).Length == 0 ||
                drvJ["Powiat_S"] == DBNull.Value || ((string)drvJ["Powiat_S"]).Length == 0 ||
                drvJ["IDWojewodztwa_S"] == DBNull.Value
                )
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // NrLokalu and Ulica are not required here. They are copied further down only when
            // they are not DBNull.
            if (drvJ["GminaDzielnica"] == DBNull.Value || ((string)drvJ["GminaDZielnica"]).Length == 0 ||
                drvJ["IDKraju"] == DBNull.Value ||
                drvJ["Miasto"] == DBNull.Value || ((string)drvJ["Miasto"]).Length == 0 ||
                drvJ["Powiat"] == DBNull.Value || ((string)drvJ["Powiat"]).Length == 0 ||
                drvJ["IDWojewodztwa"] == DBNull.Value ||
                drvJ["KodPocztowy"] == DBNull.Value || ((string)drvJ["KodPocztowy"]).Length == 0 ||
                drvJ["NrDomu"] == DBNull.Value || ((string)drvJ["NrDomu"]).Length == 0 ||
                drvJ["Poczta"] == DBNull.Value || ((string)drvJ["Poczta"]).Length == 0
                )
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Adres ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (drvJ["PKD"] == DBNull.Value || ((string)drvJ["PKD"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n PKD ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // All four policy texts must be non-empty because each one is later split into pieces
            // for P_7.
            if (drvW["WynFin"] == DBNull.Value || ((string)drvW["WynFin"]).Length == 0 ||
                drvW["ZasadyRach"] == DBNull.Value || ((string)drvW["ZasadyRach"]).Length == 0 ||
                drvW["MetodyWyc"] == DBNull.Value || ((string)drvW["MetodyWyc"]).Length == 0 ||
                drvW["Sposob"] == DBNull.Value || ((string)drvW["Sposob"]).Length == 0
                 )
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???", "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
            // The xNIP checkbox decides which identifier is required, either NIP or KRS. The same
            // test at the P_1D step picks which one is copied, so the two places must stay in
            // step.
            if (xNIP.Checked)
            {
                if (drvJ["NIP"] == DBNull.Value || ((string)drvJ["NIP"]).Length == 0)
                {
                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                if (drvJ["KRS"] == DBNull.Value || ((string)drvJ["KRS"]).Length == 0)
                {

                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent P_1;
            XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1 P_1a;
            DefTypSprFin.NazwaSiedziba p_1a;
            string sWojewodztwo;
            DefTypSprFin.Siedziba siedziba;
            System.Data.DataTable dtWoj;
            XMLSprFinEmitent.TAdresZOpcZagranicznym tAdresZOpcZagranicznym;
            XMLSprFinEmitent.TAdresPolski tAdresPolski;
            DefTypSprFin.IdentyfikatorPodmiotu p_1d;

            // Building starts only once every check has passed.
            P_1 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent();

            P_1a = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1();
            p_1a = new DefTypSprFin.NazwaSiedziba();
            p_1a.NazwaFirmy = (string)drvJ["NazwaFirmy"];
            siedziba = new DefTypSprFin.Siedziba();
            siedziba.Gmina = (string)drvJ["Gmina_S"];
            siedziba.Miejscowosc = (string)drvJ["Miasto_S"];
            siedziba.Powiat = (string)drvJ["Powiat_S"];

            sWojewodztwo = "";
            // Single quotes in the key are doubled so the value stays inside the SQL string
            // literal. When no row matches, Wojewodztwo is written as an empty string.
            dtWoj = CommonInfo.OpenSQLDataTable(String.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ", ((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")), false);
            if (dtWoj.Rows.Count > 0)
                sWojewodztwo = (string)dtWoj.Rows[0]["Nazwa"];
            siedziba.Wojewodztwo = sWojewodztwo;
            p_1a.Siedziba = siedziba;
            P_1a.P_1A = p_1a;
            tAdresZOpcZagranicznym = new XMLSprFinEmitent.TAdresZOpcZagranicznym();
            tAdresPolski = new XMLSprFinEmitent.TAdresPolski();

            tAdresPolski.Powiat = (string)drvJ["Powiat"];
            tAdresPolski.Gmina = (string)drvJ["GminaDzielnica"];
            tAdresPolski.KodKraju = (string)drvJ["IDKraju"];
            tAdresPolski.KodPocztowy = (string)drvJ["KodPocztowy"];
            tAdresPolski.Miejscowosc = (string)drvJ["Miasto"];
            tAdresPolski.NrDomu = (string)drvJ["NrDomu"];
            if (drvJ["NrLokalu"] != DBNull.Value)
                tAdresPolski.NrLokalu = (string)drvJ["NrLokalu"];
            tAdresPolski.Poczta = (string)drvJ["Poczta"];
            if (drvJ["Ulica"] != DBNull.Value)
                tAdresPolski.Ulica = (string)drvJ["Ulica"];
            sWojewodztwo = "";
            // This is the same voivodeship lookup as for the seat, but keyed by the address column
            // IDWojewodztwa.
            dtWoj = CommonInfo.OpenSQLDataTable(String.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ", ((string)drvJ["IDWojewodztwa"]).Replace("'", "''")), false);
            if (dtWoj.Rows.Count > 0)
                sWojewodztwo = (string)dtWoj.Rows[0]["Nazwa"];
            tAdresPolski.Wojewodztwo = sWojewodztwo;
            tAdresZOpcZagranicznym.Adres = tAdresPolski;

            // The domestic address is wrapped in the address type that also allows a foreign
            // address. Only the domestic form is filled.
            P_1a.P_1B = tAdresZOpcZagranicznym;

            // PKD is split on commas with no trimming. For example, "a,b" gives ["a","b"] and "a,
            // b" gives ["a"," b"].
            string[] mask = ((string)drvJ["PKD"]).Split(',');
            P_1a.P_1C = mask;

            p_1d = new DefTypSprFin.IdentyfikatorPodmiotu();
            // Only one of NIP or KRS is set on the identifier, matching the earlier validation
            // branch.
            if (xNIP.Checked)
                p_1d.NIP = (string)drvJ["NIP"];
            else
                p_1d.KRS = (string)drvJ["KRS"];

            P_1a.P_1D = p_1d;

            P_1.P_1 = P_1a;

            //p_2
            if (drvW["OkrDod"] != DBNull.Value && drvW["OkrDdo"] != DBNull.Value)
            {
                // P_2 is set only when both OkrDod and OkrDdo are present. If either one is
                // DBNull, P_2 is left unset.
                DefTypSprFin.ZakresDatOpcjonalnych zakresDatOpcjonalnych = new DefTypSprFin.ZakresDatOpcjonalnych();
                zakresDatOpcjonalnych.DataOd = (DateTime)drvW["OkrDod"];
                zakresDatOpcjonalnych.DataDo = (DateTime)drvW["OkrDdo"];
                P_1.P_2 = zakresDatOpcjonalnych;
            }

            DefTypSprFin.ZakresDatSF p_3;
            p_3 = new DefTypSprFin.ZakresDatSF();
            // The statement period is taken from the two date pickers on the form, not from the
            // data rows.
            p_3.DataOd = (DateTime)dtpDataOd.Value;
            p_3.DataDo = (DateTime)dtpDataDo.Value;
            P_1.P_3 = p_3;

            if ((bool)drvW["DaneL"])
                P_1.P_4 = true;
            else
                P_1.P_4 = false;

            XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5 p_5;
            p_5 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5();
            // The DaneL and KontynuacjaD flags are cast straight to bool, so these columns must
            // hold a value.
            if ((bool)drvW["KontynuacjaD"])
                p_5.P_5A = true;
            else
                p_5.P_5A = false;

            // When ZagrKontynuacji is false, P_5B is false and a non-empty OpisZagr is copied into
            // P_5C. When it is true, P_5B is true and P_5C is never set.
            if (!(bool)drvW["ZagrKontynuacji"])
            {
                p_5.P_5B = false;
                if (drvW["OpisZagr"] != DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
                    p_5.P_5C = (string)drvW["OpisZagr"];
            }
            else
                p_5.P_5B = true;
            P_1.P_5 = p_5;

            // p_6
            if ((bool)drvW["PolSp"])
            {
                // P_6 exists only when PolSp is true. P_6A is then always true, and P_6B falls
                // back to an empty string when OpisMetPol is DBNull. The sWojewodztwo variable is
                // reused here as a scratch string.
                XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6 p_6;
                p_6 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6();
                p_6.P_6A = true;
                sWojewodztwo = "";
                if (drvW["OpisMetPol"] != DBNull.Value)
                    sWojewodztwo = (string)drvW["OpisMetPol"];
                p_6.P_6B = sWojewodztwo;
                P_1.P_6 = p_6;
            }
            // p_7

            XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7 p_7;
            p_7 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7();

            // Each policy text is cut into pieces of at most 3500 characters, with the remainder
            // appended last. For example, 8000 characters give pieces of 3500, 3500 and 1000.
            // Exactly 7000 characters give two pieces of 3500 and no empty trailing piece, because
            // the loop stops when the length equals 3500.
            System.Collections.Generic.List<string> p7_p7a = new System.Collections.Generic.List<string>();
            sWojewodztwo = (string)drvW["ZasadyRach"];
            while (sWojewodztwo.Length > 3500)
            {
                p7_p7a.Add(sWojewodztwo.Substring(0, 3500));
                sWojewodztwo = sWojewodztwo.Substring(3500);
            }
            p7_p7a.Add(sWojewodztwo);
            p_7.P_7A = p7_p7a;

            // MetodyWyc is split the same way into P_7B.
            System.Collections.Generic.List<string> p7_p7b = new System.Collections.Generic.List<string>();
            sWojewodztwo = (string)drvW["MetodyWyc"];
            while (sWojewodztwo.Length > 3500)
            {
                p7_p7b.Add(sWojewodztwo.Substring(0, 3500));
                sWojewodztwo = sWojewodztwo.Substring(3500);
            }
            p7_p7b.Add(sWojewodztwo);
            p_7.P_7B = p7_p7b;

            // WynFin is split the same way into P_7C.
            System.Collections.Generic.List<string> p7_p7c = new System.Collections.Generic.List<string>();
            sWojewodztwo = (string)drvW["WynFin"];
            while (sWojewodztwo.Length > 3500)
            {
                p7_p7c.Add(sWojewodztwo.Substring(0, 3500));
                sWojewodztwo = sWojewodztwo.Substring(3500);
            }
            p7_p7c.Add(sWojewodztwo);
            p_7.P_7C = p7_p7c;

            // Sposob is split the same way into P_7D. Validation has already made it non-empty, so
            // at least one non-empty piece is added.
            System.Collections.Generic.List<string> p7_p7d = new System.Collections.Generic.List<string>();
            sWojewodztwo = (string)drvW["Sposob"];
            if (sWojewodztwo.Length > 0)
            {
                while (sWojewodztwo.Length > 3500)
                {
                    p7_p7d.Add(sWojewodztwo.Substring(0, 3500));
                    sWojewodztwo = sWojewodztwo.Substring(3500);
                }
            }
            p7_p7d.Add(sWojewodztwo);
            p_7.P_7D = p7_p7d;
            P_1.P_7 = p_7;

            // _JK is inserted into the query without quotes, while _RokObr is treated as an empty
            // string when null and has its quotes doubled. Each matching row contributes one user
            // item built from NazwaPozycji and Opis. When no rows match, P_8 is left unset.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')", _JK, (_RokObr ?? "").Replace("'", "''")), false);
            if (dt.Rows.Count > 0)
            {
                short len = Convert.ToInt16(dt.Rows.Count);
                System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika> lP8 = new System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika>();
                for (short i = 0; i < len; i++)
                {
                    DefTypSprFin.PozycjaUzytkownika pozU = new DefTypSprFin.PozycjaUzytkownika()
                    {
                        NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"],
                        Opis = (string)dt.Rows[i]["Opis"]
                    };
                    lP8.Add(pozU);
                }
                P_1.P_8 = lP8;
            }
            
            // The finished introduction is attached only at this point, after all parts have been
            // built.
            jednostkaEmitent.WprowadzenieDoSprawozdaniaFinansowego = P_1;
            return true;
        }
    }
}
