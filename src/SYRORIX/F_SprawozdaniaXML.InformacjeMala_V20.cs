/*
 * Builds the additional-information section of the report object jednostkaMala from three sources:
 * attachment files listed in listaDodInf, amount columns of the current row drvW, and rows of the
 * fksSprFinU table that belong to that row's ID. Each listed file that exists and can be read is
 * loaded from disk and stored as Base64 text along with its name and description. Positions
 * P_ID_1, P_ID_10 and P_ID_11 each take one value, from KA0, KJ0 and KK0. Positions P_ID_2 to
 * P_ID_9 take three amounts from drvW columns whose letter follows the position (KB for 2 up to KI
 * for 9), plus per-Typ rows queried from fksSprFinU. Nothing is returned; the finished section is
 * assigned to jednostkaMala as the last step, so drvW, listaDodInf and jednostkaMala must be set
 * before the call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlTypes;
using lanroVio;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {

        /// <summary>
        /// printOnly affects only the early exit below. It never changes which amounts or rows are
        /// read. When it is true and there is no attachment list, the method still builds the whole
        /// section, with an empty attachment list.
        /// </summary>
        void ZapiszInformacjeiObjasnieniaJMala_V20(bool printOnly)
        {
            // This uses the non-short-circuit &, so both operands are evaluated every time. The
            // method leaves jednostkaMala untouched only when listaDodInf.DodInf is null and
            // printOnly is false. In every other case it goes on and replaces the section.
            if (listaDodInf.DodInf == null & !printOnly)
            {
                return;
            }
            // The section is built fresh on each call and attached only on the method's last line.
            // An exception anywhere before that point leaves the section from an earlier call in
            // place on jednostkaMala.
            XMLSprFinJM.DodatkoweInformacjeIObjasnieniaJednostkaMala dodatkoweInformacjeIObjasnienia = new();

           // Holds one entry per attachment that was read successfully. It stays empty when
           // listaDodInf.DodInf is null, or when every listed file is missing or fails to read.
           List<XMLStrukturyDanychSprFin.TDodInfIObj> tabelaZalacznikow = new();

            // With printOnly true and a null list, this block is skipped. The attachment list then
            // goes into the section empty.
            if (listaDodInf.DodInf != null)
            {
                int fileNo;
                // Entries are visited by index in list order, so attachments keep the order of
                // listaDodInf.DodInf. A failing entry does not stop the loop.
                for (fileNo = 0; fileNo < listaDodInf.DodInf.Count; fileNo++)
                {
                    // Path.Combine adds a directory separator when FilePath lacks one. If FileName
                    // is itself a rooted path, Path.Combine returns FileName alone and FilePath is
                    // ignored.
                    string sciezka = Path.Combine(listaDodInf.DodInf[fileNo].FilePath, listaDodInf.DodInf[fileNo].FileName);

                    // A file that does not exist at this moment is skipped silently: no entry is
                    // added and no message is shown.
                    if (System.IO.File.Exists(sciezka) == true)
                    {
                        XMLStrukturyDanychSprFin.TDodInfIObj ZMIENNA = new XMLStrukturyDanychSprFin.TDodInfIObj();

                        // Opis takes FileDescr exactly as stored. It can therefore be null or
                        // empty if the list entry holds that.
                        ZMIENNA.Opis = listaDodInf.DodInf[fileNo].FileDescr;

                        XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik plik = new XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik();
                        // Nazwa gets only the bare FileName, without the directory. Two entries
                        // from different folders with the same file name produce two attachments
                        // with the same Nazwa.
                        plik.Nazwa = listaDodInf.DodInf[fileNo].FileName;
                        try
                        {
                            string FilePath = listaDodInf.DodInf[fileNo].FilePath;
                            String FileName = listaDodInf.DodInf[fileNo].FileName;

                            // Path.Combine with one argument returns that argument unchanged, so
                            // this reads the same path as sciezka. ReadAllBytes loads the whole
                            // file into memory in one step, so large attachments are held
                            // completely in memory, and again as text after encoding.
                            var bytes = File.ReadAllBytes(Path
                                  .Combine(FilePath, Path.Combine(FileName)));

                            // Base64 turns every 3 input bytes into 4 characters and pads the last
                            // group. For example, a 1000-byte file gives ceil(1000/3) = 334
                            // groups, which is 1336 characters. An empty file gives an empty
                            // string, not null.
                            plik.Zawartosc = Convert.ToBase64String(bytes);

                            ZMIENNA.Plik = plik;

                            // The entry is added only after its content has been encoded. A read
                            // that fails therefore leaves no half-filled attachment without
                            // content in the list.
                            tabelaZalacznikow.Add(ZMIENNA);

                        }
                        catch (Exception ex)
                        {
                            // Any exception from the read shows a modal message for that one file,
                            // then the loop continues with the next entry. Examples are a locked
                            // file, missing permissions, or a file removed after the Exists check.
                            // The failed file is left out of the section. Several failures produce
                            // several message boxes in a row.
                            MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            // The list is assigned even when it is empty, so this part of the section is never
            // null after the call.
            dodatkoweInformacjeIObjasnienia.DodatkoweInformacjeIObjasnienia = tabelaZalacznikow;

            // This DodInf is a new local object, separate from listaDodInf.DodInf. It collects
            // positions P_ID_1 to P_ID_11 and is attached to the section near the end.
            XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego DodInf = new();
            XMLStrukturyDanychSprFin.TKwotaOkres P_ID_1 = new();
            // RB starts at 0, so a DBNull column yields zero rather than an exception. When the
            // column has a value, the unboxing cast requires it to be stored as decimal; a value
            // boxed as another numeric type throws InvalidCastException.
            P_ID_1.RB = 0;
            if (drvW["KA0"] != System.DBNull.Value)
                P_ID_1.RB = (decimal)drvW["KA0"];
            DodInf.P_ID_1 = P_ID_1;

            // P_ID_10 and P_ID_11 follow the same single-value pattern as P_ID_1, reading KJ0 and
            // KK0 with a zero default.
            XMLStrukturyDanychSprFin.TKwotaOkres P_ID_10 = new();
            P_ID_10.RB = 0;
            if (drvW["KJ0"] != System.DBNull.Value)
                P_ID_10.RB = (decimal)drvW["KJ0"];
            DodInf.P_ID_10 = P_ID_10;
            XMLStrukturyDanychSprFin.TKwotaOkres P_ID_11 = new();
            P_ID_11.RB = 0;
            if (drvW["KK0"] != System.DBNull.Value)
                P_ID_11.RB = (decimal)drvW["KK0"];
            DodInf.P_ID_11 = P_ID_11;

            // P_ID_2 has three parts. Kwota holds the KB0 to KB2 amounts. PozycjaUzytkownika holds
            // the named Typ 2, P=0 rows. Pozostale holds the first Typ 2, P=1 row. Positions 3 to
            // 7 and 9 repeat this layout with their own column letter and Typ number.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_2 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwotaWliczanaDoDochodu = new();
            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwDochod = new();
            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwRokUbiegly = new();
            // All six amounts start at 0, so a DBNull in any one of KB0, KB1 or KB2 zeroes only
            // that part. For example, KB0 = 500, KB1 null and KB2 = 20 give KwotaA 500, KwotaB 0
            // and KwotaC 20. The kwRokUbiegly amounts are set to zero only.
            kwDochod.KwotaA = 0;
            kwDochod.KwotaB = 0;
            kwDochod.KwotaC = 0;
            kwRokUbiegly.KwotaA = 0;
            kwRokUbiegly.KwotaB = 0;
            kwRokUbiegly.KwotaC = 0;
            if (drvW["KB0"] != System.DBNull.Value)
                kwDochod.KwotaA = (decimal)drvW["KB0"];
            if (drvW["KB1"] != System.DBNull.Value)
                kwDochod.KwotaB = (decimal)drvW["KB1"];
            if (drvW["KB2"] != System.DBNull.Value)
                kwDochod.KwotaC = (decimal)drvW["KB2"];

            kwotaWliczanaDoDochodu.RB = kwDochod;

            P_ID_2.Kwota = kwotaWliczanaDoDochodu;

            // dtP is reused for every query in the method. Each assignment replaces the previous
            // table, so a block reads only its own rows.
            System.Data.DataTable dtP;
            // This selects the Typ 2, P=0 rows for this report's ID and adds a computed kwota
            // column that treats null amounts as 0. Rows whose two amounts are both zero or null
            // are dropped, and so are rows whose NazwaPozycji is null or empty. The remaining rows
            // come back in Lp order, which becomes their order in the list. The ID is unboxed as
            // int, so drvW["ID"] must hold an int.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            // PozycjaUzytkownika is assigned only when at least one row was found. With none, it
            // keeps whatever a new PozycjaInformacjiDodatkowej holds by default.
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                // Each row becomes one user position, with its name, its three amounts and its
                // legal-basis fields, and is appended in query order.
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    // The query's name filter means NazwaPozycji is never DBNull or empty here, so
                    // the direct string cast cannot meet a null.
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    // KwotaA is the computed sum; KwotaB and KwotaC are the two raw amounts. For
                    // example, Kwota1 = 150 and Kwota2 null give kwota 150, so KwotaA 150, KwotaB
                    // 150 and KwotaC 0. The sum is wrapped in IsNull on both terms, so it is never
                    // DBNull.
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    // Art falls back to "0" when Artykul is null. Ust, Pkt and Lit are assigned
                    // only when their columns hold a value; otherwise they keep whatever a new
                    // PodstawaPrawna starts with.
                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    // Each user position carries its amounts and legal basis under RB. Nothing
                    // else in the row is copied; Lp is used only for ordering.
                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_2.PozycjaUzytkownika = wartosci;
            }

            // Unlike the named-row query, this P=1 query has neither the name filter nor ORDER BY.
            // It still drops rows whose two amounts are both zero or null.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            // Only row 0 is read, giving a single Pozostale amount per Typ; any further matching
            // rows are not used. When no row matches, Pozostale is not assigned.
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                // KwotaA is the computed sum and KwotaB and KwotaC are the raw amounts, split the
                // same way as for the named rows. For example, Kwota1 = 40 and Kwota2 = 60 give
                // 100, 40 and 60.
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_2.Pozostale = wartosci;
            }
            DodInf.P_ID_2 = P_ID_2;

            // Position 3 follows the layout of P_ID_2, using columns KC0 to KC2 and Typ 3 rows.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_3 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej przychodyPodatkowePodstawowe = new();
            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej P1 = new(); //RB
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            if (drvW["KC0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KC0"];
            if (drvW["KC1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KC1"];
            if (drvW["KC2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KC2"];
            przychodyPodatkowePodstawowe.RB = P1;
            P_ID_3.Kwota = przychodyPodatkowePodstawowe;

            dtP = new System.Data.DataTable();
            // This is the named-row query again with Typ=3. It has the same filters and Lp order,
            // and the loop below builds the same structure as for Typ 2.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_3.PozycjaUzytkownika = wartosci;
            }

            // The Typ 3 Pozostale value uses only the first P=1 row, as for Typ 2.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_3.Pozostale = wartosci;
            }

            DodInf.P_ID_3 = P_ID_3;

            // Position 4 repeats the layout with columns KD0 to KD2 and Typ 4 rows.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_4 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej przychodyNiePodatkowe = new();
            // P1 gets a new instance for this position before its amounts are reset and read from
            // KD0 to KD2.
            P1 = new();
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            if (drvW["KD0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KD0"];
            if (drvW["KD1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KD1"];
            if (drvW["KD2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KD2"];
            przychodyNiePodatkowe.RB = P1;
            P_ID_4.Kwota = przychodyNiePodatkowe;

            dtP = new System.Data.DataTable();
            // These are the named Typ 4 rows, with the same name and amount filters and the same
            // Lp ordering as the other positions.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_4.PozycjaUzytkownika = wartosci;
            }

            // The Typ 4 Pozostale value uses only the first matching P=1 row.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_4.Pozostale = wartosci;
            }

            DodInf.P_ID_4 = P_ID_4;

            // Position 5 repeats the layout with columns KE0 to KE2 and Typ 5 rows.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_5 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej P_ID_5A = new();
            P1 = new();
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            if (drvW["KE0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KE0"];
            if (drvW["KE1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KE1"];
            if (drvW["KE2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KE2"];
            P_ID_5A.RB = P1;
            P_ID_5.Kwota = P_ID_5A;

            dtP = new System.Data.DataTable();
            // These are the named Typ 5 rows. Their legal basis is filled with the same defaults:
            // Art is "0" when Artykul is null.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_5.PozycjaUzytkownika = wartosci;

            }

            // The Typ 5 Pozostale value uses only the first matching P=1 row. It is left unset
            // when nothing matches.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_5.Pozostale = wartosci;
            }

            DodInf.P_ID_5 = P_ID_5;

            // Position 6 repeats the layout with columns KF0 to KF2 and Typ 6 rows.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_6 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wydatkiWlaczaneDoKosztowUzyskaniaPrzychodow = new();
            P1 = new();
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            if (drvW["KF0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KF0"];
            if (drvW["KF1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KF1"];
            if (drvW["KF2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KF2"];
            wydatkiWlaczaneDoKosztowUzyskaniaPrzychodow.RB = P1;
            P_ID_6.Kwota = wydatkiWlaczaneDoKosztowUzyskaniaPrzychodow;

            dtP = new System.Data.DataTable();
            // These are the named Typ 6 rows, in Lp order, limited to rows with a name and at
            // least one non-zero amount.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_6.PozycjaUzytkownika = wartosci;
            }

            // The Typ 6 Pozostale value uses only the first matching P=1 row.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_6.Pozostale = wartosci;
            }

            DodInf.P_ID_6 = P_ID_6;

            // Position 7 repeats the layout with columns KG0 to KG2 and Typ 7 rows.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_7 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kosztyUzyskaniaPrzychodow = new();
            P1 = new();
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            if (drvW["KG0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KG0"];
            if (drvW["KG1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KG1"];
            if (drvW["KG2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KG2"];
            kosztyUzyskaniaPrzychodow.RB = P1;
            P_ID_7.Kwota = kosztyUzyskaniaPrzychodow;

            dtP = new System.Data.DataTable();
            // These are the named Typ 7 rows, built exactly as for Typ 2.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_7.PozycjaUzytkownika = wartosci;
            }

            // The Typ 7 Pozostale value uses only the first matching P=1 row.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_7.Pozostale = wartosci;
            }

            DodInf.P_ID_7 = P_ID_7;

            // Position 8 differs from the others in three ways. It uses the
            // PozycjaInformacjiDodatkowej2 type. Its user rows are
            // KwotaOkresUzytkownikaInformacjiDodatkowej items with no legal basis. No P=1 query is
            // made, so no Pozostale value is set here.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2 P_ID_8 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej strukturaZatrudnienia = new();
            P1 = new();
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            // KH0 to KH2 fill KwotaA to KwotaC, each left at zero when its column is DBNull, the
            // same rule as for the other positions.
            if (drvW["KH0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KH0"];
            if (drvW["KH1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KH1"];
            if (drvW["KH2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KH2"];
            strukturaZatrudnienia.RB = P1;
            P_ID_8.Kwota = strukturaZatrudnienia;

            dtP = new System.Data.DataTable();
            // These are the named Typ 8 rows, with the same filters and Lp order as the other
            // positions. Only their names and amounts are used.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej rb = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    // The amounts are split the same way as elsewhere. Here kwotaPlus becomes RB
                    // directly, with no PodstawaPrawna wrapper, so Artykul, Ustep, Punkt and
                    // Litera are not read for Typ 8.
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    kwota.RB = kwotaPlus;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_8.PozycjaUzytkownika = wartosci;
            }

            DodInf.P_ID_8 = P_ID_8;

            // Position 9 returns to the standard layout, with columns KI0 to KI2, named Typ 9 rows
            // and a Typ 9 Pozostale value.
            XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej P_ID_9 = new();
            XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ujemnaPodstawa = new();
            P1 = new();
            P1.KwotaA = 0;
            P1.KwotaB = 0;
            P1.KwotaC = 0;
            if (drvW["KI0"] != System.DBNull.Value)
                P1.KwotaA = (decimal)drvW["KI0"];
            if (drvW["KI1"] != System.DBNull.Value)
                P1.KwotaB = (decimal)drvW["KI1"];
            if (drvW["KI2"] != System.DBNull.Value)
                P1.KwotaC = (decimal)drvW["KI2"];
            ujemnaPodstawa.RB = P1;
            P_ID_9.Kwota = ujemnaPodstawa;

            dtP = new System.Data.DataTable();
            // These are the named Typ 9 rows, filtered and ordered like the others, each with its
            // legal basis.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej s;

                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> wartosci = new();
                for (int k = 0; k < dtP.Rows.Count; k++)
                {
                    s = new();
                    s.NazwaPozycji = (string)dtP.Rows[k]["NazwaPozycji"];
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota = new();
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new();
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstawaPrawna = new();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                    kwotaPlus.KwotaA = (decimal)dtP.Rows[k]["Kwota"];
                    kwotaPlus.KwotaB = 0;
                    kwotaPlus.KwotaC = 0;
                    if (dtP.Rows[k]["Kwota1"] != System.DBNull.Value)
                        kwotaPlus.KwotaB = (decimal)dtP.Rows[k]["Kwota1"];
                    if (dtP.Rows[k]["Kwota2"] != System.DBNull.Value)
                        kwotaPlus.KwotaC = (decimal)dtP.Rows[k]["Kwota2"];
                    rb.Kwota = kwotaPlus;

                    podstawaPrawna.Art = "0";
                    if (dtP.Rows[k]["Artykul"] != System.DBNull.Value)
                        podstawaPrawna.Art = (string)dtP.Rows[k]["Artykul"];
                    if (dtP.Rows[k]["Ustep"] != System.DBNull.Value)
                        podstawaPrawna.Ust = (string)dtP.Rows[k]["Ustep"];
                    if (dtP.Rows[k]["Punkt"] != System.DBNull.Value)
                        podstawaPrawna.Pkt = (string)dtP.Rows[k]["Punkt"];
                    if (dtP.Rows[k]["Litera"] != System.DBNull.Value)
                        podstawaPrawna.Lit = (string)dtP.Rows[k]["Litera"];

                    rb.PodstawaPrawna = podstawaPrawna;
                    kwota.RB = rb;

                    s.Kwoty = kwota;
                    wartosci.Add(s);
                }
                P_ID_9.PozycjaUzytkownika = wartosci;
            }

            // The Typ 9 Pozostale value uses only the first matching P=1 row. This is the last
            // database query in the method.
            dtP = CommonInfo.OpenSQLDataTable($@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))");
            if (dtP.Rows.Count > 0)
            {
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej wartosci = new();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaPlus = new();
                kwotaPlus.KwotaA = (decimal)dtP.Rows[0]["Kwota"];
                kwotaPlus.KwotaB = 0;
                kwotaPlus.KwotaC = 0;
                if (dtP.Rows[0]["Kwota1"] != System.DBNull.Value)
                    kwotaPlus.KwotaB = (decimal)dtP.Rows[0]["Kwota1"];
                if (dtP.Rows[0]["Kwota2"] != System.DBNull.Value)
                    kwotaPlus.KwotaC = (decimal)dtP.Rows[0]["Kwota2"];
                wartosci.RB = kwotaPlus;
                P_ID_9.Pozostale = wartosci;
            }
            DodInf.P_ID_9 = P_ID_9;

            // The position block joins the attachment list in the same section object, which is
            // complete only from this point on.
            dodatkoweInformacjeIObjasnienia.InformacjaDodatkowaDotyczacaPodatkuDochodowego = DodInf;
            ((XMLSprFinJM.TJednostkaMala)jednostkaMala).DodatkoweInformacjeIObjasnieniaJednostkaMala = dodatkoweInformacjeIObjasnienia;
        }
    }
}
