/*
 * Maps the balance sheet of a JednostkaInna report to XML, with Aktywa and Pasywa written as
 * elements in one shared structures namespace.
 */
using System.Xml.Serialization;

namespace XMLSprFinJIN
{
    public class JednostkaInnaBilans
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
        public Aktywa Aktywa { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
        public Pasywa Pasywa { get; set; }
    }
}
