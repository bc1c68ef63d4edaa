/*
 * Defines a tree of XML-serializable classes for a consolidated statement, with two wrapper roots
 * that differ only in the namespace URI on their two child elements and share the same RZiSKalk
 * body. RZiSKalk holds lettered child elements, and several of these are classes that carry three
 * amounts plus further nested children, going down as far as RZiSKalk_J_I_A and RZiSKalk_J_I_B.
 * Each amount is held twice: as a decimal property, and as a string mirror that carries the
 * XmlElement name and converts to and from text with two decimals in the invariant culture.
 * KwotaB1 is written only when it is non-zero, through the XmlSerializer ShouldSerialize pattern.
 * KwotaA and KwotaB are written every time.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// Wrapper whose two child elements are qualified with one namespace URI.
    /// SkonsolidowanyRZiSJednostkaInna_1_3 has the same two members and types under a different
    /// URI, so a change to one wrapper's shape usually needs the same change in the other.
    /// </summary>
    public class SkonsolidowanyRZiSJednostkaInna
    {
        /// <summary>
        /// The two string literals are joined into a single namespace URI. It applies only to the
        /// RZiSKalk element itself; the amount elements nested below keep the namespace fixed on
        /// their own attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/S" +
            "konsolidowanaJednostkaInnaStruktury")]
        public RZiSKalk RZiSKalk
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same namespace URI as RZiSKalk above, so both siblings are read and written
        /// under one qualified namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/S" +
            "konsolidowanaJednostkaInnaStruktury")]
        public RZiSPor RZiSPor
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Body of the statement: each property becomes a child element named after the property.
    /// XmlSerializer omits a reference-typed member that is null, so only the sections a caller
    /// fills in appear. Elements are emitted in the order the properties are declared, so moving a
    /// property changes the order of the output.
    /// </summary>
    public class RZiSKalk
    {

        /// <summary>
        /// One of the sections that has its own class. RZiSKalk_A carries three amounts and three
        /// nested children, unlike the members typed KwotyPozycji.
        /// </summary>
        public RZiSKalk_A A {
            get;
            set;
        }

        public RZiSKalk_B B {
            get;
            set;
        }

        public KwotyPozycji C {
            get;
            set;
        }

        public KwotyPozycji D {
            get;
            set;
        }

        public KwotyPozycji E {
            get;
            set;
        }

        public KwotyPozycji F {
            get;
            set;
        }

        public RZiSKalk_G G {
            get;
            set;
        }

        public RZiSKalk_H H {
            get;
            set;
        }

        public KwotyPozycji I {
            get;
            set;
        }

        /// <summary>
        /// The only branch here that goes deeper than one level: RZiSKalk_J nests RZiSKalk_J_I,
        /// which nests two more classes before reaching KwotyPozycji leaves.
        /// </summary>
        public RZiSKalk_J J {
            get;
            set;
        }

        public RZiSKalk_K K {
            get;
            set;
        }

        public KwotyPozycji L {
            get;
            set;
        }

        public KwotyPozycji M {
            get;
            set;
        }

        public RZiSKalk_N N {
            get;
            set;
        }

        public RZiSKalk_O O {
            get;
            set;
        }

        public KwotyPozycji P {
            get;
            set;
        }

        public KwotyPozycji R {
            get;
            set;
        }

        public KwotyPozycji S {
            get;
            set;
        }

        public KwotyPozycji T {
            get;
            set;
        }

        public KwotyPozycji U {
            get;
            set;
        }

        public KwotyPozycji W {
            get;
            set;
        }
    }

    /// <summary>
    /// Section shape repeated by every section class in this file: KwotaA, KwotaB and an optional
    /// KwotaB1, each with a decimal value and a string mirror, followed by the section's child
    /// elements.
    /// </summary>
    public class RZiSKalk_A
    {

        /// <summary>
        /// Decimal value that callers read and set. It starts at 0 on a new instance and stays 0 if
        /// the matching element is missing or fails to parse while reading.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        /// <summary>
        /// String mirror of KwotaA. The getter formats with "0.00" in the invariant culture, so
        /// 1234.567 becomes "1234.57" and 5 becomes "5.00", whatever the machine's culture is. The
        /// setter uses decimal.TryParse with NumberStyles.Number, which accepts surrounding spaces,
        /// a sign, a point and comma group separators, so "1,234.50" reads as 1234.50. Text it
        /// rejects, such as null, "", "abc" or "1E3", leaves KwotaA unchanged and does not throw.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        /// <summary>
        /// Second amount of the section. It has no skip rule, so it is written as "0.00" even when
        /// it was never set.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        /// <summary>
        /// Parsing keeps every digit it reads, so "10.125" is stored as 10.125 but written back as
        /// "10.13": a read and write round trip can change the text.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        /// <summary>
        /// Optional third amount. The ShouldSerialize method below is what drops it from the output
        /// when it is zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        /// <summary>
        /// On reading, an absent KwotaB1 element never reaches this setter, so KwotaB1 keeps its
        /// default 0, which also keeps it out of the next write.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }
		
        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the property name before writing
        /// KwotaB1AsString. Returning false for exactly 0 omits the element, so 0.00 and -0.00 are
        /// both skipped, while 0.001, which prints as "0.00", is still written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// Nested child elements of this section, written after the three amounts in the order
        /// declared here. A_J comes before A_I and A_II, and keeping that order keeps the element
        /// order of the output.
        /// </summary>
        public KwotyPozycji A_J {
            get;
            set;
        }

        public KwotyPozycji A_I {
            get;
            set;
        }

        public KwotyPozycji A_II {
            get;
            set;
        }
    }

    /// <summary>
    /// Same layout as RZiSKalk_A, with children prefixed B_. Only the child property names, and so
    /// the child element names, differ.
    /// </summary>
    public class RZiSKalk_B
    {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        /// <summary>
        /// Formatting and parsing behave exactly as in RZiSKalk_A: invariant culture, two decimals
        /// on output, and the value is kept when parsing fails.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }
		
        /// <summary>
        /// Omits KwotaB1 for a zero value. On reading, a missing element leaves it at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// B_J is declared first, ahead of B_I and B_II, so it is written first.
        /// </summary>
        public KwotyPozycji B_J {
            get;
            set;
        }

        public KwotyPozycji B_I {
            get;
            set;
        }

        public KwotyPozycji B_II {
            get;
            set;
        }
    }

    /// <summary>
    /// Section with the same three amounts as the other section classes, but with four children,
    /// G_I to G_IV, each typed KwotyPozycji.
    /// </summary>
    public class RZiSKalk_G
    {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        /// <summary>
        /// Same two-decimal invariant output as the other sections. For example, -42.1 is written
        /// as "-42.10".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }
		
        /// <summary>
        /// Same zero rule as the other sections. A KwotaB1 of 0.004 is not equal to zero, so it is
        /// written, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// Children written in declaration order after KwotaB1, or directly after KwotaB when
        /// KwotaB1 is skipped.
        /// </summary>
        public KwotyPozycji G_I {
            get;
            set;
        }

        public KwotyPozycji G_II {
            get;
            set;
        }

        public KwotyPozycji G_III {
            get;
            set;
        }

        public KwotyPozycji G_IV {
            get;
            set;
        }
    }

    /// <summary>
    /// Section with three amounts and three KwotyPozycji children, H_I to H_III.
    /// </summary>
    public class RZiSKalk_H
    {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }
		
        /// <summary>
        /// Controls only whether KwotaB1 is written. KwotaA and KwotaB in this class have no such
        /// method and are always emitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// A null child is left out of the output, so a caller fills in only the sub-items it has.
        /// </summary>
        public KwotyPozycji H_I {
            get;
            set;
        }

        public KwotyPozycji H_II {
            get;
            set;
        }

        public KwotyPozycji H_III {
            get;
            set;
        }
    }

    /// <summary>
    /// Second wrapper, with the same two members and types as SkonsolidowanyRZiSJednostkaInna but
    /// with its elements qualified by a different namespace URI. Because RZiSKalk is shared, every
    /// nested amount element keeps its own namespace attribute, whichever wrapper it is written
    /// under.
    /// </summary>
    public class SkonsolidowanyRZiSJednostkaInna_1_3 {
        
        /// <summary>
        /// Only the namespace URI here separates this wrapper's RZiSKalk element from the one in
        /// SkonsolidowanyRZiSJednostkaInna.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/S" +
            "konsolidowanaJednostkaInnaStruktury")]
        public RZiSKalk RZiSKalk {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/S" +
            "konsolidowanaJednostkaInnaStruktury")]
        public RZiSPor RZiSPor {
            get;
            set;
        }
    }

    /// <summary>
    /// Section whose first three children are section classes with their own amounts rather than
    /// KwotyPozycji, so amounts appear at several depths under it.
    /// </summary>
    public class RZiSKalk_J
    {	
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        /// <summary>
        /// A non-numeric KwotaA element is skipped quietly during reading, and KwotaA keeps
        /// whatever value it had before.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }
		
        /// <summary>
        /// As in the other sections, KwotaB1 is omitted when it is zero and comes back as 0 when
        /// absent.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// J_I, J_II and J_III each use their own class type. J_I's class, shown below, holds its
        /// own three amounts and two further nested sections.
        /// </summary>
        public RZiSKalk_J_I J_I {
            get;
            set;
        }

        public RZiSKalk_J_II J_II {
            get;
            set;
        }

        public RZiSKalk_J_III J_III {
            get;
            set;
        }

        /// <summary>
        /// The last two children use KwotyPozycji like most leaves in the tree, and they are
        /// written after the three nested sections.
        /// </summary>
        public KwotyPozycji J_IV {
            get;
            set;
        }

        public KwotyPozycji J_V {
            get;
            set;
        }
    }

    /// <summary>
    /// Intermediate section under RZiSKalk_J, with its own three amounts and two nested section
    /// classes instead of KwotyPozycji children.
    /// </summary>
    public class RZiSKalk_J_I
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        /// <summary>
        /// Setting KwotaAAsString to " -15.5 " stores -15.5, because NumberStyles.Number allows
        /// surrounding spaces and a leading sign. The getter then returns "-15.50".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }

        /// <summary>
        /// Omits KwotaB1 when it is zero, the same as in every other section class in this file.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// Both nested sections, RZiSKalk_J_I_A and RZiSKalk_J_I_B, repeat the three-amount layout
        /// and end in a single KwotyPozycji child.
        /// </summary>
        public RZiSKalk_J_I_A J_I_A {
            get;
            set;
        }

        public RZiSKalk_J_I_B J_I_B {
            get;
            set;
        }
    }

    /// <summary>
    /// Deepest section on the J_I_A path: the three amounts and one child, J_I_A_1.
    /// </summary>
    public class RZiSKalk_J_I_A
    {		
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        /// <summary>
        /// Output always uses a point and no group separators, so 1234567.8 is written as
        /// "1234567.80". Input with commas, such as "1,234,567.80", still parses to the same value.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }
		
        /// <summary>
        /// Skips KwotaB1 when it is zero, matching the sibling RZiSKalk_J_I_B.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
		
        /// <summary>
        /// Sole child of this section, written after the amounts. It is omitted when null.
        /// </summary>
        public KwotyPozycji J_I_A_1 {
            get;
            set;
        }
    }

    /// <summary>
    /// Deepest section on the J_I_B path, with the same three amounts and a single child, J_I_B_1.
    /// </summary>
    public class RZiSKalk_J_I_B
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }

        /// <summary>
        /// The setter changes KwotaB1 only when parsing succeeds. Setting "" keeps the previous
        /// KwotaB1, including a non-zero one.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; } }

        /// <summary>
        /// Returns false only when KwotaB1 equals zero exactly, so any non-zero value, however
        /// small, keeps the element in the output.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// Last child in the tree. With a null value it is left out and the element for this
        /// section ends after the amounts.
        /// </summary>
        public KwotyPozycji J_I_B_1 {
            get;
            set;
        }
    }
}
