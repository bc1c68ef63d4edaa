/*
 * Defines RZiSPor_E, an XML-serializable node with three amounts and one KwotyPozycji child, E_1.
 * Each amount is a decimal exposed to XmlSerializer through a string twin. The twin formats "0.00"
 * in InvariantCulture and ignores text it cannot parse. KwotaB1 is omitted from the output when it
 * is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Serialized node with KwotaA, KwotaB, an optional KwotaB1 and the child E_1.
    /// </summary>
    public class RZiSPor_E
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // Two fixed decimals with a dot, for example -3.5 becomes "-3.50".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB1 = parseVal;
                }
            }
        }
        /// <summary>
        /// XmlSerializer skips KwotaB1 when it is exactly zero; a value such as 0.001 is still
        /// written, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }


        /// <summary>
        /// E_1 uses the shared KwotyPozycji type and is not written when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public DefTypSprFin.KwotyPozycji E_1 { get; set; }
    }
}
