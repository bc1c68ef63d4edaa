/*
 * Nested under Aktywa_A_V as sub-position 3, this type carries its own three amounts and five
 * detail lists. Its four sub-positions are further nested types, Aktywa_A_V_3_A to Aktywa_A_V_3_D,
 * so the XML tree goes one level deeper here. Amounts are serialized through string twins fixed at
 * two decimals in the invariant culture. Unparsable input on reading is ignored rather than
 * reported. KwotaB1 is omitted from the output when it is zero.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace XMLSprFinSk;

public class Aktywa_A_V_3 
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// Element KwotaA is produced from this string rather than from the decimal.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The format "0.00" pads or rounds to two places: 3 becomes "3.00" and 3.999 becomes
        // "4.00".
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            decimal result;
            // Leading and trailing spaces, a sign and comma group separators are allowed. Null or
            // exponent text fails.
            if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                // Skipped on a failed parse, so the prior value survives and no error reaches the
                // caller.
                KwotaA = result;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
        Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    /// <summary>
    /// Same handling as KwotaAAsString, for element KwotaB.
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
    /// The element is emitted only when ShouldSerializeKwotaB1AsString returns true.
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
    /// Picked up by XmlSerializer by name. A zero KwotaB1, whatever its scale, drops the element,
    /// and reading a document without it leaves 0.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    /// <summary>
    /// Serialized as repeated PozycjaUszczegolawiajaca_1 elements, without a wrapper. A null list
    /// emits nothing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// A nested object with its own structure, written as element Aktywa_A_V_3_A. It is omitted
    /// when null.
    /// </summary>
    public Aktywa_A_V_3_A Aktywa_A_V_3_A { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    public Aktywa_A_V_3_B Aktywa_A_V_3_B { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    public Aktywa_A_V_3_C Aktywa_A_V_3_C { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

    public Aktywa_A_V_3_D Aktywa_A_V_3_D { get; set; }

    /// <summary>
    /// Last member of the type; no sub-position follows this list.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
}
