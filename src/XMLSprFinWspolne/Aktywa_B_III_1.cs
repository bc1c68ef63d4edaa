/*
 * Same amount pattern as its parent: decimals KwotaA, KwotaB and KwotaB1, each exposed to XML
 * through a string property that formats with "0.00" and parses in invariant culture. KwotaB1 is
 * left out when it equals zero. Below the amounts hang three nested node classes, A, B and C, each
 * with the same amount layout and its own leaf items. One of them, B, behaves differently: it
 * always writes KwotaB1.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_III_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Invariant culture keeps the decimal point fixed; under a comma-decimal locale, 12.5
        // would otherwise be written as "12,50".
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // On a failed parse the assignment is skipped, so a stray value in the XML cannot
        // overwrite a value that was already loaded.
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
    /// The check is an exact decimal comparison, so 0.00 and 0 are both skipped, while 0.001 is
    /// written and appears as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// A null child produces no element when serializing, so callers set only the branches that
    /// carry data.
    /// </summary>
    public Aktywa_B_III_1_A Aktywa_B_III_1_A { get; set; }
    public Aktywa_B_III_1_B Aktywa_B_III_1_B { get; set; }
    public Aktywa_B_III_1_C Aktywa_B_III_1_C { get; set; }
}
