/*
 * Models a tree of financial-statement asset nodes for XML serialization, where each class is one
 * node holding three amounts, KwotaA, KwotaB and KwotaB1, plus child nodes. The children are
 * either further classes of this file or DefTypSprFin.KwotyPozycji leaves. Each decimal amount has
 * a string twin carrying XmlElement, and that twin maps it to the element of the same name in the
 * shared definitions namespace. The twin writes the value with two fixed decimals in the invariant
 * culture and reads it back with a lenient parse that keeps the old value on bad input. Amounts
 * are stored as given, and nothing here sums child values into a parent. Every class except
 * Aktywa_A_IV_3_B has a ShouldSerializeKwotaB1AsString method, so XmlSerializer leaves out its
 * KwotaB1 element when the value is zero.
 */
namespace XMLSprFinWspolne {

    /// <summary>
    /// Node with three amounts and four KwotyPozycji leaves. Unlike every other class in this file,
    /// KwotaB1 here has no XmlSkipIfZero and no ShouldSerializeKwotaB1AsString method, so a zero
    /// KwotaB1 is still written, as "0.00".
    /// </summary>
    public class Aktywa_A_IV_3_B {

        /// <summary>
        /// The decimal that calling code reads and assigns, which reaches the KwotaA element
        /// through the string twin below. The format "0.00" and the namespace in this attribute
        /// repeat the ones used by the twin, so if either is changed in one place it has to be
        /// changed in the other to keep them in step.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// XmlElement maps the string twin, not the decimal, to the KwotaA element. The element
        /// name is given explicitly because the property name carries the AsString suffix, and
        /// without ElementName the element would be named KwotaAAsString and no longer match the
        /// schema.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Formats with exactly two decimals, a dot separator and no grouping, whatever the
                // machine's culture. For example, 1234.567m becomes "1234.57", 5m becomes "5.00",
                // 1000000m becomes "1000000.00" and -12.3m becomes "-12.30". Any digits past the
                // second decimal do not survive a write.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Parses with the invariant culture, so a dot is read as the decimal separator
                // even on a machine whose culture uses a comma. If the text is null, empty or not
                // a number, TryParse returns false and KwotaA keeps its previous value (0 on a new
                // object) instead of throwing. A value read as "12.5" is stored as 12.5m and
                // written back later as "12.50".
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        /// <summary>
        /// Second amount, handled exactly like KwotaA. Its twin below uses the same two-decimal
        /// invariant format and the same keep-the-old-value rule on unparsable text.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        /// <summary>
        /// Third amount. Because this class has nothing that suppresses it, KwotaB1 always reaches
        /// the XML through its twin, including when it is 0.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Leaf children of the shared KwotyPozycji type. No attribute renames them, so
        /// XmlSerializer names their elements after the properties. A child left null is omitted
        /// from the output rather than written as an empty element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_2 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_3 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_4 { get; set; }
    }

    /// <summary>
    /// Same shape as Aktywa_A_IV_3_B, with four KwotyPozycji leaves, except that KwotaB1 is
    /// optional in the output: it is tagged XmlSkipIfZero and paired with
    /// ShouldSerializeKwotaB1AsString at the end of the class.
    /// </summary>
    public class Aktywa_A_IV_3_C {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        /// <summary>
        /// XmlSerializer decides whether to write KwotaB1 from the ShouldSerializeKwotaB1AsString
        /// method below, not from this attribute. Any rename of KwotaB1 or its twin has to keep
        /// that method name in step, or the zero check stops applying without any error.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_2 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_3 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_4 { get; set; }

        /// <summary>
        /// XmlSerializer finds a public bool method named ShouldSerialize plus the property name by
        /// convention, and a false result skips the KwotaB1 element entirely. The test runs on the
        /// decimal rather than on the formatted text, so 0.001m counts as non-zero and is written
        /// as "0.00", while exactly 0 is omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// Node with the same three amounts and two KwotyPozycji leaves. KwotaB1 is left out of the XML
    /// when it is zero.
    /// </summary>
    public class Aktywa_A_V {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Two leaf children, each named after its property in the output and omitted while null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_V_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_V_2 { get; set; }

