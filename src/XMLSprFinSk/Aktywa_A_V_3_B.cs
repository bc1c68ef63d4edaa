/*
 * Nested under Aktywa_A_V_3 as its second sub-position, this type has the same layout as
 * Aktywa_A_V_3_A: three amounts, four KwotyPozycji sub-positions and five detail lists. Amounts
 * are exchanged with XML only as invariant-culture strings with two decimals. When incoming text
 * cannot be parsed, the amount is left unchanged without an error. KwotaB1 is omitted from the
 * output when its value is zero.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace XMLSprFinSk;

public class Aktywa_A_V_3_B 
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// Element KwotaA is serialized from this string so that the decimal mark is always a point.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // 42.5 becomes "42.50", and 1.005 rounds to "1.01" under the custom format.
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            // Whitespace, a leading sign and comma group separators pass. Null or exponent text
            // fails and returns false.
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                // Reached only when parsing succeeds; otherwise the earlier KwotaA value stays.
                KwotaA = result;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    /// <summary>
    /// Identical handling to KwotaAAsString, for element KwotaB.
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
    /// Written only when ShouldSerializeKwotaB1AsString returns true.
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
    /// Called by XmlSerializer by naming convention. It returns false for any zero value, 0.00m
    /// included, so no KwotaB1 element is written. On reading, an absent element leaves 0.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    /// <summary>
    /// Entries become repeated PozycjaUszczegolawiajaca_1 elements without a wrapper. A null list
    /// writes none.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Written as element Aktywa_A_V_3_B_1; a null value writes no element.
    /// </summary>
    public KwotyPozycji Aktywa_A_V_3_B_1 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    public KwotyPozycji Aktywa_A_V_3_B_2 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    public KwotyPozycji Aktywa_A_V_3_B_3 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

    public KwotyPozycji Aktywa_A_V_3_B_4 { get; set; }

    /// <summary>
    /// This closing list has no sub-position after it.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
}
