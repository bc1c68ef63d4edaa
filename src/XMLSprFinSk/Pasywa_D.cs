/*
 * Holds XML-serializable classes for a nested tree of positions. Each position carries the amounts
 * KwotaA, KwotaB and KwotaB1, plus detail lists and child positions. Each amount lives in one
 * private decimal field that is exposed twice: as a decimal for code, and as a string twin that
 * XmlSerializer reads and writes under the amount's element name, formatted with "0.00" in the
 * invariant culture. Parents hold children as properties, so Pasywa_D_I reaches Pasywa_D_I_2 and
 * Pasywa_D_I_3, Pasywa_D_II reaches Pasywa_D_II_3, and Pasywa_D_III reaches Pasywa_D_III_1. No
 * class computes or checks one amount against another, so callers set every value themselves.
 */
namespace XMLSprFinSk
{
    using System.Xml.Serialization;
    /// <summary>
    /// Top of the D_I branch. It mixes its own three amounts with four detail lists and three child
    /// positions. Two of those children, Pasywa_D_I_2 and Pasywa_D_I_3, are typed classes from this
    /// file with the same amount pattern. With no Order given, XmlSerializer writes members in
    /// declaration order, so the amounts come first and then the lists and children alternate.
    /// Reordering the properties changes the element order in the output.
    /// </summary>
    public class Pasywa_D_I {
        
        /// <summary>
        /// Single store for KwotaA. Both the decimal property and KwotaAAsString read and write
        /// this field, so a change through either one is seen by the other at once. Its default is
        /// 0, which is what an instance reports when no KwotaA element was read.
        /// </summary>
        private decimal _kwotaABackingField;
        
        /// <summary>
        /// Decimal view of the same field that KwotaAAsString formats. Its XmlAsString attribute
        /// repeats the "0.00" format, the Number style and the namespace used by the string twin,
        /// so the two should be edited together.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        /// <summary>
        /// String twin that carries the amount in XML under the element name KwotaA. The namespace
        /// literal is split over two lines but concatenates to the same text as the one in the
        /// XmlAsString attribute above. Changing one without the other would put the element in a
        /// different namespace than the attribute declares.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Invariant culture keeps the decimal mark a dot whatever the thread culture is.
                // The custom format always yields exactly two decimals: 1234.5 becomes "1234.50",
                // 1234.567 becomes "1234.57", and 0 becomes "0.00". Stored precision beyond two
                // places is kept in the field and lost only in the written text.
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // A failed parse is silent: the field keeps whatever it held before, so malformed,
                // empty or null input leaves 0 on a fresh instance. NumberStyles.Number under the
                // invariant culture accepts a sign, surrounding spaces, a dot as the decimal mark
                // and commas as group separators. So "-1,234.50" gives -1234.50, while "1E3" is
                // rejected because exponents are not allowed.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        /// <summary>
        /// Store for KwotaB, shared by the decimal property below and KwotaBAsString in the same
        /// way KwotaA is shared.
        /// </summary>
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        /// <summary>
        /// Carries KwotaB as text under element KwotaB, using the same format, culture and
        /// namespace as KwotaAAsString. Unlike KwotaB1, it has no ShouldSerialize method, so it is
        /// written even when the value is zero, as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // As with KwotaA, unparseable text keeps the previous KwotaB rather than throwing,
                // so a bad element goes unnoticed during deserialization.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        /// <summary>
        /// Store for KwotaB1, the only one of the three amounts whose element is optional on
        /// output.
        /// </summary>
        private decimal _kwotaB1BackingField;
        
        /// <summary>
        /// Besides the format attribute shared with the other amounts, this property also carries
        /// XmlSkipIfZero. Emission of the standard XmlSerializer element is governed by
        /// ShouldSerializeKwotaB1AsString at the end of the class.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        /// <summary>
        /// The element name KwotaB1 comes from this string property, and XmlSerializer pairs it by
        /// name with ShouldSerializeKwotaB1AsString. Renaming this property without renaming that
        /// method breaks the pairing, and the element is then written even at zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // Reading an input that lacks KwotaB1 never calls this setter, so the field stays
                // 0 and the element is omitted again when the object is written back.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        /// <summary>
        /// With XmlElementAttribute on a list, each item is written as a sibling element named
        /// PozycjaUszczegolawiajaca_1, with no wrapping element. Its position sits before
        /// Pasywa_D_I_1 in the output. A null list writes nothing, so callers must create the list
        /// before adding items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Has no XML attribute, so the element name defaults to the property name Pasywa_D_I_1. A
        /// null value is simply left out of the output.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <summary>
        /// Child position typed with its own class below, so its element holds a full nested set of
        /// amounts, lists and sub-positions rather than a plain KwotyPozycji.
        /// </summary>
        public Pasywa_D_I_2 Pasywa_D_I_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        public Pasywa_D_I_3 Pasywa_D_I_3 { get; set; }
        
