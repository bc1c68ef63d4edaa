/*
 * Serializes one XML node with three amounts and four children, each child of its own dedicated
 * class. The decimals hold the amounts in memory, while string twins named KwotaA, KwotaB and
 * KwotaB1 exchange them with XML. The twins use invariant text with exactly two decimals and skip
 * input that cannot be parsed.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Pasywa_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Culture-independent output: 75000m is written as "75000.00" and 19.995m rounds to
            // two places.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A failed parse, including null input, skips the assignment, so KwotaA keeps its
                // earlier value.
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
        /// Each of the four children is its own class. A null child writes no element, and a
        /// missing element leaves the property null after reading.
        /// </summary>
        public Pasywa_B_I Pasywa_B_I { get; set; }
        public Pasywa_B_II Pasywa_B_II { get; set; }
        public Pasywa_B_III Pasywa_B_III { get; set; }
        public Pasywa_B_IV Pasywa_B_IV { get; set; }

        /// <summary>
        /// Returning false when KwotaB1 is zero tells XmlSerializer to omit the KwotaB1 element
        /// entirely.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
