/*
 * Holds the A branch under its parent: three decimal amounts and four leaf items of the shared
 * amounts type. The decimals are stored as numbers, and XML reads and writes them through string
 * twins that use "0.00" and invariant culture. The KwotaB1 element is suppressed when its value is
 * zero. Each leaf item is written under its property name, and only when it is not null.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_III_1_A
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Rounds to two places on output only: the stored decimal keeps full precision, so 10.005
        // is written as "10.01", but KwotaB still holds 10.005.
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // decimal.TryParse returns false on unparsable input. The value is then discarded, and an
        // invalid element leaves no trace.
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
        // Reading an element such as "7.25" sets KwotaB1 to 7.25, after which
        // ShouldSerializeKwotaB1AsString makes it appear again when the object is written.
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB1 = val; } }
    }

    /// <summary>
    /// Without this method XmlSerializer would always write "0.00" for KwotaB1. The XmlSkipIfZero
    /// marker on the decimal states the same rule.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// These four are plain amount items with no custom handling in this class.
    /// </summary>
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_A_1 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_A_2 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_A_3 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_1_A_4 { get; set; }
}
