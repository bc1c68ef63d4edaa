/*
 * Holds three decimal amounts and five nested values, including PrzeplywyBezp_B_II_3, for XML
 * serialization. Each decimal has a string twin that carries the XmlElement attribute and the
 * element name. The twin fixes the text at two decimals in invariant culture. KwotaB1 is left out
 * of the output when it is zero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaAAsString
        {
            // The "0.00" pattern pads and rounds to exactly two fractional digits, so 5 becomes
            // "5.00" and 0.5 becomes "0.50".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing is tolerant: surrounding whitespace and a leading minus are accepted. Text
            // that fails to parse is ignored instead of raising an error, and KwotaA stays as it
            // was.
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
        /// This serializer hook is matched by name to KwotaB1AsString. Non-zero amounts, negative
        /// ones included, are written, and an amount of exactly zero is skipped.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }



        /// <summary>
        /// Child objects stay null until assigned, and a null one is not written as an element.
        /// </summary>
        public KwotyPozycji B_II_1 { get; set; }
        public KwotyPozycji B_II_2 { get; set; }
        public PrzeplywyBezp_B_II_3 B_II_3 { get; set; }
        public KwotyPozycji B_II_4 { get; set; }
        public KwotyPozycji B_II_5 { get; set; }
    }
}
