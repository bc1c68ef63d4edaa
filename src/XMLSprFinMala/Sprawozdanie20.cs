/*
 * Maps part of a small-entity financial statement onto objects that
 * System.Xml.Serialization.XmlSerializer writes to XML and reads back: one profit-and-loss item,
 * two balance-sheet roots, and the asset items nested under them. Every item class holds three
 * decimal amounts, and each has a string twin that the serializer reads and writes under the names
 * KwotaA, KwotaB and KwotaB1, using two decimals and the invariant culture. KwotaB1 is written
 * only when it is nonzero, through the ShouldSerialize naming convention. Child positions are
 * further objects, and a child left null does not appear in the output.
 */
namespace XMLSprFinMala {

    //Pozycja "G. Zysk (strata) brutto podlegające opodatkowaniu
    // w państwie innym niż Rzeczpospolita Polska" Rachunku zysków i strat (kalkulacyjny wariant porównawczego) 
    public class RZiSPor_G_II
    {
        /// <summary>
        /// Kwota za bieżący okres sprawozdawczy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The serializer reads and writes KwotaA through this string property. The decimal is the
        /// only stored state, so both accessors convert on every call and keep nothing of their
        /// own.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // The fixed pattern and the invariant culture give a dot separator, no grouping
                // and exactly two decimals on any machine locale. For example, 1234.5 is written
                // as "1234.50" and -7 as "-7.00".
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Parsing uses the invariant culture, so "1234.50" reads as 1234.50 whatever the
                // locale. When parsing fails, as for null or "abc", the assignment is skipped and
                // KwotaA keeps its prior value, which is 0 on a new object. No error is raised.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// Same conversion as KwotaAAsString, bound to KwotaB. The element name and namespace match
        /// the sibling amounts, so all three amounts are written in one namespace.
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
                // A rejected string leaves KwotaB untouched, so a malformed amount read into a
                // fresh object ends up as 0.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Unlike the other two amounts, this element can be missing from the output (see
        /// ShouldSerializeKwotaB1AsString). When it is missing on read, the setter is never called
        /// and KwotaB1 stays 0.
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize followed by the property name and
        /// skips that property when the method returns false. Here a KwotaB1 of 0 drops the KwotaB1
        /// element, while 0.01 or -3 writes it. If KwotaB1AsString is renamed without renaming this
        /// method, the link breaks and the element is written every time.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Decimal equality ignores trailing zeros, so a value read from "0.00" also counts as
            // zero here.
            return KwotaB1 != 0;
        }

