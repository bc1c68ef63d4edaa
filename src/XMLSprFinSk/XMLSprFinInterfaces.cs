/*
 * Six XML-serializable classes model nodes of a nested tree. Each node holds three amounts,
 * several lists of detail entries and a run of child nodes. Every amount is kept as a decimal and
 * paired with a string property that XmlSerializer reads and writes: the getter formats the value
 * with two decimals in the invariant culture, and the setter parses it back leniently. Detail
 * lists and child nodes alternate, so their declaration order shapes the element sequence. Null
 * children and empty lists add nothing to the output. KwotaB1 is the one amount that can be left
 * out, through a ShouldSerialize method that drops it when it is zero.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Node with eight child positions, Pasywa_A_I through Pasywa_A_VIII. Pasywa_A_II, Pasywa_A_III
    /// and Pasywa_A_IV use their own types and the rest use KwotyPozycji. Nine detail lists
    /// surround them: one before each child and one after the last.
    /// </summary>
    public class Pasywa_A
    {
        /// <summary>
        /// Numeric form of the amount that the rest of the program works with; its XML text goes
        /// through KwotaAAsString, which reads and writes this same value.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The getter always yields two fractional digits with a dot, whatever the thread culture:
        /// 1234.5 becomes "1234.50", 12.3 becomes "12.30" and 0 becomes "0.00". It never returns
        /// null, so a KwotaA element is written for every instance.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a
                // dot decimal point and comma group separators, so " 1,234.5 " parses to 1234.5. A
                // comma meant as a decimal point is read as a group separator, so "12,5" yields
                // 125. Text that does not parse, including null, leaves KwotaA at its previous
                // value instead of throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaA = ret;
                }
            }
        }
        /// <summary>
        /// Second amount of the node, stored and exchanged exactly like KwotaA.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Writes with the same "0.00" invariant formatting as KwotaAAsString, so -7 is written as
        /// "-7.00". It is always emitted because the getter never returns null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // When parsing fails the assignment is skipped, so KwotaB keeps whatever it held,
                // which is zero on a freshly created instance.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB = ret;
                }
            }
        }
        /// <summary>
        /// The only amount here that can be absent from the output: zero stands for "not present".
        /// On reading, a missing element leaves this at the decimal default of zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Emitted only when ShouldSerializeKwotaB1AsString at the end of the class returns true;
        /// otherwise formatting and parsing match the other two amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB1 = ret;
                }
            }
        }
        /// <summary>
        /// XmlElement on a list makes each item its own repeated PozycjaUszczegolawiajaca_1 element
        /// with no wrapper. A null or empty list writes nothing. No namespace is given here, unlike
        /// on the amount elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// A child property without attributes is written as an element named after the property,
        /// and a null child is left out.
        /// </summary>
        public KwotyPozycji Pasywa_A_I { get; set; }
        /// <summary>
        /// This second detail list sits between Pasywa_A_I and Pasywa_A_II in the output. Because
        /// no Order is set, the element sequence follows the order in which the serializer sees
        /// these properties, so moving a declaration can move its elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Child typed with its own class rather than KwotyPozycji, so its content is laid out by
        /// that type.
        /// </summary>
        public Pasywa_A_II Pasywa_A_II { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Another child with its own type; like every child here, leaving it null drops its
        /// element entirely.
        /// </summary>
        public Pasywa_A_III Pasywa_A_III { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        public Pasywa_A_IV Pasywa_A_IV { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        /// <summary>
        /// From here to Pasywa_A_VIII the children all share the KwotyPozycji shape, each preceded
        /// by its own detail list.
        /// </summary>
        public KwotyPozycji Pasywa_A_V { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
        public KwotyPozycji Pasywa_A_VI { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }
        public KwotyPozycji Pasywa_A_VII { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 { get; set; }
        /// <summary>
        /// Last child position of this node; only PozycjaUszczegolawiajaca_9 follows it.
        /// </summary>
        public KwotyPozycji Pasywa_A_VIII { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_9")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9 { get; set; }
        /// <summary>
        /// XmlSerializer finds this method through the ShouldSerialize prefix plus the property
        /// name and skips the KwotaB1 element when it returns false, so renaming one without the
        /// other makes the element always appear. 0 is omitted, 0.01 is written as "0.01", and
        /// 0.001 is non-zero, so it is written but formatted as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
    }
    /// <summary>
    /// Node with two KwotyPozycji children, Pasywa_C_I and Pasywa_C_II, placed between three detail
    /// lists. Its amounts behave member for member like those in Pasywa_A.
    /// </summary>
    public class Pasywa_C
    {
        /// <summary>
        /// Decimal backing the KwotaA element; other code sets this, and KwotaAAsString turns it
        /// into text.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Invariant two-decimal formatting keeps the separator a dot on any machine culture.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // A value that fails to parse is ignored silently, so a malformed element reads
                // back as the amount already held.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaA = ret;
                }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB = ret;
                }
            }
        }
        /// <summary>
        /// Optional amount: a zero value means no KwotaB1 element is written.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB1 = ret;
                }
            }
        }
        /// <summary>
        /// Repeated sibling elements, one per list item; when empty or null, this list writes no
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// First child; the serializer writes it between the first and second detail lists.
        /// </summary>
        public KwotyPozycji Pasywa_C_I { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji Pasywa_C_II { get; set; }
        /// <summary>
        /// Trailing detail list that closes this node after Pasywa_C_II.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Suppresses the KwotaB1 element for zero, matching the XmlSkipIfZero marking on KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
    }
    /// <summary>
    /// Node with four children of their own types, Pasywa_D_I through Pasywa_D_IV, between five
    /// detail lists. The amounts follow the same string-paired pattern as the other classes.
    /// </summary>
    public class Pasywa_D
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Same lenient parse: surrounding spaces and group commas are accepted, and a
                // failure leaves KwotaA unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaA = ret;
                }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB = ret;
                }
            }
        }
        /// <summary>
        /// Zero doubles as "absent" for this amount, both when it is written and when it is read
        /// back.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB1 = ret;
                }
            }
        }
        /// <summary>
        /// Each entry becomes one PozycjaUszczegolawiajaca_1 element directly inside this node's
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Child typed with its own class; a null value leaves out the whole Pasywa_D_I subtree.
        /// </summary>
        public Pasywa_D_I Pasywa_D_I { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public Pasywa_D_II Pasywa_D_II { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        public Pasywa_D_III Pasywa_D_III { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        /// <summary>
        /// Last child, followed only by the fifth detail list.
        /// </summary>
        public Pasywa_D_IV Pasywa_D_IV { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        /// <summary>
        /// Returns false for zero, so KwotaB1 appears only when it carries a non-zero amount.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
    }
    /// <summary>
    /// Node with four KwotyPozycji children, Aktywa_A_I_1 through Aktywa_A_I_4, placed between five
    /// detail lists, with the usual three amounts first.
    /// </summary>
    public class Aktywa_A_I
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // For example, 99.9 is written as "99.90" and -0.5 as "-0.50".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaA = ret;
                }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB = ret;
                }
            }
        }
        /// <summary>
        /// Optional third amount, omitted from the output while it is zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB1 = ret;
                }
            }
        }
        /// <summary>
        /// Detail entries written before Aktywa_A_I_1, one element per item.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        public KwotyPozycji Aktywa_A_I_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Each KwotyPozycji child is written as an element named after the property, and null
        /// leaves it out.
        /// </summary>
        public KwotyPozycji Aktywa_A_I_2 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji Aktywa_A_I_3 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        public KwotyPozycji Aktywa_A_I_4 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        /// <summary>
        /// Controls only the string property's element; the decimal KwotaB1 itself is unaffected by
        /// this check.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
    }
    /// <summary>
    /// Node with two KwotyPozycji children, Aktywa_A_II_1 and Aktywa_A_II_2, between three detail
    /// lists.
    /// </summary>
    public class Aktywa_A_II
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Parsing uses the invariant culture, so "1.5" always means one and a half, while
                // "1,5" is read as 15.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaA = ret;
                }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB = ret;
                }
            }
        }
        /// <summary>
        /// Same optional zero-means-absent amount as in the other node classes.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB1 = ret;
                }
            }
        }
        /// <summary>
        /// Leading detail list; its items come out as repeated PozycjaUszczegolawiajaca_1 elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        public KwotyPozycji Aktywa_A_II_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji Aktywa_A_II_2 { get; set; }
        /// <summary>
        /// Closing detail list after the second child.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Serializer hook named after KwotaB1AsString; it keeps the element out while the amount
        /// is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
    }
    /// <summary>
    /// Node whose first child uses its own type, Aktywa_A_III_1, followed by two KwotyPozycji
    /// children, with four detail lists around them.
    /// </summary>
    public class Aktywa_A_III
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // Two fixed decimals: 3 becomes "3.00", and the culture never changes the dot.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaA = ret;
                }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // An unparseable value is skipped, so KwotaB keeps its earlier content.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB = ret;
                }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Written only while KwotaB1 is non-zero, as decided by ShouldSerializeKwotaB1AsString
        /// below.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal ret))
                {
                    KwotaB1 = ret;
                }
            }
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Child with a dedicated type; unlike its siblings it is not KwotyPozycji, so its element
        /// content is shaped by Aktywa_A_III_1.
        /// </summary>
        public Aktywa_A_III_1 Aktywa_A_III_1 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji Aktywa_A_III_2 { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji Aktywa_A_III_3 { get; set; }
        /// <summary>
        /// Final detail list of this node, written after Aktywa_A_III_3.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        /// <summary>
        /// Same zero check as in every class here: KwotaB1 is serialized only when it differs from
        /// decimal.Zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
    }
}
