/*
 * Maps to XML a statement node that carries three decimal amounts and nine KwotyPozycji children,
 * C_II_1 to C_II_9. Every amount is held as a decimal, and the string property beside it is bound
 * to the element of the same name and does the conversion. On the way out that means two-decimal
 * invariant text; on the way in, lenient invariant parsing. The KwotaB1 element is suppressed when
 * that amount is zero, and any child left null is omitted.
 */
namespace XMLSprFinSk {
using System.Xml.Serialization;


/// <remarks/>
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class PrzeplywyPosr_C_II {
    
    private decimal kwotaAField;
    
    private decimal kwotaBField;
    
    private decimal kwotaB1Field;
    
    /// <summary>
    /// The nine child slots share one pattern: a private field behind a plain property with no XML
    /// attribute. Each therefore maps to an element named after its property, in this type's
    /// namespace.
    /// </summary>
    private KwotyPozycji c_II_1Field;
    
    private KwotyPozycji c_II_2Field;
    
    private KwotyPozycji c_II_3Field;
    
    private KwotyPozycji c_II_4Field;
    
    private KwotyPozycji c_II_5Field;
    
    private KwotyPozycji c_II_6Field;
    
    private KwotyPozycji c_II_7Field;
    
    private KwotyPozycji c_II_8Field;
    
    private KwotyPozycji c_II_9Field;
    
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
        // Rounds to two places for output: 99.999 becomes "100.00", and a negative amount keeps
        // its minus sign, as in "-3.50".
        get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // Accepts what NumberStyles.Number allows under the invariant culture: a leading or
        // trailing sign, one dot, commas as group separators and surrounding whitespace. Anything
        // else leaves KwotaA untouched.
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
        // Same rules as KwotaA. A value with more than two decimals, such as 1.239, is stored
        // exactly and only rounded, to "1.24", when written.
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

    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Formats KwotaB1 the same way, but during writing this getter is reached only when the
        // ShouldSerialize check below returns true.
        get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; }
    }

    /// <summary>
    /// Found by XmlSerializer through the ShouldSerialize naming convention. Renaming
    /// KwotaB1AsString without renaming this method would stop the zero check and write "0.00"
    /// every time.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    /// <remarks/>
    public KwotyPozycji C_II_1 {
        get {
            return this.c_II_1Field;
        }
        set {
            this.c_II_1Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_2 {
        get {
            return this.c_II_2Field;
        }
        set {
            this.c_II_2Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_3 {
        get {
            return this.c_II_3Field;
        }
        set {
            this.c_II_3Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_4 {
        get {
            return this.c_II_4Field;
        }
        set {
            this.c_II_4Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_5 {
        get {
            return this.c_II_5Field;
        }
        set {
            this.c_II_5Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_6 {
        get {
            return this.c_II_6Field;
        }
        set {
            this.c_II_6Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_7 {
        get {
            return this.c_II_7Field;
        }
        set {
            this.c_II_7Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_8 {
        get {
            return this.c_II_8Field;
        }
        set {
            this.c_II_8Field = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_II_9 {
        // Last child in declaration order, so when present it is the final element written for
        // this node.
        get {
            return this.c_II_9Field;
        }
        set {
            this.c_II_9Field = value;
        }
    }
}
}
