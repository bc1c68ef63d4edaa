/*
 * Holds the shared RZiSKalk and RZiSPor nodes as elements of those names in this schema's
 * namespace. XmlSerializer writes only the ones that are not null, so either or both may appear.
 */
namespace XMLSprFin_1_3
{
    using System.Xml.Serialization;


    public partial class JednostkaInnaRZiS
    {
        
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.RZiSKalk RZiSKalk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.RZiSPor RZiSPor { get; set; }
    }
}
