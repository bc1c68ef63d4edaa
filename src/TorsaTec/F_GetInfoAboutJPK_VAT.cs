/*
 * Takes the text of a JPK XML file and shows a summary of it: form code, filing purpose, period,
 * entity name, row counts and output/input tax totals. The constructor parses the XML into xmlDoc
 * and records success in xmlLoaded. On Load, the form picks WyliczJPKV7 or WyliczJPKVAT from _Co.
 * Each of those fills the labels and rebuilds dtPodsumy, a two-column field/value table, and
 * returns whether the data was read, which is kept in daneWczytane. Shown closes the form when
 * that flag is false. Print hands dtPodsumy to a print form and closes this one.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Globalization;

namespace TorsaTec
{
    public partial class F_GetInfoAboutJPK_VAT : Form
    {
        /// <summary>
        /// Holds the parsed document; it stays empty when parsing in the constructor fails.
        /// </summary>
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Set only after LoadXml succeeds; both calculation methods return false at once while it
        /// is false.
        /// </summary>
        bool xmlLoaded = false;
        /// <summary>
        /// Written in Load and read in Shown, which fires after Load, so the form closes itself
        /// when neither calculation succeeded.
        /// </summary>
        bool daneWczytane = false;
        enum dtFields { Pole, Wartosc };
        /// <summary>
        /// Rebuilt from scratch by whichever calculation method runs, and then passed to the print
        /// form by btnPrint_Click.
        /// </summary>
        System.Data.DataTable dtPodsumy = new System.Data.DataTable();

        /// <summary>
        /// Selects the calculation path in Load and the window title in Shown; it stays "JPK_VAT"
        /// unless the caller passes a non-empty Co.
        /// </summary>
        string _Co = "JPK_VAT";

        /// <summary>
        /// xml is the full document text; Co empty keeps the default, so Load takes the JPK_VAT
        /// path.
        /// </summary>
        public F_GetInfoAboutJPK_VAT(string xml, string Co = "")
        {
            // Builds the designer controls first, because the calculation methods later write into
            // these labels.
            InitializeComponent();
            if (Co.Length > 0) {
                _Co = Co;
            }
            try
            {
                // Throws on malformed XML; the catch shows the message and leaves xmlLoaded false,
                // so both calculations return false and the form closes on Shown.
                xmlDoc.LoadXml(xml);
                xmlLoaded = true;
            }
            catch(Exception ex) { MessageBox.Show(ex.Message); }
        }

        //-----------------------------------------------------------------
        private void F_GetInfoAboutJPK_VAT_Shown(object sender, EventArgs e)
        {
            // Only the exact value "JPK_V7" changes the title; a value such as "JPK_V7K" still
            // takes the V7 path in Load but keeps the designer title.
            if (_Co == "JPK_V7") {
                this.Text = "Informacje o JPK-V7M/K";
            }
            if (!daneWczytane)
                this.Close();
        }

        //-----------------------------------------------------------------
        private void F_GetInfoAboutJPK_VAT_Load(object sender, EventArgs e)
        {
            // The progress window is opened and repainted before the calculation, which runs
            // synchronously on the UI thread in this handler.
            lanroVio.F_ProgressForm monit = new lanroVio.F_ProgressForm();
            monit.InfoMsg = "Obliczam dane w pliku JPK";
            monit.HideProgressBar = true;
            monit.Show();
            monit.Refresh();
            // Length > 5 guarantees at least six characters for Substring(0, 6). For example,
            // "JPK_V7M" gives "JPK_V7" and takes the V7 path, while "JPK_VAT" gives "JPK_VA" and
            // takes the VAT path.
            if (_Co.Length > 5 && _Co.Substring(0, 6) == "JPK_V7")
            {
                daneWczytane = WyliczJPKV7();
            }
            else { 
                daneWczytane = WyliczJPKVAT();
            }
            // Closed on both outcomes, since neither calculation method throws out of its failure
            // branches.
            monit.Close();
        }

        // ----------------------------------------
        private bool WyliczJPKVAT()
        {
            // Reads the XML, fills the labels and rebuilds dtPodsumy; returns false on an unparsed
            // document, a wrong form code or a missing KodFormularza.
            if (!xmlLoaded)
                return false;

            XmlElement root = xmlDoc.DocumentElement;

            // Every lookup below uses the root element's prefix, because GetElementsByTagName
            // matches qualified names. With root "tns:JPK", the lookup becomes
            // "tns:KodFormularza", and elements under any other prefix are not found.
            string preff = "";
            if (root.Prefix != "")
                preff = root.Prefix + ":";

            XmlNodeList xlist = xmlDoc.GetElementsByTagName(preff + "KodFormularza");
            if (xlist.Count > 0)
            {
                // Only the first matching element is considered, here and in every lookup below.
                if (xlist[0].InnerText.Equals("JPK_VAT"))
                    lblKodFormularzaInfo.Text = xlist[0].InnerText;
                else
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_VAT, znaleziony " + xlist[0].InnerText);
                    // Blocks the UI thread for one second after the message box, then returns
                    // false, so Shown closes the form.
                    Thread.Sleep(1000);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_VAT");
                Thread.Sleep(1000);
                return false;
            }

            // Defaults to "2" when WariantFormularza is absent, which selects the variant 1/2
            // branches below.
            string wariant = "2";
            xlist = xmlDoc.GetElementsByTagName(preff + "WariantFormularza");
            if (xlist.Count > 0)
            {
                wariant = xlist[0].InnerText;
            }

            xlist = xmlDoc.GetElementsByTagName(preff + "CelZlozenia");
            if (xlist.Count > 0)
            {
                // For variants 1 and 2, CelZlozenia "1" means a filing and any other value a
                // correction. For later variants, "0" means a filing and other values show as a
                // numbered correction: CelZlozenia "2" gives "korekta JPK nr 2".
                if (wariant == "1" || wariant == "2")
                    lblCelZlozeniaInfo.Text = (xlist[0].InnerText == "1" ? "złożenie JPK" : "korekta JPK");
                else
                    lblCelZlozeniaInfo.Text = (xlist[0].InnerText == "0" ? "złożenie JPK" : "korekta JPK nr " + xlist[0].InnerText);
            }


            xlist = xmlDoc.GetElementsByTagName(preff + "DataOd");
            if (xlist.Count > 0)
            {
                // If DataOd is absent, the label keeps its designer text "..." and DataDo is
                // appended after it.
                lblOkresInfo.Text = "od: " + xlist[0].InnerText;
            }
            xlist = xmlDoc.GetElementsByTagName(preff + "DataDo");
            if (xlist.Count > 0)
            {
                lblOkresInfo.Text += " do: " + xlist[0].InnerText;
            }

            if (wariant == "1" || wariant == "2")
            {
                // For variants 1 and 2, the name is looked up under the literal "etd:" prefix
                // rather than the root prefix.
                xlist = xmlDoc.GetElementsByTagName("etd:PelnaNazwa");
            }
            else { 
                xlist = xmlDoc.GetElementsByTagName(preff + "PelnaNazwa");
            }
            if (xlist.Count > 0)
            {
                lblPodmiotInfo.Text = xlist[0].InnerText;
            }

            // Reads the same element again as an int, passing 0 as the default to ParseOrDefault;
            // when the element is missing, iwariant stays 0 and both switches keep their preset
            // ranges.
            int iwariant = 0;
            xlist = xmlDoc.GetElementsByTagName(preff + "WariantFormularza");
            if (xlist.Count > 0)
            {
                iwariant = lanroVio.ParseExtensions.ParseOrDefault<int>(xlist[0].InnerText, 0);
            }

            // Row order in the table is fixed: four header rows, the summed sales K_ fields, the
            // summed purchase K_ fields, then sales count/tax and purchase count/tax.
            dtPodsumy = new System.Data.DataTable();
            dtPodsumy.Columns.Add("Pole", typeof(string));
            dtPodsumy.Columns.Add("Wartosc", typeof(string));

            System.Data.DataRow dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Nazwa firmy";
            dr1["Wartosc"] = lblPodmiotInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Kod formularza";
            dr1["Wartosc"] = lblKodFormularzaInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Cel złożenia";
            dr1["Wartosc"] = lblCelZlozeniaInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Okres";
            dr1["Wartosc"] = lblOkresInfo.Text;
            dtPodsumy.Rows.Add(dr1);


            // wiersze sprzedaży
            xlist = xmlDoc.GetElementsByTagName(preff + "SprzedazWiersz");
            // Preset range K_10..K_36, used when the variant is neither 1 nor 2; variant 1 widens
            // it to K_38 and variant 2 to K_39.
            int iKstart = 10;
            int iKkoniec = 36;

            decimal dcastosowanie = 0;
            decimal dkwota = 0;

            switch (iwariant)
            {
                case 1:
                    iKstart = 10;
                    iKkoniec = 38;
                    break;
                case 2:
                    iKstart = 10;
                    iKkoniec = 39;
                    break;
            }
            // For each field number, sums that child of every SprzedazWiersz and adds one row only
            // if at least one sale row contains the field. Two rows with K_19 "100.50" and "20"
            // give a K_19 row of 120.50 formatted as N2.
            for (int iK = iKstart; iK <= iKkoniec; iK++)
            {
                dcastosowanie = 0;
                bool bznaldl = false;
                for (int ixl = 0; ixl < xlist.Count; ixl++)
                {
                    // The XmlNode string indexer returns the first child element with that
                    // qualified name, or null when there is none.
                    if (xlist[ixl].HasChildNodes && xlist[ixl][preff + "K_" + iK.ToString()] != null)
                    {
                        // Parsed with the invariant culture, so a dot is the decimal separator. On
                        // failure dkwota becomes 0, so unparsable text adds nothing but still
                        // marks the field as present.
                        Decimal.TryParse(xlist[ixl][preff + "K_" + iK.ToString()].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dkwota);
                        dcastosowanie += dkwota;
                        bznaldl = true;
                    }
                }
                if (bznaldl)
                {
                    dr1 = dtPodsumy.NewRow();
                    dr1["Pole"] = "K_" + iK.ToString();
                    dr1["Wartosc"] = dcastosowanie.ToString("N2");
                    dtPodsumy.Rows.Add(dr1);
                }
            }

            // wiersze zakupów
            xlist = xmlDoc.GetElementsByTagName(preff + "ZakupWiersz");
            // Purchase preset range K_43..K_50, matching variant 2; variant 1 uses K_42..K_48.
            iKstart = 43;
            iKkoniec = 50;

            dcastosowanie = 0;
            dkwota = 0;

            switch (iwariant)
            {
                case 1:
                    iKstart = 42;
                    iKkoniec = 48;
                    break;
                case 2:
                    iKstart = 43;
                    iKkoniec = 50;
                    break;
            }

            // Same summing as for sales, applied to ZakupWiersz elements.
            for (int iK = iKstart; iK <= iKkoniec; iK++)
            {
                dcastosowanie = 0;
                bool bznaldl = false;
                for (int ixl = 0; ixl < xlist.Count; ixl++)
                {
                    if (xlist[ixl].HasChildNodes && xlist[ixl][preff + "K_" + iK.ToString()] != null)
                    {
                        Decimal.TryParse(xlist[ixl][preff + "K_" + iK.ToString()].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dkwota);
                        dcastosowanie += dkwota;
                        bznaldl = true;
                    }
                }
                if (bznaldl)
                {
                    dr1 = dtPodsumy.NewRow();
                    dr1["Pole"] = "K_" + iK.ToString();
                    dr1["Wartosc"] = dcastosowanie.ToString("N2");
                    dtPodsumy.Rows.Add(dr1);
                }
            }

            // dNalz ends up holding the output tax (PodatekNalezny) and dNal the input tax
            // (PodatekNaliczony); each stays 0 when its element is missing.
            decimal dNal = 0;
            decimal dNal2;

            decimal dNalz = 0;
            decimal dNalz2;

            xlist = xmlDoc.GetElementsByTagName(preff + "LiczbaWierszySprzedazy");
            if (xlist.Count > 0)
            {
                // The count is copied as text without parsing; when the element is absent, the
                // label keeps its designer value "0".
                lblLiczbaWierszySprzedazy_Wartosc.Text = xlist[0].InnerText;
            }

            xlist = xmlDoc.GetElementsByTagName(preff + "PodatekNalezny");
            if (xlist.Count > 0)
            {
                // A failed parse leaves dNal2 at 0, so 0 is shown and stored.
                Decimal.TryParse(xlist[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dNal2);
                dNalz = dNal2;
                lblPodatekNalezny_Wartosc.Text = dNalz.ToString("N2");
            }

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Liczba wierszy sprzedaży";
            dr1["Wartosc"] = lblLiczbaWierszySprzedazy_Wartosc.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Podatek należny";
            dr1["Wartosc"] = dNalz.ToString("N2");
            dtPodsumy.Rows.Add(dr1);


            xlist = xmlDoc.GetElementsByTagName(preff + "LiczbaWierszyZakupow");
            if (xlist.Count > 0)
            {
                // Copied as unparsed text, like the sales count.
                lblLiczbaWierszyZakupow_Wartosc.Text = xlist[0].InnerText;
            }

            xlist = xmlDoc.GetElementsByTagName(preff + "PodatekNaliczony");
            if (xlist.Count > 0)
            {
                // Uses the same invariant parsing as the output tax; a failure yields 0.
                Decimal.TryParse(xlist[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dNalz2);
                dNal = dNalz2;
                lblPodatekNaliczony_Wartosc.Text = dNal.ToString("N2");
            }

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Liczba wierszy zakupów";
            dr1["Wartosc"] = lblLiczbaWierszyZakupow_Wartosc.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Podatek naliczony";
            dr1["Wartosc"] = dNal.ToString("N2");
            dtPodsumy.Rows.Add(dr1);

            return true;
        }
        // -------------------------------------
        private bool WyliczJPKV7()
        {
            // Same flow as WyliczJPKVAT, extended with the declaration section and period fields.
            // The K_ ranges here do not depend on the variant.
            if (!xmlLoaded)
                return false;

            XmlElement root = xmlDoc.DocumentElement;

            string preff = "";
            if (root.Prefix != "")
                preff = root.Prefix + ":";

            XmlNodeList xlist = xmlDoc.GetElementsByTagName(preff + "KodFormularza");
            if (xlist.Count > 0)
            {
                // The element must still read "JPK_VAT"; on a match, the label shows _Co instead
                // of the element text.
                if (xlist[0].InnerText.Equals("JPK_VAT"))
                    lblKodFormularzaInfo.Text = _Co;
                else
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_VAT, znaleziony " + xlist[0].InnerText);
                    Thread.Sleep(1000);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_VAT");
                Thread.Sleep(1000);
                return false;
            }

            string wariant = "2";
            xlist = xmlDoc.GetElementsByTagName(preff + "WariantFormularza");
            if (xlist.Count > 0)
            {
                wariant = xlist[0].InnerText;
            }

            xlist = xmlDoc.GetElementsByTagName(preff + "CelZlozenia");
            if (xlist.Count > 0)
            {
                // No variant branch here: "1" means a filing and any other value a correction.
                lblCelZlozeniaInfo.Text = (xlist[0].InnerText == "1" ? "złożenie JPK" : "korekta JPK");
            }

            // --- globalne informacje o okresie ---
            // dla JPK_V7M
            xlist = xmlDoc.GetElementsByTagName(preff + "Rok");
            // The period label is built from Rok, then Miesiac, then Kwartal, each appended only
            // if present; without Rok, the designer "..." stays in front.
            if (xlist.Count > 0)
            {
                lblOkresInfo.Text = "rok: " + xlist[0].InnerText;
            }
            xlist = xmlDoc.GetElementsByTagName(preff + "Miesiac");
            if (xlist.Count > 0)
            {
                lblOkresInfo.Text += "   miesiąc: " + xlist[0].InnerText;
            }
            // dla JPK_V7K
            xlist = xmlDoc.GetElementsByTagName(preff + "Kwartal");
            if (xlist.Count > 0)
            {
                lblOkresInfo.Text += "   kwartał: " + xlist[0].InnerText;
            }
            // Unlike the VAT path, the name is always looked up under the root prefix.
            xlist = xmlDoc.GetElementsByTagName(preff + "PelnaNazwa");
            if (xlist.Count > 0)
            {
                lblPodmiotInfo.Text = xlist[0].InnerText;
            }

            // iwariant is computed but not used by the ranges in this method.
            int iwariant = 0;
            xlist = xmlDoc.GetElementsByTagName(preff + "WariantFormularza");
            if (xlist.Count > 0)
            {
                iwariant = lanroVio.ParseExtensions.ParseOrDefault<int>(xlist[0].InnerText, 0);
            }

            dtPodsumy = new System.Data.DataTable();
            dtPodsumy.Columns.Add("Pole", typeof(string));
            dtPodsumy.Columns.Add("Wartosc", typeof(string));

            System.Data.DataRow dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Nazwa firmy";
            dr1["Wartosc"] = lblPodmiotInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Kod formularza";
            dr1["Wartosc"] = lblKodFormularzaInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Cel złożenia";
            dr1["Wartosc"] = lblCelZlozeniaInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Okres";
            dr1["Wartosc"] = lblOkresInfo.Text;
            dtPodsumy.Rows.Add(dr1);

            // A row with an empty value acts as a section heading in the table.
            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "CZĘŚĆ DEKLARACYJNA";
            dr1["Wartosc"] = "";
            dtPodsumy.Rows.Add(dr1);

            xlist = xmlDoc.GetElementsByTagName(preff + "PozycjeSzczegolowe");
            if (xlist.Count > 0)
            {
                // Copies every child node of the first PozycjeSzczegolowe as-is. Pole is the
                // node's qualified Name, prefix included, and Wartosc is its unformatted
                // InnerText.
                for (int ix = 0; ix < xlist[0].ChildNodes.Count; ix++)
                {
                    string svalue = xlist[0].ChildNodes[ix].InnerText;

                    dr1 = dtPodsumy.NewRow();
                    dr1["Pole"] = xlist[0].ChildNodes[ix].Name;
                    dr1["Wartosc"] = svalue;
                    dtPodsumy.Rows.Add(dr1);
                }
            }

            // wiersze sprzedaży
            xlist = xmlDoc.GetElementsByTagName(preff + "SprzedazWiersz");
            int iKstart = 10;
            int iKkoniec = 36;

            decimal dcastosowanie = 0;
            decimal dkwota = 0;

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "CZĘŚĆ EWIDENCYJNA";
            dr1["Wartosc"] = "";
            dtPodsumy.Rows.Add(dr1);

            // The sales summing is skipped entirely when there are no SprzedazWiersz elements; the
            // heading row above is still added.
            if (xlist.Count > 0)
            {
                for (int iK = iKstart; iK <= iKkoniec; iK++)
                {
                    dcastosowanie = 0;
                    bool bznaldl = false;
                    for (int ixl = 0; ixl < xlist.Count; ixl++)
                    {
                        if (xlist[ixl].HasChildNodes && xlist[ixl][preff + "K_" + iK.ToString()] != null)
                        {
                            Decimal.TryParse(xlist[ixl][preff + "K_" + iK.ToString()].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dkwota);
                            dcastosowanie += dkwota;
                            bznaldl = true;
                        }
                    }
                    if (bznaldl)
                    {
                        dr1 = dtPodsumy.NewRow();
                        dr1["Pole"] = "K_" + iK.ToString();
                        dr1["Wartosc"] = dcastosowanie.ToString("N2");
                        dtPodsumy.Rows.Add(dr1);
                    }
                }
            }

            // wiersze zakupów
            xlist = xmlDoc.GetElementsByTagName(preff + "ZakupWiersz");
            // Fixed purchase range K_40..K_47 for this path.
            iKstart = 40;
            iKkoniec = 47;

            // No heading row is added for purchases; their K_ rows follow the sales rows directly.
            if (xlist.Count > 0)
            {
                for (int iK = iKstart; iK <= iKkoniec; iK++)
                {
                    dcastosowanie = 0;
                    bool bznaldl = false;
                    for (int ixl = 0; ixl < xlist.Count; ixl++)
                    {
                        if (xlist[ixl].HasChildNodes && xlist[ixl][preff + "K_" + iK.ToString()] != null)
                        {
                            Decimal.TryParse(xlist[ixl][preff + "K_" + iK.ToString()].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dkwota);
                            dcastosowanie += dkwota;
                            bznaldl = true;
                        }
                    }
                    if (bznaldl)
                    {
                        dr1 = dtPodsumy.NewRow();
                        dr1["Pole"] = "K_" + iK.ToString();
                        dr1["Wartosc"] = dcastosowanie.ToString("N2");
                        dtPodsumy.Rows.Add(dr1);
                    }
                }
            }

            decimal dNal = 0;

            decimal dNalz = 0;
            // Used as the parse target for both the output and the input tax below.
            decimal dNalz2;

            xlist = xmlDoc.GetElementsByTagName(preff + "LiczbaWierszySprzedazy");
            if (xlist.Count > 0)
            {
                lblLiczbaWierszySprzedazy_Wartosc.Text = xlist[0].InnerText;
            }

            xlist = xmlDoc.GetElementsByTagName(preff + "PodatekNalezny");
            if (xlist.Count > 0)
            {
                // A failed parse gives 0, which is shown on the label and stored in the table.
                Decimal.TryParse(xlist[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dNalz2);
                dNalz = dNalz2;
                lblPodatekNalezny_Wartosc.Text = dNalz.ToString("N2");
            }

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Liczba wierszy sprzedaży";
            dr1["Wartosc"] = lblLiczbaWierszySprzedazy_Wartosc.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Podatek należny";
            dr1["Wartosc"] = dNalz.ToString("N2");
            dtPodsumy.Rows.Add(dr1);


            xlist = xmlDoc.GetElementsByTagName(preff + "LiczbaWierszyZakupow");
            if (xlist.Count > 0)
            {
                lblLiczbaWierszyZakupow_Wartosc.Text = xlist[0].InnerText;
            }

            xlist = xmlDoc.GetElementsByTagName(preff + "PodatekNaliczony");
            if (xlist.Count > 0)
            {
                // Reuses dNalz2 after the output tax has already been copied into dNalz, so the
                // earlier value is not lost.
                Decimal.TryParse(xlist[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dNalz2);
                dNal = dNalz2;
                lblPodatekNaliczony_Wartosc.Text = dNal.ToString("N2");
            }

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Liczba wierszy zakupów";
            dr1["Wartosc"] = lblLiczbaWierszyZakupow_Wartosc.Text;
            dtPodsumy.Rows.Add(dr1);

            dr1 = dtPodsumy.NewRow();
            dr1["Pole"] = "Podatek naliczony";
            dr1["Wartosc"] = dNal.ToString("N2");
            dtPodsumy.Rows.Add(dr1);
            return true;
        }
        // -------------------------------------

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing needs no cleanup beyond the designer's Dispose.
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Closes an already open print form, if the lookup finds one; the null-conditional
            // skips the call when it returns null.
            lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            // The report type passed to the constructor is the same for both JPK paths; only the
            // table contents differ.
            FRPrintingForm.F_PrintFR f_PrintFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_SumaJPKVAT);
            // The table comes from whichever calculation ran in Load. With no Load run, it would
            // still be the empty table created with the field.
            f_PrintFR.DaneSzczegolowe = dtPodsumy;
            // The print form is attached as an MDI child of the form returned for the name
            // "F_Main".
            f_PrintFR.MdiParent = lanroVio.CommonInfo.FindFormOpen("F_Main");
            f_PrintFR.Show();
            // This dialog closes once the print form is shown.
            this.Close();
        }
    }
}
