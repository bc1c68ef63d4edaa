#pragma warning disable 1591

namespace XMLSprFinWspolne {
    /// <summary>
    /// Section with the shared amount block and four position elements, C_I_1 to C_I_4. The same
    /// KwotaA, KwotaB and KwotaB1 pattern is repeated in every amount-bearing class here, so a
    /// change to how amounts are formatted or parsed has to be made in each copy.
    /// </summary>
    public class PrzeplywyBezp_C_I {
        /// <summary>
        /// Numeric value that calling code reads and writes; its XML text is produced and consumed
        /// by KwotaAAsString, which holds no state of its own.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The string twin is what carries the amount on the wire, under the element name KwotaA in
        /// the fixed namespace. The element name is set explicitly, so renaming the property would
        /// not change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats with exactly two decimals and no group separators, whatever the machine
            // culture: 7m gives "7.00", 1234.5m gives "1234.50", and 1234567.891m gives
            // "1234567.89".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Parses with invariant culture, so "1234.50" becomes 1234.50m. When TryParse fails,
            // as with non-numeric text, no exception is raised and KwotaA keeps its previous
            // value, which on a freshly created object is 0.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        /// <summary>
        /// Second amount of the section. It follows the same twin pattern as KwotaA and, unlike
        /// KwotaB1, has no skip rule, so it is always written, even as "0.00".
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same two-decimal invariant formatting as KwotaAAsString, for example 0m gives
            // "0.00".
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Unparseable text leaves KwotaB unchanged instead of throwing.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Optional third amount. Whether it appears in the output is decided by
        /// ShouldSerializeKwotaB1AsString at the end of the class, which compares this decimal with
        /// zero.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The getter runs only when the ShouldSerialize check passes; it formats exactly as
            // the other twins do.
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // If the element is absent on reading, this setter is never called and KwotaB1 stays
            // 0.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// Position elements are written after the amounts because, without an explicit Order,
        /// XmlSerializer follows declaration order. Reordering these properties reorders the XML. A
        /// null reference produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_I_1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_I_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_I_2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_I_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_I_3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_I_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_I_4 { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing KwotaB1AsString. 0m and
        /// 0.00m both compare equal to zero, so both are omitted, while -0.01m is written as
        /// "-0.01". The method name must stay in step with the property name, or the rule stops
        /// applying.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same amount block as PrzeplywyBezp_C_I, followed by nine position elements, C_II_1 to
    /// C_II_9.
    /// </summary>
    public class PrzeplywyBezp_C_II {
        /// <summary>
        /// First amount, exposed to XML only through KwotaAAsString below.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant "0.00" formatting, so 12.345m is written with two decimals as "12.35".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // A failed parse keeps the previous KwotaA value and does not throw.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Same parse rule: unreadable text leaves KwotaB unchanged.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Omitted from the output when zero, through ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// Element names are the literal strings given here, not the property names, so C_II_1
        /// stays the XML name even if the property is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_4 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II_5")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_5 { get; set; }

        /// <summary>
        /// Declaration order sets element order, so C_II_6 is written after C_II_5 and before
        /// C_II_7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_6")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_6 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II_7")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_7 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II_8")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_8 { get; set; }

        /// <summary>
        /// Last child of the section; like the other positions, it is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_9")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_II_9 { get; set; }

        /// <summary>
        /// Same zero-omission rule as in PrzeplywyBezp_C_I: KwotaB1 is written only when it differs
        /// from 0m.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Section whose amounts sit beside two children: a plain position B_I_3_A and a nested
    /// PrzeplywyBezp_B_I_3_B that carries its own KwotaA, KwotaB and KwotaB1. Amounts therefore
    /// appear at two nesting levels, and each level is formatted on its own.
    /// </summary>
    public class PrzeplywyBezp_B_I_3 {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two-decimal invariant text, for example 100m gives "100.00".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Text that is not a number keeps the old KwotaA value.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Optional amount, skipped when zero by the method at the end of this class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// Written before B_I_3_B because it is declared first; null means the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_A")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_A { get; set; }

        /// <summary>
        /// Nested section element. Its type is a class declared in this namespace, so the
        /// serializer recurses into its own amounts and positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B")]
        public PrzeplywyBezp_B_I_3_B PrzeplywyBezp_B_I_3_B { get; set; }

