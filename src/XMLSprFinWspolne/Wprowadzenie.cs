/*
 * Maps the introduction section of a report onto classes for XmlSerializer. The root class holds
 * P_1 to P_8, each a nested class, a bool or a list, and each nested class sets its own element
 * names and namespaces through attributes. P_1 groups a name and seat, an address in one of two
 * forms, the P_1C code array and two strings, while P_2 and P_3 each hold a date range written as
 * xs:date. Several classes add read-only helpers marked XmlIgnore that flatten a list into one
 * string for export, and P_7D and the P_8 list produce elements only when they hold items.
 */
namespace XMLSprFinWspolne
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego
    {
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 { get; set; }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 P_2 { get; set; }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 P_3 { get; set; }
        
        /// <summary>
        /// A plain bool with no ShouldSerialize method, so XmlSerializer always writes it as true
        /// or false, even when it was never set.
        /// </summary>
        public bool P_4 { get; set; }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 P_5 { get; set; }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 P_6 { get; set; }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 P_7 { get; set; }

        /// <summary>
        /// XmlElementAttribute on a list writes each item as its own sibling P_8 element with no
        /// wrapper, and a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> P_8 { get; set; }
    }

    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1
    {

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A P_1A { get; set; }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B P_1B { get; set; }
        
        /// <summary>
        /// XmlArrayItemAttribute keeps a P_1C wrapper element and writes each code inside it as a
        /// KodPKD child in the given namespace; IsNullable=false means null entries are not written
        /// as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable=false)]
        public string[] P_1C { get; set; }

        /// <summary>
        /// Returns a string representation of the P_1C lists for export (concatenated).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_1CCommaSeparated { get { return P_1C == null ? "" : string.Join(", ", P_1C); } }

        public string P_1D { get; set; }
        
        public string P_1E { get; set; }
    }

    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A
    {
        
        /// <summary>
        /// Puts this element in the namespace given here rather than the one of the enclosing
        /// element, as the other members of this class do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaFirmy { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.Siedziba Siedziba { get; set; }
    }
    
    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B
    {
        /// <summary>
        /// The two address forms are separate properties, and each one that is not null is written
        /// as its own element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.AdresPolski Adres { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.AdresZagraniczny AdresPrzedsiebiorcyZagranicznego { get; set; }
    }
    
    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2
    {
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the date part in yyyy-MM-dd form and drop
        /// the time of day. Being a non-nullable DateTime, it is always written and shows the date
        /// of DateTime.MinValue if it was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataOd { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataDo { get; set; }
    }
    
    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3
    {
        
        /// <summary>
        /// Follows the same date rules as P_2: only the date part is written, and the value is
        /// always present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataOd { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataDo { get; set; }
    }

    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5
    {

        public bool P_5A { get; set; }

        public bool P_5B { get; set; }

        public string P_5C { get; set; }
    }

    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6
    {

        public bool P_6A { get; set; }

        public string P_6B { get; set; }
    }

    public partial class StringID
    {

        /// <summary>
        /// StringID carries no XML attributes, so if it is serialized, ID and Opis are written
        /// under their property names.
        /// </summary>
        public int ID { get; set; }

        public string Opis { get; set; }
    }

    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7
    {
        
        /// <summary>
        /// Each string in the list becomes its own P_7A element, and the P_7AJoinField helper below
        /// joins them back into one string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public List<string> P_7A { get; set; }

        /// <summary>
        /// Concatenates with no separator, so ["ab", "cd"] gives "abcd", while a null or empty list
        /// gives an empty string; XmlIgnore keeps the helper out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7AJoinField { get { return (P_7A == null || P_7A.Count <= 0) ? "" : string.Join("", P_7A); } }

        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public List<string> P_7B { get; set; }

        /// <summary>
        /// Same joining rule as P_7AJoinField, applied to P_7B.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7BJoinField { get { return (P_7B == null || P_7B.Count <= 0) ? "" : string.Join("", P_7B); } }

        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public List<string> P_7C { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7CJoinField { get { return (P_7C == null || P_7C.Count <= 0) ? "" : string.Join("", P_7C); } }

        /// <summary>
        /// Unlike P_7A to P_7C, this list is paired with ShouldSerializeP_7D below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7D")]
        [XmlSkipIfNullOrEmpty()]
        public List<string> P_7D { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7DJoinField { get { return (P_7D == null || P_7D.Count <= 0) ? "" : string.Join("", P_7D); } }

        /// <summary>
        /// XmlSerializer finds this method by naming convention and asks it before writing P_7D.
        /// The property pattern is false both for null and for a list with zero items, so in both
        /// cases no P_7D element is written.
        /// </summary>
        public bool ShouldSerializeP_7D() => P_7D is { Count: > 0 };
    }

    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8
    {
        
        /// <summary>
        /// Each P_8 entry pairs a position name with its description, and both are written in the
        /// namespace given here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Opis", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }
    }
}
