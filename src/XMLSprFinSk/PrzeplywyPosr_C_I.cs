/*
 * Maps a statement node with three decimal amounts and four KwotyPozycji children to XML. The
 * amounts are kept as decimals and cross into the XML only through string properties. These format
 * the amounts with two decimals on write and parse them on read, keeping the old value when
 * parsing fails. XmlSerializer finds the ShouldSerialize method by its name, not its position
 * among the members, and uses it to drop KwotaB1 when it is zero.
 */
namespace XMLSprFinSk {
using System.Xml.Serialization;


/// <remarks/>
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class PrzeplywyPosr_C_I {
    
    private decimal kwotaAField;
    
    private decimal kwotaBField;
    
    private decimal kwotaB1Field;
    
    /// <summary>
    /// Four child nodes, all null until assigned. A null one writes no element, and non-null ones
    /// appear in the order of the C_I_1 to C_I_4 properties.
    /// </summary>
    private KwotyPozycji c_I_1Field;
    
    private KwotyPozycji c_I_2Field;
    
    private KwotyPozycji c_I_3Field;
    
    private KwotyPozycji c_I_4Field;
    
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
        // Invariant formatting keeps the decimal point a dot even where the thread culture uses a
        // comma, so 1500 is written as "1500.00".
        get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // A failed parse does not throw: "abc" or an empty element leaves KwotaA at its previous
        // value, which is 0 on a fresh object.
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
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB = val; }
    }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 {
        get {
            return this.kwotaB1Field;
        }
        set {
            this.kwotaB1Field = value;
        }
    }
    /// <summary>
    /// String twin of KwotaB1. Its element is written only when ShouldSerializeKwotaB1AsString
    /// below allows it.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; }
    }

    /// <summary>
    /// Exact decimal comparison, so 0 and 0.00 both count as zero. A value such as 0.004 is still
    /// nonzero and is written, as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    /// <remarks/>
    public KwotyPozycji C_I_1 {
        get {
            return this.c_I_1Field;
        }
        set {
            this.c_I_1Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_I_2 {
        get {
            return this.c_I_2Field;
        }
        set {
            this.c_I_2Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_I_3 {
        get {
            return this.c_I_3Field;
        }
        set {
            this.c_I_3Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_I_4 {
        get {
            return this.c_I_4Field;
        }
        set {
            this.c_I_4Field = value;
        }
    }
}
}
