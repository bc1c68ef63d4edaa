/*
 * Serializes one XML node holding three amounts and three children, the first of a dedicated type
 * with its own nested positions. Amounts are kept as decimals, but the serializer handles their
 * string twins named KwotaA, KwotaB and KwotaB1. Those twins turn values into invariant
 * two-decimal text and parse text back without throwing.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // A negative value keeps its sign and gets padded, so -7.1m becomes "-7.10". Extra
            // digits are rounded to two places, so 3.14159m becomes "3.14".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Invalid or null text leaves KwotaA unchanged rather than failing
                // deserialization. A bad input therefore reads as 0 on a fresh instance.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Unlike its siblings, this child is a dedicated class carrying its own three amounts and
        /// five sub-positions, so its element nests one level deeper.
        /// </summary>
        public Aktywa_A_II_1 Aktywa_A_II_1 { get; set; }
        public KwotyPozycji Aktywa_A_II_2 { get; set; }
        public KwotyPozycji Aktywa_A_II_3 { get; set; }

        /// <summary>
        /// Called by XmlSerializer before it writes KwotaB1AsString, this drops the KwotaB1 element
        /// whenever the amount equals zero. KwotaA and KwotaB have no such check and are always
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
