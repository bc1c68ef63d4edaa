/*
 * Maps one statement node to XML: three decimal amounts, a KwotyPozycji child and a nested
 * PrzeplywyPosr_B_II_3_B child. Each amount lives in a decimal field. A paired string property
 * carries it to and from the element of the same name, formatting it on write and parsing it on
 * read. The KwotaB1 element is written only when that amount is nonzero, through the
 * ShouldSerialize method at the end. A child left null produces no element.
 */
using System;

namespace XMLSprFinSk {
using System.Xml.Serialization;


/// <remarks/>
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class PrzeplywyPosr_B_II_3 {
    
    private Decimal kwotaAField;

    private Decimal kwotaBField;

    private Decimal kwotaB1Field;

    private KwotyPozycji b_II_3_AField;

    /// <summary>
    /// Nested child node; it is null on a new instance, and XmlSerializer writes no element for it
    /// until one is assigned.
    /// </summary>
    private PrzeplywyPosr_B_II_3_B b_II_3_B;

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
        // Always two decimals with a dot and no grouping, whatever the thread culture: 1234.5
        // becomes "1234.50" and 0 becomes "0.00".
        get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // Invariant culture with NumberStyles.Number, so "1,234.50" reads as 1234.50 and a sign
        // may lead or trail. Text that fails, such as "1e3" or null, leaves the previous amount
        // unchanged instead of throwing.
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
    public KwotyPozycji B_II_3_A {
        get {
            return this.b_II_3_AField;
        }
        set {
            this.b_II_3_AField = value;
        }
    }

    public PrzeplywyPosr_B_II_3_B B_II_3_B {
        get {
            return this.b_II_3_B;
        }
        set {
            this.b_II_3_B = value;
        }
    }

    /// <summary>
    /// XmlSerializer calls this by naming convention before writing KwotaB1AsString. An amount of 0
    /// leaves the element out, while -0.01 is written. Reading a document without the element
    /// leaves KwotaB1 at its default 0, so the round trip agrees.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
}
}
