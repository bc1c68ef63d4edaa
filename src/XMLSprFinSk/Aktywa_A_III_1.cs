/*
 * Holds one statement position as three decimal amounts, together with detail lists and
 * sub-positions, in a shape XmlSerializer can read and write. Each amount goes to XML through a
 * string twin property. That property writes two decimals in invariant culture, so the XML text
 * does not depend on the machine's culture. KwotaB1 is written only when it is non-zero. The five
 * lists of KwotyPozycjiSprawozdania sit between the KwotyPozycji sub-positions A to E.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace XMLSprFinSk;

public class Aktywa_A_III_1 
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// The XML element KwotaA is bound to this string rather than to the decimal, so the text
    /// format is fixed here.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The custom format "0.00" always gives exactly two decimals and no group separator:
        // 1234.5 becomes "1234.50", 7 becomes "7.00" and -3.456 rounds to "-3.46".
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            // NumberStyles.Number with the invariant culture accepts surrounding whitespace, a
            // sign, a point and comma group separators, so " 1,234.50 " yields 1234.50. Null text
            // or an exponent such as "1E3" fails.
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                // A failed parse assigns nothing and raises no error, so the amount keeps its
                // earlier value, which is 0 on a fresh object.
                KwotaA = result;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    /// <summary>
    /// Same string binding, format and parsing as KwotaAAsString, here for element KwotaB.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                KwotaB = result;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero()]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Same pattern as KwotaAAsString; in addition, whether this element is written at all depends
    /// on ShouldSerializeKwotaB1AsString below.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                KwotaB1 = result;
            }
        }
    }

    /// <summary>
    /// XmlSerializer looks this method up by name before writing KwotaB1AsString. Decimal equality
    /// ignores scale, so 0.00m also counts as zero and the element is omitted. When the element is
    /// absent on reading, KwotaB1 stays 0.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    /// <summary>
    /// Each list entry becomes its own PozycjaUszczegolawiajaca_1 element, with no wrapping
    /// element. A null or empty list writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Has no attribute, so it is written as an element named after the property. A null value
    /// produces no element.
    /// </summary>
    public KwotyPozycji Aktywa_A_III_1_A { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    public KwotyPozycji Aktywa_A_III_1_B { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    public KwotyPozycji Aktywa_A_III_1_C { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

    public KwotyPozycji Aktywa_A_III_1_D { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

    public KwotyPozycji Aktywa_A_III_1_E { get; set; }
}
