/*
 * Maps a two-part XML document for XmlSerializer, with Aktywa and Pasywa as child elements under
 * one namespace URI; it reuses the AktywaJM and PasywaJM types that BilansJM_1_3 maps under
 * another URI.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace XMLSprFinMikro
{
    public class BilansJM
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednost" +
            "kaMikroStruktury")]
        public AktywaJM Aktywa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednost" +
            "kaMikroStruktury")]
        public PasywaJM Pasywa { get; set; }
    }
}
