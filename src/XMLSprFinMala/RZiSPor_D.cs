/*
 * Defines RZiSPor_D, an XML-serializable node with three amounts and one KwotyPozycji child, D_1.
 * Each amount is a decimal exposed to XmlSerializer through a string twin. The twin writes "0.00"
 * in InvariantCulture and parses back without raising errors on bad text. KwotaB1 is left out of
 * the output whenever it equals zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Serialized node with KwotaA, KwotaB, an optional KwotaB1 and the child D_1.
    /// </summary>
    public class RZiSPor_D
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
                // A failed parse skips the assignment, so KwotaA keeps its previous value, which
                // is 0 on a new instance.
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
        /// XmlSerializer omits KwotaB1 when this returns false, which happens only for an exact
        /// zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }


        /// <summary>
        /// D_1 uses the shared KwotyPozycji type and is not written when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D_1")]
        public DefTypSprFin.KwotyPozycji D_1 { get; set; }
    }
}
