using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJM
{
    /// <summary>
    /// Amounts inherited from TKwotyPozycji are written before H_I to H_IV, because XmlSerializer
    /// emits base-class members first.
    /// </summary>
    public class RZiSKalk_H : TKwotyPozycji
    {
        [XmlElement("H_I")]
        public RZiSKalk_H_I H_I { get; set; }
        [XmlElement("H_II")]
        public RZiSKalk_H_II H_II { get; set; }
        [XmlElement("H_III")]
        public RZiSKalk_H_III H_III { get; set; }
        [XmlElement("H_IV")]
        public TKwotyPozycji H_IV { get; set; }
    }

    public class RZiSKalk_H_I : TKwotyPozycji
    {
        [XmlElement("H_I_1")]
        public TKwotyPozycji H_I_1 { get; set; }
    }

    public class RZiSKalk_H_II : TKwotyPozycji
    {
        [XmlElement("H_II_1")]
        public TKwotyPozycji H_II_1 { get; set; }
    }

    public class RZiSKalk_H_III : TKwotyPozycji
    {
        [XmlElement("H_III_1")]
        public TKwotyPozycji H_III_1 { get; set; }
    }
}
