/*
 * Maps nested asset positions of a financial statement to XML through XmlSerializer. Each class
 * holds three amounts kept as decimals and exposed to the serializer through string wrappers that
 * format and parse with the invariant culture. It also holds detail lists written as repeated
 * sibling elements, and nested positions that are either further classes here or KwotyPozycji. A
 * deserialized tree is built from the outer class down: Aktywa_B_III fills Aktywa_B_III_1, and
 * Aktywa_B_II_2 and Aktywa_B_II_3 fill their _A classes. Each class omits KwotaB1 from the output
 * while it is zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk {
public partial class Aktywa_B_II_1_A {
    
    /// <summary>
    /// Numeric value behind the KwotaA element. Its attribute names the same "0.00" pattern and
    /// NumberStyles.Number that the string wrapper below applies.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    /// <summary>
    /// XmlSerializer reads and writes this string property, not the decimal, so the element text
    /// never depends on the current thread culture.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Always two decimals with a dot, no grouping: 1234.5 becomes "1234.50", -7 becomes
        // "-7.00" and 12.349 becomes "12.35". The decimal itself keeps every digit; only the text
        // is rounded.
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Input that fails to parse is dropped silently and KwotaA keeps its previous value,
            // which is 0 on a fresh object. This covers null, "", "abc", exponent forms such as
            // "1E3" and numbers beyond the decimal range.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount of the position, handled in the same way as KwotaA.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Example: a KwotaB of 0 is still written, as "0.00". Only KwotaB1 has a skip rule.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // NumberStyles.Number allows surrounding spaces, a leading or trailing sign and comma
            // grouping: " 1,234.56 " parses to 1234.56 and "5-" to -5. A comma used as a decimal
            // separator is read as grouping, so "12,5" yields 125, not 12.5.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount. XmlSkipIfZero(null) marks the zero case, and the ShouldSerialize method at
    /// the end of the class is what makes XmlSerializer omit it.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Formats only when the element is written, which happens when KwotaB1 is nonzero.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // An absent KwotaB1 element never reaches this setter, so KwotaB1 stays 0 and the
            // ShouldSerialize rule again hides it on output. The pair round-trips.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// XmlElementAttribute on a List makes every item its own PozycjaUszczegolawiajaca_1 element,
    /// with no wrapping element. A null list writes nothing; an empty one writes nothing either.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Without an attribute, the element takes the property name. A null value produces no element.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_1_A_1 { get; set; }

    /// <summary>
    /// Second run of detail items, between the two child positions.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Second child position of this class. It is null when the element is missing from the input.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_1_A_2 { get; set; }

    /// <summary>
    /// Trailing detail items after the last child.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// XmlSerializer looks up ShouldSerialize plus a property name to decide whether to emit that
    /// member. The check is on the decimal, not on the text, so 0.004 is nonzero and still appears
    /// as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

public partial class Aktywa_B_II_2 {
    
    /// <summary>
    /// Same decimal and wrapper pairing as in the other classes. A change to the format pattern
    /// must be made in both the attribute and the wrapper.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Invariant formatting: 1000000 is written as "1000000.00", with no group separators, even
        // though the setter accepts them.
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // On a failed parse the assignment is skipped and no exception is raised, so a
            // malformed KwotaA is lost without any signal.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount, with the same rules as KwotaA.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Rounds to two places for output only: 3.333 becomes "3.33", while KwotaB still holds
        // 3.333.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A value read as "3.33" comes back as 3.33, so digits past the second decimal do not
            // survive a write and read cycle.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount, omitted from output while zero by the method at the end of the class.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Reached only when KwotaB1 is nonzero, per ShouldSerializeKwotaB1AsString.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // An explicit "0" or "0.00" in the input parses to 0, so the element disappears on the
            // next write.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// Detail items written before the nested Aktywa_B_II_2_A element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Nested class defined below; XmlSerializer builds it whole when the element is present.
    /// </summary>
    public Aktywa_B_II_2_A Aktywa_B_II_2_A { get; set; }

    /// <summary>
    /// Detail items between the two children.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Plain second child; null when missing.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_2_B { get; set; }

    /// <summary>
    /// Trailing detail items.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// Same zero rule as in the other classes; KwotaA and KwotaB have no such method and are always
    /// written.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

public partial class Aktywa_B_II_2_A {
    
    /// <summary>
    /// Amount backed by a decimal, so values such as 0.1 are held exactly.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 0.1 is written as "0.10".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // TryParse writes into a temporary, so KwotaA is assigned only after a full parse
            // succeeds.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount of this child position.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Example: -0.5 is written as "-0.50".
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // "+42" parses to 42; a leading plus is allowed by NumberStyles.Number.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount, hidden from output at zero.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Two decimals, invariant culture, as for the other amounts.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse leaves KwotaB1 at its previous value; on a fresh object that is 0, so
            // the element is then also left out on output.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// First detail items of this child.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// First plain child position.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_2_A_1 { get; set; }

    /// <summary>
    /// Detail items between children.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Second plain child position.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_2_A_2 { get; set; }

    /// <summary>
    /// Trailing detail items.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// Omits KwotaB1 only when it equals exactly zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

public partial class Aktywa_B_II_3 {
    
    /// <summary>
    /// Amount paired with the string wrapper below.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 250 is written as "250.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Whitespace-only text fails to parse and leaves KwotaA unchanged.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Same fixed two-decimal output; a value such as 0.005 rounds in the text only.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // "1,000" is read as 1000 because of grouping, but that comma never appears in the
            // output.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount, suppressed at zero.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Formatted only when nonzero.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A successful parse replaces the old value entirely; failures keep it.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// Detail items before the nested class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Nested class defined below.
    /// </summary>
    public Aktywa_B_II_3_A Aktywa_B_II_3_A { get; set; }

    /// <summary>
    /// Detail items after the nested class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Plain child B.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_3_B { get; set; }

    /// <summary>
    /// Detail items after child B.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Plain child C.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_3_C { get; set; }

    /// <summary>
    /// Detail items after child C.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

    /// <summary>
    /// Plain child D.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_3_D { get; set; }

    /// <summary>
    /// Detail items after the last child; this is the only class here, besides Aktywa_B_III_1, that
    /// goes up to a fifth list.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    /// <summary>
    /// Zero test for the optional amount of this class.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

public partial class Aktywa_B_II_3_A {
    
    /// <summary>
    /// Amount with the shared format rules.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 99.999 is written as "100.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // The invariant culture is fixed, so "99,99" is read as 9999, not as 99.99.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Two fixed decimals with a dot.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Failure leaves KwotaB as it was.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Written only when nonzero.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Same silent failure as the other setters.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// Detail items before the first child.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// First plain child.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_3_A_1 { get; set; }

    /// <summary>
    /// Detail items between children.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Second plain child.
    /// </summary>
    public KwotyPozycji Aktywa_B_II_3_A_2 { get; set; }

    /// <summary>
    /// Trailing detail items.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// Skip rule for the optional amount.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

public partial class Aktywa_B_III {
    
    /// <summary>
    /// Amount mapped through KwotaAAsString.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 15.5 is written as "15.50".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Trailing sign form "15.5-" parses to -15.5.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Invariant two-decimal output.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Invalid input keeps the prior value.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Written only when nonzero.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Parses with the same style and culture as the other setters.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// Detail items before Aktywa_B_III_1.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Nested class defined below.
    /// </summary>
    public Aktywa_B_III_1 Aktywa_B_III_1 { get; set; }

    /// <summary>
    /// Detail items between children.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Plain second child.
    /// </summary>
    public KwotyPozycji Aktywa_B_III_2 { get; set; }

    /// <summary>
    /// Trailing detail items.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// Skip rule for the optional amount.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

public partial class Aktywa_B_III_1 {
    
    /// <summary>
    /// Amount mapped through KwotaAAsString.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Example: 42 is written as "42.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Failure leaves the previous value.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaA = tmp;
        }
    }

    /// <summary>
    /// Second amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Two fixed decimals.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Same parsing rules.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB = tmp;
        }
    }

    /// <summary>
    /// Optional amount.
    /// </summary>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Written only when nonzero.
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // An absent element leaves 0.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                      System.Globalization.CultureInfo.InvariantCulture, out var tmp))
                KwotaB1 = tmp;
        }
    }

    /// <summary>
    /// Detail items before child A.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// Nested child A; its type is not defined in this file.
    /// </summary>
    public Aktywa_B_III_1_A Aktywa_B_III_1_A { get; set; }

    /// <summary>
    /// Detail items after child A.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// Nested child B.
    /// </summary>
    public Aktywa_B_III_1_B Aktywa_B_III_1_B { get; set; }

    /// <summary>
    /// Detail items after child B.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    /// <summary>
    /// Nested child C.
    /// </summary>
    public Aktywa_B_III_1_C Aktywa_B_III_1_C { get; set; }

    /// <summary>
    /// Detail items after child C.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

    /// <summary>
    /// Nested child D.
    /// </summary>
    public Aktywa_B_III_1_D Aktywa_B_III_1_D { get; set; }

    /// <summary>
    /// Detail items after the last child.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    /// <summary>
    /// Omits KwotaB1 while it is zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

}

}
