/*
 * Holds three decimal amounts and two KwotyPozycji values for XML serialization, with no deeper
 * nesting of its own. Each decimal reaches XML through a string property mapped with XmlElement.
 * That property formats with "0.00" in invariant culture and parses with TryParse. KwotaB1 is
 * skipped when it is zero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_II_3_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaAAsString
        {
            // Rounding happens here, on output only: KwotaA itself keeps full precision. A value
            // of 2.346 stays 2.346 in memory but is written as "2.35".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Exponent notation is not part of NumberStyles.Number. "1E3" therefore fails to
            // parse, and KwotaA keeps its previous value.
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
        /// Returns false only for exactly zero. Even 0.001, which is written as "0.00", still
        /// produces a KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }



        /// <summary>
        /// Each of the two children is written as its own element only when it is not null.
        /// </summary>
        public KwotyPozycji B_II_3_B_1 { get; set; }
        public KwotyPozycji B_II_3_B_2 { get; set; }
    }
}
