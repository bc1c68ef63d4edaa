/*
 * Models the introduction section of the report for XmlSerializer, with one property per P_
 * element and nested classes for the composite points. Value-type points such as P_4, P_9 and the
 * integer subfields are always written, as 0 when unset. Class-typed points and null strings are
 * written only when set. P1B and P1C also suppress empty strings through ShouldSerialize methods.
 * Lists emit one element per item, without a wrapping element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJIN
{
    public class TWprowadzenieDoSprFin
    {
        [XmlElement(ElementName = "P_1")]
        public P1 P1 { get; set; }

        [XmlElement(ElementName = "P_2")]
        public P2 P2 { get; set; }

        [XmlElement(ElementName = "P_3")]
        public P3 P3 { get; set; }


        [XmlElement(ElementName = "P_4")]
        public int P4 { get; set; }
        
        [XmlElement(ElementName = "P_5")]
        public P5 P5 { get; set; }


        [XmlElement(ElementName = "P_6")]
        public P6 P6 { get; set; }

        
        [XmlElement(ElementName = "P_7")]
        public P7 P7 { get; set; }

        /// <summary>
        /// P8 holds the amount as a decimal, and P8AsString below produces and parses its text
        /// form.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, ElementName = "P_8")]
        public decimal P8 { get; set; }

        [XmlElement(ElementName = "P_8")]
        public string P8AsString
        {
            // Always two decimals with a dot, whatever the thread culture: 1234.5 becomes 1234.50
            // and 7 becomes 7.00.
            get => P8.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // With the invariant culture and NumberStyles.Number, a sign, surrounding spaces,
                // a dot as decimal point and commas as group separators are accepted. So 1,234.5
                // gives 1234.5, and 1234,50 gives 123450. Text that does not parse, including
                // null, leaves P8 unchanged and throws nothing.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                    P8 = result;
            }
        }

        [XmlElement(ElementName = "P_9")]
        public int P9 { get; set; }

        /// <summary>
        /// Each P10 item becomes its own P_10 element directly inside this section, and a null or
        /// empty list writes none.
        /// </summary>
        [XmlElement(ElementName = "P_10")]
        public List<P10> P10 { get; set; }
    }

    





    /// <summary>
    /// XmlRoot names the element only when the class is serialized on its own. Inside P1, the name
    /// comes from the P_1A XmlElement on the property, and the same holds for the other P classes
    /// below.
    /// </summary>
    [XmlRoot(ElementName = "P_1A")]
    public class P1A : TNazwaSiedziba
    {

    }
    
    [XmlRoot(ElementName = "P_1B")]
    public class P1B
    {
        [XmlElement(ElementName = "FormaPrawna")]
        [XmlSkipIfNullOrEmpty]
        public string FormaPrawna { get; set; }

        [XmlElement(ElementName = "InneWybor")]
        [XmlSkipIfNull]
        public int? InneWybor { get; set; }

        [XmlElement(ElementName = "InneNazwa")]
        [XmlSkipIfNullOrEmpty]
        public string InneNazwa { get; set; }

        // Warunkowa serializacja - Kontynuacja niżej
        // https://learn.microsoft.com/en-us/dotnet/standard/serialization/controlling-xml-serialization-using-conditional-statements
        public bool ShouldSerializeFormaPrawna() => !string.IsNullOrEmpty(FormaPrawna);
        /// <summary>
        /// An empty string counts as absent, so a blank FormaPrawna or InneNazwa produces no
        /// element rather than an empty one.
        /// </summary>
        public bool ShouldSerializeInneNazwa() => !string.IsNullOrEmpty(InneNazwa);
    }

    [XmlRoot(ElementName = "P_1C")]
    public class P1C
    {
        [XmlElement(ElementName = "KodPKD2007", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        [XmlSkipIfNullOrEmpty]
        public string KodPKD2007 { get; set; }

        [XmlElement(ElementName = "KodPKD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        [XmlSkipIfNullOrEmpty]
        public string KodPKD { get; set; }

        /// <summary>
        /// Each PKD code is checked on its own: both elements are written when both are set, and
        /// neither when both are null or empty.
        /// </summary>
        public bool ShouldSerializeKodPKD2007() => !string.IsNullOrEmpty(KodPKD2007);
        public bool ShouldSerializeKodPKD() => !string.IsNullOrEmpty(KodPKD);
    }

    [XmlRoot(ElementName = "P_1")]
    public class P1
    {
        [XmlElement(ElementName = "P_1A")]
        public P1A P1A { get; set; }

        [XmlElement(ElementName = "P_1B")]
        public P1B P1B { get; set; }

        [XmlElement(ElementName = "P_1C")]
        public P1C P1C { get; set; }

        [XmlElement(ElementName = "P_1D")]
        public string P1D { get; set; }


        [XmlElement(ElementName = "P_1E")]
        public string P1E { get; set; }
    }

    [XmlRoot(ElementName = "P_2")]
    public class P2
    {
        /// <summary>
        /// Both dates are written without a time component. DataDoOpis is left out when it is null.
        /// </summary>
        [XmlElement(ElementName = "DataOd", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlElement(ElementName = "DataDo", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataDo { get; set; }

        [XmlElement(ElementName = "DataDoOpis", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string DataDoOpis { get; set; }
    }


    [XmlRoot(ElementName = "P_10")]
    public class P10 : TPozycjaUzytkownika
    {
    }





    [XmlRoot(ElementName = "P_3")]
    public class P3 : TZakresDatOpcjonalnych
    {
    }
    
    [XmlRoot(ElementName = "P_5")]
    public class P5
    {
        /// <summary>
        /// P5A and P5B are ints, so they are always written, as 0 when unset. P5C is written only
        /// when it is not null, and P6 follows the same pattern.
        /// </summary>
        [XmlElement(ElementName = "P_5A")]
        public int P5A { get; set; }

        [XmlElement(ElementName = "P_5B")]
        public int P5B { get; set; }

        [XmlElement(ElementName = "P_5C")]
        public string P5C { get; set; }
    }

    [XmlRoot(ElementName = "P_6")]
    public class P6
    {
        [XmlElement(ElementName = "P_6A")]
        public int P6A { get; set; }

        [XmlElement(ElementName = "P_6B")]
        public string P6B { get; set; }
    }

    [XmlRoot(ElementName = "P_7")]
    public class P7
    {
        /// <summary>
        /// Each string in P7A becomes a separate P_7A element, and P7B, P7C and P7D work the same
        /// way.
        /// </summary>
        [XmlElement(ElementName = "P_7A")]
        public List<string> P7A { get; set; }

        /// <summary>
        /// Concatenates the parts with no separator, so ["ab", "cd"] gives abcd. A null or empty
        /// list yields an empty string, because null?.Count &gt; 0 is false. XmlIgnore keeps this
        /// computed value out of the XML, as with the other JoinField properties.
        /// </summary>
        [XmlIgnore]
        public string P7AJoinField => P7A?.Count > 0 ? String.Join("", P7A) : "";

        
        [XmlElement(ElementName = "P_7B")]
        public List<string> P7B { get; set; }

        [XmlIgnore]
        public string P7BJoinField => P7B?.Count > 0 ? String.Join("", P7B) : "";

        
        
        [XmlElement(ElementName = "P_7C")]
        public List<string> P7C { get; set; }

        [XmlIgnore]
        public string P7CJoinField => P7C?.Count > 0 ? String.Join("", P7C) : "";

        
        
        [XmlElement(ElementName = "P_7D")]
        public List<string> P7D { get; set; }

        [XmlIgnore]
        public string P7DJoinField => P7D?.Count > 0 ? String.Join("", P7D) : "";
    }
}
