/*
 * Holds the C branch: the same three decimal amounts with invariant-culture string twins for XML,
 * followed by three leaf items of the shared amounts type. As in most sibling classes, the KwotaB1
 * element is dropped when its value is exactly zero. Numbers are written with "0.00", and parsing
 * ignores text it cannot read. Each leaf item appears only when it is not null.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_III_1_C
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Because the string is rebuilt from KwotaA each time, changing the decimal in code is
        // enough to change the serialized value.
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // A blank element reaches here as an empty string, which fails to parse, so KwotaA stays
        // unchanged rather than becoming 0.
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
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }
    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
        // Parsed text is stored at full precision; "1.239" reads as 1.239 and is written back as
        // "1.24".
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB1 = val; } }
    }

    /// <summary>
    /// Zero detection uses the decimal, not the string, so 0.004 is written as "0.00" even though
    /// it is not skipped.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// This branch has three leaf items, one fewer than the A and B branches.
    /// </summary>
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_C_1 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_C_2 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_C_3 { get; set; }
}
