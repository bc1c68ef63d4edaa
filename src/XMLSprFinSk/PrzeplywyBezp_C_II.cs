/*
 * Holds one XML node with three money amounts and nine child items, with each decimal amount
 * carried through the XML as text. Each decimal has a string twin that XmlSerializer reads and
 * writes as the element. The twin's getter formats the decimal and its setter parses text back
 * into it, so both views share one value. KwotaB1 is written only when it is nonzero, while KwotaA
 * and KwotaB are always written.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public   class PrzeplywyBezp_C_II
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }



    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // The invariant culture with "0.00" gives a point separator and exactly two decimals
            // whatever the thread culture, e.g. 1234.5m becomes "1234.50" and 7m becomes "7.00".
            return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
            // NumberStyles.Number with the invariant culture accepts an optional sign, a decimal
            // point and commas as group separators, so "1,234.50" gives 1234.50. When parsing
            // fails (null, empty or "abc"), KwotaA keeps its previous value and is not reset to
            // zero.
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
    /// XmlSerializer calls this by naming convention before writing KwotaB1AsString, so a zero
    /// KwotaB1 leaves out the KwotaB1 element. A value such as 0.004m is nonzero, so it is still
    /// written, as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }


    /// <summary>
    /// Child items are written as elements named after their properties, and any child left null is
    /// not written.
    /// </summary>
    public KwotyPozycji C_II_1 { get; set; }

    public KwotyPozycji C_II_2 { get; set; }

    public KwotyPozycji C_II_3 { get; set; }

    public KwotyPozycji C_II_4 { get; set; }

    public KwotyPozycji C_II_5 { get; set; }

    public KwotyPozycji C_II_6 { get; set; }

    public KwotyPozycji C_II_7 { get; set; }

    public KwotyPozycji C_II_8 { get; set; }

    public KwotyPozycji C_II_9 { get; set; }
}
