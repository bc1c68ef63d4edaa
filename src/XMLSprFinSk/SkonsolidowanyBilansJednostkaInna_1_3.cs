/*
 * Same root shape as SkonsolidowanyBilansJednostkaInna, reusing its Aktywa and Pasywa types but
 * placing both sides under a different structure namespace, so each root reads only the elements
 * in its own namespace.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    
    public class SkonsolidowanyBilansJednostkaInna_1_3 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/" +
            "SkonsolidowanaJednostkaInnaStruktury")]
        public Aktywa Aktywa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/" +
            "SkonsolidowanaJednostkaInnaStruktury")]
        public Pasywa Pasywa { get; set; }
    }
}
