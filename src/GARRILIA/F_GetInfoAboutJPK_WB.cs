/*
 * Parses the XML string handed to the constructor and, when the form is first shown, copies the
 * text of selected elements into the designer's labels. The constructor only loads the document
 * and records success in xmlLoaded. The Shown handler reads that flag, checks that KodFormularza
 * is JPK_WB, then fills the purpose, period, entity name, row count and the two sums. Each lookup
 * uses the first matching element, and a missing element leaves the label's designer text.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Threading;

namespace GARRILIA
{
    public partial class F_GetInfoAboutJPK_WB : Form
    {
        /// <summary>
        /// Set only when LoadXml succeeds, and read by the Shown handler.
        /// </summary>
        readonly bool xmlLoaded;
        readonly XmlDocument xmlDoc = new XmlDocument();

        public F_GetInfoAboutJPK_WB(string xml)
        {
            InitializeComponent();

            try
            {
                xmlDoc.LoadXml(xml);
                xmlLoaded = true;
            }
            catch (Exception e)
            {
                // On malformed XML the exception message is shown and xmlLoaded stays false, but
                // the form is still constructed.
                MessageBox.Show(e.Message);
            }

        }

        private void F_GetInfoAboutJPK_WB_Shown(object sender, EventArgs e)
        {
            if (!xmlLoaded)
            {
                Close();
            }

            XmlNodeList nodelist; 

            nodelist = xmlDoc.GetElementsByTagName("KodFormularza");
            if (nodelist.Count > 0)
            {
                if (nodelist[0].InnerText.Equals("JPK_WB"))
                {
                    lblKodFormularzaInfo.Text = nodelist[0].InnerText;
                }
                else
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kond formularza, oczekiwany JPK_WB, znaleziony " + nodelist[0].InnerText);
                    Thread.Sleep(1000);
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_WB");
                Thread.Sleep(1000);
                Close();
            }

            nodelist = xmlDoc.GetElementsByTagName("CelZlozenia");
            if (nodelist.Count > 0)
            {
                // Only the exact text "1" shows "złożenie JPK"; any other value, such as "2",
                // shows "korekta JPK".
                lblCelZlozeniaInfo.Text = nodelist[0].InnerText == "1" ? "złożenie JPK" : "korekta JPK";
            }

            nodelist = xmlDoc.GetElementsByTagName("DataOd");
            if (nodelist.Count > 0)
            {
                lblOkresInfo.Text = "od: " + nodelist[0].InnerText;
            }

            nodelist = xmlDoc.GetElementsByTagName("DataDo");
            if (nodelist.Count > 0)
            {
                // Appended with += so that the label reads "od: <DataOd> do: <DataDo>".
                lblOkresInfo.Text += " do: " + nodelist[0].InnerText;
            }

            // GetElementsByTagName matches the qualified name as written, so only elements with
            // the literal prefix etd are found.
            nodelist = xmlDoc.GetElementsByTagName("etd:PelnaNazwa");
            if (nodelist.Count > 0)
            {
                lblPodmiotInfo.Text = nodelist[0].InnerText;
            }

            nodelist = xmlDoc.GetElementsByTagName("LiczbaWierszy");
            if (nodelist.Count > 0)
            {
                lblLiczbaWierszy_Wartosc.Text = nodelist[0].InnerText;
            }

            nodelist = xmlDoc.GetElementsByTagName("SumaObciazen");
            if (nodelist.Count > 0)
            {
                decimal suma;
                // The TryParse result is ignored, so text that fails to parse leaves suma at 0.
                // Invariant culture means "1234.5" is read with a dot and then shown in N2 with
                // the current culture's separators.
                decimal.TryParse(nodelist[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out suma);
                lblSumaObciazen_Wartosc.Text = suma.ToString("N2");
            }

            nodelist = xmlDoc.GetElementsByTagName("SumaUznan");
            if (nodelist.Count > 0)
            {
                decimal suma;
                decimal.TryParse(nodelist[0].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out suma);
                lblSumaUznan_Wartosc.Text = suma.ToString("N2");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
