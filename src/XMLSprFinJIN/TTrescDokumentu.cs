/*
 * Content wrapper of the document. The format and kodowanie attributes have fixed defaults, and
 * rodzaj is left out while it is null.
 */
using System.Xml.Serialization;

namespace XMLSprFinJIN
{
    public class TTrescDokumentu
    {
        [XmlAttribute]
        public string format { get; set; } = "text/xml";

        [XmlAttribute]
        public string kodowanie { get; set; } = "XML";


        [XmlAttribute]
        public string rodzaj { get; set; }

        public TJednostkaInna JednostkaInna { get; set; }
    }
}
