/*
 * Holds the A branch under its parent node: three decimal amounts exposed to XML as
 * invariant-culture strings, and two leaf items of the shared amounts type. KwotaB1 is skipped on
 * output when it equals zero. Formatting always produces two decimal places, and unreadable input
 * text leaves the existing value unchanged. Null leaf items produce no element.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_II_3_A
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 2500 is written as "2500.00", with no thousands separator.
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // Because invalid text is dropped silently, the XML document gives no warning when a
        // number is lost on reading.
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
        // Parsing has the same effect as the other amounts: "0" reads as zero, and that in turn
        // suppresses the element on the next write.
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB1 = val; } }
    }

    /// <summary>
    /// Suppressing the element for zero makes a freshly created object write only KwotaA and
    /// KwotaB.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// The two leaf items are written under their property names when set.
    /// </summary>
    public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_A_1 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_A_2 { get; set; }
}
