/*
 * Holds the report header for XmlSerializer. It covers the reporting period and the preparation
 * date as date-only elements, the report code element with its attributes and text, and the
 * variant number. The two SYRORIX properties hold data in memory only.
 */
using System;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJIN
{
    public class JednostkaInnaNaglowek
    {

        /// <summary>
        /// XmlIgnore keeps both symbol properties out of serialization and deserialization, so
        /// after reading from XML they are still null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string SYRORIX_SymbolRokuBiez { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string SYRORIX_SymbolRokuPoprz { get; set; }

        /// <summary>
        /// DataType date makes XmlSerializer write only the yyyy-MM-dd part, so any time of day on
        /// OkresOd, OkresDo or DataSporzadzenia is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime OkresOd { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime OkresDo { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataSporzadzenia { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
        public KodSprawozdania KodSprawozdania { get; set; }

        /// <summary>
        /// Defaults to 2, so a header built without setting it still emits WariantSprawozdania with
        /// that value. As a byte it is limited to 0 to 255.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
        public byte WariantSprawozdania { get; set; } = 2;
    }

    /// <summary>
    /// Serializes as one element: the two string properties become attributes and Value becomes the
    /// text content. Because of the defaults, a newly created instance already carries all three.
    /// </summary>
    public class KodSprawozdania
    {
        [System.Xml.Serialization.XmlAttribute]
        public string kodSystemowy { get; set; } = "SFJINZ (2)";

        [System.Xml.Serialization.XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [System.Xml.Serialization.XmlText]
        public string Value { get; set; } = "SprFinJednostkaInnaWZlotych";
    }
}
