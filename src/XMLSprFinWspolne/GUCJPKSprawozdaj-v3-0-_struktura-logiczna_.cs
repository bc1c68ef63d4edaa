/*
 * Maps nine nested items of a financial statement to and from XML with System.Xml.Serialization.
 * Each class keeps three decimal amounts, KwotaA, KwotaB and KwotaB1, and pairs each one with a
 * string property that the serializer actually reads and writes. Each string getter formats its
 * amount with two decimals in the invariant culture. Each string setter parses the invariant form
 * and ignores text it cannot parse. KwotaB1 is written only when it is non-zero. Child items are
 * further classes from this file or DefTypSprFin.KwotyPozycji, which lets the classes form a tree
 * of positions.
 */
namespace XMLSprFinWspolne {
    using System.Xml.Serialization;

    /// <summary>
    /// Holds three amounts plus four child positions: two of them are classes from this file (H_I
    /// and H_II) and two use the shared KwotyPozycji type (H_III and H_IV).
    /// </summary>
    public class RZiSPor_H {

        /// <summary>
        /// The numeric value that callers work with. KwotaAAsString reads and writes this property,
        /// so setting either one changes both.
        /// </summary>
        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        /// <summary>
        /// Carries KwotaA through XmlSerializer as text, so the XML form does not depend on the
        /// current thread culture. The element name and namespace come from this attribute, not
        /// from the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Fixed format "0.00" with no group separators, so 1234567.8 is written as
                // "1234567.80" and -0.5 as "-0.50". Values with more digits are rounded to two
                // places: 12.345678 gives "12.35".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // Parsing uses the invariant culture, so the decimal separator must be "." and
                // "12,50" is not read as twelve and a half. Null, empty or non-numeric text makes
                // TryParse return false.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    // Assigned only on success. On failure KwotaA keeps its earlier value, which
                    // is 0 on a freshly created instance, and no exception is raised.
                    this.KwotaA=v;
                }
            }
        }

        /// <summary>
        /// Second amount, handled the same way as KwotaA but always emitted, including when it is
        /// zero.
        /// </summary>
        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Writes zero as "0.00", so the KwotaB element is present even when nothing was
                // set.
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // "7" parses to 7, and the getter then returns "7.00", so reading and writing the
                // XML again normalises the text to two decimals.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        /// <summary>
        /// Optional third amount. Whether it reaches the XML is decided by
        /// ShouldSerializeKwotaB1AsString at the end of this class.
        /// </summary>
        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        /// <summary>
        /// The string twin of KwotaB1. It has the same name and namespace rules as the other two
        /// amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Used only when KwotaB1 is non-zero. A value such as 0.004 counts as non-zero and
                // is still written, as "0.00".
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // If the KwotaB1 element is missing from the input, this setter is not called and
                // KwotaB1 stays 0, which matches the case where the element is skipped on output.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// No namespace is given here, so the child element takes the serializer's default for this
        /// type rather than the amounts' namespace. A null value produces no H_I element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_I")]
        public RZiSPor_H_I RZiSPor_H_I {
            get;
            set;
        }

        /// <summary>
        /// Second nested position. It is a separate class from H_I, though both have the same
        /// shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_II")]
        public RZiSPor_H_II RZiSPor_H_II {
            get;
            set;
        }

        /// <summary>
        /// H_III and H_IV share the KwotyPozycji type from DefTypSprFin instead of a class from
        /// this file. They are independent properties, and either one may be null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_H_III {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("H_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_H_IV {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the property name, and
        /// asks it before writing KwotaB1AsString. A value of 0, 0.00 or -0 returns false, so the
        /// KwotaB1 element is left out. Renaming either this method or the property breaks the link
        /// without any error.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// A position with the usual three amounts and a single KwotyPozycji child, B_IV_1.
    /// </summary>
    public class RZiSPor_B_IV {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Same conversion as in RZiSPor_H. For example, 100 is written as "100.00".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // Text such as "1e3" or "  5 " may be handled differently from plain "5",
                // depending on the number styles TryParse applies. Inputs that fail to parse leave
                // KwotaA unchanged.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    // A parsed "0.00" sets KwotaB1 to zero, so when the object is written out
                    // again the element is dropped.
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// The only child of this item. When it is null, only the amounts are written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_IV_1")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_IV_1 {
            get;
            set;
        }

        /// <summary>
        /// This is the same zero test as in RZiSPor_H. Every class here defines its own copy
        /// because the serializer looks the method up on each type.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// Same layout as RZiSPor_B_IV, but the single KwotyPozycji child is named B_VI_1.
    /// </summary>
    public class RZiSPor_B_VI {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // For example, 2500.125 is rounded to two decimals here. The stored decimal keeps
                // all its digits; only the XML text is shortened.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // There is no range check beyond what decimal can hold, so negative amounts such
                // as "-15.20" are accepted as they are.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// A null child here produces no B_VI_1 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VI_1")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_VI_1 {
            get;
            set;
        }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// A position that nests two further classes, G_I_A and G_I_B, instead of KwotyPozycji
    /// children. This gives a three-level chain, with G_I_A holding KwotyPozycji in turn.
    /// </summary>
    public class RZiSPor_G_I {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // The invariant format always uses "." as the separator, even where the local
                // culture writes "12,50".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // A failed parse here does not clear the amount. To reset it, assign 0 directly.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// Points to the RZiSPor_G_I_A class defined later in this file. Leaving it null omits the
        /// whole branch below it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_A")]
        public RZiSPor_G_I_A RZiSPor_G_I_A {
            get;
            set;
        }

        /// <summary>
        /// A second nested branch, set and omitted independently of G_I_A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_B")]
        public RZiSPor_G_I_B RZiSPor_G_I_B {
            get;
            set;
        }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// A position with three amounts and one KwotyPozycji child, G_II_J.
    /// </summary>
    public class RZiSPor_G_II {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // For example, 0.1 is written as "0.10".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // Whitespace around the number and a leading sign are allowed or rejected
                // according to the number styles TryParse uses. Anything rejected leaves KwotaA as
                // it was.
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// The child KwotyPozycji position, named G_II_J in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_II_J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_II_J {
            get;
            set;
        }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// Nested under RZiSPor_H as H_I, with one KwotyPozycji child, H_I_J.
    /// </summary>
    public class RZiSPor_H_I {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Gives "0.00" for a new instance, because decimal fields start at zero.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// This child is serialized inside the H_I element, so in the XML it ends up two levels
        /// below RZiSPor_H.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_I_J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_H_I_J {
            get;
            set;
        }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// Nested under RZiSPor_H as H_II. Its shape matches RZiSPor_H_I, but its child is named
    /// H_II_J.
    /// </summary>
    public class RZiSPor_H_II {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Rounds to two decimals only when writing. Reading and then writing a value such
                // as "3.14159" stores 3.14159 and emits "3.14".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// The KwotyPozycji child, named H_II_J in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_II_J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_H_II_J {
            get;
            set;
        }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// A position with three amounts and a single KwotyPozycji child, G_III_J.
    /// </summary>
    public class RZiSPor_G_III {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Uses the same invariant two-decimal format as every other amount in this file,
                // so all amounts in the output look alike.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// The child position, named G_III_J in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_III_J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_III_J {
            get;
            set;
        }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }

    /// <summary>
    /// Nested under RZiSPor_G_I as G_I_A, with one KwotyPozycji child, G_I_A_1. This is the deepest
    /// level defined in this file.
    /// </summary>
    public class RZiSPor_G_I_A {

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // For example, -1234.5 is written as "-1234.50".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaA=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public decimal KwotaB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB=v;
                }
            }
        }

        [XmlAsString(format: "0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if(decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v)) {
                    this.KwotaB1=v;
                }
            }
        }

        /// <summary>
        /// The leaf child of the G_I branch, named G_I_A_1 in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_A_1")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_I_A_1 {
            get;
            set;
        }

        /// <summary>
        /// Same zero test as the other classes. Without it, KwotaB1 would always be written, as
        /// "0.00" when unset.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1!=decimal.Zero;
        }
    }
}
