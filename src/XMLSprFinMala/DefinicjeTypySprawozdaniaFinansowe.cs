/*
 * Models a tree of financial-statement positions as plain classes that XmlSerializer can read and
 * write. Each node carries three amounts (KwotaA, KwotaB and KwotaB1) plus child nodes. Every
 * amount is held as a decimal and reaches the XML only through a string twin property, whose
 * getter writes invariant two-decimal text and whose setter parses text back without throwing.
 * PasywaJM is the root of the liability branch: it owns Pasywa_A and Pasywa_B, which own numbered
 * sub-positions, and the lowest levels are DefTypSprFin.KwotyPozycji values. Nodes share no state,
 * so any branch can be built, filled and serialized on its own.
 */
namespace XMLSprFinMala {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Standalone node with the same three-amount shape as the liability classes below, whose only
    /// child is the leaf position Aktywa_B_III_A_1.
    /// </summary>
    public class Aktywa_B_III_A {
        /// <summary>
        /// Numeric value that callers read and set. The XmlAsString attribute repeats the "0.00"
        /// format and namespace that the twin property hard-codes, so a change to the format has to
        /// be made in both places.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        /// <summary>
        /// String twin that XmlSerializer binds to the KwotaA element. It has no storage of its own
        /// and reads and writes KwotaA directly, so the text and the number cannot drift apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // Formats with the invariant culture, so the decimal point is always '.' whatever the
            // thread culture. For example, 1234.5 becomes "1234.50", -7 becomes "-7.00", 0 becomes
            // "0.00", and 10.4567 is rounded to "10.46".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                // On text that does not parse, including null or an empty element, the assignment
                // is skipped and KwotaA keeps its prior value, which is 0 on a freshly created
                // object. No exception reaches the serializer. Because parsing is
                // culture-invariant, "1234.50" reads back as 1234.50, while text with a comma as
                // decimal separator is not read as a fraction.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    // Stores the parsed value at full precision: "12.345" is kept as 12.345 here
                    // and only rounded to "12.35" when the getter writes it out again.
                    KwotaA = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Second amount of the node, stored and round-tripped exactly like KwotaA through
        /// KwotaBAsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Third amount, and the only optional one in the output. It carries the XmlSkipIfZero
        /// marker, and ShouldSerializeKwotaB1AsString below drops its element whenever the value is
        /// 0.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                // When the element is absent this setter is never called and KwotaB1 stays 0. That
                // is the same value that caused it to be omitted, so a zero survives a
                // write-then-read round trip.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Leaf position of this node, typed as the shared DefTypSprFin.KwotyPozycji. If it is left
        /// null, XmlSerializer writes no element for it.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_III_A_1 { get; set; }
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
        /// skips the property when it returns false. So the KwotaB1 element appears only for
        /// non-zero amounts: 0 or 0.00 is omitted. A value of 0.001 is still written, as "0.00",
        /// because it differs from zero even though it prints as zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Root of the liability tree. It holds the totals for the whole side and the two branches
    /// Pasywa_A and Pasywa_B. A document is produced by filling this object and its children before
    /// serialization, and only non-null children appear in the output.
    /// </summary>
    public class PasywaJM {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // Same invariant formatting as in every other node. For example, a total of 1500000 is
            // written as "1500000.00" with no group separators, because the "0.00" pattern
            // contains none.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// As at every level, the root's KwotaB1 is the amount that may be left out of the XML,
        /// while KwotaA and KwotaB are always written.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// First branch under the root. No member here adds child amounts up into a parent, so the
        /// caller must set KwotaA, KwotaB and KwotaB1 at every level, including this one.
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }
        
        /// <summary>
        /// Second branch under the root, made of the nested nodes Pasywa_B_I to Pasywa_B_III and
        /// the leaf Pasywa_B_IV.
        /// </summary>
        public Pasywa_B Pasywa_B { get; set; }
        /// <summary>
        /// Applies the zero-omission rule to the root's own KwotaB1 only; each child node decides
        /// about its own KwotaB1 independently.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    public class Pasywa_A {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // With 2500.456 stored, this getter yields "2500.46". A value parsed from XML with
            // more than two decimals is therefore written back rounded, while the decimal itself
            // keeps full precision.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                // The result is assigned only on success. Given "abc", KwotaA is left at whatever
                // it held before, so a malformed element is read as the prior value rather than
                // rejected.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Leaf position; if left null, it is omitted from the XML.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_I { get; set; }
        