        /// <summary>
        /// When KwotaB1 is 0 its element is absent. When such XML is read back, the KwotaB1AsString
        /// setter is never called, so KwotaB1 stays at its default of 0 and the round trip gives
        /// the same value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// Node with the three amounts and five KwotyPozycji leaves, numbered _1 to _5. As in the other
    /// nodes, a zero KwotaB1 is skipped on write.
    /// </summary>
    public class Aktywa_B_I {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Five leaf children. Any of them can be null, and a null leaf is simply missing from the
        /// written element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_2 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_3 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_4 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_5 { get; set; }

        /// <summary>
        /// Returns false only when KwotaB1 is exactly zero. For example, KwotaB1 = 0m gives no
        /// element, and KwotaB1 = 150.5m gives the element with text "150.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// First node whose children are classes rather than leaves, which makes it a parent level in
    /// the tree. Each level carries its own KwotaA, KwotaB and KwotaB1, and these are not derived
    /// from the children's values.
    /// </summary>
    public class Aktywa_B_II {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Each property has the same name as its type, which C# allows. Inside this class the name
        /// resolves to the type where a type is expected and to the property in member access. The
        /// element names in the XML come from the property names.
        /// </summary>
        public Aktywa_B_II_1 Aktywa_B_II_1 { get; set; }
        public Aktywa_B_II_2 Aktywa_B_II_2 { get; set; }
        public Aktywa_B_II_3 Aktywa_B_II_3 { get; set; }

        /// <summary>
        /// Zero check for KwotaB1, same convention as the other nodes. It concerns only this
        /// level's KwotaB1 and has no effect on the children's amounts.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// Middle level of the tree. It holds one nested class node, Aktywa_B_II_1_A, and one
    /// KwotyPozycji leaf, Aktywa_B_II_1_B, beside its own three amounts.
    /// </summary>
    public class Aktywa_B_II_1 {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Nested node typed as a class of this file, followed by a plain leaf. Either one can be
        /// null and is then not written.
        /// </summary>
        public Aktywa_B_II_1_A Aktywa_B_II_1_A { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_1_B { get; set; }

        /// <summary>
        /// Omits this level's KwotaB1 element when the decimal is exactly 0. A value such as 0.004m
        /// is still written, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// Bottom class of this branch. It has the three amounts and two KwotyPozycji leaves, and
    /// KwotaB1 is skipped when zero.
    /// </summary>
    public class Aktywa_B_II_1_A {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Two leaf children, written under their property names and left out while null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_1_A_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_1_A_2 { get; set; }

        /// <summary>
        /// Same rule as the other nodes. Setting KwotaB1 to 0 removes the element from the output,
        /// and reading XML without the element leaves KwotaB1 at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// Counterpart of Aktywa_B_II_1 for the second child of Aktywa_B_II. It has one nested class
    /// node, Aktywa_B_II_2_A, and one KwotyPozycji leaf, Aktywa_B_II_2_B.
    /// </summary>
    public class Aktywa_B_II_2 {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Nested class node, then a leaf. They are serialized under these property names, and
        /// either is omitted while null.
        /// </summary>
        public Aktywa_B_II_2_A Aktywa_B_II_2_A { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_2_B { get; set; }

        /// <summary>
        /// XmlSerializer consults this method before writing KwotaB1AsString, and it returns false
        /// for a zero amount so that no element is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }

    /// <summary>
    /// Bottom class of the second branch, with the three amounts and two KwotyPozycji leaves. It is
    /// structured the same way as Aktywa_B_II_1_A.
    /// </summary>
    public class Aktywa_B_II_2_A {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaA = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB = tmp;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }

        /// <summary>
        /// Two leaf children, each written under its property name and omitted while null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_2_A_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_2_A_2 { get; set; }

        /// <summary>
        /// Skips the KwotaB1 element when the decimal is exactly zero. For example, 0m gives no
        /// element, while -3m gives "-3.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }

    }
}
