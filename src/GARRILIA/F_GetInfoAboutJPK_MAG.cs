/*
 * Shows a read-only summary of a JPK_MAG XML document passed in as a string. The constructor
 * parses the text into xmlDoc and records success in xmlLoaded. The Shown handler then takes the
 * first element with each expected tag name, wherever it sits, and writes its text into the labels
 * built by InitializeComponent. Tags that are missing leave the designer defaults ("...", "0" or
 * "0,00") on screen.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;
using GARRILIA.Properties;

namespace GARRILIA
{
    public partial class F_GetInfoAboutJPK_MAG : Form
    {
        readonly XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Stays false when LoadXml throws, and the Shown handler checks it before reading
        /// anything.
        /// </summary>
        private readonly bool xmlLoaded;

        public F_GetInfoAboutJPK_MAG(string xml)
        {
            InitializeComponent();
            try
            {
                xmlDoc.LoadXml(xml);
                xmlLoaded = true;
            }
            catch (Exception Ex)
            {
                // Parse errors are only reported to the user, and the form is still constructed.
                MessageBox.Show(Ex.Message);
            }
        }

        private void F_GetInfoAboutJPK_VAT_Shown(object sender, EventArgs e)
        {
            if (!xmlLoaded)
            {
                Close();
            }
            
            XmlNodeList nodes;
            
            nodes = xmlDoc.GetElementsByTagName("KodFormularza");
            if (nodes.Count > 0)
            {
                // The comparison is exact and case-sensitive, so "jpk_mag" or surrounding
                // whitespace counts as a wrong form code.
                if (nodes[0].InnerText.Equals("JPK_MAG"))
                {
                    lblKodFormularzaInfo.Text = nodes[0].InnerText;
                } else {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_MAG, znaleziony " + nodes[0].InnerText);
                    System.Threading.Thread.Sleep(1000);
                    Close();
                }
            } else {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_MAG");
                System.Threading.Thread.Sleep(1000);
                Close();
            }

            nodes = xmlDoc.GetElementsByTagName("CelZlozenia");
            if (nodes.Count > 0)
            {
                // Only the exact text "1" shows as a filing. Any other value, such as "2", shows
                // as a correction.
                lblCelZlozeniaInfo.Text = nodes[0].InnerText == "1" ? "złożenie JPK" : "korekta JPK";
            }

            nodes = xmlDoc.GetElementsByTagName("DataOd");
            if (nodes.Count > 0)
            {
                lblOkresInfo.Text = "od: " + nodes[0].InnerText;
            }

            nodes = xmlDoc.GetElementsByTagName("DataDo");
            if (nodes.Count > 0)
            {
                // Appends to whatever the label already holds. With both tags the label reads "od:
                // A do: B". Without DataOd it reads "... do: B", because the designer text stays.
                lblOkresInfo.Text += " do: " + nodes[0].InnerText;
            }

            // Matched by qualified name, so the element must use the literal prefix etd. Another
            // prefix bound to the same namespace is not found.
            nodes = xmlDoc.GetElementsByTagName("etd:PelnaNazwa");
            if (nodes.Count > 0)
            {
                lblPodmiotInfo.Text = nodes[0].InnerText;
            }
            
            decimal d;
            d = 0;

            nodes = xmlDoc.GetElementsByTagName("LiczbaPZ");
            if (nodes.Count > 0)
            {
                // Counts are copied as raw text without parsing.
                lblLiczbaPZ_Wartosc.Text = nodes[0].InnerText;
            }
            
            nodes = xmlDoc.GetElementsByTagName("SumaPZ");
            if (nodes.Count > 0)
            {
                // NumberStyles.Any with the invariant culture accepts a dot decimal and comma
                // grouping, so "1,234.5" parses as 1234.5. If parsing fails, TryParse sets d to 0
                // and zero is shown. N2 formats with the current culture, for example 1,234.50
                // under en-US.
                Decimal.TryParse(nodes[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                lblSumaWierszyPZ_Wartosc.Text = d.ToString("N2");
            }

            nodes = xmlDoc.GetElementsByTagName("LiczbaWZ");
            if (nodes.Count > 0)
            {
                lblLiczbaWZ_Wartosc.Text = nodes[0].InnerText;
            }
            
            nodes = xmlDoc.GetElementsByTagName("SumaWZ");
            if (nodes.Count > 0)
            {
                Decimal.TryParse(nodes[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                lblSumaWierszyWZ_Wartosc.Text = d.ToString("N2");
            }

            nodes = xmlDoc.GetElementsByTagName("LiczbaRW");
            if (nodes.Count > 0)
            {
                lblLiczbaRW_Wartosc.Text = nodes[0].InnerText;
            }
            
            nodes = xmlDoc.GetElementsByTagName("SumaRW");
            if (nodes.Count > 0)
            {
                Decimal.TryParse(nodes[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                lblSumaWierszyRW_Wartosc.Text = d.ToString("N2");
            }

            nodes = xmlDoc.GetElementsByTagName("LiczbaMM");
            if (nodes.Count > 0)
            {
                lblLiczbaMM_Wartosc.Text = nodes[0].InnerText;
            }
            
            nodes = xmlDoc.GetElementsByTagName("SumaMM");
            if (nodes.Count > 0)
            {
                Decimal.TryParse(nodes[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                lblSumaWierszyMM_Wartosc.Text = d.ToString("N2");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
