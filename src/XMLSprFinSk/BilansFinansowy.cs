/*
 * Maps nested balance-sheet positions to and from XML through XmlSerializer attributes and
 * conventions. Each class carries three decimal amounts, lists of PozycjaUszczegolawiajaca_n
 * items, and child positions that are either KwotyPozycji or another class from this file.
 * Pasywa_D_III_2 holds a Pasywa_D_III_2_A, Pasywa_D_III_3 holds a Pasywa_D_III_3_D, and
 * Pasywa_D_IV holds a Pasywa_D_IV_2, so a tree is written by walking these properties from the
 * outer class down. Amounts reach the XML through string properties that format with "0.00" in the
 * invariant culture and parse without throwing. ShouldSerializeKwotaB1AsString keeps a zero
 * KwotaB1 out of the output.
 */
namespace XMLSprFinSk {
    
    /// <summary>
    /// Declares its children alternating between detail lists and sub-positions:
    /// PozycjaUszczegolawiajaca_1, Pasywa_D_III_1_A_1, PozycjaUszczegolawiajaca_2,
    /// Pasywa_D_III_1_A_2, PozycjaUszczegolawiajaca_3. Both sub-positions are KwotyPozycji, so
    /// nothing from this file nests below it.
    /// </summary>
    public class Pasywa_D_III_1_A {
        
        /// <summary>
        /// The amount code computes with. The XmlAsString attribute repeats the "0.00" format and
        /// NumberStyles.Number used by KwotaAAsString below, which is where the XML element named
        /// KwotaA is declared.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike KwotaA and KwotaB, this amount is optional in the output.
        /// ShouldSerializeKwotaB1AsString drops its element when the value equals zero, so a
        /// freshly constructed object writes no KwotaB1.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// With XmlElement on a list, each item is written as its own PozycjaUszczegolawiajaca_1
        /// element directly inside the parent, with no wrapping element. A null list writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Has no attribute, so the element takes the property name. The serializer omits a null
        /// reference member, so leaving this unset drops the element.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_1_A_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_1_A_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }

        /// <summary>
        /// Carries KwotaB to and from XML as text under the element name KwotaB in the namespace
        /// given here. The getter turns 1234.5 into "1234.50" and 1234.567 into "1234.57". The
        /// invariant culture keeps a point as the decimal separator whatever the thread culture is.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a point and comma group separators, so " -1,234.50 " reads as -1234.50. If
                // parsing fails, including on null or an empty string, KwotaB keeps its previous
                // value instead of an exception being raised.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// Uses the same text conversion as KwotaBAsString, applied to KwotaB1. Whether the element
        /// appears at all is decided by ShouldSerializeKwotaB1AsString, which the serializer pairs
        /// with this property by name.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// Reads and writes KwotaA as text in the same way. Text that fails to parse leaves KwotaA
        /// unchanged, so on a new object it stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// The serializer finds this method through the ShouldSerialize-plus-property-name pattern.
        /// Renaming KwotaB1AsString without renaming this method would make KwotaB1 always written.
        /// The test is on the decimal, not the text: 0.00m equals zero and is skipped, while 0.004m
        /// is written and its text is "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Contains one nested class, Pasywa_D_III_2_A, while its sibling Pasywa_D_III_2_B is a plain
    /// KwotyPozycji. The three detail lists are declared before, between and after these two
    /// children.
    /// </summary>
    public class Pasywa_D_III_2 {
        
        /// <summary>
        /// Amount kept as a decimal. Its XML text passes through KwotaAAsString further down.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Optional amount. A zero value is left out of the output by
        /// ShouldSerializeKwotaB1AsString at the end of the class.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// Each item becomes a separate PozycjaUszczegolawiajaca_1 element. An empty or null list
        /// produces none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Property and type share the same name. A null value leaves out the whole subtree,
        /// including every amount and list beneath it.
        /// </summary>
        public Pasywa_D_III_2_A Pasywa_D_III_2_A {
            get;
            set;
        }
        
        /// <summary>
        /// Detail items declared between the two children, written as repeated
        /// PozycjaUszczegolawiajaca_2 elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        /// <summary>
        /// Leaf child with no attribute, so it is written under the property name when not null.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_2_B {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }

        /// <summary>
        /// Writes KwotaB as fixed two-decimal invariant text, for example -5 as "-5.00". The setter
        /// parses the same way in the other direction.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A value such as "12.3.4" fails the parse, and KwotaB then keeps whatever it held
                // before.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// Text form of KwotaB1. Its getter still formats zero as "0.00", but
        /// ShouldSerializeKwotaB1AsString keeps that text from being written.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// Text form of KwotaA under the element name KwotaA. Parsing uses the invariant culture,
        /// so "1 234,50" with a space fails and is ignored rather than read as a number.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// Returns false only for a value equal to zero, so negative amounts are written too.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Holds no class-typed children, only two KwotyPozycji positions and three detail lists around
    /// them.
    /// </summary>
    public class Pasywa_D_III_2_A {
        
        /// <summary>
        /// Amount kept as a decimal. KwotaAAsString handles its text form.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Zero here means "not written", so a real zero amount cannot be told apart from one that
        /// was never set once it has gone through XML.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// Each list item is written as a separate PozycjaUszczegolawiajaca_1 element, with no
        /// enclosing element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// A null value is omitted from the output.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_2_A_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_2_A_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }

