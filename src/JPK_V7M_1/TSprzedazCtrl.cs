/*
 * Holds the sales control totals, a row count and the output tax, whose string twin writes it with
 * two decimals in invariant form.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_V7M_1
{
    public class TSprzedazCtrl
    {
        public int LiczbaWierszySprzedazy { get; set; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? PodatekNalezny { get; set; }

        [XmlElement("PodatekNalezny")]
        public string PodatekNaleznyAsString
        {
            // A null amount gives an empty string, not null. A set amount of 1234.5 gives
            // "1234.50".
            get => PodatekNalezny?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    PodatekNalezny = null;
                    return;
                }
                // Text that fails to parse leaves the previous amount unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var parsed))
                    PodatekNalezny = parsed;
            }
        }
    }
}
