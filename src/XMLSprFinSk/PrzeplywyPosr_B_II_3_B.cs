/*
 * Maps a nested statement node with three decimal amounts and two KwotyPozycji children to XML.
 * Each amount is stored as a decimal and reaches the XML only through a string property bound to
 * an element of the same name. KwotaB1 is emitted only when nonzero. Children left null are
 * skipped on write.
 */
using System;

namespace XMLSprFinSk {
using System.Xml.Serialization;


/// <remarks/>
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class PrzeplywyPosr_B_II_3_B {
    
    private Decimal kwotaAField;
    
    private Decimal kwotaBField;
    
    private Decimal kwotaB1Field;
    
    /// <summary>
    /// Both child nodes start null. Each is written as its own element only after a value is
    /// assigned, in the order the properties are declared below.
    /// </summary>
    private KwotyPozycji b_II_3_B_1Field;
    
    private KwotyPozycji b_II_3_B_2Field;
    
    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public Decimal KwotaA {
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
        // The "0.00" pattern rounds to two places and ignores the thread culture: 7 becomes "7.00"
        // and 12.344 becomes "12.34".
        get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // Whitespace around the text is allowed and a comma counts as a group separator, so "
        // 1,000.5 " reads as 1000.5. On failure TryParse returns false and KwotaA keeps its value.
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaA = val; }
    }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public Decimal KwotaB {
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
        // Parses like KwotaA. A trailing sign works, so "5-" gives -5. Parentheses or a currency
        // sign make the text fail, and KwotaB stays as it was.
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; }
    }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public Decimal KwotaB1 {
        get {
            return this.kwotaB1Field;
        }
        set {
            this.kwotaB1Field = value;
        }
    }

    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; }
    }

    /// <remarks/>
    public KwotyPozycji B_II_3_B_1 {
        get {
            return this.b_II_3_B_1Field;
        }
        set {
            this.b_II_3_B_1Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji B_II_3_B_2 {
        get {
            return this.b_II_3_B_2Field;
        }
        set {
            this.b_II_3_B_2Field = value;
        }
    }

    /// <summary>
    /// Convention method read by XmlSerializer. Returning false for 0 keeps KwotaB1 out of the
    /// output, and because a missing element deserializes as 0, the value survives a round trip.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
}
}
