/*
 * Holds XmlSerializer-shaped classes for one part of a financial statement, laid out as a tree of
 * XML elements in which every class except RZiSPor carries the amounts KwotaA, KwotaB and KwotaB1
 * followed by named child positions. Each amount is kept as a decimal for code to read and write.
 * Its XML text goes through a paired string property that writes two decimals with the invariant
 * culture and, on reading, parses the text back into the decimal. KwotaB1 is written only when it
 * is not zero, through a ShouldSerialize method. Child positions are either further classes of
 * this shape or DefTypSprFin.KwotyPozycji objects; a null child produces no element.
 */
namespace XMLSprFinWspolne
{
    /// <summary>
    /// A position with the three amounts and a single child position, written under the element
    /// name J_I_B_1.
    /// </summary>
    public class RZiSKalk_J_I_B
    {
        /// <summary>
        /// The value code should work with; its XML text goes through KwotaAAsString, which reads
        /// and writes this property.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        /// <summary>
        /// Shadow property that carries KwotaA as element text; ElementName comes from nameof, so
        /// renaming KwotaA also renames the element in the output and in the files this class
        /// reads.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Fixed two-place format without grouping, e.g. 1234.5m gives "1234.50" and -7m gives
            // "-7.00"; the invariant culture keeps the '.' separator whatever the thread culture
            // is, where a Polish culture would give a comma.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // A failed parse throws nothing and leaves KwotaA as it was, which is 0 on a freshly
            // created object; null, empty or non-numeric text such as "abc" therefore reads as "no
            // change" rather than as an error.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        /// <summary>
        /// Second amount, handled the same way as KwotaA; having no ShouldSerialize method, its
        /// element is written even when the value is 0, as "0.00".
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        /// <summary>
        /// Optional amount: ShouldSerializeKwotaB1AsString at the end of the class decides whether
        /// its element is written at all.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // When KwotaB1 is 0m this getter is still callable, but the serializer skips the
            // element because the ShouldSerialize check returns false first.
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        /// <summary>
        /// Child element named J_I_B_1; left null, nothing is written for it, and after reading a
        /// document without that element the property stays null, so callers must check for null
        /// before use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_B_1")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_I_B_1
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer finds this method by name, ShouldSerialize plus the property name
        /// KwotaB1AsString; if either is renamed without the other the link silently breaks and the
        /// element is written every time. Example: 12.3m returns true and "12.30" is written, 0m
        /// returns false and nothing is written. On reading, a missing element leaves KwotaB1 at 0,
        /// so zero and absence come back the same.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same layout as RZiSKalk_J_I_B, with the amounts followed by a single child position named
    /// K_I_J.
    /// </summary>
    public class RZiSKalk_K_I
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Text with more than two places is kept in full on reading, e.g. "12.345" stores
            // 12.345m, and is only rounded when written back, to "12.35", so a read-then-write
            // round trip can change the text.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Parsing into the decimal directly means a value only arrives through this setter
            // when the whole text is a valid invariant-culture number; otherwise KwotaB keeps what
            // it had.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Reading the text "0.00" sets KwotaB1 to 0, so the next write drops the element even
            // though the read document had it.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        /// <summary>
        /// Child position written as K_I_J after the three amounts; null means no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_I_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_K_I_J
        {
            get;
            set;
        }

        /// <summary>
        /// Same rule as in the other classes: the KwotaB1 element appears only for a value other
        /// than zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same layout again, with the single child position named K_II_J.
    /// </summary>
    public class RZiSKalk_K_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        /// <summary>
        /// Child position K_II_J; a null reference produces no element rather than an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_II_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_K_II_J
        {
            get;
            set;
        }

        /// <summary>
        /// Decides on the numeric value, not on the formatted text, so only an exact 0m suppresses
        /// the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Container with no amounts of its own: it only groups the child positions A to L, some of
    /// them classes carrying amounts and sub-positions, the others plain DefTypSprFin.KwotyPozycji
    /// values. The serializer normally writes members in the order they are declared, so this order
    /// is the element order in the output.
    /// </summary>
    public class RZiSPor
    {
        /// <summary>
        /// Element A is a class with amounts and five sub-positions; when null, no element A is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public RZiSPor_A RZiSPor_A
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("B")]
        public RZiSPor_B RZiSPor_B
        {
            get;
            set;
        }

