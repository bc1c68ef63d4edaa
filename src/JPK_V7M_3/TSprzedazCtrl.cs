using System.Globalization;
using System.Xml.Serialization;

namespace JPK_V7M_3
{
    /// <summary>
    /// Podsumowanie ewidencji sprzedaży (CtrlSprzedaz).
    /// Zawiera łączną wartość podatku VAT należnego i liczbę wierszy.
    /// </summary>
    public class TSprzedazCtrl
    {
        /// <summary>
        /// LiczbaWierszySprzedazy - ilość wierszy w sekcji TSprzedazWiersz.
        /// </summary>
        public int LiczbaWierszySprzedazy { get; set; }

        /// <summary>
        /// PodatekNalezny - podsumowanie podatku należnego za cały miesiąc.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? PodatekNalezny { get; set; }

        [XmlElement(ElementName = "PodatekNalezny")]
        public string PodatekNaleznyAsString
        {
            // Null reads as ""; other values get two decimals and a dot, e.g. 1234.5 gives
            // "1234.50".
            get => PodatekNalezny?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value)) { PodatekNalezny = null; return; }
                // Unparseable text keeps the old value; "12,50" reads as 1250, since the invariant
                // comma is a group separator.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                    PodatekNalezny = result;
            }
        }
    }
}
