/*
 * Shows a read-only summary of a JPK_KR XML document passed in as a string. The constructor parses
 * the text into xmlDoc and records success in xmlLoaded. The Shown handler then reads the first
 * element of each expected tag and copies its text, or a formatted number, into the labels built
 * by InitializeComponent. A wrong or missing KodFormularza shows a message and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace GARRILIA
{
    public partial class F_GetInfoAboutJPK_KR : Form
    {
        readonly XmlDocument xmlDoc = new XmlDocument();
        readonly bool xmlLoaded = false;
        public F_GetInfoAboutJPK_KR(String xml)
        {
            InitializeComponent();

            // A parse failure is reported in a message box rather than rethrown, so the form is
            // still created and xmlLoaded stays false.
            try
            { xmlDoc.LoadXml(xml); xmlLoaded = true; }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }

        private void F_GetInfoAboutJPK_VAT_Shown(object sender, EventArgs e)

        {
            if (xmlLoaded == false) { Close(); }

            XmlNodeList nodeList;
            // GetElementsByTagName searches the whole document, and only the first match of each
            // tag is used below.
            nodeList = xmlDoc.GetElementsByTagName("KodFormularza");
            if (nodeList.Count > 0)
            {
                if (nodeList[0].InnerText.Equals("JPK_KR"))
                    lblKodFormularzaInfo.Text = nodeList[0].InnerText;
                else
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_KR, znaleziony "
                        + nodeList[0].InnerText);
                    // Blocks the UI thread for one second before closing.
                    System.Threading.Thread.Sleep(1000);
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_KR");
                System.Threading.Thread.Sleep(1000);
                Close();
            }

            nodeList = xmlDoc.GetElementsByTagName("CelZlozenia");
            if (nodeList.Count > 0)
            {
                // Only the exact text "1" counts as a first submission; any other value, including
                // an empty one, is shown as a correction.
                if (nodeList[0].InnerText == "1")
                    lblCelZlozeniaInfo.Text = "złożenie JPK";
                else
                    lblCelZlozeniaInfo.Text = "korekta JPK";
            }

            nodeList = xmlDoc.GetElementsByTagName("DataOd");
            if (nodeList.Count > 0)
            {
                lblOkresInfo.Text = "od: " + nodeList[0].InnerText;
            }

            nodeList = xmlDoc.GetElementsByTagName("DataDo");
            if (nodeList.Count > 0)
            {
                // Appends to the label, so if DataOd is absent the text becomes the designer's
                // "..." followed by " do: ...".
                lblOkresInfo.Text += " do: " + nodeList[0].InnerText;
            }


            // The name is matched with its prefix as written, so the element is found only when
            // the file uses the etd prefix.
            nodeList = xmlDoc.GetElementsByTagName("etd:PelnaNazwa");
            if (nodeList.Count > 0)
            {
                lblPodmiotInfo.Text = nodeList[0].InnerText;
            }

            nodeList = xmlDoc.GetElementsByTagName("LiczbaWierszyDziennika");
            if (nodeList.Count > 0)
            {
                lblLiczbaWierszyDziennika_Wartosc.Text = nodeList[0].InnerText;
            }

            nodeList = xmlDoc.GetElementsByTagName("SumaKwotOperacji");
            if (nodeList.Count > 0)
            {

                // Parsed with the invariant culture, so "1234.5" gives 1234.5, which N2 shows with
                // two decimals in the current culture's format; text that fails to parse leaves 0.
                decimal.TryParse(nodeList[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal sumaKwotOperacji);
                lblSumaKwotOperacji_Wartosc.Text = sumaKwotOperacji.ToString("N2");
            }

            nodeList = xmlDoc.GetElementsByTagName("LiczbaWierszyKontoZapisj");
            if (nodeList.Count > 0)
            {
                lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.Text = nodeList[0].InnerText;
            }

            nodeList = xmlDoc.GetElementsByTagName("SumaWinien");
            if (nodeList.Count > 0)
            {
                decimal.TryParse(nodeList[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal sumaWN);
                lblStronaWN_Wartosc.Text = sumaWN.ToString("N2");
            }

            nodeList = xmlDoc.GetElementsByTagName("SumaMa");
            if (nodeList.Count > 0)
            {
                decimal.TryParse(nodeList[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal sumaMA);
                lblStronaMA_Wartosc.Text = sumaMA.ToString("N2");
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
