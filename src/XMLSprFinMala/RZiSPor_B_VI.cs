/*
 * Defines RZiSPor_B_VI, an XML-serializable node with three amounts and one KwotyPozycji child,
 * B_VI_1. Each amount is a decimal that XmlSerializer reads and writes through a string twin. The
 * twin formats with "0.00" in InvariantCulture and ignores text it cannot parse. KwotaB1 is
 * omitted from the output when it is zero.
 */
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinMala
{
    /// <summary>
    /// Serialized node with KwotaA, KwotaB, an optional KwotaB1 and the child B_VI_1.
    /// </summary>
    public class RZiSPor_B_VI
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // Formats with two fixed decimals and a dot, so 1234.5 is written as "1234.50"
                // under any culture.
                return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaA = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // If parsing fails, KwotaB1 keeps its previous value and no error is raised.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB1 = parseVal;
                }
            }
        }
        /// <summary>
        /// Returning false when KwotaB1 is exactly zero makes XmlSerializer skip the KwotaB1
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }

        /// <summary>
        /// The only child element; when it is null, nothing is written for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VI_1")]
        public KwotyPozycji B_VI_1 { get; set; }
    }
}
