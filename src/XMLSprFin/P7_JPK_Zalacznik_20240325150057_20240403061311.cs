/*
 * Defines a tree of classes that System.Xml.Serialization.XmlSerializer maps to and from XML. Each
 * node carries three decimal values and a fixed set of child nodes. Every decimal sits in one
 * private field reached through two properties: a decimal property marked XmlIgnore for code, and
 * a string twin that the serializer reads and writes. The string getter formats with two decimals
 * in the invariant culture, and the setter parses leniently. KwotaB1 is left out of the XML when
 * its value is zero, while KwotaA and KwotaB are written even at zero. Child nodes are plain
 * reference properties, so a null child produces no element, and an absent element leaves the
 * child null after reading.
 */
namespace XMLSprFin
{
    /// <summary>
    /// Root of the Pasywa_B branch: three decimal values followed by four child nodes typed
    /// Pasywa_B_I to Pasywa_B_IV. The serializer emits members in declaration order, so the XML
    /// lists KwotaA, KwotaB, KwotaB1 and then the four children; reordering these members reorders
    /// the output.
    /// </summary>
    public class Pasywa_B
    {
        /// <summary>
        /// Single store for KwotaA. The decimal property and the string property both read and
        /// write it, so a value set through one is seen through the other. It is 0 until something
        /// assigns it.
        /// </summary>
        private decimal kwotaAField;

