namespace SYRORIX
{
    public partial class F_SprawozdaniaXML
    {
        /// <summary>
        /// Notes of the basic entity: the attachments and the income-tax note. Amounts come from
        /// drvW and from the fksSprFinU lines of this statement. In drvW the current year is in
        /// K?0/1/2 and the previous year is in the same columns with a p suffix. P_ID_1, P_ID_10
        /// and P_ID_11 take KA, KJ and KK. P_ID_2 to P_ID_9 take KB to KI, with the lines of Typ 2
        /// to 9.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia(bool printOnly)
        {
            //Dodatkowe informacje i objaśnienia
            XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna DIIOJI;
            System.Collections.Generic.List<XMLSprFinWspolne.DodatkoweInformacjeIObjasnienia> DIIOlista;

            // Without attachments the method does nothing unless printOnly. With printOnly the tax
            // note is still built and an empty attachment list is written.
            if (listaDodInf.DodInf == null)
            {
                if (printOnly == false) return;
            }

            DIIOlista = new System.Collections.Generic.List<XMLSprFinWspolne.DodatkoweInformacjeIObjasnienia>();
            if (listaDodInf.DodInf != null)
            {
                for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                {
                    // Attachments whose file is not on disk are skipped without a message.
                    if (System.IO.File.Exists(System.IO.Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)) == true)
                    {
                        XMLSprFinWspolne.DodatkoweInformacjeIObjasnienia DIIO;
                        DIIO = new XMLSprFinWspolne.DodatkoweInformacjeIObjasnienia();
                        DIIO.Opis = listaDodInf.DodInf[i].FileDescr;
                        XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaZalacznik DIIOZ;
                        DIIOZ = new XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaZalacznik();
                        DIIOZ.Nazwa = listaDodInf.DodInf[i].FileName;
                        try
                        {
                            // Path.Combine with a single argument returns it unchanged, so this
                            // reads the same path that was checked above.
                            DIIOZ.Zawartosc = System.Convert.ToBase64String(
                                System.IO.File.ReadAllBytes(
                                    System.IO.Path.Combine(
                                        listaDodInf.DodInf[i].FilePath,
                                        System.IO.Path.Combine(listaDodInf.DodInf[i].FileName))));
                            // The entry is added only after the read succeeds, so an unreadable
                            // file leaves no entry without content.
                            DIIO.Plik = DIIOZ;
                            DIIOlista.Add(DIIO);
                        }
                        catch(System.Exception e)
                        {
                            // The error is shown and the loop goes on with the next attachment.
                            System.Windows.Forms.MessageBox.Show("Błąd zapisu plików: " + e.Message, "Uwaga", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                }
            }

            DIIOJI = new XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna();
            // The list may be empty, but it is always assigned, never null.
            DIIOJI.DodatkoweInformacjeIObjasnienia = DIIOlista;

            XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego IDDoPD = new XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
            XMLSprFinWspolne.KwotaOkres KO;

            // RB defaults to zero. RP stays unset when the previous-year column is NULL, so no
            // previous amount is written rather than a zero one.
            KO = new XMLSprFinWspolne.KwotaOkres();
            KO.RB = 0;
            if (drvW["KA0"] != System.DBNull.Value) KO.RB = (decimal)drvW["KA0"];
            if (drvW["KA0p"] != System.DBNull.Value) KO.RP = (decimal)drvW["KA0p"];
            IDDoPD.P_ID_1 = KO;

            // P_ID_10 follows the same rule with KJ0 and KJ0p.
            KO = new XMLSprFinWspolne.KwotaOkres();
            KO.RB = 0;
            if (drvW["KJ0"] != System.DBNull.Value) KO.RB = (decimal)drvW["KJ0"];
            if (drvW["KJ0p"] != System.DBNull.Value) KO.RP = (decimal)drvW["KJ0p"];
            IDDoPD.P_ID_10 = KO;

            // P_ID_11 follows the same rule with KK0 and KK0p.
            KO = new XMLSprFinWspolne.KwotaOkres();
            KO.RB = 0;
            if (drvW["KK0"] != System.DBNull.Value) KO.RB = (decimal)drvW["KK0"];
            if (drvW["KK0p"] != System.DBNull.Value) KO.RP = (decimal)drvW["KK0p"];
            IDDoPD.P_ID_11 = KO;

            XMLSprFinWspolne.PozycjaInformacjiDodatkowej PID;
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KOD;
            XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna KODzPP;
            XMLSprFinWspolne.KwotaInformacjiDodatkowej KD, KDp;
            XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna KDzPP;
            XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej PU;

            // RP is built only when at least one of KB0p, KB1p and KB2p is non-NULL. The NULL ones
            // become 0, so only KB1p = 10 gives RP 0 / 10 / 0.
            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            if (drvW["KB0p"] != System.DBNull.Value || drvW["KB1p"] != System.DBNull.Value || drvW["KB2p"] != System.DBNull.Value)
            {
                if (drvW["KB0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KB0p"];
                if (drvW["KB1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KB1p"];
                if (drvW["KB2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KB2p"];
                KOD.RP = KDp;
            }

            // RB is always written, with NULL parts as 0. KwotaA is taken from KB0 as stored and
            // is not recomputed from KB1 and KB2 here.
            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KB0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KB0"];
            if (drvW["KB1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KB1"];
            if (drvW["KB2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KB2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            System.Data.DataTable dt;
            // Item lines of Typ 2 for this statement: a nonempty name and at least one nonzero
            // amount, current or previous, in Lp order. The (int) cast throws if ID in drvW is
            // DBNull.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for(int i=0; i<dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    // The query has already excluded NULL and empty names, so this cast does not
                    // meet DBNull.
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    // Kwota is the query's sum with NULL as zero, so it is never DBNull. Kwota1 =
                    // 100 and Kwota2 NULL give 100 / 100 / 0.
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    // Art falls back to "0" when Artykul is NULL; Ust, Pkt and Lit are left unset.
                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    // A line with no previous amount gets no RP. A line with only a previous
                    // amount still gets RB 0 / 0 / 0.
                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                // With no item lines, PozycjaUzytkownika stays null rather than an empty list.
                PID.PozycjaUzytkownika = PU_lista;
            }

            // The remainder (P=1) needs no name and has no order; only the first row returned is
            // used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                // The same sum and NULL rules apply as for the item lines, but there is no legal
                // basis.
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_2 = PID;

            // P_ID_3 uses the P_ID_2 layout with the KC columns and the Typ=3 lines.
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            // RP is built only when one of KC0p, KC1p and KC2p is non-NULL.
            if (drvW["KC0p"] != System.DBNull.Value || drvW["KC1p"] != System.DBNull.Value || drvW["KC2p"] != System.DBNull.Value)
            {
                if (drvW["KC0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KC0p"];
                if (drvW["KC1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KC1p"];
                if (drvW["KC2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KC2p"];
                KOD.RP = KDp;
            }

            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KC0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KC0"];
            if (drvW["KC1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KC1"];
            if (drvW["KC2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KC2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            dt = new System.Data.DataTable();
            // Typ 3 item lines, with the same filter and Lp order as Typ 2.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                PID.PozycjaUzytkownika = PU_lista;
            }

            // Typ 3 remainder; only the first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_3 = PID;

            // P_ID_4 uses the P_ID_2 layout with the KD columns and the Typ=4 lines.
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            // RP is built only when one of KD0p, KD1p and KD2p is non-NULL.
            if (drvW["KD0p"] != System.DBNull.Value || drvW["KD1p"] != System.DBNull.Value || drvW["KD2p"] != System.DBNull.Value)
            {
                if (drvW["KD0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KD0p"];
                if (drvW["KD1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KD1p"];
                if (drvW["KD2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KD2p"];
                KOD.RP = KDp;
            }

            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KD0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KD0"];
            if (drvW["KD1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KD1"];
            if (drvW["KD2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KD2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            dt = new System.Data.DataTable();
            // Typ 4 item lines, with the same filter and Lp order.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                PID.PozycjaUzytkownika = PU_lista;
            }

            // Typ 4 remainder; only the first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_4 = PID;

            // P_ID_5 uses the P_ID_2 layout with the KE columns and the Typ=5 lines.
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            // RP is built only when one of KE0p, KE1p and KE2p is non-NULL.
            if (drvW["KE0p"] != System.DBNull.Value || drvW["KE1p"] != System.DBNull.Value || drvW["KE2p"] != System.DBNull.Value)
            {
                if (drvW["KE0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KE0p"];
                if (drvW["KE1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KE1p"];
                if (drvW["KE2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KE2p"];
                KOD.RP = KDp;
            }

            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KE0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KE0"];
            if (drvW["KE1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KE1"];
            if (drvW["KE2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KE2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            dt = new System.Data.DataTable();
            // Typ 5 item lines, with the same filter and Lp order.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                PID.PozycjaUzytkownika = PU_lista;
            }

            // Typ 5 remainder; only the first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_5 = PID;

            // P_ID_6 uses the P_ID_2 layout with the KF columns and the Typ=6 lines.
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            // RP is built only when one of KF0p, KF1p and KF2p is non-NULL.
            if (drvW["KF0p"] != System.DBNull.Value || drvW["KF1p"] != System.DBNull.Value || drvW["KF2p"] != System.DBNull.Value)
            {
                if (drvW["KF0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KF0p"];
                if (drvW["KF1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KF1p"];
                if (drvW["KF2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KF2p"];
                KOD.RP = KDp;
            }

            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KF0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KF0"];
            if (drvW["KF1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KF1"];
            if (drvW["KF2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KF2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            dt = new System.Data.DataTable();
            // Typ 6 item lines, with the same filter and Lp order.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                PID.PozycjaUzytkownika = PU_lista;
            }

            // Typ 6 remainder; only the first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_6 = PID;

            // P_ID_7 uses the P_ID_2 layout with the KG columns and the Typ=7 lines.
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            // RP is built only when one of KG0p, KG1p and KG2p is non-NULL.
            if (drvW["KG0p"] != System.DBNull.Value || drvW["KG1p"] != System.DBNull.Value || drvW["KG2p"] != System.DBNull.Value)
            {
                if (drvW["KG0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KG0p"];
                if (drvW["KG1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KG1p"];
                if (drvW["KG2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KG2p"];
                KOD.RP = KDp;
            }

            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KG0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KG0"];
            if (drvW["KG1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KG1"];
            if (drvW["KG2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KG2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            dt = new System.Data.DataTable();
            // Typ 7 item lines, with the same filter and Lp order.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                PID.PozycjaUzytkownika = PU_lista;
            }

            // Typ 7 remainder; only the first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_7 = PID;

            // P_ID_8 has its own type and uses the KH columns with the Typ=8 item lines. Its items
            // have no legal basis and it has no remainder, so no P=1 query is run for Typ 8.
            XMLSprFinWspolne.PozycjaInformacjiDodatkowej2 PID2;
            PID2 = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej2();

            XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODx;
            XMLSprFinWspolne.KwotaInformacjiDodatkowej KDx, KDp2;

            KODx = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp2 = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp2.KwotaA = 0;
            KDp2.KwotaB = 0;
            KDp2.KwotaC = 0;
            // RP is built only when one of KH0p, KH1p and KH2p is non-NULL.
            if (drvW["KH0p"] != System.DBNull.Value || drvW["KH1p"] != System.DBNull.Value || drvW["KH2p"] != System.DBNull.Value)
            {
                if (drvW["KH0p"] != System.DBNull.Value) KDp2.KwotaA = (decimal)drvW["KH0p"];
                if (drvW["KH1p"] != System.DBNull.Value) KDp2.KwotaB = (decimal)drvW["KH1p"];
                if (drvW["KH2p"] != System.DBNull.Value) KDp2.KwotaC = (decimal)drvW["KH2p"];
                KODx.RP = KDp2;
            }

            KDx = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDx.KwotaA = 0;
            KDx.KwotaB = 0;
            KDx.KwotaC = 0;
            if (drvW["KH0"] != System.DBNull.Value) KDx.KwotaA = (decimal)drvW["KH0"];
            if (drvW["KH1"] != System.DBNull.Value) KDx.KwotaB = (decimal)drvW["KH1"];
            if (drvW["KH2"] != System.DBNull.Value) KDx.KwotaC = (decimal)drvW["KH2"];
            KODx.RB = KDx;

            PID2.Kwota = KODx;

            dt = new System.Data.DataTable();
            // Typ 8 item lines, with the same filter and Lp order as the other types.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.KwotaOkresUzytkownikaInformacjiDodatkowej> KO_uzytkownikaDodatkowa = new System.Collections.Generic.List<XMLSprFinWspolne.KwotaOkresUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLSprFinWspolne.KwotaOkresUzytkownikaInformacjiDodatkowej KO_uzytkownikaDodatkowa_pojedynczy = new XMLSprFinWspolne.KwotaOkresUzytkownikaInformacjiDodatkowej();
                    KO_uzytkownikaDodatkowa_pojedynczy.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    // Kwota is never DBNull here. Kwota1 = 40 and Kwota2 = 2 give 42 / 40 / 2.
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KOD.RB = KD;

                    // RP is set only when a previous-year part exists, as for the other item
                    // lines.
                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KOD.RP = KD;
                    }
                    KO_uzytkownikaDodatkowa_pojedynczy.Kwoty = KOD;
                    KO_uzytkownikaDodatkowa.Add(KO_uzytkownikaDodatkowa_pojedynczy);
                }
                // PozycjaUzytkownika is left null when there are no Typ 8 lines.
                PID2.PozycjaUzytkownika = KO_uzytkownikaDodatkowa;
            }

            IDDoPD.P_ID_8 = PID2;

            // P_ID_9 goes back to the P_ID_2 layout, with the KI columns and the Typ=9 lines.
            PID = new XMLSprFinWspolne.PozycjaInformacjiDodatkowej();

            KOD = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();
            KDp = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KDp.KwotaA = 0;
            KDp.KwotaB = 0;
            KDp.KwotaC = 0;
            // RP is built only when one of KI0p, KI1p and KI2p is non-NULL.
            if (drvW["KI0p"] != System.DBNull.Value || drvW["KI1p"] != System.DBNull.Value || drvW["KI2p"] != System.DBNull.Value)
            {
                if (drvW["KI0p"] != System.DBNull.Value) KDp.KwotaA = (decimal)drvW["KI0p"];
                if (drvW["KI1p"] != System.DBNull.Value) KDp.KwotaB = (decimal)drvW["KI1p"];
                if (drvW["KI2p"] != System.DBNull.Value) KDp.KwotaC = (decimal)drvW["KI2p"];
                KOD.RP = KDp;
            }

            KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
            KD.KwotaA = 0;
            KD.KwotaB = 0;
            KD.KwotaC = 0;
            if (drvW["KI0"] != System.DBNull.Value) KD.KwotaA = (decimal)drvW["KI0"];
            if (drvW["KI1"] != System.DBNull.Value) KD.KwotaB = (decimal)drvW["KI1"];
            if (drvW["KI2"] != System.DBNull.Value) KD.KwotaC = (decimal)drvW["KI2"];
            KOD.RB = KD;

            PID.Kwota = KOD;

            dt = new System.Data.DataTable();
            // Typ 9 item lines, with the same filter and Lp order.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej> PU_lista = new System.Collections.Generic.List<XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PU = new XMLSprFinWspolne.PozycjaUzytkownikaInformacjiDodatkowej();
                    PU.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];
                    KODzPP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    KDzPP = new XMLSprFinWspolne.KwotaInformacjiDodatkowejZPodstawaPrawna();

                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    KDzPP.Kwota = KD;
                    XMLSprFinWspolne.PodstawaPrawna PP;
                    PP = new XMLSprFinWspolne.PodstawaPrawna();

                    PP.Art = "0";
                    if (dt.Rows[i]["Artykul"] != System.DBNull.Value) PP.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != System.DBNull.Value) PP.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != System.DBNull.Value) PP.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != System.DBNull.Value) PP.Lit = (string)dt.Rows[i]["Litera"];
                    KDzPP.PodstawaPrawna = PP;
                    KODzPP.RB = KDzPP;

                    if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value || dt.Rows[i]["Kwota2p"] != System.DBNull.Value)
                    {
                        KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                        KD.KwotaA = (decimal)dt.Rows[i]["Kwotap"];
                        KD.KwotaB = 0;
                        KD.KwotaC = 0;
                        if (dt.Rows[i]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[i]["Kwota1p"];
                        if (dt.Rows[i]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[i]["Kwota2p"];
                        KODzPP.RP = KD;
                    }
                    PU.Kwoty = KODzPP;
                    PU_lista.Add(PU);
                }
                PID.PozycjaUzytkownika = PU_lista;
            }

            // Typ 9 remainder; only the first row is used.
            dt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin=" + (int)drvW["ID"] +
                ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
            if (dt.Rows.Count > 0)
            {
                XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej KODP;
                KODP = new XMLSprFinWspolne.KwotaOkresInformacjiDodatkowej();

                KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                KD.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                KD.KwotaB = 0;
                KD.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                KODP.RB = KD;

                if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value || dt.Rows[0]["Kwota2p"] != System.DBNull.Value)
                {
                    KD = new XMLSprFinWspolne.KwotaInformacjiDodatkowej();
                    KD.KwotaA = (decimal)dt.Rows[0]["Kwotap"];
                    KD.KwotaB = 0;
                    KD.KwotaC = 0;
                    if (dt.Rows[0]["Kwota1p"] != System.DBNull.Value) KD.KwotaB = (decimal)dt.Rows[0]["Kwota1p"];
                    if (dt.Rows[0]["Kwota2p"] != System.DBNull.Value) KD.KwotaC = (decimal)dt.Rows[0]["Kwota2p"];
                    KODP.RP = KD;
                }
                PID.Pozostale = KODP;
            }
            IDDoPD.P_ID_9 = PID;

            // The note set is attached only at the end. If any earlier query or cast throws,
            // jednostkaInna keeps its previous notes.
            DIIOJI.InformacjaDodatkowaDotyczacaPodatkuDochodowego = IDDoPD;

            // A jednostkaInna of neither schema type gets nothing, and DIIOJI is dropped.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
            {
                ((XMLSprFin.JednostkaInna)jednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna = DIIOJI;
            }
            else if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
            {
                ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna = DIIOJI;
            }

        }
    }
}
