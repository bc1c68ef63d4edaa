/*
 * Maps one XML node: three decimal amounts, one nested node class (A), and three plain amounts
 * items (B to D). The amounts go through string twins that format with "0.00" and parse with
 * invariant culture, so the text is the same on every machine. KwotaB1 is omitted from the output
 * whenever it is zero. Nested and leaf children appear only when they are not null.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_II_3
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Trailing zeros are added and extra digits are rounded, so 99 becomes "99.00" and 0.999
        // becomes "1.00".
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // Only a successful parse writes to KwotaA, so the setter never throws, whatever the
        // element contains.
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
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB1 = val; } }
    }

    /// <summary>
    /// XmlSerializer discovers this method by name. If the property is renamed, the method must be
    /// renamed with it, or KwotaB1 will be written even when zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// Only A is a nested class with its own amounts and leaves; B to D are plain amounts items.
    /// </summary>
    public Aktywa_B_II_3_A Aktywa_B_II_3_A { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_B { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_C { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_D { get; set; }
}
