/*
 * Carries one XML node made of three decimal amounts and a single child item, E_1, with each
 * amount exchanged as text through a paired string property. XmlSerializer treats the string twins
 * as the KwotaA, KwotaB and KwotaB1 elements. Reading fills the decimals through the twins'
 * setters, and writing formats them through the getters. Only KwotaB1 can be left out, and only
 * when it is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyBezp_E
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }



    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // The output does not depend on the machine's culture: -15.2m is written as "-15.20".
            return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
            // Text that fails to parse is dropped without error, so KwotaA keeps any earlier
            // value. Commas count as group separators here, so "12,5" parses to 125, not 12.5.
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
    /// Returns false for zero, which tells XmlSerializer to skip KwotaB1AsString. When a document
    /// without KwotaB1 is read, the property stays at its default of zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    public KwotyPozycji E_1 { get; set; }

}
