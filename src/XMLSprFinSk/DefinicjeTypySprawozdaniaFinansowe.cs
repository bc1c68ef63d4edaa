/*
 * Holds two groups of free-text entries for XML mapping with System.Xml.Serialization. The first
 * keeps seven lists of strings, each written as repeated sibling elements. It pairs every list
 * with a read-only property that glues the items into one string for code that wants a single
 * value, and those joined properties are kept out of the XML. The second group holds a name and a
 * description, both placed in one explicit XML namespace.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    
    public class WprowadzenieDoSprawozdaniaFinansowegoP_11 {
        
        /// <summary>
        /// Each string in the list becomes its own P_11A element, with no wrapping element around
        /// the group; the same holds for the other six lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11A")]
        public System.Collections.Generic.List<string> P_11A { get; set; }
        
        /// <summary>
        /// Joins the items with no separator, so ["ab", "cd"] gives "abcd". A null list makes
        /// ?.Count null, the comparison false and the result an empty string, and an empty list
        /// gives the same empty string. XmlIgnore keeps this computed value out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11AJoinField => P_11A?.Count > 0 ? string.Join("", P_11A) : "";
        
        [System.Xml.Serialization.XmlElementAttribute("P_11B")]
        public System.Collections.Generic.List<string> P_11B { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11BJoinField => P_11B?.Count > 0 ? string.Join("", P_11B) : "";
        
        [System.Xml.Serialization.XmlElementAttribute("P_11C")]
        public System.Collections.Generic.List<string> P_11C { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11CJoinField => P_11C?.Count > 0 ? string.Join("", P_11C) : "";

        [System.Xml.Serialization.XmlElementAttribute("P_11D")]
        public System.Collections.Generic.List<string> P_11D { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11DJoinField => P_11D?.Count > 0 ? string.Join("", P_11D) : "";

        [System.Xml.Serialization.XmlElementAttribute("P_11E")]
        public System.Collections.Generic.List<string> P_11E { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11EJoinField => P_11E?.Count > 0 ? string.Join("", P_11E) : "";

        [System.Xml.Serialization.XmlElementAttribute("P_11F")]
        public System.Collections.Generic.List<string> P_11F { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11FJoinField => P_11F?.Count > 0 ? string.Join("", P_11F) : "";

        [System.Xml.Serialization.XmlElementAttribute("P_11G")]
        public System.Collections.Generic.List<string> P_11G { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11GJoinField => P_11G?.Count > 0 ? string.Join("", P_11G) : "";
    }

    public class WprowadzenieDoSprawozdaniaFinansowegoP_14 {
        
        /// <summary>
        /// Both elements use the same explicit namespace, so they are matched by it and not by the
        /// namespace of the enclosing element. Opis spells out its element name, while NazwaPozycji
        /// takes the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Opis", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }
    }
}