        /// <summary>
        /// A nested sub-position whose explicit element name matches the property name. No
        /// namespace is given on the attribute. A null value leaves the element out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("G_II_1")]
        public DefTypSprFin.KwotyPozycji G_II_1 { get; set; }
    }


    /// <summary>
    /// Poz.84 v5
    /// "Bilans", wzór 2.1 i 2.2.
    /// </summary>
    public class BilansJM
    {
        /// <summary>
        /// Aktywa and Pasywa go in the structure namespace, not the definitions namespace that the
        /// amount elements inside the items use. The written document therefore mixes both URIs.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public AktywaJM Aktywa { get; set; }

        /// <summary>
        /// Written after Aktywa, following declaration order. A null Pasywa is omitted rather than
        /// written as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public PasywaJM Pasywa { get; set; }
    }

    /// <summary>
    /// Same shape as BilansJM and reuses AktywaJM and PasywaJM unchanged, but puts a different
    /// namespace URI on the two root elements. The KwotaA, KwotaB and KwotaB1 elements inside
    /// AktywaJM carry their own fixed namespace with either root class, so choosing this class does
    /// not change those URIs.
    /// </summary>
    public class BilansJM_1_3
    {
        /// <summary>
        /// Only this attribute's namespace separates the two balance classes. Elements read under
        /// one URI do not bind to a class that expects the other.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public AktywaJM Aktywa { get; set; }

        /// <summary>
        /// As with Aktywa, a null value here leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public PasywaJM Pasywa { get; set; }
    }

    //Pozycja "Aktywa" w Bilansie, wzór 1.1 i 1.2.
    public class AktywaJM
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Nothing in this class ties the total to the sum of Aktywa_A, Aktywa_B, Aktywa_C and
        /// Aktywa_D. Each amount is written exactly as it was set.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // More than two fractional digits are rounded only in the text. For example,
                // 10.456 is written as "10.46" while KwotaA itself keeps all its digits.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Extra fractional digits are accepted on read, so "10.456" yields 10.456 and
                // would be written back as "10.46".
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
                // A failed parse keeps the previous KwotaB, so reading into an object that already
                // holds values can mix old and new data.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                // Shares the two-decimal invariant format of the other amounts, so 0.5 becomes
                // "0.50".
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// The decimal can still be set to 0. Only its XML form is suppressed while it equals zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Child positions are written after the three amounts, in declaration order. Aktywa_A and
        /// Aktywa_B are item classes with their own amounts and children.
        /// </summary>
        public Aktywa_A Aktywa_A { get; set; }

        /// <summary>
        /// Holds a current-assets subtree whose own children include stock and receivables groups.
        /// </summary>
        public Aktywa_B Aktywa_B { get; set; }

        /// <summary>
        /// There is no XmlElement attribute, so the element name is the property name, for example
        /// Aktywa_C. A null value omits the element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }
        /// <summary>
        /// Last child of the asset root. Moving this declaration would change where the element
        /// appears in the output.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }
    }

    //Pozycja "A. Aktywa trwałe" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_A
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// KwotaA is not computed from Aktywa_A_I through Aktywa_A_V. Callers set it separately,
        /// and the serializer writes it as given.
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
                // A negative string such as "-15.25" parses normally, so negative group totals
                // pass through unchanged.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                // Formatting depends only on KwotaB's value, not on the thread culture. A
                // comma-decimal locale still gets "15.25", not "15,25".
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// This group's KwotaB1 element is written only under the rule in
        /// ShouldSerializeKwotaB1AsString.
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// With KwotaB1 = 0 the element is left out, and with KwotaB1 = 150.5 it is written as
        /// "150.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        public DefTypSprFin.KwotyPozycji Aktywa_A_I { get; set; }

        /// <summary>
        /// Unlike its siblings, this child carries its own amounts and two nested children.
        /// </summary>
        public Aktywa_A_II Aktywa_A_II { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_III { get; set; }

        /// <summary>
        /// Points to the long-term receivables group, which has its own amounts and two leaf
        /// children.
        /// </summary>
        public Aktywa_A_IV Aktywa_A_IV { get; set; }

        /// <summary>
        /// A null value omits the element. Nothing here checks that any child is present.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_V { get; set; }
    }

    //Pozycja "A. Aktywa trwałe -> II. Rzeczowe aktywa trwałe" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_A_II
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The "0.00" pattern never inserts a thousands separator, so 1000000 is written as
        /// "1000000.00".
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
                // An empty element gives an empty string, which fails to parse and leaves KwotaA
                // unchanged.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                // KwotaB and KwotaA are converted independently, so one can be written as "0.00"
                // while the other holds any value.
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// Applies the zero test only to KwotaB1. KwotaA and KwotaB are written even when they are
        /// zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Two leaf sub-positions, written in this order after the three amounts when they are not
        /// null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_2 { get; set; }
    }

    //Pozycja "A. Aktywa trwałe -> IV. Należności długoterminowe" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_A_IV
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// String twin of KwotaA for the long-term receivables group. The serializer uses this name
        /// and namespace for the element.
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
                // The invariant culture makes reading agree with writing: whatever the getter
                // produced parses back to the same decimal.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    // If the value does not parse, KwotaB remains whatever it held before this
                    // call.
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// Keeps this group's output free of a KwotaB1 element whenever the adjustment amount is
        /// zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Leaf children of this group. Either one may be null, and it is then left out.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_2 { get; set; }
    }

    //Pozycja "B. Aktywa obrotowe" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_B
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Amount for the whole current-assets group. Like the other totals, it is stored as set
        /// and not derived from Aktywa_B_I through Aktywa_B_IV.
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
                // A string with surrounding whitespace, such as " 12.00 ", is accepted by this
                // parse.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                // A KwotaB1 of 0.004 is nonzero, so it is still written, but it appears as "0.00"
                // because of the two-decimal rounding.
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// The test compares the exact decimal, not its rounded text, which is why 0.004 passes
        /// here.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        public DefTypSprFin.KwotyPozycji Aktywa_B_I { get; set; }

        /// <summary>
        /// The stock group, which declares a single nested child.
        /// </summary>
        public Aktywa_B_II Aktywa_B_II { get; set; }

        /// <summary>
        /// The short-term receivables group, whose one declared child is Aktywa_B_III_A.
        /// </summary>
        public Aktywa_B_III Aktywa_B_III { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_B_IV { get; set; }
    }

    //Pozycja "B. Aktywa Obrotowe -> II. Zapasy" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_B_II
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// String twin of KwotaA for the stock group. A fresh object with nothing set writes
        /// "0.00".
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
                // A failed parse is silent here as in every item class, so a typo in KwotaA reads
                // as an unchanged amount.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// A zero KwotaB1 leaves the stock group with only its KwotaA and KwotaB elements followed
        /// by its child.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// The only child position in this group. A null value leaves the group without nested
        /// elements.
        /// </summary>
        public Aktywa_B_II_A Aktywa_B_II_A { get; set; }
    }

    //Pozycja "B. Aktywa Obrotowe -> II. Zapasy -> A. Produkcja w toku" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_B_II_A
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// String twin of KwotaA for the stock subgroup. It is formatted and parsed the same way as
        /// in the parent groups.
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
                // The parse keeps the full precision of the input, so "0.001" is stored as 0.001
                // even though it is written back as "0.00".
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// Zero test on the subgroup's KwotaB1. Negative adjustments are nonzero and are therefore
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Two leaf positions under this subgroup, written in declaration order when they are set.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_A_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_B_II_A_2 { get; set; }
    }

    //Pozycja "B. Aktywa obrotowe -> III. Należności krótkoterminowe" w Bilansie, wzór 1.1 i 1.2.
    public class Aktywa_B_III
    {
        /// <summary>
        /// Kwota za bieżący rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// String twin of KwotaA for the short-term receivables group. Its element name and
        /// namespace match those of the other item classes.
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
                // The invariant culture keeps parsing independent of the server locale, so "1.5"
                // always means one and a half.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaA = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
                // If the previous-year amount fails to parse, the setter makes no change.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB = x;
                }
            }
        }

        /// <summary>
        /// Kwota za poprzedni rok obrotowy dostosowania wielkości porównywalnych
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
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
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                {
                    KwotaB1 = x;
                }
            }
        }

        /// <summary>
        /// Here too, only KwotaB1 can be dropped from the output, and only when it equals zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Sole declared child of the short-term receivables group. Like every reference-typed
        /// child here, it is omitted when null.
        /// </summary>
        public Aktywa_B_III_A Aktywa_B_III_A { get; set; }
    }
}
