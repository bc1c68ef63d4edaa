/*
 * Maps one XML node: three decimal amounts with invariant-culture string twins, a list of detail
 * entries, and one leaf amounts item. The list is written as a flat run of repeated
 * PozycjaUszczegolawiajaca_1 elements with no wrapper element, and nothing is written for it when
 * it is null. KwotaB1 is left out when it is zero. The amounts are formatted with "0.00".
 */
namespace XMLSprFinWspolne;

using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

public class Pasywa_A_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The format is fixed with two decimals, so 0.1 is written as "0.10".
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // Unparsable text leaves KwotaA at its current value instead of throwing.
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
    /// A zero KwotaB1 produces no element; any other value, including a negative one, is written.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    /// <summary>
    /// XmlElement on a list makes each entry its own sibling element named
    /// PozycjaUszczegolawiajaca_1. Three entries give three such elements in a row. No Namespace is
    /// given here, unlike the amount elements.
    /// </summary>
    [XmlElement(ElementName = "PozycjaUszczegolawiajaca_1")]
    [XmlSkipIfNull]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
    /// <summary>
    /// A null list writes nothing. An empty list also writes nothing, because flat list elements
    /// have no wrapper element to emit.
    /// </summary>
    public bool ShouldSerializePozycjaUszczegolawiajaca_1()=> PozycjaUszczegolawiajaca_1 != null;
    /// <summary>
    /// The leaf item is written under its property name, and only when it is not null.
    /// </summary>
    public DefTypSprFin.KwotyPozycji Pasywa_A_II_1 { get; set; }
}