        /// <summary>
        /// Last detail list of this position. Its items follow the Pasywa_D_I_3 element in
        /// declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing KwotaB1AsString and skips
        /// the element when it returns false. It compares the stored decimal, not the formatted
        /// text.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Tiny non-zero values pass this test yet format to zero. For example, KwotaB1 = 0.004
            // gives true here, so the element is written, and its text is "0.00". Only an exact 0
            // (or 0.00) suppresses it.
            return this.KwotaB1 != 0M;
        }
    }
    
    /// <summary>
    /// Child of Pasywa_D_I, with the same three amounts but only three detail lists and two child
    /// positions, both of type KwotyPozycji.
    /// </summary>
    public class Pasywa_D_I_2 {
        
        private decimal _kwotaABackingField;
        
        /// <summary>
        /// Decimal view of this class's own KwotaA field. It is independent of the parent's KwotaA,
        /// and nothing copies or sums values between levels.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        /// <summary>
        /// Same element name, namespace and split-literal concatenation as the KwotaA twin in
        /// Pasywa_D_I, so the XML for this level matches the parent's layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // Whitespace is trimmed by the Number style: " 12.30 " sets the field to 12.30. A
                // comma-decimal value such as "12,30" is not read as 12.3, because the comma
                // counts only as a group separator here.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        /// <summary>
        /// KwotaB element for this level. It is always written, including "0.00" when the value was
        /// never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaB1BackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        /// <summary>
        /// Optional KwotaB1 element, controlled by ShouldSerializeKwotaB1AsString in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// First child position of this level. Its element name comes from the property name, and a
        /// null value produces no element.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_2_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <summary>
        /// Second child position. It sits between detail lists 2 and 3 in the written order.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_2_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Same rule as in the parent: an exact zero in KwotaB1 drops the element, while any other
        /// value, including fractions below 0.005, writes it.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0M;
        }
    }
    
    /// <summary>
    /// Second typed child of Pasywa_D_I, built exactly like Pasywa_D_I_2: three amounts, three
    /// detail lists and two KwotyPozycji children.
    /// </summary>
    public class Pasywa_D_I_3 {
        
        private decimal _kwotaABackingField;
        
        /// <summary>
        /// Decimal view of this level's KwotaA. It is a separate field from the identically named
        /// members in sibling and parent classes.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Negative amounts keep their sign: -250 becomes "-250.00".
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // Because a failed parse leaves the old value, reusing an instance to read new XML
                // can carry over an amount from earlier data when the new text is malformed.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaB1BackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // The value is formatted even though ShouldSerializeKwotaB1AsString may later tell
                // XmlSerializer not to write it.
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// First KwotyPozycji child of this level. Its element name is Pasywa_D_I_3_1, taken from
        /// the property name.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_3_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji Pasywa_D_I_3_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Suppresses KwotaB1 output only when the stored decimal equals zero exactly.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0M;
        }
    }
    
    /// <summary>
    /// Top of the D_II branch. It has the same amount pattern as Pasywa_D_I but different children:
    /// two KwotyPozycji positions and one typed child, Pasywa_D_II_3, spread among four detail
    /// lists.
    /// </summary>
    public class Pasywa_D_II {
        
        private decimal _kwotaABackingField;
        
        /// <summary>
        /// Decimal accessor for this level's KwotaA. Setting it updates what KwotaAAsString will
        /// write.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Formatting uses the invariant culture, so 1000000 is written as "1000000.00"
                // with no group separators, even though the parser accepts them on input.
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // Parsing is fixed to the invariant culture, so a thread culture that uses a comma
                // as the decimal mark does not change what input is accepted.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaB1BackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// First KwotyPozycji child of the D_II branch. It is written after detail list 1 when not
        /// null.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji Pasywa_D_II_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        /// <summary>
        /// Typed child whose class follows. It carries its own amounts and five KwotyPozycji
        /// positions.
        /// </summary>
        public Pasywa_D_II_3 Pasywa_D_II_3 { get; set; }
        
        /// <summary>
        /// Final detail list. Its repeated PozycjaUszczegolawiajaca_4 elements close this
        /// position's content in declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// XmlSerializer convention method for the KwotaB1AsString member. It returns false only
        /// for a zero amount.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0M;
        }
    }
    
    /// <summary>
    /// Child of Pasywa_D_II, with the widest layout in the file: five KwotyPozycji positions, A to
    /// E, each preceded by a detail list, plus a sixth list at the end.
    /// </summary>
    public class Pasywa_D_II_3 {
        
        private decimal _kwotaABackingField;
        
        /// <summary>
        /// Decimal view of this level's KwotaA field. It is unrelated to the parent Pasywa_D_II
        /// amounts.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Same "0.00" invariant rendering as every other amount here. For example, 7
                // becomes "7.00".
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // TryParse with the Number style rejects currency symbols and parentheses, so
                // input such as "(5.00)" leaves KwotaB unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaB1BackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Position A of this level. Its element name, Pasywa_D_II_3_A, is taken from the property
        /// name.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_3_A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji Pasywa_D_II_3_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        public KwotyPozycji Pasywa_D_II_3_C { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        
        public KwotyPozycji Pasywa_D_II_3_D { get; set; }
        
        /// <summary>
        /// Fifth detail list. It is written between positions D and E.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        
        public KwotyPozycji Pasywa_D_II_3_E { get; set; }
        
        /// <summary>
        /// Trailing detail list. Its items come after position E and end the element's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        /// <summary>
        /// Decides KwotaB1 output for this level only. Each class in the tree evaluates its own
        /// KwotaB1 independently.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0M;
        }
    }
    
    /// <summary>
    /// Top of the D_III branch. It holds three typed children, Pasywa_D_III_1 to Pasywa_D_III_3,
    /// and one KwotyPozycji position, interleaved with five detail lists.
    /// </summary>
    public class Pasywa_D_III {
        
        private decimal _kwotaABackingField;
        
        /// <summary>
        /// Decimal view of this level's KwotaA. It shares its backing field only with
        /// KwotaAAsString in this class.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // An empty element (<KwotaA/>) gives an empty string here, which fails to parse
                // and leaves the current value in place.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaB1BackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Typed child. Its class appears at the end of this file and nests one more typed level,
        /// Pasywa_D_III_1_A.
        /// </summary>
        public Pasywa_D_III_1 Pasywa_D_III_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public Pasywa_D_III_2 Pasywa_D_III_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        public Pasywa_D_III_3 Pasywa_D_III_3 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        
        /// <summary>
        /// The only KwotyPozycji-typed position at this level. It is written after detail list 4.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_4 { get; set; }
        
        /// <summary>
        /// Last detail list of this position. It is written after Pasywa_D_III_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// Omits the KwotaB1 element when the amount is exactly zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0M;
        }
    }
    
    /// <summary>
    /// Child of Pasywa_D_III, with the same amounts as its parent, three detail lists, a typed
    /// child Pasywa_D_III_1_A and one KwotyPozycji position.
    /// </summary>
    public class Pasywa_D_III_1 {
        
        private decimal _kwotaABackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._kwotaABackingField;
            }
            set {
                this._kwotaABackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this._kwotaABackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaABackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaBBackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._kwotaBBackingField;
            }
            set {
                this._kwotaBBackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // KwotaB text for this level, always present in output and always with two
                // decimals.
                return this._kwotaBBackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaBBackingField = newValue;
                }
            }
        }
        
        private decimal _kwotaB1BackingField;
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._kwotaB1BackingField;
            }
            set {
                this._kwotaB1BackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeType"+
            "ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this._kwotaB1BackingField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal newValue;
                // Only a successful parse writes the field, so the last valid KwotaB1 wins when
                // repeated input is applied to the same instance.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newValue))
                {
                    this._kwotaB1BackingField = newValue;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Typed child Pasywa_D_III_1_A. Its element name equals the property name, and a null
        /// value omits it.
        /// </summary>
        public Pasywa_D_III_1_A Pasywa_D_III_1_A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        public KwotyPozycji Pasywa_D_III_1_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// The KwotaB1 element for this last class is written only when the stored value is
        /// non-zero. For example, 0 omits it and 12.5 writes "12.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0M;
        }
    }
}
