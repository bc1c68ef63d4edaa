/*
 * Maps one node of a nested XML document to three decimal amounts plus two child nodes. Each
 * amount is stored twice: as a decimal used by code, and as a string twin bound to the XML element
 * of the same name, which converts the value to and from invariant-culture text in the given
 * namespace. KwotaB1 is written only when it is non-zero. The child nodes are one instance of the
 * class below it and one plain amounts item, both serialized under their property names.
 */
namespace XMLSprFinWspolne;

using System.Globalization;
using System.Xml.Serialization;

public class Aktywa_B_III
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName ="KwotaA", Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Formats with a point and exactly two decimals and no group separator, so 1234.567
        // becomes "1234.57" and 5 becomes "5.00" on any machine locale.
        get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        // Text that does not parse, such as null or "abc", is ignored without an exception, so
        // KwotaA keeps whatever it held before, which is 0 on a freshly created object.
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
    /// XmlSerializer looks for ShouldSerialize plus the property name and skips the element when it
    /// returns false, so KwotaB1 = 0 writes no KwotaB1 element. When reading, a missing element
    /// leaves it at 0.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;

    public Aktywa_B_III_1 Aktywa_B_III_1 { get; set; }
    public DefTypSprFin.KwotyPozycji Aktywa_B_III_2 { get; set; }
}
