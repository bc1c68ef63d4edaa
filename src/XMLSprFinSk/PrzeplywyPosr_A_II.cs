/*
 * Models one composite XML node with three amounts of its own and fourteen child items, A_II_1 to
 * A_II_14. The amounts live as decimals and reach the XML only through string twins named as the
 * KwotaA, KwotaB and KwotaB1 elements. Serialization therefore goes from decimal to text on write
 * and from text to decimal on read. The class computes no totals from its children, so the node's
 * amounts and the children's amounts are set independently.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_A_II
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }



    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // Uses a fixed "0.00" format with the invariant culture, so 1000000m is written as
            // "1000000.00", without group separators.
            return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
            // Parsing accepts what the getter writes, plus group commas and surrounding spaces, so
            // " 1,000.00 " reads as 1000. If parsing fails, the setter neither throws nor clears
            // KwotaA, so a bad element leaves the previous or default value in place.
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
    /// Skips the KwotaB1 element only for zero; negative or very small amounts are still written.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }


    /// <summary>
    /// Each child item left null is omitted from the XML, and it stays null after reading a
    /// document that lacks it.
    /// </summary>
    public KwotyPozycji A_II_1 { get; set; }

    public KwotyPozycji A_II_2 { get; set; }

    public KwotyPozycji A_II_3 { get; set; }

    public KwotyPozycji A_II_4 { get; set; }

    public KwotyPozycji A_II_5 { get; set; }

    public KwotyPozycji A_II_6 { get; set; }

    public KwotyPozycji A_II_7 { get; set; }

    public KwotyPozycji A_II_8 { get; set; }

    public KwotyPozycji A_II_9 { get; set; }

    public KwotyPozycji A_II_10 { get; set; }

    public KwotyPozycji A_II_11 { get; set; }

    public KwotyPozycji A_II_12 { get; set; }

    public KwotyPozycji A_II_13 { get; set; }

    public KwotyPozycji A_II_14 { get; set; }
}
