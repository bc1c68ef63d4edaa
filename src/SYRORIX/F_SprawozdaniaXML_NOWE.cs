/*
 * Builds the additional-information and explanations part of an XML financial statement and stores
 * it on jednostkaInna, cast to XMLSprFinJIN.TJednostkaInna. The single method first turns the
 * listed attachment files into base64 entries. It then fills an income-tax information object.
 * Three plain period amounts come straight from the current row drvW. Eight sections each pair a
 * three-part amount from drvW with positions queried from fksSprFinU by Typ and P. A few local
 * variables are reused across sections, so each is replaced with a new object before reuse,
 * because the earlier objects stay referenced inside infDod. The tree is attached only at the very
 * end, so an exception partway leaves the earlier DodInfIObjJIN in place.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Runs only when an attachment list exists or printOnly is true. With printOnly and no
        /// list, the tax part is still built and the attachment collection stays empty. Every
        /// amount cast unboxes a decimal, so drvW and the query results must hold values boxed as
        /// decimal; another numeric type throws InvalidCastException. drvW["ID"] must likewise be a
        /// boxed int.
        /// </summary>
        private void ZapiszInformacjeiObjasnieniaInna_V20(bool printOnly)
        {
            // The printOnly flag lets the XML part be produced even when no attachment list has
            // been loaded, for example when the statement is only printed.
            if (listaDodInf.DodInf != null || printOnly)
            {
                // dodInf is the root container for this part; it is handed to jednostkaInna only
                // after every section below has been filled.
                XMLSprFinJIN.TDodInfIObjJIN dodInf = new XMLSprFinJIN.TDodInfIObjJIN();

                // Collects one entry per attachment that was read successfully. It is assigned to
                // dodInf even when empty.
                List<XMLStrukturyDanychSprFin.TDodInfIObj> dodInfIObj = new List<XMLStrukturyDanychSprFin.TDodInfIObj>();
                XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego infDod;
                // The three plain period amounts, P_ID_1, P_ID_10 and P_ID_11, use the simpler
                // TKwotaOkres type with one RB and one RP value each.
                XMLStrukturyDanychSprFin.TKwotaOkres p_id_1, p_id_10, p_id_11;
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej poz_dod;
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej poz_kwota_okres;
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwota, kwota_p;
                // Reused by every section that has user positions; each section assigns it a fresh
                // list before filling it.
                List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozUzDod;

                //załączniki
                if (listaDodInf.DodInf != null)
                {
                    string fTemp;
                    // Walks the attachment list by index in its stored order, so the XML
                    // attachments keep that order.
                    for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                    {
                        // A file that does not exist at FilePath plus FileName is skipped without
                        // any message. Only read errors inside the try block are reported to the
                        // user.
                        if (File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                        {
                            XMLStrukturyDanychSprFin.TDodInfIObj zał = new XMLStrukturyDanychSprFin.TDodInfIObj();
                            // The description and name are set before the read, but zał is added
                            // only if the read succeeds, so a failed file leaves no partial entry.
                            zał.Opis = listaDodInf.DodInf[i].FileDescr;

                            XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik daneZalacznika = new XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik();
                            daneZalacznika.Nazwa = listaDodInf.DodInf[i].FileName;

                            // The try block covers a single file, so one unreadable attachment
                            // does not stop the others from being processed.
                            try
                            {
                                fTemp = listaDodInf.DodInf[i].FilePath;
                                string temp5 = listaDodInf.DodInf[i].FileName;
                                // Path.Combine with a single argument returns that argument, so
                                // this builds the same path that File.Exists checked. The whole
                                // file is loaded into memory. If the file disappears or is locked
                                // between the check and this read, the exception is caught below.
                                byte[] c = File.ReadAllBytes(Path.Combine(fTemp, Path.Combine(temp5)));
                                // Base64 output grows by a third: a 3000-byte file becomes a
                                // 4000-character string.
                                daneZalacznika.Zawartosc = Convert.ToBase64String(c);
                                zał.Plik = daneZalacznika;
                                // The entry is added only after its content is encoded, so every
                                // item in the list carries both a name and content.
                                dodInfIObj.Add(zał);
                            }
                            catch (Exception e)
                            {
                                // Shows one modal message per failing file and then continues with
                                // the next attachment. The failed file is simply absent from the
                                // output.
                                MessageBox.Show("Błąd zapisu plików: " + e.Message, "Uwaga", MessageBoxButtons.OK);
                            }
                        }
                    }
                }

                // Assigned even when no attachment was read, so the container always holds a list
                // reference.
                dodInf.DodatkoweInformacjeIObjasnienia = dodInfIObj;

                // infDod receives the positions in the order P_ID_1, P_ID_10, P_ID_11 and then
                // P_ID_2 to P_ID_9. Assignment order has no effect on the object itself.
                infDod = new XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
                p_id_1 = new XMLStrukturyDanychSprFin.TKwotaOkres();
                // RB is pre-set to 0 so a null KA0 still yields a current value. RP has no such
                // default and is assigned only when KA0p holds a value.
                p_id_1.RB = 0;
                if (drvW["KA0"] != DBNull.Value)
                {
                    // Direct unboxing: KA0 must be stored as decimal, otherwise the cast throws.
                    p_id_1.RB = (decimal)drvW["KA0"];
                }
                // The column with the p suffix supplies the RP value, paired with the RB value
                // above.
                if (drvW["KA0p"] != DBNull.Value)
                {
                    p_id_1.RP = (decimal)drvW["KA0p"];
                }

                infDod.P_ID_1 = p_id_1;

                // P_ID_10 follows the P_ID_1 pattern with KJ0 and KJ0p: RB defaults to 0, and RP
                // is set only when KJ0p holds a value.
                p_id_10 = new XMLStrukturyDanychSprFin.TKwotaOkres();
                p_id_10.RB = 0;
                if (drvW["KJ0"] != DBNull.Value)
                {
                    p_id_10.RB = (decimal)drvW["KJ0"];
                }
                if (drvW["KJ0p"] != DBNull.Value)
                {
                    p_id_10.RP = (decimal)drvW["KJ0p"];
                }
                infDod.P_ID_10 = p_id_10;

                // P_ID_11 follows the same pattern with KK0 and KK0p.
                p_id_11 = new XMLStrukturyDanychSprFin.TKwotaOkres();
                p_id_11.RB = 0;
                if (drvW["KK0"] != DBNull.Value)
                {
                    p_id_11.RB = (decimal)drvW["KK0"];
                }
                if (drvW["KK0p"] != DBNull.Value)
                {
                    p_id_11.RP = (decimal)drvW["KK0p"];
                }
                infDod.P_ID_11 = p_id_11;

                // Starts P_ID_2. Its Kwota holds a three-part amount, A, B and C, taken from KB0,
                // KB1 and KB2 for RB and from KB0p, KB1p and KB2p for RP. User positions and a
                // remainder row then come from fksSprFinU rows with Typ=2.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                // Each part is zeroed first so a null part among present ones becomes 0. Example:
                // KB0p=500, KB1p null, KB2p=200 gives A=500, B=0, C=200, and RP is set.
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP is attached only if at least one of the three RP columns holds a value. When
                // all three are null, poz_kwota_okres.RP is never assigned, and the zeroed kwota_p
                // is dropped.
                if (drvW["KB0p"] != DBNull.Value || drvW["KB1p"] != DBNull.Value || drvW["KB2p"] != DBNull.Value)
                {
                    if (drvW["KB0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KB0p"];
                    if (drvW["KB1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KB1p"];
                    if (drvW["KB2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KB2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                // Unlike RP, RB is always attached. When KB0, KB1 and KB2 are all null, it reads
                // 0, 0, 0.
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KB0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KB0"];
                if (drvW["KB1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KB1"];
                if (drvW["KB2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KB2"];
                poz_kwota_okres.RB = kwota;
                // poz_dod.Kwota now holds this object, which is why the remainder block below
                // creates a new poz_kwota_okres instead of reusing this one.
                poz_dod.Kwota = poz_kwota_okres;

                // Reads the user-entered positions (P=0) for this statement. kwota and kwotap are
                // computed sums of the two parts with nulls as 0. Rows are excluded when all four
                // amounts are zero or null, or when NazwaPozycji is null or empty. Rows are
                // ordered by Lp. The ID is formatted from an int, so the SQL text holds a plain
                // integer.
                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                // With no matching rows, PozycjaUzytkownika is not assigned, and the section
                // carries only its Kwota and possibly Pozostale.
                if (dt.Rows.Count > 0)
                {
                    // A new list for this section, because the list from another section may
                    // already be stored in that section's object.
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;

                    // Each row becomes one position with a name, a current amount with its legal
                    // basis, and an optional prior amount.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        // The P=0 filter guarantees a non-empty name, so this cast does not meet
                        // DBNull.
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                        // All four objects are created per row because each is stored in the list.
                        // Reusing one across rows would make every position show the last row's
                        // values.
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // KwotaA is the SQL sum column, read back under the name Kwota, and B and
                        // C below are its parts. Example: Kwota1=1200, Kwota2 null gives
                        // Kwota=1200, B=1200, C=0.
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        // Null parts stay 0, which matches the IsNull(…,0) in the SQL sum, so A
                        // always equals B plus C for every position.
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        // Art defaults to the text "0" when Artykul is null. Ust, Pkt and Lit are
                        // left unassigned when their columns are null.
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        // The current-period amount, together with its legal basis, is always
                        // attached to the position.
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // A prior amount is attached when either prior part is non-null, and a
                        // stored 0 counts as a value. Example: Kwota1=0, Kwota2=0, Kwota1p=50
                        // passes the filter, giving RB of 0, 0, 0 and RP with A=50, B=50, C=0.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            // A new object is needed here because the previous kwota_p is already
                            // stored as the current-period amount. Mutating it would overwrite RB.
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            // kwotap is the SQL sum of the prior parts, so A again equals B plus
                            // C.
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        // Positions are appended in Lp order, as returned by the query.
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }
                // Reads the remainder row (P=1) for Typ=2. It uses the same non-zero filter but
                // has no name condition and no ORDER BY. Only the first row is used, so if several
                // rows match, which one is used depends on the order the database returns them in.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // Replaces poz_kwota_okres because the previous instance is already
                    // poz_dod.Kwota. Filling it again would overwrite the section's own amount
                    // with the remainder.
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    // KwotaA comes from the computed sum, so it is never null even when both parts
                    // are.
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    // RP for the remainder follows the same rule as for positions: present when
                    // either prior part is non-null.
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    // Pozostale is assigned only when a remainder row exists; otherwise it stays
                    // unset.
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_2 is complete. poz_dod is replaced with a new object next, so this one
                // stays unchanged inside infDod.
                infDod.P_ID_2 = poz_dod;

                // P_ID_3 repeats the P_ID_2 steps with the KC columns and fksSprFinU rows with
                // Typ=3. Every object is created fresh so nothing already stored in P_ID_2 is
                // touched.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP is set only if any of KC0p, KC1p or KC2p holds a value; parts that are null
                // stay 0.
                if (drvW["KC0p"] != DBNull.Value || drvW["KC1p"] != DBNull.Value || drvW["KC2p"] != DBNull.Value)
                {
                    if (drvW["KC0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KC0p"];
                    if (drvW["KC1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KC1p"];
                    if (drvW["KC2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KC2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KC0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KC0"];
                if (drvW["KC1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KC1"];
                if (drvW["KC2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KC2"];
                // RB is always attached, defaulting to 0, 0, 0 when all KC columns are null.
                poz_kwota_okres.RB = kwota;
                poz_dod.Kwota = poz_kwota_okres;

                dt = new DataTable();
                // User positions for Typ=3, with the same filter, sums and Lp order as in P_ID_2.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        // Name, amounts and legal basis are filled exactly as in P_ID_2, including
                        // Art defaulting to "0".
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // Prior amount attached only when Kwota1p or Kwota2p is non-null.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }
                // Remainder row for Typ=3; only the first returned row is read.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // Fresh object because the earlier poz_kwota_okres is already this section's
                    // Kwota.
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_3 is complete and is not modified after this assignment.
                infDod.P_ID_3 = poz_dod;

                // P_ID_4 repeats the pattern with the KD columns and fksSprFinU rows with Typ=4.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP is attached only when at least one KD prior column is non-null.
                if (drvW["KD0p"] != DBNull.Value || drvW["KD1p"] != DBNull.Value || drvW["KD2p"] != DBNull.Value)
                {
                    if (drvW["KD0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KD0p"];
                    if (drvW["KD1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KD1p"];
                    if (drvW["KD2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KD2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KD0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KD0"];
                if (drvW["KD1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KD1"];
                if (drvW["KD2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KD2"];
                // RB is always present, and null KD columns count as 0.
                poz_kwota_okres.RB = kwota;
                poz_dod.Kwota = poz_kwota_okres;

                dt = new DataTable();
                // User positions for Typ=4: non-zero amounts, non-empty names, ordered by Lp.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // A equals Kwota1 plus Kwota2 with nulls as 0, and B and C carry the
                        // parts.
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // A second object is made for the prior amount so the current one already
                        // stored in RB keeps its values.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }
                // Remainder row for Typ=4; Pozostale comes from the first row only.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // New object, since the old one is already P_ID_4's Kwota.
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_4 is finished; later sections build their own objects.
                infDod.P_ID_4 = poz_dod;

                // P_ID_5 repeats the pattern with the KE columns and fksSprFinU rows with Typ=5.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP only if some KE prior column holds a value.
                if (drvW["KE0p"] != DBNull.Value || drvW["KE1p"] != DBNull.Value || drvW["KE2p"] != DBNull.Value)
                {
                    if (drvW["KE0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KE0p"];
                    if (drvW["KE1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KE1p"];
                    if (drvW["KE2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KE2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KE0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KE0"];
                if (drvW["KE1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KE1"];
                if (drvW["KE2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KE2"];
                // RB always set, defaulting each part to 0.
                poz_kwota_okres.RB = kwota;
                poz_dod.Kwota = poz_kwota_okres;

                dt = new DataTable();
                // User positions for Typ=5, selected and ordered as in the earlier sections.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // Prior amount only when either prior part is non-null; zero still counts.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }
                // Remainder row for Typ=5; only the first row is read.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // A fresh object keeps P_ID_5's own Kwota unchanged.
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_5 is complete.
                infDod.P_ID_5 = poz_dod;

                // P_ID_6 follows the P_ID_2 pattern with the KF columns and Typ=6.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP only if any KF prior column holds a value, matching the earlier sections.
                if (drvW["KF0p"] != DBNull.Value || drvW["KF1p"] != DBNull.Value || drvW["KF2p"] != DBNull.Value)
                {
                    if (drvW["KF0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KF0p"];
                    if (drvW["KF1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KF1p"];
                    if (drvW["KF2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KF2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KF0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KF0"];
                if (drvW["KF1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KF1"];
                if (drvW["KF2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KF2"];
                poz_kwota_okres.RB = kwota;
                poz_dod.Kwota = poz_kwota_okres;

                dt = new DataTable();
                // User positions for Typ=6, with the same selection as in the earlier sections.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // Prior amount only when Kwota1p or Kwota2p is non-null.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }
                // The filter matches the other P=1 queries, and only the first row is read.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_6 is complete.
                infDod.P_ID_6 = poz_dod;

                // P_ID_7 repeats the pattern with the KG columns and fksSprFinU rows with Typ=7.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP only if at least one KG prior column holds a value.
                if (drvW["KG0p"] != DBNull.Value || drvW["KG1p"] != DBNull.Value || drvW["KG2p"] != DBNull.Value)
                {
                    if (drvW["KG0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KG0p"];
                    if (drvW["KG1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KG1p"];
                    if (drvW["KG2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KG2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KG0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KG0"];
                if (drvW["KG1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KG1"];
                if (drvW["KG2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KG2"];
                // RB always present, with null KG parts as 0.
                poz_kwota_okres.RB = kwota;
                poz_dod.Kwota = poz_kwota_okres;

                dt = new DataTable();
                // User positions for Typ=7: non-zero amounts, non-empty names, Lp order.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // Prior amount only when either prior part is non-null.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }
                // Remainder row for Typ=7; the first returned row supplies Pozostale.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // Fresh object so P_ID_7's own Kwota is not overwritten.
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_7 is complete.
                infDod.P_ID_7 = poz_dod;

                // P_ID_8 uses a different position type, with separate local variables, taking its
                // section amount from the KH columns. Its user positions carry no legal basis, and
                // there is no remainder query, so no Pozostale is set for this section.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2 poz_dod2 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2();
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej poz_kwota_okres_2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwota_2 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwota_p_2 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p_2.KwotaA = 0;
                kwota_p_2.KwotaB = 0;
                kwota_p_2.KwotaC = 0;
                // RP only if any KH prior column holds a value; otherwise only RB is attached.
                if (drvW["KH0p"] != DBNull.Value || drvW["KH1p"] != DBNull.Value || drvW["KH2p"] != DBNull.Value)
                {
                    if (drvW["KH0p"] != DBNull.Value) kwota_p_2.KwotaA = (decimal)drvW["KH0p"];
                    if (drvW["KH1p"] != DBNull.Value) kwota_p_2.KwotaB = (decimal)drvW["KH1p"];
                    if (drvW["KH2p"] != DBNull.Value) kwota_p_2.KwotaC = (decimal)drvW["KH2p"];
                    poz_kwota_okres_2.RP = kwota_p_2;
                }
                kwota_2.KwotaA = 0;
                kwota_2.KwotaB = 0;
                kwota_2.KwotaC = 0;
                if (drvW["KH0"] != DBNull.Value) kwota_2.KwotaA = (decimal)drvW["KH0"];
                if (drvW["KH1"] != DBNull.Value) kwota_2.KwotaB = (decimal)drvW["KH1"];
                if (drvW["KH2"] != DBNull.Value) kwota_2.KwotaC = (decimal)drvW["KH2"];
                // RB always present, defaulting to 0, 0, 0.
                poz_kwota_okres_2.RB = kwota_2;
                poz_dod2.Kwota = poz_kwota_okres_2;

                dt = new DataTable();
                // User positions for Typ=8, with the same non-zero, non-empty-name and Lp-order
                // selection as the other sections.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // The list holds only a name and period amounts per item; no PodstawaPrawna is
                    // read for Typ=8 rows.
                    List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> kwoty = new List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej data2;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data2 = new XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();
                        data2.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        // New amount objects per row, since each finished position keeps
                        // references to them.
                        poz_kwota_okres_2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                        kwota_2 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_2 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // A is the computed sum and B and C are its parts, so again A equals B
                        // plus C. Example: Kwota1=300, Kwota2=200 gives A=500, B=300, C=200.
                        kwota_2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_2.KwotaB = 0;
                        kwota_2.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        {
                            kwota_2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        }

                        if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        {
                            kwota_2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        }

                        poz_kwota_okres_2.RB = kwota_2;
                        // RP only when Kwota1p or Kwota2p is non-null, in a new object so RB is
                        // not overwritten.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p_2 = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p_2.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p_2.KwotaB = 0;
                            kwota_p_2.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value)
                            {
                                kwota_p_2.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            }

                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value)
                            {
                                kwota_p_2.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            }

                            poz_kwota_okres_2.RP = kwota_p_2;
                        }

                        data2.Kwoty = poz_kwota_okres_2;
                        kwoty.Add(data2);
                    }
                    // Assigned only when at least one Typ=8 row matched.
                    poz_dod2.PozycjaUzytkownika = kwoty;
                }
                // P_ID_8 is complete. The variables reused by the following section refer only to
                // P_ID_2 to P_ID_7 objects, which is why P_ID_9 replaces them before use.
                infDod.P_ID_8 = poz_dod2;

                // P_ID_9 returns to the common pattern with the KI columns and fksSprFinU rows
                // with Typ=9.
                poz_dod = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();
                poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwota = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwota_p.KwotaA = 0;
                kwota_p.KwotaB = 0;
                kwota_p.KwotaC = 0;
                // RP only if at least one KI prior column holds a value.
                if (drvW["KI0p"] != DBNull.Value || drvW["KI1p"] != DBNull.Value || drvW["KI2p"] != DBNull.Value)
                {
                    if (drvW["KI0p"] != DBNull.Value) kwota_p.KwotaA = (decimal)drvW["KI0p"];
                    if (drvW["KI1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)drvW["KI1p"];
                    if (drvW["KI2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)drvW["KI2p"];
                    poz_kwota_okres.RP = kwota_p;
                }
                kwota.KwotaA = 0;
                kwota.KwotaB = 0;
                kwota.KwotaC = 0;
                if (drvW["KI0"] != DBNull.Value) kwota.KwotaA = (decimal)drvW["KI0"];
                if (drvW["KI1"] != DBNull.Value) kwota.KwotaB = (decimal)drvW["KI1"];
                if (drvW["KI2"] != DBNull.Value) kwota.KwotaC = (decimal)drvW["KI2"];
                // RB always set, with null KI parts as 0.
                poz_kwota_okres.RB = kwota;
                poz_dod.Kwota = poz_kwota_okres;

                dt = new DataTable();
                // User positions for Typ=9, selected and ordered as in the other sections.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    pozUzDod = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej data;
                    XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwota_z_pp;
                    XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwota_p_z_pp;
                    XMLStrukturyDanychSprFin.PodstawaPrawna podstPrawna;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        data = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        data.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                        kwota_z_pp = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        kwota_p_z_pp = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        podstPrawna = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                        if (dt.Rows[i]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                        kwota_p_z_pp.Kwota = kwota_p;
                        podstPrawna.Art = "0";
                        if (dt.Rows[i]["Artykul"] != DBNull.Value) podstPrawna.Art = (string)dt.Rows[i]["Artykul"];
                        if (dt.Rows[i]["Ustep"] != DBNull.Value) podstPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                        if (dt.Rows[i]["Punkt"] != DBNull.Value) podstPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                        if (dt.Rows[i]["Litera"] != DBNull.Value) podstPrawna.Lit = (string)dt.Rows[i]["Litera"];
                        kwota_p_z_pp.PodstawaPrawna = podstPrawna;
                        kwota_z_pp.RB = kwota_p_z_pp;
                        // Prior amount only when either prior part is non-null.
                        if (dt.Rows[i]["Kwota1p"] != DBNull.Value || dt.Rows[i]["Kwota2p"] != DBNull.Value)
                        {
                            kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kwota_p.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                            kwota_p.KwotaB = 0;
                            kwota_p.KwotaC = 0;
                            if (dt.Rows[i]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                            if (dt.Rows[i]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                            kwota_z_pp.RP = kwota_p;
                        }
                        data.Kwoty = kwota_z_pp;
                        pozUzDod.Add(data);
                    }
                    poz_dod.PozycjaUzytkownika = pozUzDod;
                }

                // Remainder row for Typ=9, with the same filter as the other P=1 queries; only the
                // first row is read.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={0}) \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]));
                if (dt.Rows.Count > 0)
                {
                    // Fresh object so P_ID_9's own Kwota stays as built above.
                    poz_kwota_okres = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                    kwota_p.KwotaB = 0;
                    kwota_p.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                    if (dt.Rows[0]["Kwota2"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                    poz_kwota_okres.RB = kwota_p;
                    if (dt.Rows[0]["Kwota1p"] != DBNull.Value || dt.Rows[0]["Kwota2p"] != DBNull.Value)
                    {
                        kwota_p = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kwota_p.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                        kwota_p.KwotaB = 0;
                        kwota_p.KwotaC = 0;
                        if (dt.Rows[0]["Kwota1p"] != DBNull.Value) kwota_p.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                        if (dt.Rows[0]["Kwota2p"] != DBNull.Value) kwota_p.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                        poz_kwota_okres.RP = kwota_p;
                    }
                    poz_dod.Pozostale = poz_kwota_okres;
                }
                // P_ID_9 is the last section filled.
                infDod.P_ID_9 = poz_dod;

                // The tax information is attached only now, and the next line replaces
                // jednostkaInna's DodInfIObjJIN with the whole tree. That cast throws
                // InvalidCastException if jednostkaInna is not a TJednostkaInna.
                dodInf.InformacjaDodatkowaDotyczacaPodatkuDochodowego = infDod;
                ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).DodInfIObjJIN = dodInf;
            }
        }
    }
}
