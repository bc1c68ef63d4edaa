/*
 * Maps to XML a statement node holding three decimal amounts and a single KwotyPozycji child, G_1.
 * The decimals are the values code works with. The string properties bound to the KwotaA, KwotaB
 * and KwotaB1 elements convert them: on write they produce fixed two-decimal invariant text, and
 * on read they parse with NumberStyles.Number. A zero KwotaB1 and a null G_1 both produce no
 * element.
 */
using System;
using System.Xml.Serialization;

namespace XMLSprFinSk {
/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class PrzeplywyPosr_G {
    
    private decimal kwotaAField;
    
    private decimal kwotaBField;
    
    private decimal kwotaB1Field;
    
    /// <summary>
    /// G_1 is null on a new instance; assign it before serializing if its element must appear.
    /// Setting AnonymousType to true maps this class to an unnamed inline schema type, and G_1
    /// takes that type's namespace because it names none.
    /// </summary>
    private KwotyPozycji g_1Field;
    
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
        // 0.1 is written as "0.10" and 1000000 as "1000000.00". The pattern has no group
        // separator, so large amounts come out as plain digits.
        get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        // A leading "+" is accepted and ignored, so "+8.5" reads as 8.5. On null or unparsable
        // text, KwotaA is left as it was.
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

    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set { decimal val; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val)) KwotaB1 = val; }
    }

    /// <summary>
    /// Uses the stored decimal, not its formatted text, so only an exact zero hides the KwotaB1
    /// element.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    /// <remarks/>
    public KwotyPozycji G_1 {
        get {
            return this.g_1Field;
        }
        set {
            this.g_1Field = value;
        }
    }
}
}
