/*
 * Maps nested report sections to XML through System.Xml.Serialization. Each of the seven classes
 * carries three amounts, KwotaA, KwotaB and KwotaB1, plus child elements for numbered positions.
 * Each amount is stored as a decimal. It is paired with a string property mapped to the element of
 * the same name, which writes the value with two decimals in invariant culture and parses the
 * element text back when reading. KwotaB1 is dropped from the output when it is zero. B_I and B_II
 * use a nested class for their third position, and that class nests one more level through its B
 * part.
 */
using System.Xml.Serialization;
namespace XMLSprFinWspolne
{
    /// <summary>
    /// Holds the A_II section: the three amounts and ten child positions, A_II_1 to A_II_10, each a
    /// DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class PrzeplywyPosr_A_II
    {
        /// <summary>
        /// Decimal store that KwotaAAsString reads and writes. It starts at 0, so an absent KwotaA
        /// element leaves it at 0 after reading.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Mapped to the KwotaA element in the namespace given here. Going through a string lets
        /// the code fix the exact text instead of depending on the thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The "0.00" pattern always gives exactly two decimals and no group separators,
            // rounding any extra digits. For example, 1234.567m becomes "1234.57", 5m becomes
            // "5.00", and 1234567.8m becomes "1234567.80". Invariant culture keeps the dot even
            // when the current culture uses a comma.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // TryParse with invariant culture expects a dot as the decimal separator. On null,
                // empty or malformed text it returns false and the setter does nothing, so
                // deserialization does not throw and KwotaA keeps its previous value.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    // Assigned only after a successful parse. The parsed value is stored in full:
                    // "12.346" is kept as 12.346 and only rounded to "12.35" when written back, so
                    // a read-then-write round trip can change the text.
                    KwotaA = parsed;
                }
            }
        }

        /// <summary>
        /// Second amount, stored like KwotaA. There is no zero check for KwotaB, so its string
        /// element is written as "0.00" when the value was never set.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same formatting as KwotaAAsString. The sign is kept, so -0.5m is written as "-0.50".
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Because a failed parse changes nothing, reading a malformed KwotaB into a
                // freshly created object leaves it at 0. That 0 is then written out as "0.00".
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        /// <summary>
        /// Third amount; whether its element is written depends on ShouldSerializeKwotaB1AsString
        /// below.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the member name
        /// and skips KwotaB1AsString when it returns false. The test compares the decimal, so 0m
        /// and 0.00m are both skipped. In contrast, 0.004m passes the test and is written as
        /// "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        /// <summary>
        /// When the KwotaB1 element is absent on reading, this setter is never called and KwotaB1
        /// stays 0. The zero check then omits it again on writing, so a missing element stays
        /// missing after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Reached for output only when KwotaB1 is nonzero. For example, -12m is written as
            // "-12.00".
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Same rule as the other setters: text that fails to parse leaves KwotaB1
                // unchanged, and no error is raised.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// The position elements set no namespace in their attributes, unlike the amount elements.
        /// A null position is omitted from the output, and a missing element leaves the property
        /// null after reading, so code that walks these positions has to check for null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A_II_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_1 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_2 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_3 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_4 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_5")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_5 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_6")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_6 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_7")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_7 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_8")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_8 { get; set; }
        [System.Xml.Serialization.XmlElement("A_II_9")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_9 { get; set; }
        /// <summary>
        /// Last of the ten A_II positions. Element names follow the A_II_n pattern, so a new
        /// position needs a new property with the matching element name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A_II_10")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_10 { get; set; }
    }

    /// <summary>
    /// Holds the B_I section: the three amounts, plain positions 1, 2 and 4, and a nested
    /// PrzeplywyPosr_B_I_3 for position 3.
    /// </summary>
    public class PrzeplywyPosr_B_I
    {
        /// <summary>
        /// Each class has its own copy of the amount members. A change to the format string, the
        /// namespace or the parsing must therefore be repeated in every class, or sections will
        /// serialize differently.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Whitespace-only or null text from an empty element fails TryParse here, leaving
                // KwotaA at its earlier value.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaA = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// The method name must match the string property that is serialized. A method named
        /// ShouldSerializeKwotaB1 would not control KwotaB1AsString.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }

        [System.Xml.Serialization.XmlElement("B_I_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_1 { get; set; }
        [System.Xml.Serialization.XmlElement("B_I_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_2 { get; set; }
        /// <summary>
        /// Position 3 is a PrzeplywyPosr_B_I_3 rather than a KwotyPozycji, so it carries its own
        /// three amounts and a further level of children. Its element is still named B_I_3, like a
        /// plain position.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_I_3")]
        public PrzeplywyPosr_B_I_3 PrzeplywyPosr_B_I_3 { get; set; }
        [System.Xml.Serialization.XmlElement("B_I_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_4 { get; set; }

    }

    /// <summary>
    /// Holds the B_II section, laid out like B_I, with position 3 typed as PrzeplywyPosr_B_II_3.
    /// </summary>
    public class PrzeplywyPosr_B_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaA = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// With KwotaB1 at 0 this returns false, so the section's amounts appear as KwotaA and
        /// KwotaB only.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }

        [System.Xml.Serialization.XmlElement("B_II_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_1 { get; set; }
        [System.Xml.Serialization.XmlElement("B_II_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_2 { get; set; }
        /// <summary>
        /// Nested type for position 3 of B_II. If it is left null, the whole B_II_3 subtree,
        /// including its amounts, is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_II_3")]
        public PrzeplywyPosr_B_II_3 PrzeplywyPosr_B_II_3 { get; set; }
        [System.Xml.Serialization.XmlElement("B_II_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_4 { get; set; }

    }

    /// <summary>
    /// Holds the C_I section: the three amounts and four plain positions, C_I_1 to C_I_4, with no
    /// nested section classes.
    /// </summary>
    public class PrzeplywyPosr_C_I
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaA = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // For example, 1234.5m is written as "1234.50". A nonzero value below half a cent,
            // such as 0.001m, passes the zero check but prints as "0.00".
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }

        [System.Xml.Serialization.XmlElement("C_I_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_1 { get; set; }
        [System.Xml.Serialization.XmlElement("C_I_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_2 { get; set; }
        [System.Xml.Serialization.XmlElement("C_I_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_3 { get; set; }
        [System.Xml.Serialization.XmlElement("C_I_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_4 { get; set; }

    }

    /// <summary>
    /// Holds the C_II section: the three amounts and nine plain positions, C_II_1 to C_II_9.
    /// </summary>
    public class PrzeplywyPosr_C_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaA = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Same zero rule as in the other sections; it applies only to KwotaB1, not to KwotaA or
        /// KwotaB.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }

        [System.Xml.Serialization.XmlElement("C_II_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_1 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_2 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_3 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_4 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_5")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_5 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_6")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_6 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_7")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_7 { get; set; }
        [System.Xml.Serialization.XmlElement("C_II_8")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_8 { get; set; }
        /// <summary>
        /// Last C_II position. Like the others, it stays null after reading when C_II_9 is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElement("C_II_9")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_9 { get; set; }
    }

    /// <summary>
    /// Position 3 of B_I, one level below PrzeplywyPosr_B_I: the three amounts plus an A part and a
    /// B part. The child element names carry the full path, B_I_3_A and B_I_3_B.
    /// </summary>
    public class PrzeplywyPosr_B_I_3
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaA = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Controls only this level's KwotaB1. A zero here does not affect the parent section's
        /// amounts or the B part's amounts.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }
        /// <summary>
        /// The A part is a plain KwotyPozycji.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_I_3_A")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_A { get; set; }
        /// <summary>
        /// The B part has its own class, PrzeplywyPosr_B_I_3_B, so the tree goes one level deeper
        /// at this point.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_I_3_B")]
        public PrzeplywyPosr_B_I_3_B PrzeplywyPosr_B_I_3_B { get; set; }
    }

    /// <summary>
    /// Position 3 of B_II, parallel to PrzeplywyPosr_B_I_3 but with children named B_II_3_A and
    /// B_II_3_B.
    /// </summary>
    public class PrzeplywyPosr_B_II_3
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaA = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB = parsed;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// As at every level, the check reads the decimal, so a value set through KwotaB1 or
        /// through the string setter is treated the same.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                {
                    KwotaB1 = parsed;
                }
            }
        }

        /// <summary>
        /// The A part of B_II_3 is a plain KwotyPozycji, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_II_3_A")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_3_A { get; set; }
        /// <summary>
        /// The B part uses PrzeplywyPosr_B_II_3_B. It is omitted when null and is left null after
        /// reading when the B_II_3_B element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_II_3_B")]
        public PrzeplywyPosr_B_II_3_B PrzeplywyPosr_B_II_3_B { get; set; }
    }
}
