/*
 * Maps one XML node: three decimal amounts and one leaf item of the shared amounts type. Each
 * decimal is read and written through a string twin that uses "0.00" and invariant culture, so the
 * decimal point does not depend on the locale. KwotaB1 is omitted when it is exactly zero.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Pasywa_A_III
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 15.678 is written as "15.68". The decimal itself still holds 15.678.
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // If parsing fails, the value is not assigned and KwotaA keeps its earlier value.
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
        // Reading "0.00" sets KwotaB1 to zero, so the element disappears when the object is
        // written again.
        set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) { KwotaB1 = val; } }
    }

    /// <summary>
    /// XmlSerializer calls this method by naming convention to decide whether to write the KwotaB1
    /// element.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// The only child node here. It is left out of the XML while it is null.
    /// </summary>
    public DefTypSprFin.KwotyPozycji Pasywa_A_III_1 { get; set; }
}
