/*
 * Represents one XML node with three amounts and four child positions, nested under the first
 * child of its parent. XmlSerializer reads and writes the string twins of the decimal amounts.
 * Those twins format with an invariant dot and two decimals, and they ignore text that does not
 * parse. The zero-valued third amount is left out of the output.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_IV_3_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output never depends on the machine culture. For example, 3000000m becomes
            // "3000000.00" with no grouping separators, because the format has none.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // When parsing fails, nothing changes: KwotaA is left at its prior value instead
                // of throwing during deserialization.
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
        /// The four positions share one type and are written as nested elements after the amounts,
        /// with null ones skipped.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_3_A_1 { get; set; }
        public KwotyPozycji Aktywa_A_IV_3_A_2 { get; set; }
        public KwotyPozycji Aktywa_A_IV_3_A_3 { get; set; }
        public KwotyPozycji Aktywa_A_IV_3_A_4 { get; set; }

        /// <summary>
        /// XmlSerializer calls this hook by name. A false result for a zero amount suppresses the
        /// KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
