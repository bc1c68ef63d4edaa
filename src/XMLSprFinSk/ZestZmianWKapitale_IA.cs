/*
 * Maps a nested tree of amount nodes to XML elements through System.Xml.Serialization.
 * ZestZmianWKapitale_IA_8 holds child nodes IA_8_1 to IA_8_7, and IA_8_2 and IA_8_5 each hold a
 * further _A node. Every node has the same three amounts: KwotaA and KwotaB, which are always
 * written, and KwotaB1, which is written only when it is non-zero. Each amount is stored as a
 * decimal and reaches XML through a companion string property that formats and parses it in the
 * invariant culture with two decimal places. Lists of PozycjaUszczegolawiajaca_N items sit between
 * the amounts and the child nodes.
 */
namespace XMLSprFinSk
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the tree. Its XML lists KwotaA, KwotaB and an optional KwotaB1, then alternates
    /// detail lists with the child nodes IA_8_1 to IA_8_7, and ends with
    /// PozycjaUszczegolawiajaca_8. IA_8_3, IA_8_6 and IA_8_7 use KwotyPozycji; the other children
    /// use the nested classes that follow.
    /// </summary>
    public class ZestZmianWKapitale_IA_8 {

        /// <summary>
        /// Numeric value that code works with. It carries the custom XmlAsString attribute, while
        /// the XML element named KwotaA is mapped through KwotaAAsString below.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        /// <summary>
        /// The serializer reads and writes this string view. It holds no state of its own: every
        /// get formats KwotaA and every set parses into it. ElementName and Namespace decide the
        /// XML name, so the name KwotaAAsString never appears in the output.
        /// </summary>
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                // The custom format "0.00" with the invariant culture always gives a dot and
                // exactly two decimals, whatever the thread culture: 1234.5m gives "1234.50" and
                // 7m gives "7.00".
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                // NumberStyles.Number accepts surrounding spaces, a sign, one dot and comma group
                // separators, so " -1,234.50 " becomes -1234.50m. In the invariant culture a comma
                // is only a group separator, so "1234,50" parses as 123450m. On null or unparsable
                // text TryParse returns false and KwotaA keeps its earlier value, which is 0 on a
                // new object, with no exception.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        /// <summary>
        /// Second amount of the node. It uses the same decimal-plus-string pair as KwotaA and, like
        /// KwotaA, has no ShouldSerialize method, so a zero is still written as "0.00".
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        /// <summary>
        /// Optional third amount. Unlike KwotaA and KwotaB it has a ShouldSerialize method below,
        /// so a zero value leaves the KwotaB1 element out of the output.
        /// </summary>
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                // A failed parse leaves KwotaB1 unchanged. Bad KwotaB1 text read into a new object
                // therefore gives 0, and that 0 is omitted when the object is written again.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize followed by the
        /// property name, and skips the member when the method returns false. The name must match
        /// KwotaB1AsString exactly; if either name changes, KwotaB1 is written every time.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() 
        {
            // Decimal equality ignores scale, so 0.00m and -0.00m count as zero and are omitted.
            // 0.004m is non-zero and is written, but it prints as "0.00".
            return KwotaB1 != 0m;
        }
        /// <summary>
        /// XmlElement on a List makes each item its own PozycjaUszczegolawiajaca_1 element directly
        /// inside this node, with no wrapping element, and a null or empty list writes nothing. No
        /// namespace is given here, so these elements do not use the namespace set on the amount
        /// elements.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        /// <summary>
        /// With no attribute, the child is written as an element named after the property, IA_8_1,
        /// and a null child is left out. It falls between the first and second detail lists because
        /// of where it is declared.
        /// </summary>
        public ZestZmianWKapitale_IA_8_1 IA_8_1 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
        public ZestZmianWKapitale_IA_8_2 IA_8_2 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_3")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {get;set;}
        /// <summary>
        /// IA_8_3 uses the shared KwotyPozycji type instead of a nested class, so its contents are
        /// set by that type.
        /// </summary>
        public KwotyPozycji IA_8_3 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_4")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {get;set;}
        public ZestZmianWKapitale_IA_8_4 IA_8_4 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_5")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {get;set;}
        public ZestZmianWKapitale_IA_8_5 IA_8_5 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_6")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {get;set;}
        public KwotyPozycji IA_8_6 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_7")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {get;set;}
        public KwotyPozycji IA_8_7 {get;set;}
        /// <summary>
        /// Last member, so its items come after IA_8_7 in the output. A member added below it would
        /// be written after these items.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_8")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 {get;set;}
    }

    /// <summary>
    /// Child IA_8_1 of the root: the same three amounts, then the two KwotyPozycji leaves IA_8_1_1
    /// and IA_8_1_2, placed between and before three detail lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_1 {

        /// <summary>
        /// Amounts here behave exactly as in ZestZmianWKapitale_IA_8. Each class has its own copy
        /// of the formatting and parsing code, so a change of format has to be made in every class.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        /// <summary>
        /// Same zero test as in the root. Without it, each IA_8_1 element would gain a KwotaB1
        /// element holding "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() 
        {
            return KwotaB1 != 0m;
        }
        /// <summary>
        /// List names start again at _1 in each class, so an element named
        /// PozycjaUszczegolawiajaca_1 stands for a different position depending on its parent
        /// element.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        public KwotyPozycji IA_8_1_1 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
        public KwotyPozycji IA_8_1_2 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_3")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {get;set;}
    }

    /// <summary>
    /// Child IA_8_2 of the root. Its first sub-node, IA_8_2_A, is a nested class with its own
    /// amounts, while IA_8_2_B is a KwotyPozycji leaf.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_2 {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                // Both leading and trailing signs are accepted, so "150.00-" parses to -150.00m.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        public bool ShouldSerializeKwotaB1AsString() 
        {
            return KwotaB1 != 0m;
        }
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        /// <summary>
        /// IA_8_2_A sits between the first and second detail lists. A null value omits it without
        /// affecting the lists on either side.
        /// </summary>
        public ZestZmianWKapitale_IA_8_2_A IA_8_2_A {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
        public KwotyPozycji IA_8_2_B {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_3")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {get;set;}
    }

    /// <summary>
    /// Deepest node under IA_8_2: the three amounts, one KwotyPozycji leaf IA_8_2_A_1 and two
    /// detail lists, with no further nested class.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_2_A {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                // Exponent notation is outside NumberStyles.Number, so "1E3" fails to parse and
                // KwotaA keeps its current value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        public bool ShouldSerializeKwotaB1AsString() 
        {
            return KwotaB1 != 0m;
        }
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        public KwotyPozycji IA_8_2_A_1 {get;set;}
        /// <summary>
        /// Closing list of IA_8_2_A, written after IA_8_2_A_1.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
    }

    /// <summary>
    /// Child IA_8_4 of the root, laid out like IA_8_1: the three amounts, the leaves IA_8_4_1 and
    /// IA_8_4_2, and three detail lists. No class is declared for IA_8_3 because the root types
    /// that child as KwotyPozycji.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_4 {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                // A value with more than two decimals is rounded when written, so reading the XML
                // back does not give the exact decimal that was stored.
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        public bool ShouldSerializeKwotaB1AsString() 
        {
            return KwotaB1 != 0m;
        }
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        /// <summary>
        /// IA_8_4_1 and IA_8_4_2 are written as elements named after the properties, and each is
        /// left out when null.
        /// </summary>
        public KwotyPozycji IA_8_4_1 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
        public KwotyPozycji IA_8_4_2 {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_3")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {get;set;}
    }

    /// <summary>
    /// Child IA_8_5 of the root, built like IA_8_2: a nested _A node, a KwotyPozycji leaf IA_8_5_B
    /// and three detail lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_5 {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        public bool ShouldSerializeKwotaB1AsString() 
        {
            return KwotaB1 != 0m;
        }
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        /// <summary>
        /// IA_8_5_A is the only member under IA_8_5 that nests a further class with its own
        /// amounts.
        /// </summary>
        public ZestZmianWKapitale_IA_8_5_A IA_8_5_A {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
        public KwotyPozycji IA_8_5_B {get;set;}
        [XmlElement("PozycjaUszczegolawiajaca_3")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {get;set;}
    }

    /// <summary>
    /// Deepest node under IA_8_5, laid out like ZestZmianWKapitale_IA_8_2_A: the three amounts, the
    /// leaf IA_8_5_A_1 and two detail lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_5_A {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get;set;}
        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaAAsString { 
            get{
                return  KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaA = val;
                }
            }}
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get;set;}
        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaBAsString { 
            get{
                return  KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB = val;
                }
            }}
        [XmlSkipIfZero]
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 {get;set;}
        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public string KwotaB1AsString { 
            get{
                return  KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set{
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                    KwotaB1 = val;
                }
            }}
        public bool ShouldSerializeKwotaB1AsString() 
        {
            // Any zero, whatever its scale or sign, returns false and drops the KwotaB1 element
            // from IA_8_5_A.
            return KwotaB1 != 0m;
        }
        [XmlElement("PozycjaUszczegolawiajaca_1")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get;set;}
        public KwotyPozycji IA_8_5_A_1 {get;set;}
        /// <summary>
        /// Final member of the deepest node; its items close the IA_8_5_A element.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get;set;}
    }
}
