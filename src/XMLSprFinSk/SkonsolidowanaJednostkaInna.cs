/*
 * Models the consolidated financial statement document for XmlSerializer in two schema versions.
 * Each root class binds its own header, Bilans, RZiS, RachPrzeplywow and ZestZmianWKapitale types
 * to one target namespace, while both roots share the introduction section and the
 * additional-information list. In the introduction classes, decimal amounts reach XML through
 * paired string properties that use two decimal places and the invariant culture. ShouldSerialize
 * methods drop optional elements that are empty or zero, and the P_7 class writes its own content
 * through IXmlSerializable. Header dates and company data go into the common definitions
 * namespace, while the report code and variant go into a structures namespace that differs per
 * version.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;

namespace XMLSprFinSk
{
    /// <summary>
    /// Root of the first schema version. SkonsolidowanaJednostkaInna_1_3 has the same element
    /// layout but a different root namespace and version-specific section types.
    /// </summary>
    [XmlRoot("SkonsolidowanaJednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych")]
    public class SkonsolidowanaJednostkaInna
    {
        public SkonsolidowanyNaglowek Naglowek { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }
        public SkonsolidowanyBilansJednostkaInna Bilans { get; set; }
        public SkonsolidowanyRZiSJednostkaInna RZiS { get; set; }
        public SkonsolidowanyRachPrzeplywowJednostkaInna RachPrzeplywow { get; set; }
        public SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna ZestZmianWKapitale { get; set; }
        /// <summary>
        /// Because of XmlElement, each list item is written as a repeated element directly under
        /// the root, with no wrapper element. A null or empty list writes nothing.
        /// </summary>
        [XmlElement("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public List<DodatkoweInformacjeIObjasnieniaJednostkaInna> DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }

        /// <summary>
        /// This public field is serialized as the xsi:schemaLocation attribute of the root. Its
        /// value pairs a namespace with a location, separated by a space. The initializer means
        /// every new instance writes this value unless it is replaced, and deserialization
        /// overwrites it with the value from the document when one is present.
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZLotych https://www.gov.pl/attachment/76f8a038-bcc3-42e7-9466-c6de2af10a0c";
    }

    /// <summary>
    /// Root of the second schema version. It has no schemaLocation member, so no xsi:schemaLocation
    /// attribute is written for it.
    /// </summary>
    [XmlRoot("SkonsolidowanaJednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaWZlotych")]
    public class SkonsolidowanaJednostkaInna_1_3
    {
        public SkonsolidowanyNaglowek_1_3 Naglowek { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }
        public SkonsolidowanyBilansJednostkaInna_1_3 Bilans { get; set; }
        public SkonsolidowanyRZiSJednostkaInna_1_3 RZiS { get; set; }
        public SkonsolidowanyRachPrzeplywowJednostkaInna_1_3 RachPrzeplywow { get; set; }
        public SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3 ZestZmianWKapitale { get; set; }
        [XmlElement("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public List<DodatkoweInformacjeIObjasnieniaJednostkaInna> DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }
    }

    public class SkonsolidowanyNaglowek
    {
        /// <summary>
        /// DataType "date" writes only the date part as yyyy-MM-dd. DateTime cannot be null, so a
        /// value that was never set is still written, as 0001-01-01.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresOd { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresDo { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime DataSporzadzenia { get; set; }
        /// <summary>
        /// The report code and variant use the structures namespace of this version, not the common
        /// definitions namespace used by the dates above.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public byte WariantSprawozdania { get; set; }

        /// <summary>
        /// Both SYRORIX properties are ignored by the serializer: they are never written, and after
        /// deserialization they stay null.
        /// </summary>
        [XmlIgnore]
        public string SYRORIX_SymbolRokuBiez { get; set; }

        [XmlIgnore]
        public string SYRORIX_SymbolRokuPoprz { get; set; }
    }

    /// <summary>
    /// Matches SkonsolidowanyNaglowek except that KodSprawozdania and WariantSprawozdania use the
    /// structures namespace of the second version.
    /// </summary>
    public class SkonsolidowanyNaglowek_1_3
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresOd { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresDo { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime DataSporzadzenia { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public byte WariantSprawozdania { get; set; }

        [XmlIgnore]
        public string SYRORIX_SymbolRokuBiez { get; set; }

        [XmlIgnore]
        public string SYRORIX_SymbolRokuPoprz { get; set; }
    }

    /// <summary>
    /// Serialized as one element that carries the two attributes, with Value as its text content.
    /// </summary>
    public class KodSprawozdania
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Lists marked with XmlElement become repeated sibling elements with no wrapper. P_10 has no
    /// such attribute, so it is written inside a P_10 wrapper element whose items are named after
    /// their type.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowego
    {
        public WprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 { get; set; }
        [XmlElement("P_2")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_2> P_2 { get; set; }
        [XmlElement("P_3")]
        public List<string> P_3 { get; set; }
        [XmlIgnore]
        public string P_3JoinField
        {
            get
            {
                // Concatenates the P_3 parts with no separator, so ["ab", "cd"] gives "abcd". A
                // null or empty list gives an empty string rather than null.
                return P_3?.Count > 0 ? String.Join("", P_3) : "";
            }
        }
        [XmlElement("P_4")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_4> P_4 { get; set; }
        [XmlElement("P_5")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_5> P_5 { get; set; }
        [XmlElement("P_6")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_6> P_6 { get; set; }
        [XmlElement("P_7")]
        public WprowadzenieDoSprawozdaniaFinansowegoP_7 P_7 { get; set; }
        /// <summary>
        /// A bool is always written, as "true" or "false".
        /// </summary>
        public Boolean P_8 { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowegoP_9 P_9 { get; set; }
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_10> P_10 { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowegoP_11 P_11 { get; set; }
        public string P_12 { get; set; }
        public string P_13 { get; set; }
        [XmlElement("P_14")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_14> P_14 { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_1
    {
        public WprowadzenieDoSprawozdaniaFinansowegoP_1_1A P_1A { get; set; }
        public string P_1B { get; set; }
        public string P_1C { get; set; }
        public string P_1D { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_1_1A
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaFirmy { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.Siedziba Siedziba { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_2
    {
        public string P_2A { get; set; }
        public string P_2B { get; set; }

        /// <summary>
        /// Code works with the decimal value, while its XML text is carried by P_2CAsString under
        /// the element name P_2C.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true)]
        public decimal P_2C { get; set; }

        [XmlElement(ElementName = "P_2C")]
        public string P_2CAsString
        {
            // Always uses two decimal places and a dot as the separator, whatever the current
            // culture: 1234.5 becomes "1234.50" and 0 becomes "0.00".
            get => P_2C.ToString("0.00", CultureInfo.InvariantCulture);

            set
            {
                // NumberStyles.Number with the invariant culture accepts a leading sign, a dot
                // decimal and comma group separators, so "1,234.5" parses to 1234.5. Text that
                // does not parse leaves P_2C unchanged instead of throwing.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    P_2C = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true)]
        [XmlSkipIfZero]
        public decimal P_2D { get; set; }

        [XmlElement(ElementName = "P_2D")]
        public string P_2DAsString
        {
            get => P_2D.ToString("0.00", CultureInfo.InvariantCulture);

            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    P_2D = result;
                }
            }
        }

        public string P_2E { get; set; }
        /// <summary>
        /// XmlSerializer calls this by naming convention for P_2DAsString, so the P_2D element is
        /// left out when the amount is exactly zero (0 and 0.00 compare equal).
        /// </summary>
        public Boolean ShouldSerializeP_2DAsString()
        {
            return (this.P_2D != 0);
        }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_4
    {
        public string P_4A { get; set; }
        public string P_4B { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string P_4C { get; set; }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true)]
        public decimal P_4D { get; set; }

        [XmlElement(ElementName = "P_4D")]
        public string P_4DAsString
        {
            get => P_4D.ToString("0.00", CultureInfo.InvariantCulture);

            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    P_4D = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true)]
        [XmlSkipIfZero]
        public decimal P_4E { get; set; }

        [XmlElement(ElementName = "P_4E")]
        public string P_4EAsString
        {
            get => P_4E.ToString("0.00", CultureInfo.InvariantCulture);

            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    P_4E = result;
                }
            }
        }

        /// <summary>
        /// Leaves the P_4C element out when the text is null or empty.
        /// </summary>
        public Boolean ShouldSerializeP_4C()
        {
            return !string.IsNullOrEmpty(this.
                P_4C);
        }

        /// <summary>
        /// Leaves the P_4E element out when the amount is zero, the same way P_2D is handled.
        /// </summary>
        public Boolean ShouldSerializeP_4EAsString()
        {
            return (this.P_4E != 0);
        }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_5
    {
        public string P_5A { get; set; }
        public string P_5B { get; set; }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true)]
        public decimal P_5C { get; set; }

        [XmlElement(ElementName = "P_5C")]
        public string P_5CAsString
        {
            get => P_5C.ToString("0.00", CultureInfo.InvariantCulture);

            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    P_5C = result;
                }
            }
        }

        [XmlSkipIfNullOrEmpty]
        public string P_5D { get; set; }

        /// <summary>
        /// Leaves the P_5D element out when the text is null or empty.
        /// </summary>
        public Boolean ShouldSerializeP_5D()
        {
            return !string.IsNullOrEmpty(this.P_5D);
        }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_6
    {
        public string P_6A { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowegoP_6B P_6B { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_6B
    {
        /// <summary>
        /// With no namespace given, these dates are written in the namespace that is in scope, not
        /// in the common definitions namespace used for the P_7 dates.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataDo { get; set; }
    }

    /// <summary>
    /// Because the class implements IXmlSerializable, XmlSerializer writes the wrapping P_7 element
    /// and hands its content to WriteXml. The XmlElement attributes on the members below do not
    /// shape that content.
    /// </summary>
    [XmlRoot]
    public class WprowadzenieDoSprawozdaniaFinansowegoP_7 : IXmlSerializable
    {
        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataDo { get; set; }
        [XmlElement]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_7AB> P_7ABList { get; set; }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
        }

        public void WriteXml(XmlWriter writer)
        {
            // The period dates come first, in the common definitions namespace, formatted by hand
            // as yyyy-MM-dd to match the xs:date form used elsewhere.
            writer.WriteElementString("DataOd", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataOd.ToString("yyyy-MM-dd"));
            writer.WriteElementString("DataDo", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataDo.ToString("yyyy-MM-dd"));
            // With a null list, only the two period dates are written.
            if (P_7ABList != null)
                foreach (WprowadzenieDoSprawozdaniaFinansowegoP_7AB wp_7ab in P_7ABList)
                {
                    // Each entry writes P_7A and then a P_7B element holding its own two dates.
                    // P_7A and P_7B carry no namespace argument, while their dates do. Every entry
                    // must have P_7B set, because its dates are read without a null check.
                    writer.WriteElementString("P_7A", wp_7ab.P_7A);
                    writer.WriteStartElement("P_7B");
                    writer.WriteElementString("DataOd", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", wp_7ab.P_7B.DataOd.ToString("yyyy-MM-dd"));
                    writer.WriteElementString("DataDo", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", wp_7ab.P_7B.DataDo.ToString("yyyy-MM-dd"));
                    writer.WriteEndElement();
                }
        }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_7AB
    {
        public string P_7A { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowegoP_7B P_7B { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_7B
    {
        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataDo { get; set; }
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_9
    {
        public Boolean P_9A { get; set; }
        public Boolean P_9B { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string P_9C { get; set; }


        public Boolean ShouldSerializep_9CString()
        {
            return (P_9C != String.Empty);
        }

        /// <summary>
        /// Leaves the P_9C element out when the text is null or empty.
        /// </summary>
        public Boolean ShouldSerializeP_9C()
        {
            return !string.IsNullOrEmpty(this.P_9C);
        }
    }


    public class WprowadzenieDoSprawozdaniaFinansowegoP_10
    {
        public string P_10A { get; set; }
        public Boolean P_10B { get; set; }
        public string P_10C { get; set; }
    }
}
