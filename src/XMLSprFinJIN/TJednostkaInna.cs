/*
 * Gathers the sections of a JednostkaInna report under one element. Properties without XmlElement
 * use their own names as element names. ZWK, RPP and DodInfIObjJIN are written under the longer
 * element names given in their attributes.
 */
namespace XMLSprFinJIN
{
    public class TJednostkaInna
    {
        public JednostkaInnaNaglowek Naglowek { get; set; }
        public TWprowadzenieDoSprFin WprowadzenieDoSprawozdaniaFinansowego { get; set; }

        public JednostkaInnaBilans Bilans { get; set; }

        public JednostkaInnaRZiS RZiS { get; set; }

        [System.Xml.Serialization.XmlElement("ZestZmianWKapitale")]
        public ZestZmianWKapitaleJednostkaInna ZWK { get; set; }

        [System.Xml.Serialization.XmlElement("RachPrzeplywow")]
        public RachPrzeplywowJednostkaInna RPP { get; set; }

        [System.Xml.Serialization.XmlElement("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public TDodInfIObjJIN DodInfIObjJIN { get; set; }
    }
}
