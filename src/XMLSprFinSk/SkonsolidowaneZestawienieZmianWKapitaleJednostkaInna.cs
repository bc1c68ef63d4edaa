/*
 * Maps to XML the root element of one consolidated statement document, and one of its sections.
 * The root class interleaves five lists of KwotyPozycjiSprawozdania with the sections I, IA, II
 * and III. XmlSerializer writes members in property order, so the output runs list 1, I, list 2,
 * IA, list 3, II, list 4, III, list 5, whatever the order of the backing fields.
 * ZestZmianWKapitale_I, the type of section I, holds three decimal amounts with string twins, plus
 * a KwotyPozycji child I_1 between two more lists. Null or empty lists write no elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace XMLSprFinSk {
/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
    "SkonsolidowanaJednostkaInnaStruktury")]
[System.Xml.Serialization.XmlRootAttribute("SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
    "SkonsolidowanaJednostkaInnaStruktury", IsNullable=false)]
public class SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna {
    
    /// <summary>
    /// Backing fields are declared in a different order from the properties; only the property
    /// order decides the element order in the XML.
    /// </summary>
    private ZestZmianWKapitale_I iField;
    
    private ZestZmianWKapitale_IA iAField;
    
    private KwotyPozycji iiField;
    
    private KwotyPozycji iiiField;
    
    /// <summary>
    /// The five lists start null. When reading, XmlSerializer creates a list once an item element
    /// appears; on writing, a null or empty list writes no element.
    /// </summary>
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            // With XmlElementAttribute on a list, each item is written as its own
            // PozycjaUszczegolawiajaca_1 sibling with no wrapping element. The items sit in the
            // root's namespace, since the attribute names none.
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Skon" +
        "solidowanaJednostkaInnaStruktury")]
    public ZestZmianWKapitale_I I {
        get {
            return this.iField;
        }
        set {
            this.iField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Skon" +
        "solidowanaJednostkaInnaStruktury")]
    public ZestZmianWKapitale_IA IA {
        get {
            // IA is written between list 2 and list 3, and is omitted while null.
            return this.iAField;
        }
        set {
            this.iAField = value;
        }
    }

    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Skon" +
        "solidowanaJednostkaInnaStruktury")]
    public KwotyPozycji II {
        get {
            // II and III are plain KwotyPozycji nodes, each written only when not null.
            return this.iiField;
        }
        set {
            this.iiField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
        get {
            return this.pozycjaUszczegolawiajaca_4Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_4Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Skon" +
        "solidowanaJednostkaInnaStruktury")]
    public KwotyPozycji III {
        get {
            return this.iiiField;
        }
        set {
            this.iiiField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
        get {
            // Last member in property order, so its items, if any, close the root element.
            return this.pozycjaUszczegolawiajaca_5Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_5Field = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class ZestZmianWKapitale_I {
    
    private decimal kwotaAField;
    
    private decimal kwotaBField;

    private decimal kwotaB1Field;
    
    /// <summary>
    /// The child I_1 sits between the two lists in property order, so items of list 1 come before
    /// it and items of list 2 after it.
    /// </summary>
    private KwotyPozycji i1Field;
    
    /// <summary>
    /// Item elements of these lists take this class's namespace, which differs from the root's,
    /// because their XmlElementAttribute names no namespace.
    /// </summary>
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA {
        get {
            return this.kwotaAField;
        }
        set {
            this.kwotaAField = value;
        }
    }

    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Formats with two decimals and a dot, independent of the machine's culture: 2500.75 stays
        // "2500.75" and -40 becomes "-40.00".
        get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // On text that does not parse, such as "1.2.3" or null, TryParse returns false and KwotaA
        // is left unchanged rather than an exception being raised.
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; }
    }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB {
        get {
            return this.kwotaBField;
        }
        set {
            this.kwotaBField = value;
        }
    }

    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // Same parse rules, with commas taken as group separators, so "2,500.75" gives 2500.75.
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; }
    }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1
    {
        get
        {
            return this.kwotaB1Field;
        }
        set
        {
            this.kwotaB1Field = value;
        }
    }

    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // During writing this getter is read only when ShouldSerializeKwotaB1AsString returns
        // true.
        get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; }
    }

    /// <summary>
    /// XmlSerializer checks this by name before writing KwotaB1AsString. A KwotaB1 of 0 omits the
    /// element, and any other value keeps it, even 0.001, which is shown as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            // A flattened list: items appear as repeated PozycjaUszczegolawiajaca_1 elements
            // directly inside section I, before I_1.
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji I_1 {
        get {
            return this.i1Field;
        }
        set {
            this.i1Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            // Items of list 2 follow I_1 and end the section; a null list adds nothing.
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}
}
