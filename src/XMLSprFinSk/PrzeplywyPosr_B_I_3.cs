/*
 * Models the node held as B_I_3 inside the B_I node, with three amounts of its own and two
 * children: the plain item B_I_3_A and the composite B_I_3_B. Its amounts are handled like those
 * of its sibling nodes. They are decimals exposed to XmlSerializer as string elements with
 * two-decimal invariant text, and KwotaB1 is omitted when it is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_I_3
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }



    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // With "0.00", a value such as 5m set from code is written as "5.00", while the
            // decimal itself keeps whatever scale it was given.
            return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
            // Any input the parser rejects, including an empty element, is ignored, so KwotaA
            // keeps its earlier value. An object reused for a second read can therefore carry over
            // a stale amount.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
            {
                KwotaA = d;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }



    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get
        {
            return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
            {
                KwotaB = d;
            }
        }
    }

    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }



    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get
        {
            return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
            {
                KwotaB1 = d;
            }
        }
    }

    /// <summary>
    /// Named to match KwotaB1AsString so that XmlSerializer finds it; a zero value suppresses the
    /// element.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }


    public KwotyPozycji B_I_3_A { get; set; }

    /// <summary>
    /// The only nested node here; B_I_3_A is a plain item.
    /// </summary>
    public PrzeplywyPosr_B_I_3_B B_I_3_B { get; set; }
}
