/*
 * Seven classes share one shape that XmlSerializer can map to and from XML. Each has three decimal
 * amounts, and each amount has a string twin that the serializer reads and writes. After the
 * amounts comes an alternating run of repeated PozycjaUszczegolawiajaca_n lists and single
 * KwotyPozycji children. Amounts are written as invariant-culture text with exactly two decimals
 * and read back through TryParse, which keeps the old value on bad input. Only KwotaB1 can be left
 * out of the output, through a ShouldSerialize method that tests it against zero; the classes
 * differ only in how many list/child pairs they carry and in the child property names.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// Holds two amounts that are always written, an optional third, five repeatable detail lists
    /// and four named children between them; Aktywa_B_III_1_B and Aktywa_B_III_1_C repeat this
    /// layout exactly, so a change here usually belongs in all three.
    /// </summary>
    public class Aktywa_B_III_1_A
    {
        /// <summary>
        /// Decimal value behind the KwotaA element; code works with this number, while the
        /// XmlElement mapping below goes through KwotaAAsString, which copies to and from it.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The XmlElement attribute gives this string property the element name KwotaA in the
        /// namespace shown, so renaming the property leaves the XML unchanged, while changing
        /// ElementName or Namespace changes the document.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant formatting always uses '.' as the decimal point, adds no group separators
            // and keeps exactly two fraction digits: 1234.5 gives "1234.50", 0 gives "0.00", -3
            // gives "-3.00", and extra digits are rounded off, so 1.234 is written as "1.23".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, ','
            // group separators and a '.' decimal point, so " 1,234.50 " reads as 1234.50; if
            // TryParse fails, including on null or empty text, KwotaA keeps its value and no
            // exception is thrown.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        /// <summary>
        /// KwotaB follows the same decimal-plus-string pattern as KwotaA; the two are independent
        /// and nothing here relates their values.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Maps to the KwotaB element in the same namespace as KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same two-decimal invariant text as KwotaAAsString, so the output does not depend on
            // the current thread culture.
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Text such as "abc" is ignored here too, so after deserializing, KwotaB stays 0
            // unless something set it earlier.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        /// <summary>
        /// Unlike KwotaA and KwotaB, this amount also carries XmlSkipIfZero(null); for
        /// XmlSerializer, leaving out a zero value is done by ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Element KwotaB1, written only when the paired ShouldSerialize method returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // This getter is used for output only when KwotaB1 is nonzero, because the
            // ShouldSerialize check runs first.
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // A missing KwotaB1 element in the input never reaches this setter, so the property
            // stays 0, which is the case omitted on output; an input of "0.00" also gives 0 and
            // disappears if the object is serialized again.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the property
        /// name and skips the element when it returns false; the test is on the decimal, not the
        /// text, so 0.001 is nonzero and is written as "0.00", while a negative zero compares equal
        /// to 0 and is skipped.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        /// <summary>
        /// XmlElement on a list makes each item its own PozycjaUszczegolawiajaca_1 element directly
        /// inside the parent, with no wrapper; a null or empty list writes nothing, and on reading
        /// every matching element is added to the list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Single child with no XmlElement attribute, so its element name is the property name
        /// Aktywa_B_III_1_A_1; a null value writes no element.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_A_1 { get; set; }
        /// <summary>
        /// Members are written in declaration order, so each detail list sits between the named
        /// children it is declared between; reordering these properties reorders the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Second named child, read and written the same way as Aktywa_B_III_1_A_1.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_A_2 { get; set; }
        /// <summary>
        /// The list element names differ only by their numeric suffix, and the suffix is what sorts
        /// incoming rows into the right list, so each suffix must stay unique within the class.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Third named child, written after the rows of PozycjaUszczegolawiajaca_3.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_A_3 { get; set; }
        /// <summary>
        /// Fourth list, following the same repeated-element rule as the first.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        /// <summary>
        /// Last named child of this class; only the fifth list comes after it.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_A_4 { get; set; }
        /// <summary>
        /// Closing list: no named child follows it, so it holds the detail rows placed after
        /// Aktywa_B_III_1_A_4.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }
    /// <summary>
    /// Same amounts, list names and namespaces as Aktywa_B_III_1_A; only the four named children
    /// are renamed with the _B_ infix, so their element names differ.
    /// </summary>
    public class Aktywa_B_III_1_B
    {
        /// <summary>
        /// This KwotaA has no link to Aktywa_B_III_1_A.KwotaA; each instance keeps its own amounts.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Example: 0.5 is written as "0.50", and a whole number like 100 as "100.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Exponent notation is not part of NumberStyles.Number, so "1E3" fails to parse and
            // KwotaA keeps its previous value.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // This format never adds a currency symbol, whatever the culture.
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Parentheses for negatives are not accepted either, so "(5.00)" leaves KwotaB
            // unchanged.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        /// <summary>
        /// Optional amount, again marked XmlSkipIfZero(null).
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// Same zero test as in Aktywa_B_III_1_A; setting KwotaB1 to 0 in code also removes the
        /// element from this class's output.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        /// <summary>
        /// Detail lists and named children alternate exactly as in Aktywa_B_III_1_A.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Child element named Aktywa_B_III_1_B_1.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_B_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_B_2 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_B_3 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_B_4 { get; set; }
        /// <summary>
        /// Fifth and last list, after Aktywa_B_III_1_B_4.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }
    /// <summary>
    /// Third copy of the Aktywa_B_III_1_A layout, with children named Aktywa_B_III_1_C_1 to
    /// Aktywa_B_III_1_C_4.
    /// </summary>
    public class Aktywa_B_III_1_C
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Trailing zeros are always kept, so 7.1 becomes "7.10".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Text that is only whitespace fails TryParse and leaves KwotaA as it was.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// Keeps a zero KwotaB1 out of the output, as in the other classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// After deserializing, a child is still null when its element is missing from the input,
        /// so code that reads it must check for null first.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_C_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_C_2 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_C_3 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_C_4 { get; set; }
        /// <summary>
        /// Last list of Aktywa_B_III_1_C.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }
    /// <summary>
    /// Shorter form of the same layout: the same three amounts, but four detail lists and three
    /// named children, ending with PozycjaUszczegolawiajaca_4 instead of _5.
    /// </summary>
    public class Aktywa_B_III_1_D
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// Skips KwotaB1 when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// First of only three named children in this class.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_D_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji Aktywa_B_III_1_D_2 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Last named child here; this class has no Aktywa_B_III_1_D_4 property.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_D_3 { get; set; }
        /// <summary>
        /// Final list; this class has no PozycjaUszczegolawiajaca_5 property, so such elements in
        /// the input are not bound to any member.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
    }
    /// <summary>
    /// Smallest form of the layout: the three amounts, then one named child, Pasywa_A_II_1, between
    /// two detail lists; Pasywa_A_III and Pasywa_A_IV share this shape with only the child renamed.
    /// </summary>
    public class Pasywa_A_II
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// Zero test for KwotaB1, the same as in the Aktywa classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        /// <summary>
        /// Detail rows written before the named child.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// The only named child of this class.
        /// </summary>
        public KwotyPozycji Pasywa_A_II_1 { get; set; }
        /// <summary>
        /// Detail rows written after Pasywa_A_II_1.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }
    /// <summary>
    /// Same members as Pasywa_A_II; its single child is named Pasywa_A_III_1.
    /// </summary>
    public class Pasywa_A_III
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// A zero KwotaB1 is left out here as well.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Only named child; its element name is Pasywa_A_III_1.
        /// </summary>
        public KwotyPozycji Pasywa_A_III_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }
    /// <summary>
    /// Last of the three classes that share this layout; its child is named Pasywa_A_IV_1.
    /// </summary>
    public class Pasywa_A_IV
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaA = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB = r; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal r)) KwotaB1 = r; }
        }
        /// <summary>
        /// A KwotaB1 of zero writes no element, in line with the other six classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Sole named child, placed between the two detail lists.
        /// </summary>
        public KwotyPozycji Pasywa_A_IV_1 { get; set; }
        /// <summary>
        /// Trailing detail rows for this class, written after Pasywa_A_IV_1.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }
}
