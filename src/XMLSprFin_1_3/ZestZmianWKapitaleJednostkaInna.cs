/*
 * Maps a statement of changes as a fixed sequence that alternates lists of detail rows,
 * PozycjaUszczegolawiajaca_1 to _5, with summary elements I, IA, II and III. XmlSerializer writes
 * members in declaration order, so the property order here sets the element order in the output
 * and must not be shuffled. The summary elements take this schema's namespace, while the detail
 * lists name no namespace and so use the one in effect for the enclosing element.
 */
namespace XMLSprFin_1_3
{
    using System.Collections.Generic;
    using System.Xml.Serialization;


    public partial class ZestZmianWKapitaleJednostkaInna
    {
        
        /// <summary>
        /// Each list item becomes its own sibling element with this name, and a null or empty list
        /// writes none, so the detail rows in every slot are optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("I", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_I ZestZmianWKapitaleJednostkaInna_I { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("IA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA ZestZmianWKapitaleJednostkaInna_IA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("II", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_II { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("III", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/J" +
            "ednostkaInnaStruktury")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_III { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }
}
