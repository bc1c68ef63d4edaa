/*
 * Holds the B branch: three decimal amounts with string twins for XML, and four leaf items of the
 * shared amounts type. Unlike the sibling classes, KwotaB1 here has neither the XmlSkipIfZero
 * marker nor a ShouldSerialize method, so XmlSerializer always writes it, even as "0.00". The
 * amounts are formatted with "0.00" and parsed with invariant culture. Null leaf items are left
 * out of the output.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_III_1_B
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // A negative amount keeps its sign, so -3.1 is written as "-3.10".
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // Parsing uses invariant culture to match the getter, so any value this class writes reads
        // back to the same two-decimal number.
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaA = val; } }
    }
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB = val; } }
    }
    /// <summary>
    /// Carries the "0.00" format like the other amounts, but no zero-skip marker.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB1 { get; set; }
    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // With no ShouldSerialize method for this property, a zero value still produces a KwotaB1
        // element containing "0.00".
        get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
        // If parsing fails, KwotaB1 keeps its previous value.
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB1 = val; } }
    }

    /// <summary>
    /// Four leaf items, each written under its property name when not null.
    /// </summary>
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_B_1 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_B_2 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_B_3 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_B_4 { get; set; }
}
