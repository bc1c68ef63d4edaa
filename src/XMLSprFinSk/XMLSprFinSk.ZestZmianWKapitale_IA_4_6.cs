/*
 * Declares plain data classes that XmlSerializer maps to and from nested XML elements. Each class
 * carries three amounts (KwotaA, KwotaB and an optional KwotaB1), followed by child positions
 * interleaved with repeated detail lists. Each decimal amount is paired with a string property
 * marked as its XML element. Reading parses the text with the invariant culture and writing
 * formats it with two fixed decimals, so the XML does not depend on the machine's culture.
 * ShouldSerializeKwotaB1AsString drops KwotaB1 whenever it equals zero. The classes nest only
 * through properties: ZestZmianWKapitale_IA_5 holds an IA_5_1, which holds an IA_5_1_B, and
 * ZestZmianWKapitale_IA_6 holds an IA_6_1; every other child is a KwotyPozycji.
 */
namespace XMLSprFinSk {

    using System.Xml.Serialization;

    /// <summary>
    /// Holds three amounts, then four detail lists alternating with three KwotyPozycji children,
    /// IA_4_1_A_1 to IA_4_1_A_3, so each child is bracketed by a list on either side. Any list or
    /// child can be null independently, and a null reference writes no element.
    /// </summary>
    public class ZestZmianWKapitale_IA_4_1_A {
        
