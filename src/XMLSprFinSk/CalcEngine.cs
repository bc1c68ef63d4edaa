/*
 * Declares plain data classes that the standard XmlSerializer turns into nested XML elements, with
 * no logic beyond converting decimal amounts to and from text. Most leaf classes share one
 * pattern: three decimals, KwotaA, KwotaB and KwotaB1, each paired with a string property that
 * carries the XmlElement name. When writing XML the serializer reads the string getter, which
 * formats the decimal. When reading XML it calls the setter, which parses the text back. A
 * ShouldSerialize method drops the KwotaB1 element when that amount is zero. The other classes
 * only nest these leaves or KwotyPozycji objects, so the XML tree follows the property nesting.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Holds three amounts and one nested item under G_II_J. The same member layout is copied into
    /// every RZiSPor_ class below and into PrzeplywyBezp_A_I, so a change to one copy's conversion
    /// code does not reach the others.
    /// </summary>
    public class RZiSPor_G_II
    {
        /// <summary>
        /// Code sets and reads this decimal, while XML passes through the string twin below. The
        /// attribute's arguments repeat the "0.00" format and NumberStyles.Number that the twin's
        /// getter and setter use.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The KwotaA element is produced from this string property rather than the decimal, so the
        /// text in the document is exactly what the getter returns.
        /// </summary>
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Uses a fixed two decimals and the invariant culture, so output always has a dot and
            // no group separators whatever the machine locale is. For example, 1234.5m gives
            // "1234.50", -7m gives "-7.00", and 19.999m rounds to "20.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Setting this property is how the serializer loads the amount, and it never throws
            // back into the serializer.
            set
            {
                decimal tempValue;
                // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a
                // dot as decimal point and commas as group separators, so "1,234.50" becomes
                // 1234.50m. Exponent text such as "1E3" is rejected. On any failure, including
                // null or empty text, KwotaA keeps its prior value, which is 0 on a new object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        /// <summary>
        /// Same pairing as KwotaA, written under the element name KwotaB.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // KwotaB = 0m is still written, as "0.00", because only KwotaB1 has a ShouldSerialize
            // check.
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // Parsed digits are kept at full precision, so "12.3456" is stored as 12.3456m but
                // written back as "12.35". A load-then-save round trip can therefore change the
                // text.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }

        /// <summary>
        /// Unlike KwotaA and KwotaB, this amount carries XmlSkipIfZero. For the standard
        /// serializer, omitting a zero value comes from ShouldSerializeKwotaB1AsString below, which
        /// is tied to the string twin.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Written as an element named G_II_J. A null value produces no element, and a missing
        /// element on reading leaves the property null, so callers must check it before use.
        /// </summary>
        public KwotyPozycji G_II_J { get; set; }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the member name. Because the
        /// element comes from KwotaB1AsString, the method must carry that property's name. Renaming
        /// either one breaks the link, and KwotaB1 would then always be written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Compares the unrounded decimal. 0.00m and -0.00m both equal zero and skip the
            // element, but 0.004m is non-zero, so the element is written with the text "0.00".
            return KwotaB1 != 0.00m;
        }
    }
    /// <summary>
    /// Same member layout as RZiSPor_G_II, with its child item under G_III_J.
    /// </summary>
    public class RZiSPor_G_III
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Text from the getter never contains a group separator, so the setter reading its own
            // output gets the same value back for any amount with at most two decimals.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // A value such as "  -45.10 " parses to -45.10m because NumberStyles.Number
                // accepts the surrounding whitespace and the sign.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Element name G_III_J, which follows the property name because no XmlElement attribute
        /// overrides it.
        /// </summary>
        public KwotyPozycji G_III_J { get; set; }

        /// <summary>
        /// Zero check for KwotaB1, identical to the one in RZiSPor_G_II.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0.00m;
        }
    }

    /// <summary>
    /// Besides the three amounts, this node has four children: two typed sub-nodes that carry their
    /// own amounts, and two plain KwotyPozycji items.
    /// </summary>
    public class RZiSPor_H
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // Text with a trailing sign, such as "45.10-", also parses, to -45.10m, since
                // NumberStyles.Number includes AllowTrailingSign.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Each child element is named after its property. Renaming a property therefore renames
        /// the XML element and breaks reading of documents written earlier.
        /// </summary>
        public RZiSPor_H_I H_I { get; set; }
        public RZiSPor_H_II H_II { get; set; }
        /// <summary>
        /// H_III and H_IV end the typed nesting here. Like H_I and H_II, each one is omitted from
        /// output when null.
        /// </summary>
        public KwotyPozycji H_III { get; set; }
        public KwotyPozycji H_IV { get; set; }

        /// <summary>
        /// Governs only the KwotaB1 element of this node. The nested H_I and H_II objects apply
        /// their own zero checks.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0.00m;
        }
    }

    /// <summary>
    /// Typed child reached through RZiSPor_H.H_I. It repeats the three-amount pattern and adds one
    /// item, H_I_J.
    /// </summary>
    public class RZiSPor_H_I
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two decimals are written even when the stored value is whole, so 500m appears as
            // "500.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Item nested one level below H_I, under the element name H_I_J.
        /// </summary>
        public KwotyPozycji H_I_J { get; set; }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0.00m;
        }
    }

    /// <summary>
    /// Typed child reached through RZiSPor_H.H_II, with the same layout as RZiSPor_H_I and its item
    /// under H_II_J.
    /// </summary>
    public class RZiSPor_H_II
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // Text such as "abc" leaves KwotaB unchanged rather than resetting it to zero, so
                // a reused object can keep an amount from an earlier load.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Element name H_II_J. A null value produces no element.
        /// </summary>
        public KwotyPozycji H_II_J { get; set; }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0.00m;
        }
    }
    /// <summary>
    /// Three amounts followed by two KwotyPozycji children, K_I and K_II.
    /// </summary>
    public class RZiSPor_K
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Values beyond two decimals are rounded only in this text. KwotaB itself keeps every
            // digit that was assigned.
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Element K_I. It is written before K_II in the declaration order shown here.
        /// </summary>
        public KwotyPozycji K_I { get; set; }
        public KwotyPozycji K_II { get; set; }

        /// <summary>
        /// Zero check for KwotaB1. KwotaA and KwotaB of this class are written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0.00m;
        }
    }

    /// <summary>
    /// Same shape as RZiSPor_K, with the two children named L_I and L_II.
    /// </summary>
    public class RZiSPor_L
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // Commas are taken as group separators and not as a decimal mark, so "2,500"
                // parses as 2500m.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// Element L_I. A null value produces no element.
        /// </summary>
        public KwotyPozycji L_I { get; set; }
        public KwotyPozycji L_II { get; set; }

        /// <summary>
        /// Same rule as the other classes: the KwotaB1 element is emitted only when the stored
        /// amount differs from zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0.00m;
        }
    }

    // === RachPrzeplywow: Jednostka inna (has Bezp + Posr) ===

    public class SkonsolidowanyRachPrzeplywowJednostkaInna
    {
        /// <summary>
        /// Both child elements take this structure namespace, while the amount elements deeper in
        /// the tree name a different namespace, so one document mixes the two.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public PrzeplywyBezp PrzeplywyBezp { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public PrzeplywyPosr PrzeplywyPosr { get; set; }
    }

    // _1_3 variant for JInna
    public class SkonsolidowanyRachPrzeplywowJednostkaInna_1_3
    {
        /// <summary>
        /// Same shape as the class above. Only the namespace URI of its two children differs, so
        /// the same PrzeplywyBezp and PrzeplywyPosr objects can be written under either namespace
        /// by choosing the wrapper.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public PrzeplywyBezp PrzeplywyBezp { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public PrzeplywyPosr PrzeplywyPosr { get; set; }
    }

    /// <summary>
    /// Groups seven children, A to G. D and F are plain KwotyPozycji items, and the rest are typed
    /// sub-nodes. None carry an XmlElement attribute, so each element name is its property name.
    /// </summary>
    public class PrzeplywyBezp
    {
        public PrzeplywyBezp_A A { get; set; }
        public PrzeplywyBezp_B B { get; set; }
        public PrzeplywyBezp_C C { get; set; }
        public KwotyPozycji D { get; set; }
        /// <summary>
        /// E and G are typed children of their own classes. Any of the seven left null is omitted
        /// from the output.
        /// </summary>
        public PrzeplywyBezp_E E { get; set; }
        public KwotyPozycji F { get; set; }
        public PrzeplywyBezp_G G { get; set; }
    }

    /// <summary>
    /// Has no amounts of its own. It only groups A_I, A_II and A_III, so its element contains child
    /// elements and no KwotaA text.
    /// </summary>
    public class PrzeplywyBezp_A
    {
        /// <summary>
        /// The typed sub-node that carries amounts itself, shown below.
        /// </summary>
        public PrzeplywyBezp_A_I A_I { get; set; }
        public PrzeplywyBezp_A_II A_II { get; set; }
        public KwotyPozycji A_III { get; set; }
    }

    /// <summary>
    /// Repeats the three-amount pattern of the RZiSPor_ classes and adds two KwotyPozycji children.
    /// </summary>
    public class PrzeplywyBezp_A_I
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Same fixed "0.00" invariant format as the other leaves, so 0.1m is written as
            // "0.10".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaA = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // A failed parse keeps the previous KwotaB, so a blank KwotaB element leaves 0 on
                // a freshly created object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB = tempValue;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempValue))
                    KwotaB1 = tempValue;
            }
        }
        /// <summary>
        /// First of two item children, written as A_I_1 before A_I_2.
        /// </summary>
        public KwotyPozycji A_I_1 { get; set; }
        public KwotyPozycji A_I_2 { get; set; }

        /// <summary>
        /// Checked by XmlSerializer only for KwotaB1AsString. A zero KwotaA or KwotaB here is still
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // An amount of 0.001m counts as non-zero, so the element appears with the text "0.00".
            return KwotaB1 != 0.00m;
        }
    }
}
