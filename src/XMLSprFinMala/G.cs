/*
 * Models group G as RZiSPor_G, with the same three amounts as the other groups and three child
 * elements: G_I, G_II of class RZiSPor_G_II, and G_III of the shared KwotyPozycji type.
 * RZiSPor_G_I is defined here and holds its own three amounts and one KwotyPozycji child, G_I_1.
 * Each amount is a decimal exposed to XmlSerializer through a string twin that writes "0.00" in
 * InvariantCulture and silently ignores text it cannot parse. Only KwotaB1 is optional and is left
 * out when zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Root of group G. Any child left null is not written, so a partly filled object still
    /// serializes.
    /// </summary>
    public class RZiSPor_G
    {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// XmlSerializer maps this string to the KwotaA element; the decimal KwotaA stays the value
        /// that code uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // Always two decimals with a dot, for example 5 becomes "5.00".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // On a failed parse, KwotaA keeps its current value and no exception is raised.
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
        /// Suppresses KwotaB1 when its decimal value is exactly zero; any other value is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }


        [System.Xml.Serialization.XmlElementAttribute("G_I")]
        public RZiSPor_G_I G_I { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("G_II")]
        public RZiSPor_G_II G_II { get; set; }


        /// <summary>
        /// Unlike G_I and G_II, G_III uses the shared KwotyPozycji type directly rather than a
        /// class of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_III")]
        public DefTypSprFin.KwotyPozycji G_III { get; set; }
    }

    /// <summary>
    /// Child class for G_I, with the same members as RZiSPor_G except that its only child is G_I_1.
    /// </summary>
    public class RZiSPor_G_I
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // An unparseable KwotaA text leaves the decimal unchanged, so a fresh instance
                // reads it as 0.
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
        /// XmlSerializer calls this before writing KwotaB1AsString, and a zero value drops the
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }

        /// <summary>
        /// Serialized as element G_I_1 and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_1")]
        public DefTypSprFin.KwotyPozycji G_I_1 { get; set; }
    }
}
