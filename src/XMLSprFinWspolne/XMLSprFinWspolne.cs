/*
 * Defines amount-carrying nodes for XmlSerializer: Aktywa and Pasywa at the top, each holding
 * further nodes such as Aktywa_A and Aktywa_B. Every class here stores KwotaA, KwotaB and KwotaB1
 * as decimals and pairs each one with a string property, and it is the string that is written
 * under the matching element name. The string getters format with "0.00" in the invariant culture,
 * and the setters parse in the same culture, leaving the decimal unchanged when parsing fails.
 * KwotaB1 is written only when it is non-zero, through a ShouldSerialize method that XmlSerializer
 * calls by naming convention.
 */
namespace XMLSprFinWspolne
{
    using System.Xml.Serialization;


    public partial class Aktywa
    {
        /// <summary>
        /// The decimal is the value used in code, and KwotaAAsString below carries it to and from
        /// the XML text.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Takes the element name KwotaA, so the XML holds the formatted string rather than the
        /// decimal's own text form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // "0.00" with the invariant culture gives a dot, exactly two decimals and no group
            // separators. For example, 1234.5m becomes "1234.50", 1234.567m rounds to "1234.57",
            // and 0 becomes "0.00".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // When reading, text that fails invariant-culture parsing, such as "abc" or null, is
            // dropped and KwotaA keeps its current value, which is 0 on a fresh object; "1234.50"
            // sets 1234.50m.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        /// <summary>
        /// KwotaB follows the same decimal-plus-string pattern as KwotaA, with the same format and
        /// parse rules.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        /// <summary>
        /// Unlike KwotaA and KwotaB, this amount may be left out of the output; see
        /// KwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// XmlSerializer writes this element only when ShouldSerializeKwotaB1AsString returns true,
        /// that is, when KwotaB1 is not zero. So 12.5m gives a KwotaB1 element with text 12.50, and
        /// 0 gives no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Nested nodes are reference types, so any left null produces no element.
        /// </summary>
        public Aktywa_A Aktywa_A { get; set; }

        public Aktywa_B Aktywa_B { get; set; }

        /// <summary>
        /// Aktywa_C and Aktywa_D use DefTypSprFin.KwotyPozycji directly instead of a dedicated
        /// class from this file.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }
        
        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }

        /// <summary>
        /// Return True if the element should be serialized; otherwise, false.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    
    public partial class Pasywa
    {
        /// <summary>
        /// Repeats the KwotaA, KwotaB and KwotaB1 pattern of Aktywa; each class declares its own
        /// copy, so a change to the format or parsing must be made in every class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Omitted when KwotaB1 is zero, through this class's own ShouldSerializeKwotaB1AsString.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Pasywa_A and Pasywa_B are written only when set, and a null reference produces no
        /// element.
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }

        public Pasywa_B Pasywa_B { get; set; }

        /// <summary>
        /// Return True if the element should be serialized; otherwise, false.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    
    public partial class Aktywa_A
    {
        /// <summary>
        /// Same amount pattern as Aktywa, with the decimal kept for code and the string used for
        /// XML.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Written only when KwotaB1 is non-zero, as decided by ShouldSerializeKwotaB1AsString in
        /// this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Sub-nodes Aktywa_A_I to Aktywa_A_V are each written only when they are not null.
        /// </summary>
        public Aktywa_A_I Aktywa_A_I { get; set; }
        
        public Aktywa_A_II Aktywa_A_II { get; set; }
        
        public Aktywa_A_III Aktywa_A_III { get; set; }
        
        public Aktywa_A_IV Aktywa_A_IV { get; set; }
        
        public Aktywa_A_V Aktywa_A_V { get; set; }

        /// <summary>
        /// Return True if the element should be serialized; otherwise, false.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    
    public partial class Aktywa_B
    {
        /// <summary>
        /// Same amount pattern as Aktywa, with the decimal kept for code and the string used for
        /// XML.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Written only when KwotaB1 is non-zero, as decided by ShouldSerializeKwotaB1AsString in
        /// this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        public Aktywa_B_I Aktywa_B_I { get; set; }
        
        public Aktywa_B_II Aktywa_B_II { get; set; }
        
        public Aktywa_B_III Aktywa_B_III { get; set; }

        /// <summary>
        /// Aktywa_B_IV uses DefTypSprFin.KwotyPozycji directly, whereas Aktywa_B_I to Aktywa_B_III
        /// use their own classes.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_IV { get; set; }

        /// <summary>
        /// Return True if the element should be serialized; otherwise, false.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
