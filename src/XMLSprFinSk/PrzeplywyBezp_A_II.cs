/*
 * Holds three decimal amounts and five nested KwotyPozycji values for XML serialization. Each
 * amount is a decimal paired with a string property that carries the XmlElement mapping. The
 * getter formats the decimal for output, and the setter parses element text back into it, so
 * callers work with the decimal. Only KwotaB1 can be dropped from the output, and only when it is
 * zero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_A_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public String KwotaAAsString
        {
            // Invariant culture keeps a dot as the separator on any machine. 1234.5 is written as
            // "1234.50", -3 as "-3.00", and a third decimal digit is rounded away.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // NumberStyles.Number accepts a sign, outer spaces and comma group separators, so
            // "1,234.5" gives 1234.5. Null or unparsable text such as "1 234,50" leaves KwotaA
            // unchanged and raises no error.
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
        /// XmlSerializer finds this method by its name. Returning false for zero means no KwotaB1
        /// element is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }



        public KwotyPozycji A_II_1 { get; set; }
        public KwotyPozycji A_II_2 { get; set; }
        public KwotyPozycji A_II_3 { get; set; }
        public KwotyPozycji A_II_4 { get; set; }
        public KwotyPozycji A_II_5 { get; set; }
    }
}
