/*
 * Holds the shared PrzeplywyBezp and PrzeplywyPosr nodes under elements of the same names in this
 * schema's namespace. XmlSerializer skips either one when it is null, so each is written only if
 * set.
 */
namespace XMLSprFin_1_3
{
    using System.Xml.Serialization;


    public partial class RachPrzeplywowJednostkaInna
    {
        
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.PrzeplywyBezp PrzeplywyBezp { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.PrzeplywyPosr PrzeplywyPosr { get; set; }
    }
}
