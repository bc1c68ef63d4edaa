/*
 * Defines XmlSerializer models for nested statement blocks. Each block holds three monetary
 * amounts, followed by detail-item lists that alternate with child positions. Every amount is
 * stored as a decimal and reaches the XML through a paired string property. When writing, that
 * property formats the value with exactly two decimals in invariant culture, under an element in
 * the financial-statement types namespace. When reading, it parses the text and assigns the value
 * only on success. The third amount is left out when it is zero, and null lists or child positions
 * produce no elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;

/// <summary>
/// Block with three amounts, then detail lists alternating with the IA_4_1 child block and the
/// IA_4_2 position amounts. XmlSerializer maps it through public read-write properties and the
/// implicit parameterless constructor.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_4
{
    /// <summary>
    /// Numeric working value of the first amount. The XML text itself is produced and consumed by
    /// the KwotaAAsString proxy below, which the XmlElement attribute binds to the KwotaA element.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// Proxy that XmlSerializer reads and writes as KwotaA. Keeping the text form separate gives
    /// the element exactly two decimals and a dot separator whatever the thread culture is.
    /// </summary>
    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaAAsString
    {
        // Invariant formatting, so 1234.5 gives "1234.50" and -3 gives "-3.00". A value with more
        // than two decimals is rounded in the text only; the decimal keeps its full precision.
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse leaves KwotaA unchanged instead of throwing during deserialization.
            // For example, null, empty or "abc" text keeps 0 on a freshly created object.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaA = v;
        }
    }

    /// <summary>
    /// Second amount, kept and mapped the same way as KwotaA. It has no ShouldSerialize method, so
    /// its element is always written, as "0.00" when zero.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB = v;
        }
    }

    /// <summary>
    /// Optional third amount. ShouldSerializeKwotaB1AsString at the end of the class decides
    /// whether its element is written at all.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Unparseable text is ignored here too. A missing KwotaB1 element leaves 0, which in
            // turn keeps the element out of the next write.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB1 = v;
        }
    }

    /// <summary>
    /// Items become repeated PozycjaUszczegolawiajaca_1 sibling elements with no wrapper. A null
    /// list writes nothing, and reading collects every matching element into the list.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// No Namespace is given, so this and the other list and child elements use the namespace in
    /// effect for the enclosing type. Only the three amounts name the financial-statement types
    /// namespace explicitly.
    /// </summary>
    [XmlElement("IA_4_1")]
    public ZestZmianWKapitaleJednostkaInna_IA_4_1? ZestZmianWKapitaleJednostkaInna_IA_4_1 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Unlike IA_4_1, this position uses the shared amount type from DefTypSprFin rather than a
    /// dedicated block class.
    /// </summary>
    [XmlElement("IA_4_2")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_4_2 { get; set; }

    /// <summary>
    /// Closing detail list of the block; it follows the last child position.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// XmlSerializer finds this method by its ShouldSerialize naming convention for the
    /// KwotaB1AsString member. With KwotaB1 = 0 the element is omitted; with 12.5 it is written as
    /// "12.50".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}

/// <summary>
/// Same three-amount layout as IA_4, with seven child positions IA_5_1 to IA_5_7, each preceded by
/// its own detail list, and an eighth list at the end. Positions 3, 6 and 7 use the shared amount
/// type; the others use dedicated block classes.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_5
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaAAsString
    {
        // Same two-decimal invariant text as the other blocks, so an amount of 0.5 is written as
        // "0.50".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // The value changes only when the text parses; otherwise the previous KwotaA stays.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB = v;
        }
    }

    /// <summary>
    /// Third amount, omitted from the output when zero through ShouldSerializeKwotaB1AsString.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Bad text keeps the earlier KwotaB1, and an absent element keeps 0, so the element
            // stays omitted.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB1 = v;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Dedicated block type for position 1, which carries its own nested structure.
    /// </summary>
    [XmlElement("IA_5_1")]
    public ZestZmianWKapitaleJednostkaInna_IA_5_1? ZestZmianWKapitaleJednostkaInna_IA_5_1 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_5_2")]
    public ZestZmianWKapitaleJednostkaInna_IA_5_2? ZestZmianWKapitaleJednostkaInna_IA_5_2 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Position 3 is a plain shared amount, with no nested block.
    /// </summary>
    [XmlElement("IA_5_3")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_3 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }

    [XmlElement("IA_5_4")]
    public ZestZmianWKapitaleJednostkaInna_IA_5_4? ZestZmianWKapitaleJednostkaInna_IA_5_4 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_5")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

    [XmlElement("IA_5_5")]
    public ZestZmianWKapitaleJednostkaInna_IA_5_5? ZestZmianWKapitaleJednostkaInna_IA_5_5 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_6")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_6 { get; set; }

    [XmlElement("IA_5_6")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_6 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_7")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_7 { get; set; }

    [XmlElement("IA_5_7")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_7 { get; set; }

    /// <summary>
    /// Last detail list, written after IA_5_7 if it is not null.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_8")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_8 { get; set; }

    /// <summary>
    /// Suppresses the KwotaB1 element exactly when KwotaB1 equals 0. KwotaA and KwotaB have no such
    /// check.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}

/// <summary>
/// Three-amount block whose positions A, B and C all use the shared amount type, each preceded by a
/// detail list, with a fourth list closing the block.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_6
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaAAsString
    {
        // Formats with a dot and two decimals regardless of culture; 7 gives "7.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse leaves KwotaA as it was.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB = v;
        }
    }

    /// <summary>
    /// Optional third amount, written only when non-zero.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Unparseable text leaves KwotaB1 unchanged.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB1 = v;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Position A uses the shared amount type from DefTypSprFin.
    /// </summary>
    [XmlElement("IA_6_A")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_6_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_6_B")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_6_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

    [XmlElement("IA_6_C")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_6_C { get; set; }

    /// <summary>
    /// Closing detail list after position C.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }

    /// <summary>
    /// Omits the KwotaB1 element for 0; 0.01 is written as "0.01".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}

/// <summary>
/// Three-amount block with two child positions, A and B, both dedicated block classes, framed by
/// three detail lists.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_1_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // KwotaA is assigned only when the text parses under invariant rules.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB = v;
        }
    }

    /// <summary>
    /// Third amount, skipped in the output when zero.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB1 = v;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Position A has its own nested block type rather than the shared amount type.
    /// </summary>
    [XmlElement("IA_1_1_A")]
    public ZestZmianWKapitaleJednostkaInna_IA_1_1_A? ZestZmianWKapitaleJednostkaInna_IA_1_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_1_1_B")]
    public ZestZmianWKapitaleJednostkaInna_IA_1_1_B? ZestZmianWKapitaleJednostkaInna_IA_1_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Leaves out KwotaB1 when it is 0, so only a non-zero third amount appears in the XML.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}

/// <summary>
/// Same shape as IA_1_1: three amounts, then dedicated blocks for positions A and B between three
/// detail lists.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_2_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse keeps the previous KwotaA.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB = v;
        }
    }

    /// <summary>
    /// Optional third amount, omitted when zero.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB1 = v;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Position A is a dedicated nested block.
    /// </summary>
    [XmlElement("IA_2_1_A")]
    public ZestZmianWKapitaleJednostkaInna_IA_2_1_A? ZestZmianWKapitaleJednostkaInna_IA_2_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_2_1_B")]
    public ZestZmianWKapitaleJednostkaInna_IA_2_1_B? ZestZmianWKapitaleJednostkaInna_IA_2_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Skips the KwotaB1 element when its value is 0.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}

/// <summary>
/// Three-amount block in which position A uses the shared amount type and position B a dedicated
/// block class, between three detail lists.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_3_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Invalid text leaves KwotaA unchanged.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB = v;
        }
    }

    /// <summary>
    /// Third amount, written only when non-zero.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string? KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                KwotaB1 = v;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Position A is a plain shared amount, unlike the block-typed position B below.
    /// </summary>
    [XmlElement("IA_3_1_A")]
    public DefTypSprFin.KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_3_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Position B has its own nested block type.
    /// </summary>
    [XmlElement("IA_3_1_B")]
    public ZestZmianWKapitaleJednostkaInna_IA_3_1_B? ZestZmianWKapitaleJednostkaInna_IA_3_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Omits KwotaB1 for 0 and writes, for example, 3.2 as "3.20".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}