        /// <summary>
        /// Formats KwotaB with two decimals in the invariant culture, for example 0.1 as "0.10".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // On a failed parse the assignment below is skipped, so the property keeps its
                // earlier value.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// Text form of KwotaB1, emitted only when ShouldSerializeKwotaB1AsString returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// Text form of KwotaA. Grouped input such as "10,000.00" parses to 10000.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// Compares by value, so 0.00m and 0m are both treated as zero and skipped.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
    
    public class Pasywa_D_III_3 {
        
        /// <summary>
        /// Amount kept as a decimal. KwotaAAsString carries it to and from XML.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Optional amount, skipped in the output when zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// Repeated PozycjaUszczegolawiajaca_1 elements, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Leaf child. The serializer leaves it out when it is null.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_3_A {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_B {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_C {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get;
            set;
        }
        
        /// <summary>
        /// The only nested class among this class's children. Its three amounts and lists are
        /// written inside this element.
        /// </summary>
        public Pasywa_D_III_3_D Pasywa_D_III_3_D {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get;
            set;
        }
        
        /// <summary>
        /// The children after D follow the same leaf pattern: KwotyPozycji, omitted when null.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_3_E {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_F {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_G {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_H {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_9")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_I {
            get;
            set;
        }
        
        /// <summary>
        /// The last detail list, declared after Pasywa_D_III_3_I.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_10")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_10 {
            get;
            set;
        }

        /// <summary>
        /// Converts KwotaB to "0.00"-formatted invariant text and back. 99.999 is written as
        /// "100.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A failed TryParse leaves KwotaB untouched, so a malformed element does not reset
                // a value already set.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// Text form of KwotaB1. The getter always produces text, but the serializer asks
        /// ShouldSerializeKwotaB1AsString first.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// Text form of KwotaA under the element name KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// A non-zero KwotaB1 of any sign is written. An exact zero is left out.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Nested under Pasywa_D_III_3. It has two KwotyPozycji children between three detail lists and
    /// no class-typed children of its own.
    /// </summary>
    public class Pasywa_D_III_3_D {
        
        /// <summary>
        /// Amount kept as a decimal. Its text form is handled by KwotaAAsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Optional amount. It produces no element when zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// Detail items written one element each, directly inside this position.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// A null sub-position is omitted.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_3_D_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_III_3_D_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }

        /// <summary>
        /// Writes KwotaB as invariant text with exactly two decimals, for example 7 as "7.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // When parsing fails, no assignment happens and the previous KwotaB stays.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// KwotaB1 as text. Its presence in the output depends on ShouldSerializeKwotaB1AsString.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// KwotaA as text. A leading plus sign, as in "+3.50", parses to 3.50.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// Returns true for any value other than zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Holds one KwotyPozycji child, Pasywa_D_IV_1, and one nested class, Pasywa_D_IV_2, separated
    /// by three detail lists.
    /// </summary>
    public class Pasywa_D_IV {
        
        /// <summary>
        /// Amount kept as a decimal. KwotaAAsString carries its text.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Optional amount. ShouldSerializeKwotaB1AsString suppresses it when zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// One PozycjaUszczegolawiajaca_1 element per list item.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// A leaf position, omitted when null.
        /// </summary>
        public KwotyPozycji Pasywa_D_IV_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        /// <summary>
        /// Property and type share the name. A null value leaves out the whole subtree with its
        /// amounts.
        /// </summary>
        public Pasywa_D_IV_2 Pasywa_D_IV_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }

        /// <summary>
        /// KwotaB as "0.00" invariant text. A trailing minus, as in "12.00-", is accepted on input
        /// and reads as -12.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Invalid text leaves KwotaB unchanged instead of raising an error.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// KwotaB1 as text, written only when it is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// KwotaA as text under the element name KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// Compares the decimal value with zero, so it does not depend on how the number would be
        /// formatted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
    
    /// <summary>
    /// Nested under Pasywa_D_IV. It holds two KwotyPozycji children and three detail lists, and
    /// nothing nests deeper.
    /// </summary>
    public class Pasywa_D_IV_2 {
        
        /// <summary>
        /// Amount kept as a decimal. Its text form goes through KwotaAAsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        /// <summary>
        /// Optional amount, omitted from the output when zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// Repeated PozycjaUszczegolawiajaca_1 elements, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Leaf child, left out when null.
        /// </summary>
        public KwotyPozycji Pasywa_D_IV_2_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get;
            set;
        }
        
        public KwotyPozycji Pasywa_D_IV_2_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get;
            set;
        }

        /// <summary>
        /// KwotaB as two-decimal invariant text, for example 2.5 as "2.50".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A failed parse skips the assignment and leaves KwotaB as it was.
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// KwotaB1 as text. ShouldSerializeKwotaB1AsString decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// KwotaA as text. Parsing ignores the current culture, so a comma is always read as a
        /// group separator and never as a decimal separator.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed)) {
                    this.KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// Skips an exact zero and writes any other value, including negatives.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return (this.KwotaB1 != decimal.Zero);
        }
    }
}
