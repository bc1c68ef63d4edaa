/*
 * Maps a code element whose text content is Value, and whose kodSystemowy and wersjaSchemy
 * properties are written as XML attributes on it.
 */
namespace XMLSprFin_1_3
{
    using System.Xml.Serialization;


    public partial class KodSprawozdania
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
