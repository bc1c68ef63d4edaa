/*
 * Represents one XML node with three money amounts and four children. Of these children, B_I_3 is
 * itself a composite node and the rest are plain items. Each amount keeps its value in a decimal
 * and is serialized through a string property named as its element. That property formats to two
 * decimals and parses back with the invariant culture. KwotaB1 is written only when it is not
 * zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_I
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }



    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // The written text uses a point and two decimals on every culture, and 0m gives
            // "0.00", so KwotaA is present even when it is zero.
            return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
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
            // Parsing stays invariant even on a machine whose culture uses a decimal comma, so
            // "3,50" becomes 350, not 3.5. A failed parse leaves KwotaB untouched.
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
    /// Follows XmlSerializer's ShouldSerialize convention: returning false for zero drops the
    /// KwotaB1 element.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }


    public KwotyPozycji B_I_1 { get; set; }

    public KwotyPozycji B_I_2 { get; set; }

    /// <summary>
    /// Unlike its sibling items, this child nests further amounts and items of its own.
    /// </summary>
    public PrzeplywyPosr_B_I_3 B_I_3 { get; set; }

    public KwotyPozycji B_I_4 { get; set; }
}
