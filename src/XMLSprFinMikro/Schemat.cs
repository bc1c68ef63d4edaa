/*
 * Maps a statement tree for XmlSerializer. RZiSJM_1_3 holds seven child elements, A to G: five use
 * section types defined here, and E and F use KwotyPozycji directly. Every section type repeats
 * one pattern: three decimal amounts, KwotaA, KwotaB and KwotaB1, each paired with a string
 * property. The string property carries the XmlElement name and converts to and from text with the
 * "0.00" format under the invariant culture. One or more KwotyPozycji sub-items follow the
 * amounts. KwotaB1 is left out of the output whenever it is zero, and text that fails to parse
 * leaves an amount at its previous value, which is 0 on a fresh object.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinMikro
{
    /// <summary>
    /// Top-level container for the sections. Every child here shares one namespace URI, while the
    /// amount elements inside each section name a different URI on their own attributes, so a
    /// written document mixes the two.
    /// </summary>
    public class RZiSJM_1_3
    {
        /// <summary>
        /// A null section writes no element, because XmlSerializer skips null references unless
        /// IsNullable is set. On reading, a missing element leaves the property null, so consumers
        /// must check each section before use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public RZiSJM_A A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public RZiSJM_B B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public RZiSJM_C C { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public RZiSJM_D D { get; set; }

        /// <summary>
        /// E and F use KwotyPozycji directly rather than one of the section classes below, so their
        /// content is whatever that type maps.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public KwotyPozycji E { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public KwotyPozycji F { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMi" +
            "kroStruktury")]
        public RZiSJM_G G { get; set; }

    }

    /// <summary>
    /// Section A holds the shared amount trio and a single sub-item, A_1. The other section classes
    /// in this file copy this layout member for member and differ only in their sub-items, so a
    /// change to the conversion rules here must be repeated in each of them.
    /// </summary>
    public class RZiSJM_A
    {
        /// <summary>
        /// Numeric value used by code. The XmlAsString arguments repeat the "0.00" format and
        /// NumberStyles.Number that the string twin below applies by hand; keep the two in step if
        /// either changes.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Text form of KwotaA. This property, not the decimal, carries the XmlElement name KwotaA,
        /// so the element's text passes through the getter on writing and the setter on reading.
        /// </summary>
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Always two decimals with a dot and no group separators, whatever the thread
                // culture. For example, 1234.5m gives "1234.50", 1234567m gives "1234567.00", and
                // 1234.567m gives "1234.57".
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // NumberStyles.Number under the invariant culture accepts surrounding spaces, a
                // leading or trailing sign, a dot as decimal point and commas as group separators.
                // So "1,234.50" reads as 1234.50, " -12.3 " as -12.3, and "1234,50" as 123450,
                // because the comma counts as a group separator.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    // Only a successful parse assigns. Null, empty text, "1E3" (exponents are not
                    // allowed) or a value beyond the decimal range all leave KwotaA as it was, and
                    // no error reaches the caller.
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        /// <summary>
        /// The only optional amount of the three: ShouldSerializeKwotaB1AsString at the end of the
        /// class makes XmlSerializer omit its element while the value is zero.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    // A document without a KwotaB1 element never calls this setter, so KwotaB1
                    // stays 0 and is omitted again on the next write; a read-then-write round trip
                    // therefore does not add the element.
                    KwotaB1 = v;
                }
            }
        }

        /// <summary>
        /// Names the element A_1 but gives no namespace, unlike the amounts above; a null value
        /// writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_1")]
        public KwotyPozycji A_1 { get; set; }

        /// <summary>
        /// XmlSerializer finds this through its ShouldSerialize-plus-property-name convention, so
        /// the name must match KwotaB1AsString, the member that is actually serialized. For
        /// example, 0.00m equals 0 and the element is dropped, while 0.01m or -5m is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }
    /// <summary>
    /// Section B has the same amount trio as RZiSJM_A, with four sub-items, B_I to B_IV, instead of
    /// one.
    /// </summary>
    public class RZiSJM_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // A negative value keeps its sign in the same fixed form: -42m is written as
                // "-42.00".
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    // Because a failed parse does not reset the field, reading an empty KwotaA
                    // element into a reused object keeps the old amount instead of giving 0.
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // A leading plus sign is accepted, so "+3" reads as 3.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        /// <summary>
        /// The four sub-items are independent of each other; any of them may be null and is then
        /// absent from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public KwotyPozycji B_I { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public KwotyPozycji B_II { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public KwotyPozycji B_III { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_IV")]
        public KwotyPozycji B_IV { get; set; }

        /// <summary>
        /// Same zero test as in RZiSJM_A. A negative KwotaB1, such as -0.01m, is still written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }
    /// <summary>
    /// Section C: the amount trio with one sub-item, C_1.
    /// </summary>
    public class RZiSJM_C
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Digits beyond the second decimal are rounded away on writing, so 10.999m becomes
                // "11.00". Reading that text back gives 11, not the original value.
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // The trailing-sign form parses too: "15-" reads as -15.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        /// <summary>
        /// Sub-item written under the element name C_1 when not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_1")]
        public KwotyPozycji C_1 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }
    /// <summary>
    /// Section D: the amount trio with one sub-item, D_1, laid out as in RZiSJM_C.
    /// </summary>
    public class RZiSJM_D
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // Parentheses are not part of NumberStyles.Number, so "(15)" fails to parse and
                // KwotaA keeps its value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("D_1")]
        public KwotyPozycji D_1 { get; set; }

        /// <summary>
        /// Omits KwotaB1 only at exactly zero; any nonzero amount, however small, is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }
    /// <summary>
    /// Section G: the amount trio with two sub-items, G_I and G_II.
    /// </summary>
    public class RZiSJM_G
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // Inner spaces are rejected because the invariant group separator is a comma, so
                // "12 345" fails and KwotaA is unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        /// <summary>
        /// G_I and G_II are each written only when not null; either can be present without the
        /// other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I")]
        public KwotyPozycji G_I { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("G_II")]
        public KwotyPozycji G_II { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }
}
