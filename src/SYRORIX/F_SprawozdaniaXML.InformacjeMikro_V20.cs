using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SYRORIX {
    partial class F_SprawozdaniaXML {

        private void ZapiszInformacjeiObjasnieniaJMik_V20(bool printOnly)
        {
            if (listaDodInf.DodInf == null && !printOnly)
            { return; }
            
            XMLSprFinJMik.InfUzupDoBilJM informacjeUzupelniajaceDoBilansuJednostkaMikro = new XMLSprFinJMik.InfUzupDoBilJM();

            List<XMLStrukturyDanychSprFin.TDodInfIObj> dodatkoweInformacjeIObjasnienia_DT_V20 = new List<XMLStrukturyDanychSprFin.TDodInfIObj>();


            if (listaDodInf.DodInf != null)
            {
                string plik;

                for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                {

                    if (File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)) == true)
                    {

                        XMLStrukturyDanychSprFin.TDodInfIObj model_parameter = new XMLStrukturyDanychSprFin.TDodInfIObj();

                        model_parameter.Opis = listaDodInf.DodInf[i].FileDescr;

                        XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik model_parameter_2 = new XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik();

                        model_parameter_2.Nazwa = listaDodInf.DodInf[i].FileName;

                        try
                        {
                            plik = listaDodInf.DodInf[i].FileName;
                            byte[] buffer = File.ReadAllBytes(Path.Combine(listaDodInf.DodInf[i].FilePath, Path.Combine(plik)));
                            model_parameter_2.Zawartosc = Convert.ToBase64String(buffer);
                            model_parameter.Plik = model_parameter_2;
                            dodatkoweInformacjeIObjasnienia_DT_V20.Add(model_parameter);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
                        }

                    }

                }

            }
    
            informacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjeUzupelniajaceDoBilansu = dodatkoweInformacjeIObjasnienia_DT_V20;

            XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowego = new XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
            XMLStrukturyDanychSprFin.TKwotaOkres p1 = new XMLStrukturyDanychSprFin.TKwotaOkres();

            p1.RB = 0.0m;
            if (drvW["KA0"] != DBNull.Value)
            {
                p1.RB = (decimal)drvW["KA0"];
            }
            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1 = p1;

            XMLStrukturyDanychSprFin.TKwotaOkres p10 = new XMLStrukturyDanychSprFin.TKwotaOkres();

            p10.RB = 0.0m;
            if (drvW["KJ0"] != DBNull.Value)
            {
                p10.RB = (decimal)drvW["KJ0"];
            }
            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10 = p10;

            XMLStrukturyDanychSprFin.TKwotaOkres p11 = new XMLStrukturyDanychSprFin.TKwotaOkres();

            p11.RB = 0.0m;
            if (drvW["KK0"] != DBNull.Value)
            {
                p11.RB = (decimal)drvW["KK0"];
            }
            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11 = p11;

            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p2 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej.KwotaC = 0.0m;

            if (drvW["KB0"] != DBNull.Value)
            {
               kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KB0"];
            }

            if (drvW["KB1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KB1"];
            }

            if (drvW["KB2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KB2"];
            }

            kwota.RB = kwotaInformacjiDodatkowej;

            p2.Kwota = kwota;

            DataTable dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p2.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }
        
                RBModel.RB = KwotaModel;

                p2.Pozostale = RBModel;

            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_2 = p2;

            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p3 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota3 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej2.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej2.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej2.KwotaC = 0.0m;

            if (drvW["KC0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)drvW["KC0"];
            }

            if (drvW["KC1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej2.KwotaB = (decimal)drvW["KC1"];
            }

            if (drvW["KC2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej2.KwotaC = (decimal)drvW["KC2"];
            }

            kwota3.RB = kwotaInformacjiDodatkowej2;

            p3.Kwota = kwota3;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p3.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }

                RBModel.RB = KwotaModel;

                p3.Pozostale = RBModel;

            }
                        
            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_3 = p3;

            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p4 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota4 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej3 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej3.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej3.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej3.KwotaC = 0.0m;

            if (drvW["KD0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej3.KwotaA = (decimal)drvW["KD0"];
            }

            if (drvW["KD1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej3.KwotaB = (decimal)drvW["KD1"];
            }

            if (drvW["KD2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej3.KwotaC = (decimal)drvW["KD2"];
            }

            kwota4.RB = kwotaInformacjiDodatkowej3;

            p4.Kwota = kwota4;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p4.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }

                RBModel.RB = KwotaModel;

                p4.Pozostale = RBModel;

            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_4 = p4;


            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p5 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota5 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej4 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej4.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej4.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej4.KwotaC = 0.0m;

            if (drvW["KE0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej4.KwotaA = (decimal)drvW["KE0"];
            }

            if (drvW["KE1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej4.KwotaB = (decimal)drvW["KE1"];
            }

            if (drvW["KE2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej4.KwotaC = (decimal)drvW["KE2"];
            }

            kwota5.RB = kwotaInformacjiDodatkowej4;

            p5.Kwota = kwota5;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p5.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }

                RBModel.RB = KwotaModel;

                p5.Pozostale = RBModel;

            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_5 = p5;

            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p6 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota6 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej5 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej5.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej5.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej5.KwotaC = 0.0m;

            if (drvW["KF0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej5.KwotaA = (decimal)drvW["KF0"];
            }

            if (drvW["KF1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej5.KwotaB = (decimal)drvW["KF1"];
            }

            if (drvW["KF2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej5.KwotaC = (decimal)drvW["KF2"];
            }

            kwota6.RB = kwotaInformacjiDodatkowej5;

            p6.Kwota = kwota6;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p6.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }

                RBModel.RB = KwotaModel;

                p6.Pozostale = RBModel;

            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_6 = p6;

            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p7 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota7 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej6 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej6.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej6.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej6.KwotaC = 0.0m;

            if (drvW["KG0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej6.KwotaA = (decimal)drvW["KG0"];
            }

            if (drvW["KG1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej6.KwotaB = (decimal)drvW["KG1"];
            }

            if (drvW["KG2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej6.KwotaC = (decimal)drvW["KG2"];
            }

            kwota7.RB = kwotaInformacjiDodatkowej6;

            p7.Kwota = kwota7;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p7.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }

                RBModel.RB = KwotaModel;

                p7.Pozostale = RBModel;

            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_7 = p7;

            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2 p8 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota8 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej7 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej7.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej7.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej7.KwotaC = 0.0m;

            if (drvW["KH0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej7.KwotaA = (decimal)drvW["KH0"];
            }

            if (drvW["KH1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej7.KwotaB = (decimal)drvW["KH1"];
            }

            if (drvW["KH2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej7.KwotaC = (decimal)drvW["KH2"];
            }

            kwota8.RB = kwotaInformacjiDodatkowej7;

            p8.Kwota = kwota8;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej KwotyModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    RBModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    RBModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    RBModel.KwotaB = 0.0m;
                    RBModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        RBModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        RBModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p8.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_8 = p8;


            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej p9 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota9 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaInformacjiDodatkowej8 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

            kwotaInformacjiDodatkowej8.KwotaA = 0.0m;
            kwotaInformacjiDodatkowej8.KwotaB = 0.0m;
            kwotaInformacjiDodatkowej8.KwotaC = 0.0m;

            if (drvW["KI0"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej8.KwotaA = (decimal)drvW["KI0"];
            }

            if (drvW["KI1"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej8.KwotaB = (decimal)drvW["KI1"];
            }

            if (drvW["KI2"] != DBNull.Value)
            {
                kwotaInformacjiDodatkowej8.KwotaC = (decimal)drvW["KI2"];
            }

            kwota9.RB = kwotaInformacjiDodatkowej8;

            p9.Kwota = kwota9;

            dt = new DataTable();

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej PozycjaUzytkownikaModel = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();

                    PozycjaUzytkownikaModel.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KwotyModel = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna RBModel = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    XMLStrukturyDanychSprFin.PodstawaPrawna PodstawaPrawnaModel = new XMLStrukturyDanychSprFin.PodstawaPrawna();

                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                    KwotaModel.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KwotaModel.KwotaB = 0.0m;
                    KwotaModel.KwotaC = 0.0m;

                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                    {
                        KwotaModel.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    }

                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                    {
                        KwotaModel.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    }

                    RBModel.Kwota = KwotaModel;

                    PodstawaPrawnaModel.Art = "0";

                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Art = (string)dt.Rows[i]["Artykul"];
                    }
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Ust = (string)dt.Rows[i]["Ustep"];
                    }
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Pkt = (string)dt.Rows[i]["Punkt"];
                    }
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                    {
                        PodstawaPrawnaModel.Lit = (string)dt.Rows[i]["Litera"];
                    }

                    RBModel.PodstawaPrawna = PodstawaPrawnaModel;

                    KwotyModel.RB = RBModel;

                    PozycjaUzytkownikaModel.Kwoty = KwotyModel;

                    PozycjaUzytkownika.Add(PozycjaUzytkownikaModel);
                }

                p9.PozycjaUzytkownika = PozycjaUzytkownika;
            }

            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU \r\n" +
                              "            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={0}) \r\n" +
                              "            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]),false);

            if (dt.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej RBModel = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej KwotaModel = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();

                KwotaModel.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KwotaModel.KwotaB = 0.0m;
                KwotaModel.KwotaC = 0.0m;

                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                {
                    KwotaModel.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                }

                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                {
                    KwotaModel.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                }

                RBModel.RB = KwotaModel;

                p9.Pozostale = RBModel;

            }

            informacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_9 = p9;

            informacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacjaDodatkowaDotyczacaPodatkuDochodowego;

            ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro = informacjeUzupelniajaceDoBilansuJednostkaMikro;
        }

    }
}
