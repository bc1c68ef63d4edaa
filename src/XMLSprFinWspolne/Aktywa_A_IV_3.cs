/*
 * Models one XML node for XmlSerializer with three amounts and three children, each child of its
 * own dedicated class. Every amount is a decimal paired with a string property that the serializer
 * uses under the element names KwotaA, KwotaB and KwotaB1. Reading tolerates bad text by keeping
 * the previous value, and writing always yields two invariant decimals.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_IV_3
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The custom format "0.00" pads and rounds to two places. For example, 42m becomes
            // "42.00" and 0.126m becomes "0.13".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // If the text is not a number under invariant culture, the assignment is skipped
                // and KwotaA stays as it was.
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
        /// All three children are separate classes, so each nests its own amounts and positions. A
        /// null child is simply not written.
        /// </summary>
        public Aktywa_A_IV_3_A Aktywa_A_IV_3_A { get; set; }
        public Aktywa_A_IV_3_B Aktywa_A_IV_3_B { get; set; }
        public Aktywa_A_IV_3_C Aktywa_A_IV_3_C { get; set; }

        /// <summary>
        /// When KwotaB1 is zero, XmlSerializer sees false here and omits the KwotaB1 element. The
        /// other two amounts have no such condition.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
