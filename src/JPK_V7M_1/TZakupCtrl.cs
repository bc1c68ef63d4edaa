/*
 * Holds the purchase control totals, a row count and the input tax, whose string twin writes it
 * with two invariant decimals.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_V7M_1
{
    public class TZakupCtrl
    {
        public int LiczbaWierszyZakupow { get; set; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? PodatekNaliczony { get; set; }

        [XmlElement("PodatekNaliczony")]
        public string PodatekNaliczonyAsString
        {
            get => PodatekNaliczony?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                // Empty text clears the amount, and text that fails to parse leaves it unchanged.
                if (string.IsNullOrEmpty(value)) { PodatekNaliczony = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    PodatekNaliczony = p;
            }
        }
    }

}
