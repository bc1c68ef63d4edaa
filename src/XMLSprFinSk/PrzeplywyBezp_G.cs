/*
 * Describes one XML node holding three decimal amounts and the child item G_1. Each amount is
 * stored once as a decimal and exposed to XmlSerializer as a same-named string element. It is
 * formatted to two decimals on write and parsed on read, both with the invariant culture. KwotaA
 * and KwotaB always appear in the output, even as "0.00", while KwotaB1 appears only when it
 * differs from zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyBezp_G
{
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // The custom format rounds any extra digits to two places, so a value set in code with
            // more precision is written shorter than it is held.
            return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal d;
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
            // Whitespace around the number and a leading or trailing sign are accepted. Any other
            // unparseable text leaves KwotaB unchanged and raises no error.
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
    /// XmlSerializer finds this method by its name, so renaming KwotaB1AsString without renaming
    /// this method would cause KwotaB1 to be written even when it is zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }

    public KwotyPozycji G_1 { get; set; }

}
