/*
 * Root Dokument element of the JednostkaInna report, holding the description, data and content
 * sections. Each section is left out of the XML while its property is null.
 */
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJIN
{

    [XmlRoot("Dokument", Namespace = "http://crd.gov.pl/wzor/2025/08/07/13817/")]
    public class XMLSprFinJIN
    {
        public TOpisDokumentu OpisDokumentu { get; set; }

        

        public TDaneDokumentu DaneDokumentu { get; set; }

        // Zawartość
        public TTrescDokumentu TrescDokumentu { get; set; }

        
    }
}
