using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJM
{
    /// <summary>
    /// The child elements follow declaration order, I_I, I_II, I_III, so reordering these
    /// properties reorders the XML.
    /// </summary>
    public class RZiSKalk_I : TKwotyPozycji
    {
        [XmlElement("I_I")]
        public RZiSKalk_I_I I_I { get; set; }
        [XmlElement("I_II")]
        public RZiSKalk_I_II I_II { get; set; }
        [XmlElement("I_III")]
        public TKwotyPozycji I_III { get; set; }
    }

    public class RZiSKalk_I_I : TKwotyPozycji
    {
        [XmlElement("I_I_1")]
        public TKwotyPozycji I_I_1 { get; set; }
    }

    public class RZiSKalk_I_II : TKwotyPozycji
    {
        [XmlElement("I_II_1")]
        public TKwotyPozycji I_II_1 { get; set; }
    }
}
