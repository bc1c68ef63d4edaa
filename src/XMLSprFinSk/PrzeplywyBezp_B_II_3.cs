/*
 * Holds three decimal amounts, one KwotyPozycji and one nested PrzeplywyBezp_B_II_3_B for XML
 * serialization. The decimals carry the values, and their string twins do the XML conversion. They
 * write two-decimal invariant text and read it back with TryParse, so bad input never throws.
 * KwotaB1 appears in the output only when it is non-zero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_II_3
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaAAsString
        {
            // The format is the same on every culture. 1000 is written as "1000.00" with no group
            // separator, because the pattern has none.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // If TryParse fails, KwotaA is not reset to 0; it keeps whatever it held, so a reused
            // object can carry a stale amount.
            set { decimal outValue_; if (decimal.TryParse(value, NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out outValue_)) { KwotaA = outValue_; } }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { decimal outValue_; if (decimal.TryParse(value, NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out outValue_)) { KwotaB = outValue_; } }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { decimal outValue_; if (decimal.TryParse(value, NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out outValue_)) { KwotaB1 = outValue_; } }
        }
        /// <summary>
        /// Paired with KwotaB1AsString by name. A KwotaB1 of 0.00 makes this return false, and the
        /// element is omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }



        /// <summary>
        /// The nested members have no XML attributes, so their element names are the property
        /// names.
        /// </summary>
        public KwotyPozycji B_II_3_A { get; set; }
        public PrzeplywyBezp_B_II_3_B B_II_3_B { get; set; }
    }
}
