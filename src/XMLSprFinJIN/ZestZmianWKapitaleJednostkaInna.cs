/*
 * Defines the serializer model for a second amount tree whose root type carries XmlRoot with an
 * explicit namespace. No element name is given there, so the root element takes the class name. At
 * each level, main items alternate with numbered lists of TKwotyPozycjiSprawozdania, with one list
 * slot before each item and one after the last. Items with sub-items derive from TKwotyPozycji, so
 * they keep the base amounts and add their own alternating children.
 */
namespace XMLSprFinJIN
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// XSD Type: ZestZmianWKapitaleJednostkaInna
    /// </summary>
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktur" +
        "y/")]
    public class ZestZmianWKapitaleJednostkaInna
    {

        /// <summary>
        /// An XmlElement on a List, with no XmlArray, writes each entry as a separate sibling named
        /// PozycjaUszczegolawiajaca_1 with no wrapper element. When reading, all such siblings are
        /// gathered into this list. A null or empty list writes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The distinct slot numbers keep detail items apart by position. For example, a document
        /// with two _1 elements, then I, then one _2 element gives PozycjaUszczegolawiajaca_1 two
        /// entries and PozycjaUszczegolawiajaca_2 one entry.
        /// </summary>
        [XmlElement("I")]
        public ZestZmianWKapitaleJednostkaInna_I ZestZmianWKapitaleJednostkaInna_I { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        [XmlElement("IA")]
        public ZestZmianWKapitaleJednostkaInna_IA ZestZmianWKapitaleJednostkaInna_IA { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// II and III are bare leaves, yet they still have list slots on both sides.
        /// </summary>
        [XmlElement("II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_II { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        [XmlElement("III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_III { get; set; }

        /// <summary>
        /// This is the trailing slot after III, which gives five slots around four items.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: ZestZmianWKapitaleJednostkaInna.I
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_I : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// Slot names start again at _1 inside each parent. This list is separate from the root's
        /// PozycjaUszczegolawiajaca_1, and the parent element alone decides where an entry lands.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        [XmlElement("I_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_I_1 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        [XmlElement("I_2")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_I_2 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: ZestZmianWKapitaleJednostkaInna.IA
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// IA holds six items, IA_1 to IA_6, and seven slots: one before each item and one after
        /// the last. Adding an item means adding a slot and renumbering the names that follow,
        /// which changes the wire names.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        [XmlElement("IA_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_1 ZestZmianWKapitaleJednostkaInna_IA_1 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        [XmlElement("IA_2")]
        public ZestZmianWKapitaleJednostkaInna_IA_2 ZestZmianWKapitaleJednostkaInna_IA_2 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        [XmlElement("IA_3")]
        public ZestZmianWKapitaleJednostkaInna_IA_3 ZestZmianWKapitaleJednostkaInna_IA_3 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        
        [XmlElement("IA_4")]
        public ZestZmianWKapitaleJednostkaInna_IA_4 ZestZmianWKapitaleJednostkaInna_IA_4 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        [XmlElement("IA_5")]
        public ZestZmianWKapitaleJednostkaInna_IA_5 ZestZmianWKapitaleJednostkaInna_IA_5 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
        
        [XmlElement("IA_6")]
        public ZestZmianWKapitaleJednostkaInna_IA_6 ZestZmianWKapitaleJednostkaInna_IA_6 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: ZestZmianWKapitaleJednostkaInna.IA.1
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_1 : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// IA_1 repeats the pattern one level down. IA_1_1 is a nested type and IA_1_2 is a leaf,
        /// with three slots around them.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        [XmlElement("IA_1_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_1_1 ZestZmianWKapitaleJednostkaInna_IA_1_1 { get; set; }
        
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        [XmlElement("IA_1_2")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_2 { get; set; }
        
        /// <summary>
        /// This is the trailing slot after IA_1_2, the last element this type writes after whatever
        /// the base type serializes.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    }
}
