/*
 * Models one group of the statement as four XML-serializable classes. RZiSPor_F holds three
 * amounts and the child elements F_I, F_II and F_III, which use the classes below. It also holds
 * F_IV of the shared KwotyPozycji type, and each child class repeats the same three amounts with
 * one KwotyPozycji child of its own. Every amount is a decimal that code reads and writes, while
 * XmlSerializer sees a string twin that formats the decimal on output and parses it back on input.
 * KwotaA and KwotaB are written even at zero; KwotaB1 is dropped by its ShouldSerialize method
 * when it is zero.
 */
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinMala
{
    /// <summary>
    /// Root of this group. XmlSerializer leaves any null child property out of the output, so
    /// callers set only the children they have data for.
    /// </summary>
    public class RZiSPor_F
    {
        /// <summary>
        /// The decimal that code sets and reads. The string property below is the member that
        /// XmlSerializer maps to the KwotaA element, and it uses the same "0.00" format and
        /// namespace.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// XML twin of KwotaA with no state of its own: it reads and writes the decimal directly,
        /// so setting either property changes both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // Formats with exactly two decimals and InvariantCulture, so the output uses a dot
                // whatever the machine culture is. For example 1234.5 becomes "1234.50", 0 becomes
                // "0.00" and -7 becomes "-7.00".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Parses with InvariantCulture, so "1234.50" reads as 1234.5 on any machine. If
                // parsing fails, including for null or empty text, the assignment is skipped and
                // no error is raised. KwotaA then keeps its previous value, which is 0 on a fresh
                // instance.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaA = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Same pattern as KwotaAAsString, mapped to the KwotaB element; a failed parse here leaves
        /// only KwotaB unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB = parseVal;
                }
            }
        }

        /// <summary>
        /// Also tagged XmlSkipIfZero. For XmlSerializer, the decision to omit the element is made
        /// by ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // An element holding "0.00" sets KwotaB1 to zero, which suppresses the element the
                // next time the object is written.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB1 = parseVal;
                }
            }
        }
        /// <summary>
        /// XmlSerializer finds this by the ShouldSerialize{Name} naming convention and calls it
        /// before writing KwotaB1AsString; false omits the element. The comparison is exact, so
        /// 0.001 counts as non-zero and is still written, and formatting turns it into "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }

        /// <summary>
        /// Unlike the amount elements above, the child elements name no explicit namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_I")]
        public RZiSPor_F_I F_I { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("F_II")]
        public RZiSPor_F_II F_II { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("F_III")]
        public RZiSPor_F_III F_III { get; set; }

        /// <summary>
        /// F_IV uses the shared KwotyPozycji type, so this class defines no amounts or children for
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_IV")]
        public KwotyPozycji F_IV { get; set; }
    }

    /// <summary>
    /// Child class for F_I. It has the same three amounts as RZiSPor_F, but instead of further
    /// child classes it has a single KwotyPozycji child, F_I_1.
    /// </summary>
    public class RZiSPor_F_I
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Each twin updates only its own decimal, so a bad KwotaA text does not affect
                // KwotaB or KwotaB1 read from the same element.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaA = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB1 = parseVal;
                }
            }
        }
        /// <summary>
        /// Omits KwotaB1 only when it is exactly zero, as in the parent class.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }

        /// <summary>
        /// The only nested element of this class; when the property is null, nothing is written for
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_I_1")]
        public KwotyPozycji F_I_1 { get; set; }
    }

    /// <summary>
    /// Child class for F_II. Its members match RZiSPor_F_I, except that the child element is named
    /// F_II_1.
    /// </summary>
    public class RZiSPor_F_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaA = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Text that cannot be parsed is ignored, not reported, so a mistyped amount reads
                // back as the value KwotaB1 already had.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB1 = parseVal;
                }
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }

        /// <summary>
        /// Serialized as element F_II_1 and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_II_1")]
        public KwotyPozycji F_II_1 { get; set; }
    }

    /// <summary>
    /// Child class for F_III, with the same shape as RZiSPor_F_I and the child F_III_1.
    /// </summary>
    public class RZiSPor_F_III
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaA = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB = parseVal;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                // Rounds to two decimals on output, so an amount set with more precision is not
                // written back exactly.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal parseVal))
                {
                    this.KwotaB1 = parseVal;
                }
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0.0M;
        }

        /// <summary>
        /// Serialized as element F_III_1 and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_III_1")]
        public KwotyPozycji F_III_1 { get; set; }
    }
}
