/*
 * XmlSerializer mapping for the JednostkaInna financial statement: the root type names its element
 * and namespace and holds the header and the statement sections as child objects. The header's
 * dates and report code are bound to their own namespaces, set member by member.
 */
using System;
using System.Xml.Serialization;

namespace XMLSprFin_1_3
{
    [XmlRoot("JednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych")]
    public class JednostkaInna
    {
        public JednostkaInnaNaglowek Naglowek { get; set; }
        public XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }
        public JednostkaInnaBilans Bilans { get; set; }
        public JednostkaInnaRZiS RZiS { get; set; }
        /// <summary>
        /// Element names differ from the property names: ZWK is read and written as
        /// ZestZmianWKapitale, and RPP below as RachPrzeplywow.
        /// </summary>
        [XmlElement("ZestZmianWKapitale")]
        public ZestZmianWKapitaleJednostkaInna ZWK { get; set; }
        [XmlElement("RachPrzeplywow")]
        public RachPrzeplywowJednostkaInna RPP { get; set; }
        public XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }

    }

    public class JednostkaInnaNaglowek
    {
        /// <summary>
        /// DataType date writes only the date part, as yyyy-MM-dd, and drops any time of day.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresOd { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresDo { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime DataSporzadzenia { get; set; }


        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }

        /// <summary>
        /// Stored as a byte, so the variant read or written must fit 0 to 255.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
        public byte WariantSprawozdania { get; set; }

        /// <summary>
        /// Both SYRORIX properties are skipped by the serializer and never appear in the XML.
        /// </summary>
        [XmlIgnore]
        public string SYRORIX_SymbolRokuBiez { get; set; }
        [XmlIgnore]
        public string SYRORIX_SymbolRokuPoprz { get; set; }
    }
}
