/*
 * Builds the top of a consolidated balance-sheet tree for XML serialization. The root holds two
 * sides, Aktywa and Pasywa, each placed in the structure namespace, while the amounts inside them
 * use the definitions namespace, so one document mixes two namespaces. Each side repeats the
 * amount pattern: decimal values exposed through two-decimal invariant strings, a third amount
 * left out when zero, and detail-position lists interleaved with lettered sections in declaration
 * order. Sections are either nested types or a plain KwotyPozycji holding only amounts.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Root object; either side may be null and is then not written.
    /// </summary>
    public class SkonsolidowanyBilansJednostkaInna {
        
        /// <summary>
        /// This namespace applies to the Aktywa element itself; the amount elements inside it
        /// declare their own explicit namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "SkonsolidowanaJednostkaInnaStruktury")]
        public Aktywa Aktywa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "SkonsolidowanaJednostkaInnaStruktury")]
        public Pasywa Pasywa { get; set; }
    }

    /// <summary>
    /// Top of one side: its total amounts, then sections Aktywa_A to Aktywa_D, each preceded by a
    /// detail-position list, with a fifth list closing the side.
    /// </summary>
    public class Aktywa {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // For example, "-1200" parses to -1200 and is written back as "-1200.00", while "abc"
            // fails and leaves KwotaA unchanged.
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaA = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }
        
        /// <summary>
        /// A null list produces no elements, and an empty list also produces none, so the two
        /// cannot be told apart in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public Aktywa_A Aktywa_A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public Aktywa_B Aktywa_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Aktywa_C and Aktywa_D are leaf sections of type KwotyPozycji: amounts only, with no
        /// lists or children.
        /// </summary>
        public KwotyPozycji Aktywa_C { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public KwotyPozycji Aktywa_D { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        
        /// <summary>
        /// Omits KwotaB1 when it is zero; the serializer pairs this method with KwotaB1AsString by
        /// name.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Counterpart of Aktywa with the same amount members. Its sections Pasywa_A to Pasywa_D mix
    /// nested types with a plain KwotyPozycji for Pasywa_B, and again each section is preceded by a
    /// detail list, with a fifth list at the end.
    /// </summary>
    public class Pasywa {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaA = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB = tmp;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    KwotaB1 = tmp;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public Pasywa_A Pasywa_A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Pasywa_B holds only amounts, unlike the other three sections, which use their own types.
        /// </summary>
        public KwotyPozycji Pasywa_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public Pasywa_C Pasywa_C { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public Pasywa_D Pasywa_D { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        
        /// <summary>
        /// KwotaA and KwotaB have no such method, so they are written on every serialization, zero
        /// or not.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