        /// <summary>
        /// Element C is a DefTypSprFin.KwotyPozycji value directly, not a class with its own
        /// amounts like A and B.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C")]
        public DefTypSprFin.KwotyPozycji RZiSPor_C
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("D")]
        public RZiSPor_D RZiSPor_D
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("E")]
        public RZiSPor_E RZiSPor_E
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("F")]
        public DefTypSprFin.KwotyPozycji RZiSPor_F
        {
            get;
            set;
        }

        /// <summary>
        /// Element G is the deepest branch here: its class holds three sub-positions of its own
        /// types plus two DefTypSprFin.KwotyPozycji values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G")]
        public RZiSPor_G RZiSPor_G
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("H")]
        public RZiSPor_H RZiSPor_H
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_I
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_J
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("K")]
        public DefTypSprFin.KwotyPozycji RZiSPor_K
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("L")]
        public DefTypSprFin.KwotyPozycji RZiSPor_L
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Branch A: the three amounts followed by five DefTypSprFin.KwotyPozycji children.
    /// </summary>
    public class RZiSPor_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        /// <summary>
        /// A_J is declared before A_I, so with declaration-order output it appears first among the
        /// children, ahead of the roman-numbered positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_J
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_I
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_II
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_III
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("A_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_IV
        {
            get;
            set;
        }

        /// <summary>
        /// KwotaB1 of branch A is written only when it is not zero, matching every other class
        /// here.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Branch B: the three amounts followed by eight children B_I to B_VIII, of which B_IV and B_VI
    /// use their own types and the rest are DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class RZiSPor_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_I
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_II
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_III
        {
            get;
            set;
        }

        /// <summary>
        /// B_IV is typed with its own class rather than DefTypSprFin.KwotyPozycji, so its content
        /// comes from that class's members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_IV")]
        public RZiSPor_B_IV RZiSPor_B_IV
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("B_V")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_V
        {
            get;
            set;
        }

        /// <summary>
        /// B_VI, like B_IV, has a class of its own rather than the shared DefTypSprFin.KwotyPozycji
        /// type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VI")]
        public RZiSPor_B_VI RZiSPor_B_VI
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("B_VII")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_VII
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("B_VIII")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_VIII
        {
            get;
            set;
        }

        /// <summary>
        /// Same optional-KwotaB1 rule for branch B.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Branch D: the three amounts followed by four DefTypSprFin.KwotyPozycji children, D_I to
    /// D_IV.
    /// </summary>
    public class RZiSPor_D
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        /// <summary>
        /// Children of D are written after the amounts; any of them left null is omitted, which
        /// leaves the remaining ones in their declared order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_I
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("D_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_II
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("D_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_III
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("D_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_IV
        {
            get;
            set;
        }

        /// <summary>
        /// Same optional-KwotaB1 rule for branch D.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Branch E: the three amounts followed by three DefTypSprFin.KwotyPozycji children, E_I to
    /// E_III.
    /// </summary>
    public class RZiSPor_E
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        [System.Xml.Serialization.XmlElementAttribute("E_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_E_I
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("E_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_E_II
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("E_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_E_III
        {
            get;
            set;
        }

        /// <summary>
        /// Same optional-KwotaB1 rule for branch E.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Branch G: the three amounts, then G_I to G_III of their own types and G_IV, G_V as
    /// DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class RZiSPor_G
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaA), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaA = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB = v; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement(ElementName = nameof(KwotaB1), Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) { KwotaB1 = v; } }
        }

        /// <summary>
        /// G_I, G_II and G_III each have a class of their own, so their content is defined by those
        /// types rather than by DefTypSprFin.KwotyPozycji.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I")]
        public RZiSPor_G_I RZiSPor_G_I
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("G_II")]
        public RZiSPor_G_II RZiSPor_G_II
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("G_III")]
        public RZiSPor_G_III RZiSPor_G_III
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("G_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_IV
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("G_V")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_V
        {
            get;
            set;
        }

        /// <summary>
        /// Same optional-KwotaB1 rule for branch G: 0m omits the element, any other value writes it
        /// with two decimals.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
