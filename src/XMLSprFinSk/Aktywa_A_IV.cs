/*
 * Models one statement position as three two-decimal amounts, sub-positions 1 to 3 of type
 * KwotyPozycji, and four detail lists, with the fourth list closing the type. XmlSerializer sees
 * the amounts only as strings. The getters format them invariantly with the pattern "0.00". The
 * setters parse with NumberStyles.Number and silently keep the old value when the text is
 * unreadable. KwotaB1 is suppressed when it equals zero.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace XMLSprFinSk;

public class Aktywa_A_IV 
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// The element KwotaA maps to this string, not to the decimal.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // With the invariant culture, 2500 becomes "2500.00" and 0.125 becomes "0.13". The pattern
        // adds no thousands separator.
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            // Null, empty or exponent text fails here. Comma group separators are accepted, so
            // "2,500.00" reads back as 2500.
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                // Only reached on success; on failure the amount is left as it was, with no
                // exception.
                KwotaA = result;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    /// <summary>
    /// Same string binding, format and parsing as KwotaAAsString, for element KwotaB.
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
    /// Found by XmlSerializer through its ShouldSerialize naming rule. Both 0m and 0.00m compare
    /// equal to zero, so either value drops the element.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    /// <summary>
    /// Entries are written as repeated PozycjaUszczegolawiajaca_1 elements with no wrapper. On
    /// reading, each such element adds one entry.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Has no XML attribute, so it is written as an element named Aktywa_A_IV_1. A null value
    /// writes nothing.
    /// </summary>
    public KwotyPozycji Aktywa_A_IV_1 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    public KwotyPozycji Aktywa_A_IV_2 { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    public KwotyPozycji Aktywa_A_IV_3 { get; set; }

    /// <summary>
    /// The last list is not followed by a further sub-position in this type.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
}
