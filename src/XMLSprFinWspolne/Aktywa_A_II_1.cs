/*
 * Describes one XML node with three amounts and five child positions for XmlSerializer. The
 * decimals carry the values in memory, and string twins named KwotaA, KwotaB and KwotaB1 carry
 * them in XML. The twins format with two invariant decimals on writing and ignore unparsable text
 * on reading. A node of this type is nested under the second child of its parent.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_II_1
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Produces at least one integer digit and exactly two decimals. For example, 0.5m
            // becomes "0.50" and 99.999m rounds to "100.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // On a failed parse nothing is assigned, so malformed text neither throws nor
                // resets KwotaA. The decimal keeps whatever it held, which is 0 if nothing was
                // set.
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
        /// Five child positions follow the amounts. A null child produces no element, and an absent
        /// element leaves its property null after reading.
        /// </summary>
        public KwotyPozycji Aktywa_A_II_1_A { get; set; }
        public KwotyPozycji Aktywa_A_II_1_B { get; set; }
        public KwotyPozycji Aktywa_A_II_1_C { get; set; }
        public KwotyPozycji Aktywa_A_II_1_D { get; set; }
        public KwotyPozycji Aktywa_A_II_1_E { get; set; }

        /// <summary>
        /// XmlSerializer consults this before writing KwotaB1AsString. A zero amount, written
        /// either 0m or 0.00m, means the KwotaB1 element is not emitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
