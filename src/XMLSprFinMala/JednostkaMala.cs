/*
 * Defines the objects that XmlSerializer maps to and from a small-entity financial statement XML
 * document, in two schema generations. JednostkaMala uses the 2018 namespaces. JednostkaMala_1_3
 * moves its root, header codes and profit-and-loss wrapper to 2025 namespaces, but shares the
 * introduction, notes and calculation types with the 2018 root. Data flows from a root object down
 * through the header, introduction, balance sheet, profit-and-loss and notes properties, and each
 * non-null one becomes a child element. Amounts are held as decimals and exchanged with the XML
 * through companion string properties that use two decimals and the invariant culture, so output
 * does not depend on the machine's locale. ShouldSerialize methods leave out optional elements
 * whose value is zero, null or empty.
 */
using DefTypSprFin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Root for the 2018 schema. Its element name is the same as JednostkaMala_1_3's, so only the
    /// namespace tells them apart. A serializer created for this type rejects, at the root, a
    /// document in the other namespace.
    /// </summary>
    [XmlRoot("JednostkaMala", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMala
    {
        public JednostkaMalaNaglowek Naglowek { get; set; }

        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala { get; set; }

        public BilansJM BilansJednostkaMala { get; set; }

        public RZISJM RZiSJednostkaMala { get; set; }

        public DodatkoweInformacjeIObjasnieniaJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala { get; set; }

        /// <summary>
        /// XmlSerializer writes this public field as the xsi:schemaLocation attribute on the root.
        /// Because of the initializer, every new instance carries this namespace-and-schema pair
        /// unless it is overwritten. On read, the attribute's text replaces it.
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych https://www.gov.pl/attachment/e9bdabee-64d1-4628-9673-14ae948ad2f6";

    }

    /// <summary>
    /// Root for the 2025 schema. It has no schemaLocation member, so no xsi:schemaLocation
    /// attribute is written.
    /// </summary>
    [XmlRoot("JednostkaMala", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public class JednostkaMala_1_3
    {
        public JednostkaMalaNaglowek_1_3 Naglowek { get; set; }


        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala { get; set; }

        /// <summary>
        /// The balance sheet and profit-and-loss types differ from the 2018 root. The introduction
        /// and notes types above and below are the same classes.
        /// </summary>
        public BilansJM_1_3 BilansJednostkaMala { get; set; }

        public RZISJM_1_3 RZiSJednostkaMala { get; set; }

        public DodatkoweInformacjeIObjasnieniaJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala { get; set; }

    }

    /// <summary>
    /// Header for the 2018 root. The three dates sit in the shared definitions namespace, and the
    /// report code and variant sit in the 2018 structures namespace.
    /// </summary>
    public class JednostkaMalaNaglowek
    {
        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar date in yyyy-MM-dd form, so
        /// any time component is dropped on output.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime OkresOd { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime OkresDo { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataSporzadzenia { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }

        /// <summary>
        /// Held as a byte, so only 0 to 255 can be read. Larger text makes deserialization fail.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public byte WariantSprawozdania { get; set; }

        /// <summary>
        /// Not serialized. It exists only on the in-memory object, so it is null after reading a
        /// document until the caller sets it.
        /// </summary>
        [XmlIgnore()]
        public string SYRORIX_SymbolRokuBiez { get; set; }

        [XmlIgnore()]
        public string SYRORIX_SymbolRokuPoprz { get; set; }

    }

    /// <summary>
    /// Same shape as JednostkaMalaNaglowek, except that KodSprawozdania and WariantSprawozdania
    /// move to the 2025 structures namespace. The three dates keep the 2018 definitions namespace.
    /// </summary>
    public class JednostkaMalaNaglowek_1_3
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime OkresOd { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime OkresDo { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataSporzadzenia { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public byte WariantSprawozdania { get; set; }

        /// <summary>
        /// Like its 2018 counterpart, this is kept out of the XML.
        /// </summary>
        [XmlIgnore()]
        public string SYRORIX_SymbolRokuBiez { get; set; }

        [XmlIgnore()]
        public string SYRORIX_SymbolRokuPoprz { get; set; }

    }

    /// <summary>
    /// Maps one element: kodSystemowy and wersjaSchemy become attributes and Value becomes the
    /// element's text. A null attribute value is not written.
    /// </summary>
    public class KodSprawozdania
    {
        [XmlAttribute()]
        public string kodSystemowy { get; set; }

        [XmlAttribute()]
        public string wersjaSchemy { get; set; }

        [XmlText()]
        public string Value { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala
    {
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1 P_1 { get; set; }

        public ZakresDatOpcjonalnych P_2 { get; set; }

        public ZakresDatSF P_3 { get; set; }

        public string P_4 { get; set; }

        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5 P_5 { get; set; }

        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6 P_6 { get; set; }

        /// <summary>
        /// There is no wrapper element, so each list entry is written as its own P_7 sibling. A
        /// null list writes none.
        /// </summary>
        [XmlElement("P_7")]
        public List<PozycjaUzytkownika>? P_7 { get; set; }

    }

    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1
    {
        public NazwaSiedziba P_1A { get; set; }

        public AdresZOpcZagranicznym P_1B { get; set; }

        public string P_1C { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string P_1D { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by naming convention. Returning false for null or an
        /// empty string leaves the P_1D element out entirely instead of writing an empty one.
        /// </summary>
        public bool ShouldSerializeP_1D()
        {
            return !string.IsNullOrEmpty(P_1D);
        }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5
    {
        public bool P_5A { get; set; }

        public bool P_5B { get; set; }

        public string P_5C { get; set; }
    }

    /// <summary>
    /// Each of the four lists is written as repeated sibling elements named after the list. Each
    /// list also has a computed, read-only joined string.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6
    {
        [XmlElement("P_6A")]
        public List<string> P_6A { get; set; }

        /// <summary>
        /// XmlIgnore keeps this computed value out of the XML. It concatenates the entries with no
        /// separator, so ["ab", "cd"] gives "abcd". A null or empty list gives an empty string
        /// rather than null.
        /// </summary>
        [XmlIgnore()]
        public string P_6AJoinField
        {
            get
            {
                // For a null list, ?. yields null, and null > 0 is false, so null and empty both
                // fall through to "".
                return P_6A?.Count > 0 ? string.Join("", P_6A) : "";
            }
        }

        [XmlElement("P_6B")]
        public List<string> P_6B { get; set; }

        /// <summary>
        /// Same joining rule as P_6AJoinField, applied to P_6B.
        /// </summary>
        [XmlIgnore()]
        public string P_6BJoinField
        {
            get
            {
                return P_6B?.Count > 0 ? string.Join("", P_6B) : "";
            }
        }

        [XmlElement("P_6C")]
        public List<string> P_6C { get; set; }

        /// <summary>
        /// Same joining rule, applied to P_6C.
        /// </summary>
        [XmlIgnore()]
        public string P_6CJoinField
        {
            get
            {
                return P_6C?.Count > 0 ? string.Join("", P_6C) : "";
            }
        }

        [XmlElement("P_6D")]
        [XmlSkipIfNullOrEmpty()]
        public List<string> P_6D { get; set; }

        /// <summary>
        /// Same joining rule, applied to P_6D.
        /// </summary>
        [XmlIgnore()]
        public string P_6DJoinField
        {
            get
            {
                return P_6D?.Count > 0 ? string.Join("", P_6D) : "";
            }
        }

        /// <summary>
        /// Leaves out every P_6D element when the list is null or has no entries.
        /// </summary>
        public bool ShouldSerializeP_6D()
        {
            return P_6D?.Count > 0;
        }
    }

    /// <summary>
    /// Wrapper for the two profit-and-loss layouts, in the 2018 structures namespace. A null member
    /// is not written, so only the filled layout appears in the output.
    /// </summary>
    public class RZISJM
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public RZiSKalk RZiSKalk { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public RZiSPor RZiSPor { get; set; }
    }

    /// <summary>
    /// The same two layouts in the 2025 structures namespace. The inner RZiSKalk type is shared
    /// with the 2018 wrapper, so the amounts in its F, G and H classes keep the 2018 definitions
    /// namespace.
    /// </summary>
    public class RZISJM_1_3
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public RZiSKalk RZiSKalk { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public RZiSPor RZiSPor { get; set; }
    }

    /// <summary>
    /// Property names become element names. F, G and H use dedicated classes that add an optional
    /// KwotaB1 and nested parts, while the other members reuse KwotyPozycji.
    /// </summary>
    public class RZiSKalk
    {
        public KwotyPozycji A { get; set; }

        public KwotyPozycji B { get; set; }

        public KwotyPozycji C { get; set; }

        public KwotyPozycji D { get; set; }

        public KwotyPozycji E { get; set; }

        public RZiSKalk_F F { get; set; }

        public RZiSKalk_G G { get; set; }

        public RZiSKalk_H H { get; set; }

        public RZiSKalk_I? I { get; set; }

        public KwotyPozycji J { get; set; }

        public KwotyPozycji K { get; set; }

        public KwotyPozycji L { get; set; }

    }
    /// <summary>
    /// The decimal properties hold the values, and the AsString properties carry them to and from
    /// the KwotaA, KwotaB and KwotaB1 elements. A nested F_1 item follows.
    /// </summary>
    public class RZiSKalk_F
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The getter always writes two decimals and a point, whatever the thread culture. For
        /// example, 1234.5 becomes "1234.50" and 0 becomes "0.00".
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                // Null or unparseable text is ignored, leaving KwotaA at its previous value. On a
                // fresh object that value is 0, so a malformed amount reads as 0 instead of
                // failing.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaB = v;
            }
        }

        /// <summary>
        /// The decimal holds KwotaB1's value. ShouldSerializeKwotaB1AsString decides whether its
        /// element is written.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// XmlSerializer pairs this method with KwotaB1AsString by name. A zero amount leaves out
        /// the KwotaB1 element: 0 writes nothing, while 12.5 writes "12.50". On read, a missing
        /// element and an explicit 0.00 both leave KwotaB1 at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        [XmlElement("F_1")]
        public KwotyPozycji F_1 { get; set; }
    }

    /// <summary>
    /// Same amount handling as RZiSKalk_F, with the nested item under the G_1 element.
    /// </summary>
    public class RZiSKalk_G
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two-decimal invariant formatting, so a locale that uses a decimal comma never puts a
            // comma into the XML.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaB = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// Zero suppresses KwotaB1 here too. This includes -0.00, because decimal compares it equal
        /// to 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        [XmlElement("G_1")]
        public KwotyPozycji G_1 { get; set; }
    }

    /// <summary>
    /// Same three amounts as F and G, followed by four nested parts. H_I, H_II and H_III use their
    /// own classes, and H_IV is a plain KwotyPozycji.
    /// </summary>
    public class RZiSKalk_H
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                // As in F and G, text that fails to parse leaves KwotaB unchanged rather than
                // throwing.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaB = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out v))
                    KwotaB1 = v;
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }


        /// <summary>
        /// The explicit element names match the property names, so renaming one of these properties
        /// does not change the XML.
        /// </summary>
        [XmlElement("H_I")]
        public RZiSKalk_H_I H_I { get; set; }

        [XmlElement("H_II")]
        public RZiSKalk_H_II H_II { get; set; }

        [XmlElement("H_III")]
        public RZiSKalk_H_III H_III { get; set; }

        [XmlElement("H_IV")]
        public KwotyPozycji H_IV { get; set; }

    }
}
