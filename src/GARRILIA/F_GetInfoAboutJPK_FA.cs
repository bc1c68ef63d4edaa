/*
 * Shows a read-only summary of a JPK_FA XML document passed in as a string. The constructor parses
 * the text into xmlDoc and records success in xmlLoaded. The Shown handler then closes the form if
 * parsing failed, checks that KodFormularza equals JPK_FA, and copies the first match of each
 * header and summary element into the labels. Elements that are absent leave the designer's
 * placeholder text in place.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace GARRILIA
{
    public partial class F_GetInfoAboutJPK_FA : Form
    {
        private readonly XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// False unless LoadXml finished without throwing; read once by the Shown handler.
        /// </summary>
        private readonly bool xmlLoaded;
        public F_GetInfoAboutJPK_FA(string xml)
        {
            InitializeComponent();
            try
            {
                xmlDoc.LoadXml(xml);
                xmlLoaded = true;
            }
            catch (Exception Ex)
            {
                // A parse failure only shows the message here; closing is left to the Shown
                // handler, since the form is not yet displayed.
                MessageBox.Show(Ex.Message);
            }
        }

        private void F_GetInfoAboutJPK_VAT_Shown(object sender, EventArgs e)
        {
            if (!xmlLoaded)
            {
                Close();
                return;
            }

            XmlNodeList xnl = xmlDoc.GetElementsByTagName("KodFormularza");
            if (xnl.Count > 0)
            {
                if (xnl[0].InnerText.Equals("JPK_FA"))
                {
                    lblKodFormularzaInfo.Text = xnl[0].InnerText;
                }
                else
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_FA, znaleziony " + xnl[0].InnerText);
                    System.Threading.Thread.Sleep(1000);
                    // Close does not end this method, so the lookups below still fill the labels
                    // first.
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_FA");
                System.Threading.Thread.Sleep(1000);
                Close();
            }

            xnl = xmlDoc.GetElementsByTagName("CelZlozenia");
            if (xnl.Count > 0)
            {
                // Only the exact text "1" counts as an original filing; any other value, including
                // empty, shows as a correction.
                lblCelZlozeniaInfo.Text = xnl[0].InnerText == "1" ? "złożenie JPK" : "korekta JPK";
            }

            xnl = xmlDoc.GetElementsByTagName("DataOd");
            if (xnl.Count > 0)
            {
                lblOkresInfo.Text = "od: " + xnl[0].InnerText;
            }
            xnl = xmlDoc.GetElementsByTagName("DataDo");
            if (xnl.Count > 0)
            {
                // Appends to the text set above; if DataOd is missing, the label reads "... do: "
                // plus the end date, since "..." is the designer text.
                lblOkresInfo.Text += " do: " + xnl[0].InnerText;
            }

            // Looked up by local name and the etd namespace, so it is found with or without the
            // etd prefix (the program's own JPK_FA declares that namespace on the element).
            xnl = xmlDoc.GetElementsByTagName("PelnaNazwa", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            if (xnl.Count > 0)
            {
                lblPodmiotInfo.Text = xnl[0].InnerText;
            }

            xnl = xmlDoc.GetElementsByTagName("DomyslnyKodWaluty");
            if (xnl.Count > 0)
            {
                lblWaluta_Wartosc.Text = xnl[0].InnerText;
            }

            xnl = xmlDoc.GetElementsByTagName("LiczbaFaktur");
            if (xnl.Count > 0)
            {
                lblLiczbaFaktur_Wartosc.Text = xnl[0].InnerText;
            }

            xnl = xmlDoc.GetElementsByTagName("WartoscFaktur");
            if (xnl.Count > 0)
            {
                // Parsed with the invariant culture, so "1234.5" becomes 1234.5, and N2 then
                // renders it with the current culture's separators, e.g. "1,234.50" under en-US;
                // text that fails to parse leaves value at 0 and shows as zero.
                decimal.TryParse(xnl[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal value);
                lblSumaFaktur_Wartosc.Text = value.ToString("N2");
            }

            xnl = xmlDoc.GetElementsByTagName("LiczbaWierszyFaktur");
            if (xnl.Count > 0)
            {
                lblLiczbaWierszyFaktur_Wartosc.Text = xnl[0].InnerText;
            }

            xnl = xmlDoc.GetElementsByTagName("WartoscWierszyFaktur");
            if (xnl.Count > 0)
            {
                decimal.TryParse(xnl[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal value);
                lblSumaWierszyFaktur_Wartosc.Text = value.ToString("N2");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
