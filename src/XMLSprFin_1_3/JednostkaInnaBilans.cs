/*
 * Holds the two top-level parts Aktywa and Pasywa, reusing the shared classes from
 * XMLSprFinWspolne but placing both elements in this schema's own namespace.
 */
namespace XMLSprFin_1_3
{
    using System.Xml.Serialization;

    public partial class JednostkaInnaBilans
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.Aktywa Aktywa { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.Pasywa Pasywa { get; set; }
    }
}