        /// <summary>
        /// Sub-node with its own three amounts and one leaf, Pasywa_A_II_1, unlike the plain leaf
        /// positions beside it.
        /// </summary>
        public Pasywa_A_II Pasywa_A_II { get; set; }
        
        public Pasywa_A_III Pasywa_A_III { get; set; }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_IV { get; set; }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_V { get; set; }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_VI { get; set; }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_VII { get; set; }
        /// <summary>
        /// Omits this branch's KwotaB1 element when it is zero, independent of the values held by
        /// the sub-positions.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Intermediate node between Pasywa_A and its single leaf Pasywa_A_II_1. It carries the same
    /// amount triple, so this level has its own totals in the XML.
    /// </summary>
    public class Pasywa_A_II {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // KwotaA is a non-nullable decimal and this twin has no ShouldSerialize method, so the
            // element is always emitted, as "0.00" when nothing was set.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Sole child of this node; the node's amounts are not derived from it.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_II_1 { get; set; }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Shaped exactly like Pasywa_A_II, with Pasywa_A_III_1 as its only leaf.
    /// </summary>
    public class Pasywa_A_III {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                // Parsing uses the invariant culture even on machines set to another locale, so
                // text written by the getter above on one machine reads back to the same value on
                // another.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Only child position of this node; if left null, no element is written for it.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_III_1 { get; set; }
        /// <summary>
        /// For example, KwotaB1 of 3.10 is written as "3.10", while 0 leaves the node with only its
        /// KwotaA and KwotaB elements.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Second branch under PasywaJM. It holds three nested nodes, B_I, B_II and B_III, each with
    /// its own amounts, and one plain leaf, B_IV.
    /// </summary>
    public class Pasywa_B {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Nested node with its own amount triple and one leaf.
        /// </summary>
        public Pasywa_B_I Pasywa_B_I { get; set; }
        
        /// <summary>
        /// Nested node with its own amount triple and one leaf.
        /// </summary>
        public Pasywa_B_II Pasywa_B_II { get; set; }
        
        /// <summary>
        /// Nested node that branches further into two leaves and one more nested node.
        /// </summary>
        public Pasywa_B_III Pasywa_B_III { get; set; }
        
        /// <summary>
        /// Plain leaf position of the shared DefTypSprFin.KwotyPozycji type; if left null, it is
        /// omitted.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_IV { get; set; }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Intermediate node for the first sub-position of Pasywa_B, wrapping one leaf and carrying its
    /// own totals.
    /// </summary>
    public class Pasywa_B_I {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Single leaf beneath this node, set independently of the node's amounts.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_I_1 { get; set; }
        /// <summary>
        /// A negative KwotaB1 such as -0.50 is non-zero and is therefore written as "-0.50"; only
        /// an exact zero is dropped.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Intermediate node for the second sub-position of Pasywa_B, built the same way as Pasywa_B_I.
    /// </summary>
    public class Pasywa_B_II {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Zero-omission rule for this node's KwotaB1; KwotaA and KwotaB of this node are always
        /// written.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_II_1 { get; set; }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Deepest branching node in this branch. The leaves Pasywa_B_III_A and Pasywa_B_III_C sit on
    /// either side of the nested node Pasywa_B_III_B.
    /// </summary>
    public class Pasywa_B_III {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaA = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB = parsed_value;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySpra" +
            "wozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal parsed_value;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed_value)) {
                    KwotaB1 = parsed_value;
                }
            }
        }
        
        /// <summary>
        /// Leaf position of the shared type; if left null, it is omitted.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_A { get; set; }
        
        /// <summary>
        /// Nested node typed by the class Pasywa_B_III_B in this namespace rather than by the
        /// shared leaf type, so it can carry deeper structure.
        /// </summary>
        public Pasywa_B_III_B Pasywa_B_III_B { get; set; }
        
        /// <summary>
        /// Leaf position of the shared type; as with the others, a null value produces no element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_C { get; set; }
        /// <summary>
        /// Same zero check as at every other level: a KwotaB1 of 0.00 leaves this node without that
        /// element, and any other value is written with two decimals.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
}
