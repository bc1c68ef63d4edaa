/*
 * Maps financial-statement amounts and nested items to XML. Each amount is held as a decimal and
 * reaches the XML through a companion string property, which formats it with two decimals in the
 * invariant culture and parses it back, leaving the decimal untouched when parsing fails. A
 * ShouldSerialize method drops the third amount element when its value is zero. KwotyPozycji is
 * the bare set of amounts, and KwotyPozycjiSprawozdania names a position that may nest another.
 * Aktywa_A and Aktywa_B add those amounts to child sections and detail lists, whose XML order
 * follows their order of declaration.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Amounts of one position with nothing else; it is the type of Aktywa_B_IV here, so such
    /// sections carry only numbers and no children.
    /// </summary>
    public class KwotyPozycji {
        
        /// <summary>
        /// The decimal is the value code works with; the string property below is what carries it
        /// to and from the element named KwotaA.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // Formats with exactly two decimals in the invariant culture, so the output never
            // depends on the machine's locale. For example, 1234.5m gives "1234.50", 1234.567m
            // rounds to "1234.57" and -7m gives "-7.00", with no group separators written.
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // TryParse with NumberStyles.Number accepts surrounding spaces, a leading or trailing
            // sign, a dot as the decimal point and commas as group separators, so " 1,234.50 "
            // sets 1234.50. Text that fails to parse, including null or an empty element, is
            // ignored, and KwotaA keeps its previous value, which is 0 on a fresh object.
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaA = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB = tmp;
                }
            }
        }
        
        /// <summary>
        /// Of the three amounts only this one is marked to be skipped when zero; in the XML that
        /// omission is carried out by ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the property name before writing
        /// that property, so KwotaB1AsString is left out when KwotaB1 is 0. This includes 0.00m,
        /// since decimal equality ignores scale. Otherwise it is written, for example as "15.00".
        /// On reading, a missing KwotaB1 element leaves KwotaB1 at 0, so a zero value survives the
        /// round trip.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
    
    /// <summary>
    /// A named position with its amounts that can form a chain through Podpozycja: each level may
    /// hold one more nested position, and a null Podpozycja ends the chain and is not written.
    /// </summary>
    public class KwotyPozycjiSprawozdania {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotyPozycji KwotyPozycji { get; set; }
        
        /// <summary>
        /// Unlike the two properties above, it sets no namespace, so its element takes the
        /// namespace the serializer applies to this type. Its own children then follow the same
        /// rules as the outer position.
        /// </summary>
        public KwotyPozycjiSprawozdania Podpozycja { get; set; }
    }
    
    /// <summary>
    /// One section holding its own three amounts and the child sections Aktywa_A_I to Aktywa_A_VI,
    /// interleaved with seven lists of detail positions.
    /// </summary>
    public class Aktywa_A {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaA = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer writes members in declaration order, so each PozycjaUszczegolawiajaca_N
        /// list lands just before the section declared after it, and the seventh list comes after
        /// the last section. Moving a property therefore moves its elements in the output. Each
        /// item in a list is a separate element with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// A null child section is not written at all; on reading, it stays null when its element
        /// is absent.
        /// </summary>
        public Aktywa_A_I Aktywa_A_I { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public Aktywa_A_II Aktywa_A_II { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public Aktywa_A_III Aktywa_A_III { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public Aktywa_A_IV Aktywa_A_IV { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        public Aktywa_A_V Aktywa_A_V { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        public Aktywa_A_VI Aktywa_A_VI { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }
        
        /// <summary>
        /// Same zero test as in KwotyPozycji. The method name must match the property name exactly,
        /// or the serializer does not find it and KwotaB1 is always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Another section with the same three amounts and four child sections, but with no
    /// detail-position lists.
    /// </summary>
    public class Aktywa_B {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaA = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }
        
        public Aktywa_B_I Aktywa_B_I { get; set; }
        
        public Aktywa_B_II Aktywa_B_II { get; set; }
        
        public Aktywa_B_III Aktywa_B_III { get; set; }
        
        /// <summary>
        /// The fourth child is a plain KwotyPozycji, so it carries only amounts and has no children
        /// of its own, using the same formatting and zero rule as elsewhere.
        /// </summary>
        public KwotyPozycji Aktywa_B_IV { get; set; }
        
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