        /// <summary>
        /// Zero check for this level only; the nested B_I_3_B section applies its own separate
        /// check to its own KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Mirrors PrzeplywyBezp_B_I_3 in shape: amounts, a plain position B_II_3_A and a nested
    /// PrzeplywyBezp_B_II_3_B section.
    /// </summary>
    public class PrzeplywyBezp_B_II_3 {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Failed parses leave KwotaA as it was.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Written only when nonzero, as in the other sections.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// Plain position element; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_A")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_3_A { get; set; }

        /// <summary>
        /// Nested section with its own amounts and two positions. It is serialized recursively
        /// after B_II_3_A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B")]
        public PrzeplywyBezp_B_II_3_B PrzeplywyBezp_B_II_3_B { get; set; }

        /// <summary>
        /// Applies only to this section's KwotaB1, not to that of the nested B_II_3_B.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Child section used by PrzeplywyBezp_B_I_3. It has the full amount block plus five positions,
    /// B_I_3_B_1 to B_I_3_B_5.
    /// </summary>
    public class PrzeplywyBezp_B_I_3_B {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Invariant parse; "5.5" gives 5.5m, and it is written back as "5.50".
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Optional amount at this nested level, governed by the method at the end of the class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// First of five positions, written in declaration order after the three amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_4 { get; set; }

        /// <summary>
        /// Final position of this section; left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_5")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_5 { get; set; }

        /// <summary>
        /// Omits KwotaB1 when it equals zero, independently of the parent section's own check.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Child section used by PrzeplywyBezp_B_II_3. It has the same amount block and only two
    /// positions, B_II_3_B_1 and B_II_3_B_2.
    /// </summary>
    public class PrzeplywyBezp_B_II_3_B {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Unparseable text leaves KwotaA unchanged.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Skipped in the output when zero.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// Positions follow the amounts in declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_3_B_1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_3_B_2 { get; set; }

        /// <summary>
        /// Same zero-omission rule for KwotaB1 at this level.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Grouping class with no amounts of its own. It mixes plain positions, A_I and A_III, with a
    /// nested section class, A_II, and all three are written in declaration order.
    /// </summary>
    public class PrzeplywyPosr_A {
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_I { get; set; }

        /// <summary>
        /// The nested section type is declared elsewhere. Its element name is the literal A_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public PrzeplywyPosr_A_II PrzeplywyPosr_A_II { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_III { get; set; }
    }

    /// <summary>
    /// Grouping class whose first two children are section types, B_I and B_II, and whose last is a
    /// plain position, B_III.
    /// </summary>
    public class PrzeplywyPosr_B {
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public PrzeplywyPosr_B_I PrzeplywyPosr_B_I { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public PrzeplywyPosr_B_II PrzeplywyPosr_B_II { get; set; }

        /// <summary>
        /// Plain position written after both nested sections.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_III { get; set; }
    }

    /// <summary>
    /// Same layout as PrzeplywyPosr_B: two nested sections, C_I and C_II, then the position C_III.
    /// </summary>
    public class PrzeplywyPosr_C {
        [System.Xml.Serialization.XmlElementAttribute("C_I")]
        public PrzeplywyPosr_C_I PrzeplywyPosr_C_I { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("C_II")]
        public PrzeplywyPosr_C_II PrzeplywyPosr_C_II { get; set; }

        /// <summary>
        /// Written last within this group; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_III")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_III { get; set; }
    }

    /// <summary>
    /// Section with the full amount block and a single position element.
    /// </summary>
    public class PrzeplywyPosr_E {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats the amount as two-decimal invariant text.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Written only when nonzero, as checked by ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// The XML element is named E_1 while the property name ends in _I. The element name comes
        /// only from the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_E_I { get; set; }

        /// <summary>
        /// Omits KwotaB1 when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same shape as PrzeplywyPosr_E, with its single position written as G_1.
    /// </summary>
    public class PrzeplywyPosr_G {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // A failed parse keeps the previous KwotaA value.
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaA = d; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB = d; }
        }

        /// <summary>
        /// Optional amount, skipped in the output when zero.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (System.Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d)) KwotaB1 = d; }
        }

        /// <summary>
        /// The element name G_1 is fixed by the attribute, independent of the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_G_I { get; set; }

        /// <summary>
        /// Last instance of the zero-omission rule; like the others, it depends on the method name
        /// matching KwotaB1AsString.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
#pragma warning restore 1591
