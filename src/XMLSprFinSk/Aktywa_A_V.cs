/*
 * Represents a statement position with three amounts, five detail lists and four sub-positions.
 * Sub-position 3 is the richer nested type Aktywa_A_V_3, which has its own amounts and lists; the
 * other sub-positions are KwotyPozycji. Amounts reach XML only through string twins. The twins
 * format with "0.00" in the invariant culture and parse back with NumberStyles.Number. KwotaB1 is
 * left out of the output whenever it is zero.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace XMLSprFinSk;

public class Aktywa_A_V 
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// XmlSerializer reads and writes element KwotaA through this string, so culture settings
    /// cannot change the decimal mark.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // For example, 15 becomes "15.00", and -0.5 becomes "-0.50".
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            // Accepts forms such as "-15", " 15.5 " and "1,015.00". Null or exponent text makes
            // TryParse return false.
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                // When parsing fails this assignment is skipped, so bad input leaves the previous
                // amount in place silently.
                KwotaA = result;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    /// <summary>
    /// Mirrors KwotaAAsString for element KwotaB.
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
    /// Written only when ShouldSerializeKwotaB1AsString allows it.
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
    /// XmlSerializer calls this by naming convention. It returns false for 0m and for 0.00m alike,
    /// because decimal comparison ignores trailing zeros.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    /// <summary>
    /// Each entry becomes a separate PozycjaUszczegolawiajaca_1 element, not wrapped in a parent
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    public KwotyPozycji Aktywa_A_V_1 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    public KwotyPozycji Aktywa_A_V_2 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Unlike the other sub-positions, this one nests a full Aktywa_A_V_3 with its own amounts and
    /// lists. It is written as element Aktywa_A_V_3, and a null value writes nothing.
    /// </summary>
    public Aktywa_A_V_3 Aktywa_A_V_3 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

    public KwotyPozycji Aktywa_A_V_4 { get; set; }

    /// <summary>
    /// The final list closes the type, with no sub-position after it.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
}