        /// <summary>
        /// XmlIgnore keeps the serializer from emitting this decimal, so the value appears in the
        /// XML only once, through the formatted string property below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// The explicit element name makes this string property appear in XML as KwotaA, in the
        /// namespace given here, rather than under its own property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The fixed pattern 0.00 with the invariant culture gives exactly two decimals, a
                // dot separator and no grouping, whatever the thread culture. For example, 1234.5
                // becomes "1234.50", 1234.567 rounds to "1234.57", and -7 becomes "-7.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a dot as decimal point and commas as thousands separators, so " 1,234.50 " reads
                // as 1234.50. It rejects exponents, so "1E3" fails.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    // On a failed parse (null, empty text, letters, or a number beyond the decimal
                    // range) the setter returns without touching the field. KwotaA keeps whatever
                    // it held before, which is 0 on a freshly created object, and no error reaches
                    // the caller or the serializer.
                    return;
                }

            }
        }

        /// <summary>
        /// Backing store for KwotaB, shared by KwotaB and KwotaBString in the same way as the
        /// KwotaA pair above.
        /// </summary>
        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <summary>
        /// Written as the KwotaB element. There is no ShouldSerialize method for it, so it is
        /// emitted even when the value is zero, as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // Same parse rules as for KwotaA: "-250.00" and "250.00-" both give -250. A text
                // like "12.3456" keeps all four decimals in the field, even though the getter
                // later writes "12.35".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Backing store for KwotaB1. Unlike the other two values, its zero state also decides
        /// whether the element is written at all, through ShouldSerializeKwotaB1String.
        /// </summary>
        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <summary>
        /// Serialized as the KwotaB1 element only when ShouldSerializeKwotaB1String returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // A value that fails to parse leaves kwotaB1Field unchanged. On a new object it
                // stays 0, which also hides KwotaB1 from the next serialization of this object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize followed by the property
        /// name and calls it before writing KwotaB1String. This method gates the element purely by
        /// its name, so renaming either member breaks the link without any error.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Decimal equality ignores trailing zeros, so a stored 0.00 counts as zero and
            // suppresses the element, while 0.01 is written as "0.01". When reading, a missing
            // KwotaB1 element leaves the value at 0.
            return KwotaB1 != 0M;
        }

        /// <summary>
        /// Child node. A null reference here means no Pasywa_B_I element is written, and after
        /// deserialization it stays null when the element is absent.
        /// </summary>
        private Pasywa_B_I pasywa_B_IField;

        /// <summary>
        /// This property carries no XML attribute, so its element takes the property name
        /// Pasywa_B_I.
        /// </summary>
        public Pasywa_B_I Pasywa_B_I
        {
            get
            {
                return this.pasywa_B_IField;
            }
            set
            {
                this.pasywa_B_IField = value;
            }
        }

        private Pasywa_B_II pasywa_B_IIField;

        public Pasywa_B_II Pasywa_B_II
        {
            get
            {
                return this.pasywa_B_IIField;
            }
            set
            {
                this.pasywa_B_IIField = value;
            }
        }

        private Pasywa_B_III pasywa_B_IIIField;

        public Pasywa_B_III Pasywa_B_III
        {
            get
            {
                return this.pasywa_B_IIIField;
            }
            set
            {
                this.pasywa_B_IIIField = value;
            }
        }

        /// <summary>
        /// Last member of the class, so its element follows Pasywa_B_III in the output.
        /// </summary>
        private Pasywa_B_IV pasywa_B_IVField;

        public Pasywa_B_IV Pasywa_B_IV
        {
            get
            {
                return this.pasywa_B_IVField;
            }
            set
            {
                this.pasywa_B_IVField = value;
            }
        }
    }

    /// <summary>
    /// Node with the same three-value layout as Pasywa_B, followed by four KwotyPozycji children,
    /// Aktywa_A_I_1 to Aktywa_A_I_4, and no deeper node types of its own.
    /// </summary>
    public class Aktywa_A_I
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// Each class declares its own KwotaA string property with the same element name and
        /// namespace. Nodes at every level therefore produce identically named value elements,
        /// which are told apart only by their parent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The output does not depend on the current culture: under a culture that uses
                // comma decimals, 1500.25 is still written as "1500.25", not "1500,25".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // Parsing also uses the invariant culture, where the comma is the thousands
                // separator, so a text such as "1500,25" is not read as 1500.25.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    // The early return keeps the old value. Setting KwotaA to 10 in code and then
                    // assigning "n/a" to KwotaAString leaves KwotaA at 10.
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // Whitespace around the number is tolerated, so "\t42\n" parses to 42. This
                // matters when the element content is indented text.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Same zero gate as in Pasywa_B: this class's KwotaB1 element is skipped when the value
        /// equals 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        /// <summary>
        /// First of four child positions typed KwotyPozycji. Each is independent and any of them
        /// may be null, in which case its element is missing from the XML.
        /// </summary>
        private KwotyPozycji aktywa_A_I_1Field;

        public KwotyPozycji Aktywa_A_I_1
        {
            get
            {
                return this.aktywa_A_I_1Field;
            }
            set
            {
                this.aktywa_A_I_1Field = value;
            }
        }

        private KwotyPozycji aktywa_A_I_2Field;

        public KwotyPozycji Aktywa_A_I_2
        {
            get
            {
                return this.aktywa_A_I_2Field;
            }
            set
            {
                this.aktywa_A_I_2Field = value;
            }
        }

        private KwotyPozycji aktywa_A_I_3Field;

        public KwotyPozycji Aktywa_A_I_3
        {
            get
            {
                return this.aktywa_A_I_3Field;
            }
            set
            {
                this.aktywa_A_I_3Field = value;
            }
        }

        /// <summary>
        /// Fourth and last child of this node; a position added below it would be emitted after it.
        /// </summary>
        private KwotyPozycji aktywa_A_I_4Field;

        public KwotyPozycji Aktywa_A_I_4
        {
            get
            {
                return this.aktywa_A_I_4Field;
            }
            set
            {
                this.aktywa_A_I_4Field = value;
            }
        }
    }

    /// <summary>
    /// Unlike its neighbours, this node mixes child types. Aktywa_A_II_1 is a node with its own
    /// values and five children, while Aktywa_A_II_2 and Aktywa_A_II_3 are KwotyPozycji.
    /// </summary>
    public class Aktywa_A_II
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Large values keep all integer digits and get no grouping commas: 12345678.9 is
                // written as "12345678.90". The setter accepts commas anyway, so "12,345,678.90"
                // reads back to the same value.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // A text carrying a currency sign fails, because NumberStyles.Number does not
                // include AllowCurrencySymbol; KwotaB is then left as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Zero gate for this node's KwotaB1. The child properties below are serialized whatever it
        /// returns, as long as they are not null.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        /// <summary>
        /// Typed Aktywa_A_II_1 rather than KwotyPozycji, so this position nests a further level.
        /// Its element contains its own KwotaA, KwotaB, optional KwotaB1 and five children.
        /// </summary>
        private Aktywa_A_II_1 aktywa_A_II_1Field;

        public Aktywa_A_II_1 Aktywa_A_II_1
        {
            get
            {
                return this.aktywa_A_II_1Field;
            }
            set
            {
                this.aktywa_A_II_1Field = value;
            }
        }

        /// <summary>
        /// The remaining two positions of this node are KwotyPozycji.
        /// </summary>
        private KwotyPozycji aktywa_A_II_2Field;

        public KwotyPozycji Aktywa_A_II_2
        {
            get
            {
                return this.aktywa_A_II_2Field;
            }
            set
            {
                this.aktywa_A_II_2Field = value;
            }
        }

        private KwotyPozycji aktywa_A_II_3Field;

        public KwotyPozycji Aktywa_A_II_3
        {
            get
            {
                return this.aktywa_A_II_3Field;
            }
            set
            {
                this.aktywa_A_II_3Field = value;
            }
        }
    }

    /// <summary>
    /// Node nested inside Aktywa_A_II. It holds the usual three values and five KwotyPozycji
    /// children lettered A to E, the widest child set in this file.
    /// </summary>
    public class Aktywa_A_II_1
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The pattern trims or pads to two places: a field holding 3.1000 is written as
                // "3.10", and 3 is written as "3.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // A leading plus sign is accepted, so "+75.5" stores 75.5, which is written back
                // as "75.50".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // This setter runs when the serializer reads the KwotaB element text. Code may call it
            // too, with the same silent handling of unparsable input.
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// As in the other nodes, the gate reads the decimal property rather than the string, so it
        /// reflects values set through either path.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        /// <summary>
        /// Five lettered KwotyPozycji positions follow, A through E. Each is written as an element
        /// named after its property when it is not null.
        /// </summary>
        private KwotyPozycji aktywa_A_II_1_AField;

        public KwotyPozycji Aktywa_A_II_1_A
        {
            get
            {
                return this.aktywa_A_II_1_AField;
            }
            set
            {
                this.aktywa_A_II_1_AField = value;
            }
        }

        private KwotyPozycji aktywa_A_II_1_BField;

        public KwotyPozycji Aktywa_A_II_1_B
        {
            get
            {
                return this.aktywa_A_II_1_BField;
            }
            set
            {
                this.aktywa_A_II_1_BField = value;
            }
        }

        private KwotyPozycji aktywa_A_II_1_CField;

        public KwotyPozycji Aktywa_A_II_1_C
        {
            get
            {
                return this.aktywa_A_II_1_CField;
            }
            set
            {
                this.aktywa_A_II_1_CField = value;
            }
        }

        private KwotyPozycji aktywa_A_II_1_DField;

        public KwotyPozycji Aktywa_A_II_1_D
        {
            get
            {
                return this.aktywa_A_II_1_DField;
            }
            set
            {
                this.aktywa_A_II_1_DField = value;
            }
        }

        /// <summary>
        /// The private field and public property pair here follows the same shape as every child
        /// position in the file, with no logic in either accessor.
        /// </summary>
        private KwotyPozycji aktywa_A_II_1_EField;

        public KwotyPozycji Aktywa_A_II_1_E
        {
            get
            {
                return this.aktywa_A_II_1_EField;
            }
            set
            {
                this.aktywa_A_II_1_EField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as Aktywa_A_I, but with three KwotyPozycji children instead of four:
    /// Aktywa_A_III_1 to Aktywa_A_III_3.
    /// </summary>
    public class Aktywa_A_III
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // A value of 0 is written as "0.00", since the zeros in the pattern force one
                // digit before the point and two after it.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // Digits beyond two places survive parsing: "0.125" stores 0.125 in the field, and
                // only the string getter reduces it to two places.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // An overflowing text, such as a 40-digit number, exceeds the decimal range, so
                // TryParse returns false and KwotaB stays unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        private KwotyPozycji aktywa_A_III_1Field;

        public KwotyPozycji Aktywa_A_III_1
        {
            get
            {
                return this.aktywa_A_III_1Field;
            }
            set
            {
                this.aktywa_A_III_1Field = value;
            }
        }

        private KwotyPozycji aktywa_A_III_2Field;

        public KwotyPozycji Aktywa_A_III_2
        {
            get
            {
                return this.aktywa_A_III_2Field;
            }
            set
            {
                this.aktywa_A_III_2Field = value;
            }
        }

        private KwotyPozycji aktywa_A_III_3Field;

        public KwotyPozycji Aktywa_A_III_3
        {
            get
            {
                return this.aktywa_A_III_3Field;
            }
            set
            {
                this.aktywa_A_III_3Field = value;
            }
        }
    }

    /// <summary>
    /// Node with four children. The third, Aktywa_A_IV_3, is a nested node and the rest are
    /// KwotyPozycji; through it this branch reaches down to Aktywa_A_IV_3_A and Aktywa_A_IV_3_B.
    /// </summary>
    public class Aktywa_A_IV
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Negative values keep their sign in front: -0.5 is written as "-0.50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // An empty element such as <KwotaA/> arrives as an empty string, which fails to
                // parse and leaves KwotaA at its prior value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        public bool ShouldSerializeKwotaB1String()
        {
            // Returns true for any nonzero value, negative ones included, so KwotaB1 = -3 is
            // written as "-3.00".
            return KwotaB1 != 0M;
        }

        private KwotyPozycji aktywa_A_IV_1Field;

        public KwotyPozycji Aktywa_A_IV_1
        {
            get
            {
                return this.aktywa_A_IV_1Field;
            }
            set
            {
                this.aktywa_A_IV_1Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_2Field;

        public KwotyPozycji Aktywa_A_IV_2
        {
            get
            {
                return this.aktywa_A_IV_2Field;
            }
            set
            {
                this.aktywa_A_IV_2Field = value;
            }
        }

        /// <summary>
        /// This is the only position of Aktywa_A_IV that holds a nested node type; Aktywa_A_IV_1,
        /// _2 and _4 are KwotyPozycji.
        /// </summary>
        private Aktywa_A_IV_3 aktywa_A_IV_3Field;

        public Aktywa_A_IV_3 Aktywa_A_IV_3
        {
            get
            {
                return this.aktywa_A_IV_3Field;
            }
            set
            {
                this.aktywa_A_IV_3Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_4Field;

        public KwotyPozycji Aktywa_A_IV_4
        {
            get
            {
                return this.aktywa_A_IV_4Field;
            }
            set
            {
                this.aktywa_A_IV_4Field = value;
            }
        }
    }

    /// <summary>
    /// Node under Aktywa_A_IV whose three children are all nodes of their own types,
    /// Aktywa_A_IV_3_A, _B and _C, rather than KwotyPozycji.
    /// </summary>
    public class Aktywa_A_IV_3
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // Parsing rules are repeated in each string setter and nothing is shared between
                // classes, so any change to accepted formats must be made in every one of them.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Gate for this node only. Each child node decides about its own KwotaB1 element through
        /// its own ShouldSerializeKwotaB1String method.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        /// <summary>
        /// Child node with four KwotyPozycji positions. If it is null, its whole subtree is left
        /// out of the XML.
        /// </summary>
        private Aktywa_A_IV_3_A aktywa_A_IV_3_AField;

        public Aktywa_A_IV_3_A Aktywa_A_IV_3_A
        {
            get
            {
                return this.aktywa_A_IV_3_AField;
            }
            set
            {
                this.aktywa_A_IV_3_AField = value;
            }
        }

        private Aktywa_A_IV_3_B aktywa_A_IV_3_BField;

        public Aktywa_A_IV_3_B Aktywa_A_IV_3_B
        {
            get
            {
                return this.aktywa_A_IV_3_BField;
            }
            set
            {
                this.aktywa_A_IV_3_BField = value;
            }
        }

        /// <summary>
        /// Third nested child; its element follows those of _A and _B.
        /// </summary>
        private Aktywa_A_IV_3_C aktywa_A_IV_3_CField;

        public Aktywa_A_IV_3_C Aktywa_A_IV_3_C
        {
            get
            {
                return this.aktywa_A_IV_3_CField;
            }
            set
            {
                this.aktywa_A_IV_3_CField = value;
            }
        }
    }

    /// <summary>
    /// Node under Aktywa_A_IV_3 with the standard three values and four KwotyPozycji children
    /// numbered 1 to 4.
    /// </summary>
    public class Aktywa_A_IV_3_A
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Rounding happens only in this getter; KwotaA itself keeps full precision. Code
                // reading the decimal may therefore see more digits than the XML shows: 2.999 in
                // the field is written as "3.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // Integer text is accepted, so "100" stores 100, which is written back as
                // "100.00".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        /// <summary>
        /// First of four numbered KwotyPozycji positions. Each is written in declaration order and
        /// only when it is not null.
        /// </summary>
        private KwotyPozycji aktywa_A_IV_3_A_1Field;

        public KwotyPozycji Aktywa_A_IV_3_A_1
        {
            get
            {
                return this.aktywa_A_IV_3_A_1Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_1Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_3_A_2Field;

        public KwotyPozycji Aktywa_A_IV_3_A_2
        {
            get
            {
                return this.aktywa_A_IV_3_A_2Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_2Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_3_A_3Field;

        public KwotyPozycji Aktywa_A_IV_3_A_3
        {
            get
            {
                return this.aktywa_A_IV_3_A_3Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_3Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_3_A_4Field;

        public KwotyPozycji Aktywa_A_IV_3_A_4
        {
            get
            {
                return this.aktywa_A_IV_3_A_4Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_4Field = value;
            }
        }
    }

    /// <summary>
    /// Second child node of Aktywa_A_IV_3, laid out like Aktywa_A_IV_3_A, with four KwotyPozycji
    /// positions named Aktywa_A_IV_3_B_1 to _4.
    /// </summary>
    public class Aktywa_A_IV_3_B
    {
        private decimal kwotaAField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Round trip example: "1,000.5" read in gives 1000.5, which is written out as
                // "1000.50", so grouping commas in the input do not reappear in the output.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaAField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaBField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                // A string with two decimal points, such as "1.2.3", fails to parse, and the field
                // is left as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaBField = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal modelProperty;
                modelProperty = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out modelProperty))
                {
                    this.kwotaB1Field = modelProperty;
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Zero gate for Aktywa_A_IV_3_B's own KwotaB1, with the same rule as in the other classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0M;
        }

        private KwotyPozycji aktywa_A_IV_3_B_1Field;

        public KwotyPozycji Aktywa_A_IV_3_B_1
        {
            get
            {
                return this.aktywa_A_IV_3_B_1Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_1Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_3_B_2Field;

        public KwotyPozycji Aktywa_A_IV_3_B_2
        {
            get
            {
                return this.aktywa_A_IV_3_B_2Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_2Field = value;
            }
        }

        private KwotyPozycji aktywa_A_IV_3_B_3Field;

        public KwotyPozycji Aktywa_A_IV_3_B_3
        {
            get
            {
                return this.aktywa_A_IV_3_B_3Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_3Field = value;
            }
        }

        /// <summary>
        /// Final member of the file's last class; its element is the last one written inside
        /// Aktywa_A_IV_3_B.
        /// </summary>
        private KwotyPozycji aktywa_A_IV_3_B_4Field;

        public KwotyPozycji Aktywa_A_IV_3_B_4
        {
            get
            {
                return this.aktywa_A_IV_3_B_4Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_4Field = value;
            }
        }
    }
}
