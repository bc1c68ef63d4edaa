/*
 * Holds three decimal amounts and four KwotyPozycji values for XML serialization, nested under
 * PrzeplywyBezp_C. Each decimal has a string property with the XmlElement mapping that converts it
 * to two-decimal invariant text and back. A value that does not parse is dropped without an error.
 * KwotaB1 is omitted when it is zero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_C_I
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaAAsString
        {
            // Two fractional digits are always written, padded or rounded as needed: 10 gives
            // "10.00" and 0.126 gives "0.13".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // NumberStyles.Number accepts forms like " 1,000.5 ". Null, empty or non-numeric text
            // leaves KwotaA at its prior value.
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
        /// In this class, only KwotaB1 has this hook. KwotaA and KwotaB are written even as "0.00",
        /// while a zero KwotaB1 disappears.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }



        /// <summary>
        /// The four child elements take the property names and are skipped while null.
        /// </summary>
        public KwotyPozycji C_I_1 { get; set; }
        public KwotyPozycji C_I_2 { get; set; }
        public KwotyPozycji C_I_3 { get; set; }
        public KwotyPozycji C_I_4 { get; set; }
    }
}
