/*
 * Builds the notes sections (attachment files and income-tax notes) for the small-entity,
 * consolidated and issuer statements of the XML export. For the small entity,
 * ZapiszInformacjeiObjasnienia2 swaps the shared jednostkaMikro field for a scratch micro
 * statement, runs the micro builder, restores the field in a finally block and moves the result to
 * jednostkaMala. For the consolidated statement, units are read from fksSprFinS, each attachment
 * is routed to one unit by its JK, and PodatekJednostki builds each unit's tax note from that row
 * plus fksSprFinU queries. Attachment files are read from disk and stored as base64; a file
 * missing on disk is skipped, and a read failure is reported in a message box and skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Notes of a small entity, schema 1.2 and 1.3: the attachments and the income-tax note.
        /// They have the same content and types as the micro entity's supplementary information,
        /// so ZapiszInformacjeiObjasnienia3 builds them on a scratch micro statement and they are
        /// moved to jednostkaMala.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia2(bool printOnly)
        {
            // With no attachment list and no printOnly the section is left as it was; with
            // printOnly it is built even without attachments.
            if (listaDodInf.DodInf == null && !printOnly) return;

            // The micro builder writes into whatever jednostkaMikro holds, so the caller's object
            // is kept here to be put back afterwards.
            object jednostkaMikroZapisana = jednostkaMikro;
            XMLSprFinMikro.InfUzupDoBilJM info;
            try
            {
                // Schema 1.2 gets JednostkaMikro and any other version JednostkaMikro_1_3; the
                // cast that reads the result must match the type created on the same branch.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    jednostkaMikro = new XMLSprFinMikro.JednostkaMikro();
                    ZapiszInformacjeiObjasnienia3(printOnly);
                    info = ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro;
                }
                else
                {
                    jednostkaMikro = new XMLSprFinMikro.JednostkaMikro_1_3();
                    ZapiszInformacjeiObjasnienia3(printOnly);
                    info = ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro;
                }
            }
            finally
            {
                // Runs on success and on an exception from the micro builder, so the caller's
                // micro statement is never left replaced by the scratch one.
                jednostkaMikro = jednostkaMikroZapisana;
            }
            // The micro builder attached nothing, so the small entity's section is not touched.
            if (info == null) return;

            XMLSprFinMala.DodatkoweInformacjeIObjasnieniaJednostkaMala dodInf = new XMLSprFinMala.DodatkoweInformacjeIObjasnieniaJednostkaMala();
            // The objects built for the micro statement are reassigned as they are, not copied
            // field by field.
            dodInf.DodatkoweInformacjeIObjasnienia = info.InformacjeUzupelniajaceDoBilansu;
            dodInf.InformacjaDodatkowaDotyczacaPodatkuDochodowego = info.InformacjaDodatkowaDotyczacaPodatkuDochodowego;
            // When jednostkaMala is neither small-entity type (for example null), dodInf is
            // discarded.
            if (jednostkaMala is XMLSprFinMala.JednostkaMala jm)
                jm.DodatkoweInformacjeIObjasnieniaJednostkaMala = dodInf;
            else if (jednostkaMala is XMLSprFinMala.JednostkaMala_1_3 jm13)
                jm13.DodatkoweInformacjeIObjasnieniaJednostkaMala = dodInf;
        }

        /// <summary>
        /// Notes of a consolidated statement: one entry for each unit of fksSprFinS (its name, the
        /// attachments given for it, and its income-tax note from its tax columns and its
        /// fksSprFinU lines). Attachments with no unit go to the dominant unit (else the first).
        /// </summary>
        private void ZapiszInformacjeiObjasnienia5(bool printOnly)
        {
            // Same early exit as the small-entity builder.
            if (listaDodInf.DodInf == null && !printOnly) return;

            // KB0..KI0 are each the sum of the two parts with NULL as 0, e.g. KB1 = 100 and KB2
            // NULL give KB0 = 100; KA0, KJ0 and KK0 come through * from the table's own columns.
            DataTable dtJ = TabelaSql(@"SELECT KB0=IsNull(KB1,0)+IsNull(KB2,0),KC0=IsNull(KC1,0)+IsNull(KC2,0),KD0=IsNull(KD1,0)+IsNull(KD2,0),
                KE0=IsNull(KE1,0)+IsNull(KE2,0),KF0=IsNull(KF1,0)+IsNull(KF2,0),KG0=IsNull(KG1,0)+IsNull(KG2,0),
                KH0=IsNull(KH1,0)+IsNull(KH2,0),KI0=IsNull(KI1,0)+IsNull(KI2,0),*
                FROM fksSprFinS WHERE JK=@JK AND RokObr=@RokObr ORDER BY TypJK, ID", ("@JK", _JK), ("@RokObr", _RokObr ?? string.Empty));
            // Ordered by TypJK, so the first unit is the dominant one when there is one.
            int idGlowna = dtJ.Rows.Count > 0 ? (int)dtJ.Rows[0]["ID"] : -1;

            // One entry per unit row, including units that end up with no attachments.
            var lista = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>();
            foreach (DataRow r in dtJ.Rows)
            {
                int id = (int)r["ID"];
                var jedn = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna();
                // A NULL name becomes an empty string.
                jedn.NazwaJednostki = r["NazwaSiedziba"] as string ?? string.Empty;
                jedn.DodatkoweInformacjeIObjasnienia = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia>();
                // With printOnly and no list, each unit still gets its name and tax note but an
                // empty attachment list.
                if (listaDodInf.DodInf != null)
                {
                    foreach (DodInfUzup d in listaDodInf.DodInf)
                    {
                        // An attachment with null JK goes to idGlowna, and one whose JK matches no
                        // unit is never added; with no units idGlowna is -1, which no ID here
                        // matches.
                        if ((d.JK ?? idGlowna) != id || !File.Exists(Path.Combine(d.FilePath, d.FileName))) continue;
                        // A failing file is reported and skipped; the unit keeps its other
                        // attachments.
                        try
                        {
                            jedn.DodatkoweInformacjeIObjasnienia.Add(new XMLSprFinSk.DodatkoweInformacjeIObjasnienia
                            {
                                Opis = d.FileDescr,
                                Plik = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik
                                {
                                    Nazwa = d.FileName,
                                    Zawartosc = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(d.FilePath, d.FileName)))
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
                        }
                    }
                }
                // Each unit costs fifteen further queries: two for each Typ 2..9, except Typ 8,
                // which has no remainder query.
                jedn.InformacjaDodatkowaDotyczacaPodatkuDochodowego = PodatekJednostki(r);
                lista.Add(jedn);
            }

            // With neither consolidated type in skonsolidowanaJednostkaInna, the list is
            // discarded.
            if (skonsolidowanaJednostkaInna is XMLSprFinSk.SkonsolidowanaJednostkaInna sk)
                sk.DodatkoweInformacjeIObjasnieniaJednostkaInna = lista;
            else if (skonsolidowanaJednostkaInna is XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3 sk13)
                sk13.DodatkoweInformacjeIObjasnieniaJednostkaInna = lista;
        }

        /// <summary>
        /// The income-tax note of one consolidated unit, laid out as ZapiszInformacjeiObjasnienia
        /// lays out the basic entity's: P_ID_1, P_ID_10 and P_ID_11 from KA0, KJ0 and KK0; P_ID_2
        /// to P_ID_9 from K{B..I}0/1/2 with the unit's note lines of Typ 2..9 (P=0 the items, P=1
        /// the remainder). fksSprFinS holds the current year only, so the amounts have no RP.
        /// </summary>
        private XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego PodatekJednostki(DataRow r)
        {
            // NULL reads as 0; any other value is unboxed as decimal, so the column must hold
            // decimal.
            decimal Kw(object v) => v == DBNull.Value ? 0 : (decimal)v;
            // Only RB is set, matching the current-year-only data.
            XMLSprFinSk.KwotaOkres KO(string kol) => new XMLSprFinSk.KwotaOkres { RB = Kw(r[kol]) };
            XMLSprFinSk.KwotaInformacjiDodatkowej KD(object a, object b, object c) =>
                new XMLSprFinSk.KwotaInformacjiDodatkowej { KwotaA = Kw(a), KwotaB = Kw(b), KwotaC = Kw(c) };
            // Builds both years' amounts from one fksSprFinU row; RP is set only when Kwota1p or
            // Kwota2p is non-NULL, and Kwotap is already their sum with NULL as 0.
            XMLSprFinSk.KwotaOkresInformacjiDodatkowej KOD(DataRow u)
            {
                // The summed Kwota goes to KwotaA and its two parts to KwotaB and KwotaC.
                var k = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej { RB = KD(u["Kwota"], u["Kwota1"], u["Kwota2"]) };
                if (u["Kwota1p"] != DBNull.Value || u["Kwota2p"] != DBNull.Value) k.RP = KD(u["Kwotap"], u["Kwota1p"], u["Kwota2p"]);
                return k;
            }

            var info = new XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego
            {
                P_ID_1 = KO("KA0"),
                P_ID_10 = KO("KJ0"),
                P_ID_11 = KO("KK0")
            };
            for (int typ = 2; typ <= 9; typ++)
            {
                // Typ picks the column letter: 'A' + typ - 1, so typ 2 reads KB0/KB1/KB2 and typ 9
                // reads KI0/KI1/KI2.
                string lit = ((char)('A' + typ - 1)).ToString();
                var kwota = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej { RB = KD(r["K" + lit + "0"], r["K" + lit + "1"], r["K" + lit + "2"]) };
                // Items are rows of this type and unit with P=0, at least one non-zero amount and
                // a non-empty name, in Lp order.
                DataTable poz = TabelaSql(@"SELECT Kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),Kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU
                    WHERE (Typ=@Typ) AND (P=0) AND (ID_fksSprFinS=@ID)
                    AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp",
                    ("@Typ", typ), ("@ID", (int)r["ID"]));
                // P_ID_8 has its own type: its items carry no legal basis and it has no remainder,
                // so the loop moves on before the P=1 query.
                if (typ == 8)
                {
                    var pid2 = new XMLSprFinSk.PozycjaInformacjiDodatkowej2 { Kwota = kwota };
                    // With no items PozycjaUzytkownika stays null rather than an empty list.
                    if (poz.Rows.Count > 0)
                    {
                        pid2.PozycjaUzytkownika = new List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej>();
                        foreach (DataRow u in poz.Rows)
                            pid2.PozycjaUzytkownika.Add(new XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej { NazwaPozycji = (string)u["NazwaPozycji"], Kwoty = KOD(u) });
                    }
                    info.P_ID_8 = pid2;
                    continue;
                }
                var pid = new XMLSprFinSk.PozycjaInformacjiDodatkowej { Kwota = kwota };
                if (poz.Rows.Count > 0)
                {
                    pid.PozycjaUzytkownika = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
                    foreach (DataRow u in poz.Rows)
                    {
                        // Other types carry a legal basis per item: a NULL Artykul becomes "0",
                        // while the paragraph, point and letter stay null.
                        var kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna
                        {
                            RB = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna
                            {
                                Kwota = KD(u["Kwota"], u["Kwota1"], u["Kwota2"]),
                                PodstawaPrawna = new XMLSprFinSk.PodstawaPrawna
                                {
                                    Art = u["Artykul"] as string ?? "0",
                                    Ust = u["Ustep"] as string,
                                    Pkt = u["Punkt"] as string,
                                    Lit = u["Litera"] as string
                                }
                            }
                        };
                        // The same RP rule as in KOD.
                        if (u["Kwota1p"] != DBNull.Value || u["Kwota2p"] != DBNull.Value) kwoty.RP = KD(u["Kwotap"], u["Kwota1p"], u["Kwota2p"]);
                        pid.PozycjaUzytkownika.Add(new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej { NazwaPozycji = (string)u["NazwaPozycji"], Kwoty = kwoty });
                    }
                }
                // The remainder query has no name filter and no ORDER BY; only its first row is
                // used below.
                DataTable pozost = TabelaSql(@"SELECT Kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),Kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU
                    WHERE (Typ=@Typ) AND (P=1) AND (ID_fksSprFinS=@ID)
                    AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))",
                    ("@Typ", typ), ("@ID", (int)r["ID"]));
                if (pozost.Rows.Count > 0) pid.Pozostale = KOD(pozost.Rows[0]);
                // The target is chosen by name, so types 2..7 and 9 land on P_ID_2..P_ID_7 and
                // P_ID_9; each of those properties must accept a PozycjaInformacjiDodatkowej.
                typeof(XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego).GetProperty("P_ID_" + typ).SetValue(info, pid);
            }
            return info;
        }

        /// <summary>
        /// The issuer's statement carries the ESPI report files: each attachment that exists on
        /// disk becomes one RaportESPI with its description.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia7(bool printOnly)
        {
            // Same early exit as the other builders.
            if (listaDodInf.DodInf == null && !printOnly) return;

            var raporty = new List<XMLSprFinEmitent.RaportESPIEmitent>();
            // With printOnly and no list, an empty report list is attached.
            if (listaDodInf.DodInf != null)
            {
                foreach (DodInfUzup d in listaDodInf.DodInf)
                {
                    // Files missing on disk are skipped without a message.
                    if (!File.Exists(Path.Combine(d.FilePath, d.FileName))) continue;
                    try
                    {
                        raporty.Add(new XMLSprFinEmitent.RaportESPIEmitent
                        {
                            Opis = d.FileDescr,
                            Plik = new DefTypSprFin.Zalacznik
                            {
                                Nazwa = d.FileName,
                                Zawartosc = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(d.FilePath, d.FileName)))
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        // Reported once per failing file, after which the loop continues.
                        MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
                    }
                }
            }
            // Replaces any earlier report list on jednostkaEmitent.
            jednostkaEmitent.RaportESPI = raporty;
        }
    }
}