        /// <summary>
        /// The attribute repeats the format, number style and namespace that the KwotaAAsString
        /// accessors below use in code, so a change of format has to be made in both places to stay
        /// consistent.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Gives the string property the XML name KwotaA in the explicit namespace. This literal is
        /// split at a different point than the one on the decimal above, but both concatenate to
        /// the same text, and edits must keep the two joined strings identical.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // Formats with the invariant culture and the custom pattern 0.00: always two
            // fractional digits and no group separators, with midpoints rounded away from zero. So
            // 1234.5 becomes "1234.50", 12.345 becomes "12.35" and -7 becomes "-7.00".
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // Text that cannot be parsed, including null or empty text, skips the assignment
            // without an exception. KwotaA then keeps its prior value, which for a freshly created
            // object is the decimal default 0.
            set {
                decimal parsedValue;
                // NumberStyles.Number under the invariant culture accepts surrounding white space,
                // a leading or trailing sign, a period as decimal point and commas as group
                // separators. So " 1,234.56 " yields 1234.56, while "12,50" yields 1250, not 12.5;
                // exponents such as "1E3" and currency symbols are rejected.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    // The parsed value is stored with its full precision; rounding to two places
                    // happens only when the getter writes it back, so reading "12.345" and writing
                    // again gives "12.35".
                    KwotaA = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// KwotaB follows the same pattern as KwotaA but has no zero check, so it is always
        /// written, as "0.00" when it is zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// KwotaB1 is the only amount here with XmlSkipIfZero. Omission of its element by
        /// XmlSerializer comes from ShouldSerializeKwotaB1AsString at the end of the class, which
        /// the serializer finds by name, so renaming either KwotaB1AsString or that method breaks
        /// the link.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // When KwotaB1 is absent from the input, this setter is never called and KwotaB1
                // stays 0, which matches the value that caused it to be omitted on writing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// XmlElementAttribute on a list writes each item as its own PozycjaUszczegolawiajaca_1
        /// element directly inside this one, with no wrapper; a null or empty list writes nothing.
        /// Unlike the amounts above, these elements carry no explicit namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// With no XML attribute, XmlSerializer uses the property name IA_4_1_A_1 as the element
        /// name, so renaming the property changes the XML it reads and writes.
        /// </summary>
        public KwotyPozycji IA_4_1_A_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji IA_4_1_A_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        public KwotyPozycji IA_4_1_A_3 { get; set; }
        
        /// <summary>
        /// The fourth list follows the last child and closes this element's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        
        /// <summary>
        /// Returns false for any value equal to zero, so the KwotaB1 element is left out. Decimal
        /// equality ignores scale, so 0.00 parsed from "0.00" is omitted too, while 0.001 is kept
        /// and written by the getter as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Has the same three amounts as ZestZmianWKapitale_IA_4_1_A but only one child, IA_4_1_B_1,
    /// placed between two detail lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_4_1_B {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Decimal holds at most 28 to 29 significant digits and the pattern adds no
                // grouping, so a large value such as 1234567.891 is written as "1234567.89" on one
                // run of digits.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Text outside the decimal range, such as a 30-digit integer, makes TryParse
                // return false rather than throw, so KwotaB keeps its old value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Written as an IA_4_1_B_1 element after the first list; leaving it null omits it, and
        /// reading input without it leaves it null.
        /// </summary>
        public KwotyPozycji IA_4_1_B_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Applies the same zero rule as ZestZmianWKapitale_IA_4_1_A; each class carries its own
        /// copy because the classes share no base type.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Tops one nested chain. Its IA_5_1 child is a ZestZmianWKapitale_IA_5_1 with its own amounts
    /// and lists, while IA_5_2 is a KwotyPozycji, and three lists wrap the two children.
    /// </summary>
    public class ZestZmianWKapitale_IA_5 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Because the setter writes to the public KwotaA property, assigning
                // KwotaAAsString in code is another way to set the amount, with the same silent
                // no-op on text it cannot parse.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Typed as ZestZmianWKapitale_IA_5_1, so the IA_5_1 element carries KwotaA, KwotaB,
        /// optional KwotaB1 and further nesting rather than KwotyPozycji content; a null value
        /// omits the whole subtree.
        /// </summary>
        public ZestZmianWKapitale_IA_5_1 IA_5_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji IA_5_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Forms the middle of the chain under ZestZmianWKapitale_IA_5. It has a KwotyPozycji child
    /// IA_5_1_A and a nested ZestZmianWKapitale_IA_5_1_B child IA_5_1_B, each bracketed by detail
    /// lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_5_1 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Formatting uses InvariantCulture, so the output stays the same on machines whose
                // culture uses a comma decimal mark; 0.5 is always written as "0.50".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Every class reuses the names PozycjaUszczegolawiajaca_1 and up, so an element with one
        /// of these names is matched against whichever class is being read at that depth of
        /// nesting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        public KwotyPozycji IA_5_1_A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <summary>
        /// Nests one level further. A null value omits the IA_5_1_B subtree, and reading input
        /// without that element leaves the property null, so code walking the tree must check it.
        /// </summary>
        public ZestZmianWKapitale_IA_5_1_B IA_5_1_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Forms the deepest level of the IA_5 chain. Its only child is the KwotyPozycji IA_5_1_B_1
    /// between two lists, giving it the same shape as ZestZmianWKapitale_IA_4_1_B.
    /// </summary>
    public class ZestZmianWKapitale_IA_5_1_B {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Trailing zeros held in the decimal's scale do not show, so 5.000 and 5 both
                // format as "5.00".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // A sign is accepted before or after the digits, so "-3.10" and "3.10-" both store
                // -3.10.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        public KwotyPozycji IA_5_1_B_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Matches the shape of ZestZmianWKapitale_IA_5: three amounts, three lists, a nested class as
    /// the first child (IA_6_1) and a KwotyPozycji as the second (IA_6_2).
    /// </summary>
    public class ZestZmianWKapitale_IA_6 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Group separators in the input are accepted but the getter never writes them
                // back, so "1,000.00" round-trips to "1000.00".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Leading and trailing white space is allowed, so " 7.5 " stores 7.5. Internal
                // spaces, as in "7 5", make the parse fail and leave KwotaB1 unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Typed as ZestZmianWKapitale_IA_6_1, which ends this chain one level earlier than the
        /// IA_5 branch does.
        /// </summary>
        public ZestZmianWKapitale_IA_6_1 IA_6_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji IA_6_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Holds two KwotyPozycji children, IA_6_1_A and IA_6_1_B, and no deeper nested class, with
    /// three lists around them.
    /// </summary>
    public class ZestZmianWKapitale_IA_6_1 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
            "TypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    KwotaB1 = parsedValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        public KwotyPozycji IA_6_1_A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <summary>
        /// Named by the property like the other children, so this element is written as IA_6_1_B
        /// after the second list.
        /// </summary>
        public KwotyPozycji IA_6_1_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Uses the same zero test as the other classes; since none of these classes shares a base
        /// type, a change to the omission rule has to be repeated in all seven copies in this file.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (KwotaB1 != decimal.Zero);
        }
    }
}
