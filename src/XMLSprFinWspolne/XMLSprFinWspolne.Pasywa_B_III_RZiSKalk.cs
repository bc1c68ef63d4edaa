/*
 * Models a tree of position nodes that XmlSerializer writes and reads. Each node class holds three
 * decimal amounts: KwotaA, KwotaB and an optional KwotaB1. Each amount is mirrored by a string
 * property that formats it as invariant-culture text with two decimals and parses it back, in one
 * shared XML namespace. Nodes nest through plain properties: the Pasywa node classes and
 * RZiSKalk_A hold two, three or nine children, and RZiSKalk holds fifteen children renamed to the
 * letters A to O. Leaf children use DefTypSprFin.KwotyPozycji. A null child is left out of the
 * XML, and KwotaB1 is left out whenever it is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// Node with the three amounts, a nested Pasywa_B_III_1_A node and one leaf position. The
    /// amount handling here is copied into every class in this file instead of coming from a shared
    /// base type, so any change to formatting or parsing must be repeated in each class.
    /// </summary>
    public class Pasywa_B_III_1
    {
        /// <summary>
        /// The numeric value that code reads and writes. Its XmlAsString attribute carries the same
        /// "0.00" format, TryParse flag and namespace that KwotaAAsString applies by hand below.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// XmlSerializer writes this string as the KwotaA element, so the XML text always has
        /// exactly two decimals whatever the thread culture. For example, 1234.5 is written as
        /// "1234.50" and -3 as "-3.00".
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // InvariantCulture keeps a dot as the decimal separator even where the current culture
            // uses a comma. Values with more than two decimals are rounded, so 0.126 is written as
            // "0.13".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // When deserializing, text that does not parse as a decimal, null included, leaves
            // KwotaA at its previous value instead of throwing. On a freshly created object that
            // value is 0. A parsed value keeps its full precision; it is only rounded again when
            // written.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        /// <summary>
        /// Second amount. It follows the same pattern as KwotaA and is always written, even when it
        /// is zero.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same two-decimal invariant formatting as KwotaAAsString. For example, 7m is written
            // as "7.00".
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        /// <summary>
        /// Optional third amount. XmlSkipIfZero marks it as dropped when zero, and for
        /// XmlSerializer that rule is carried out by ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // This getter is only consulted when ShouldSerializeKwotaB1AsString returns true. A
            // value of 0.001 is not zero, so the element is still written, yet it formats as
            // "0.00".
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // If the KwotaB1 element is absent, XmlSerializer never calls this setter, so KwotaB1
            // stays 0. That matches what the writer leaves out.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// Nested node with its own three amounts and two leaf positions. Leaving it null removes
        /// the whole element from the output.
        /// </summary>
        public Pasywa_B_III_1_A Pasywa_B_III_1_A { get; set; }

        /// <summary>
        /// Leaf position. Its element name defaults to the property name, since no XmlElement
        /// attribute renames it.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_1_B { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by the name ShouldSerialize followed by the serialized
        /// property's name. It must therefore stay tied to KwotaB1AsString, not KwotaB1, and
        /// renaming either one stops the omission. The comparison uses decimal equality, so 0.00m
        /// also counts as zero and suppresses the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Same layout as Pasywa_B_III_1, but with Pasywa_B_III_2_A as its nested node and one leaf
    /// position.
    /// </summary>
    public class Pasywa_B_III_2
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Unparsable text keeps the current KwotaA value, as in every class here.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Parsing goes through InvariantCulture, so the dot-formatted text that the getter
            // produces reads back to the same value.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Reached only when a KwotaB1 element is present, because zero values are never
            // written.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// Nested child node. A null value omits it from the XML.
        /// </summary>
        public Pasywa_B_III_2_A Pasywa_B_III_2_A { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_2_B { get; set; }

        /// <summary>
        /// The suppression hook for KwotaB1AsString in this class. It follows the same naming rule
        /// as in Pasywa_B_III_1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Node with the three amounts and nine children in slots A to I. Only slot D has its own node
    /// class with nested amounts; the others are leaf positions.
    /// </summary>
    public class Pasywa_B_III_3
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // A failed parse keeps the earlier KwotaA value rather than raising an error.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // The KwotaB1 text is read back the same way as the other two amounts.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_A { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_B { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_C { get; set; }

        /// <summary>
        /// The only slot in this node whose type carries the three amounts and two further leaf
        /// positions.
        /// </summary>
        public Pasywa_B_III_3_D Pasywa_B_III_3_D { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_E { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_F { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_G { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_H { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_I { get; set; }

        /// <summary>
        /// Drops the KwotaB1 element of this node when its value equals zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Child node held by Pasywa_B_III_1. It has the same three amounts plus two leaf positions,
    /// numbered _1 and _2.
    /// </summary>
    public class Pasywa_B_III_1_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // A non-numeric KwotaA text leaves the value unchanged.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // The optional KwotaB1 element is parsed like the others when present.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// First of the two leaf positions of this node. A null value omits its element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_1_A_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_1_A_2 { get; set; }

        /// <summary>
        /// Keeps KwotaB1 out of the XML when it is zero, as in the parent node.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Child node held by Pasywa_B_III_2, with the same structure as Pasywa_B_III_1_A.
    /// </summary>
    public class Pasywa_B_III_2_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Text that cannot be parsed keeps the existing KwotaA.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // KwotaB1 text is read with the invariant culture, matching how it was written.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// Leaf positions _1 and _2 serialize under their property names.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_2_A_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_2_A_2 { get; set; }

        /// <summary>
        /// Suppresses KwotaB1AsString for a zero KwotaB1 in this node.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Node that fills slot D of Pasywa_B_III_3. It has the three amounts and two leaf positions.
    /// </summary>
    public class Pasywa_B_III_3_D
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // If the text cannot be parsed, KwotaA is left as it was.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Reached only when the element exists, so a zero KwotaB1 that was skipped stays zero
            // after reading.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// Leaf positions D_1 and D_2. Either may be null, and a null one is not written.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_D_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_D_2 { get; set; }

        /// <summary>
        /// Omits KwotaB1 for this node when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Node with the three amounts and two leaf positions, numbered _1 and _2. The other classes in
    /// this file do not reference it.
    /// </summary>
    public class Pasywa_B_IV_2
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Failed parses leave KwotaA untouched.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Parses KwotaB1 with the same culture and fallback rule as the other amounts.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// Leaf positions written under their property names when they are not null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_IV_2_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Pasywa_B_IV_2_2 { get; set; }

        /// <summary>
        /// Omits KwotaB1 for this node when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }

    /// <summary>
    /// Container of fifteen children. XmlElement renames each one to a single letter, so the XML
    /// shows A to O while code uses the RZiSKalk_ prefixed property names. Unlike the other
    /// classes, this one has no amounts of its own.
    /// </summary>
    public class RZiSKalk
    {
        /// <summary>
        /// Child A uses RZiSKalk_A, which carries the three amounts plus three leaf positions.
        /// </summary>
        [XmlElement("A")]
        public RZiSKalk_A RZiSKalk_A { get; set; }

        /// <summary>
        /// Child B is written as element B and uses its own class type.
        /// </summary>
        [XmlElement("B")]
        public RZiSKalk_B RZiSKalk_B { get; set; }

        /// <summary>
        /// Children C to F are leaf positions, each written under its letter.
        /// </summary>
        [XmlElement("C")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_C { get; set; }

        [XmlElement("D")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_D { get; set; }

        [XmlElement("E")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_E { get; set; }

        [XmlElement("F")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_F { get; set; }

        /// <summary>
        /// Children G and H use their own class types, not the leaf type.
        /// </summary>
        [XmlElement("G")]
        public RZiSKalk_G RZiSKalk_G { get; set; }

        [XmlElement("H")]
        public RZiSKalk_H RZiSKalk_H { get; set; }

        [XmlElement("I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_I { get; set; }

        /// <summary>
        /// Children J and K use their own class types.
        /// </summary>
        [XmlElement("J")]
        public RZiSKalk_J RZiSKalk_J { get; set; }

        [XmlElement("K")]
        public RZiSKalk_K RZiSKalk_K { get; set; }

        /// <summary>
        /// Children L to O are leaf positions. A null value omits the corresponding letter element.
        /// </summary>
        [XmlElement("L")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_L { get; set; }

        [XmlElement("M")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_M { get; set; }

        [XmlElement("N")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_N { get; set; }

        [XmlElement("O")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_O { get; set; }
    }

    /// <summary>
    /// Child A of RZiSKalk. It has the same three amounts and three leaf positions, whose elements
    /// are renamed to A_J, A_I and A_II.
    /// </summary>
    public class RZiSKalk_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Unparsable KwotaA text keeps the previous value.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaA = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB = f; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // KwotaB1 is only read when the element is present, so a missing element leaves it at
            // 0.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var f)) { KwotaB1 = f; } }
        }

        /// <summary>
        /// The element names carry suffixes such as A_J rather than the RZiSKalk_A_J property
        /// names.
        /// </summary>
        [XmlElement("A_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_A_J { get; set; }

        [XmlElement("A_I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_A_I { get; set; }

        [XmlElement("A_II")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_A_II { get; set; }

        /// <summary>
        /// As in every node class, this hook drops the KwotaB1AsString element when KwotaB1 is
        /// zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
    }
}
