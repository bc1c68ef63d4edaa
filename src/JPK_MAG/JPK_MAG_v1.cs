/*
 * Maps the warehouse report XML onto classes that XmlSerializer reads and writes. JPK_MAG1 is the
 * root: it holds a header, the entity block, a warehouse name and up to four optional document
 * sections (PZ, WZ, RW, MM). Each section has the same shape: a list of per-document value
 * records, a list of line items and one control record. Most amounts and quantities are stored as
 * decimal and paired with a string property that carries the element text, formatted with the
 * invariant culture at two or three decimals. Dates use the xs:date type, and the header's
 * creation timestamp goes through a string with a fixed pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_MAG
{
    /// <summary>JPK_MAG (1)</summary>
    [XmlRootAttribute("JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPK_MAG1
    {
        /// <summary>
        /// Created with the report, so callers can fill header fields without a null check.
        /// </summary>
        public TNaglowek Naglowek { get; set; } = new TNaglowek();

        /// <summary>
        /// Also created with the report, so the entity block exists on every new report unless a
        /// caller sets it to null.
        /// </summary>
        public JPKPodmiot1 Podmiot1 { get; set; } = new JPKPodmiot1();

        /// <summary>
        /// XmlSerializer writes elements in declaration order. Moving these properties changes the
        /// element order in the file, which the schema fixes as Naglowek, Podmiot1, Magazyn, then
        /// the document sections.
        /// </summary>
        public string Magazyn { get; set; }

        /// <summary>
        /// Sections start null, so a new report has none of them; assign a section object to
        /// include it.
        /// </summary>
        [XmlSkipIfNull(null)] public JPKPZ PZ { get; set; }
        [XmlSkipIfNull(null)] public JPKWZ WZ { get; set; }
        [XmlSkipIfNull(null)] public JPKRW RW { get; set; }
        [XmlSkipIfNull(null)] public JPKMM MM { get; set; }

        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the property name before writing
        /// that property. Returning false for a null section leaves its element out entirely, so
        /// only the document kinds that were assigned appear in the file.
        /// </summary>
        public bool ShouldSerializePZ() => PZ != null;
        public bool ShouldSerializeWZ() => WZ != null;
        public bool ShouldSerializeRW() => RW != null;
        public bool ShouldSerializeMM() => MM != null;
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/TNaglowek</summary>
    public class TNaglowek
    {
        /// <summary>
        /// Holds the form code text and its two attributes; the attribute defaults come from
        /// TNaglowekKodFormularza.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();

        /// <summary>
        /// An sbyte holds -128..127, starts at 0 and is written as a plain integer, so it must be
        /// set before writing.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public sbyte CelZlozenia { get; set; }

        /// <summary>
        /// Keeps the creation timestamp as a DateTime for code to use; the string property below
        /// produces the element text.
        /// </summary>
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }

        [XmlElement(ElementName = "DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            // The T in the pattern is not a format specifier, so it is copied literally. The time
            // is cut to whole seconds and no offset or Z is added, so 14:05:30.75 is written as
            // T14:05:30. The invariant culture keeps the output independent of regional settings.
            get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parsing uses the invariant culture to match the writer. If the text is null or
                // cannot be parsed, the setter keeps the previous timestamp (DateTime.MinValue on
                // a new header) and does not throw.
                DateTime parsed;
                if (DateTime.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    DataWytworzeniaJPK = parsed;
                }
            }
        }

        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar part as yyyy-MM-dd and drop
        /// the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataOd { get; set; }

        /// <summary>
        /// Same date-only form as DataOd; nothing here checks that DataDo is not earlier than
        /// DataOd.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataDo { get; set; }

        public currCode_Type DomyslnyKodWaluty { get; set; }

        /// <summary>
        /// A null office code is left out of the output rather than written as an empty element.
        /// </summary>
        public string KodUrzedu { get; set; }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/TNaglowek/KodFormularza</summary>
    public class TNaglowekKodFormularza
    {
        /// <summary>
        /// XmlText makes Value the element's text content, next to the two attributes. It starts
        /// null, so the caller must set the form code text.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// These defaults are set on each new instance, so every new header carries them unless a
        /// caller overwrites them.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_MAG (1)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0";
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/TPodmiot1</summary>
    public class JPKPodmiot1
    {
        /// <summary>
        /// Both parts are created up front, so a new report never lacks the identifier or address
        /// object.
        /// </summary>
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; } = new TIdentyfikatorOsobyNiefizycznej();

        public TAdresPolski AdresPodmiotu { get; set; } = new TAdresPolski();
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/PZ</summary>
    public class JPKPZ
    {
        /// <summary>
        /// XmlElement on a list flattens it: each item becomes its own PZWartosc sibling with no
        /// wrapper element, and an empty list writes nothing.
        /// </summary>
        [XmlElement(ElementName = "PZWartosc")]
        public List<JPKPZPZWartosc> PZWartosc { get; set; } = new List<JPKPZPZWartosc>();

        /// <summary>
        /// Because elements follow declaration order, all line items come after all value records.
        /// Lines are siblings of the value records, not children of them.
        /// </summary>
        [XmlElement(ElementName = "PZWiersz")]
        public List<JPKPZPZWiersz> PZWiersz { get; set; } = new List<JPKPZPZWiersz>();

        /// <summary>
        /// Created with the section, so a written PZ section ends with PZCtrl. Its count and sum
        /// are not computed here, so the caller must fill them to agree with the lists.
        /// </summary>
        public JPKPZPZCtrl PZCtrl { get; set; } = new JPKPZPZCtrl();
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/PZ/PZWartosc</summary>
    public class JPKPZPZWartosc
    {
        /// <summary>
        /// A null number is left out of the output.
        /// </summary>
        public string NumerPZ { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataPZ { get; set; }

        /// <summary>
        /// Holds the value as decimal for arithmetic; the string property below produces the
        /// WartoscPZ element text.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscPZ { get; set; }

        [XmlElement(ElementName = "WartoscPZ")]
        public string WartoscPZAsString
        {
            // F2 gives exactly two decimals with a dot and no thousands separator: 1234.5 becomes
            // 1234.50 and 3.14159 becomes 3.14.
            get => WartoscPZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A null or unparsable string leaves the earlier value (0 on a new record)
                // unchanged, so bad input raises no error here.
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    WartoscPZ = parsed;
                }
            }
        }

        [XmlElement(DataType = "date")]
        public DateTime DataOtrzymaniaPZ { get; set; }

        public string Dostawca { get; set; }
        public string NumerFaPZ { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataFaPZ { get; set; }

        /// <summary>
        /// XmlSerializer treats a bool named after a property plus Specified as that property's
        /// presence flag. While it is false (the default), DataFaPZ is not written, and reading
        /// sets it to true when the element is present. Setting DataFaPZ alone is not enough to
        /// output it.
        /// </summary>
        [XmlIgnore] public bool DataFaPZSpecified { get; set; }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/PZ/PZWiersz</summary>
    public class JPKPZPZWiersz
    {
        /// <summary>
        /// Text field with no link in code to NumerPZ; each line stands on its own in the list.
        /// </summary>
        public string Numer2PZ { get; set; }

        public string KodTowaruPZ { get; set; }

        public string NazwaTowaruPZ { get; set; }

        [XmlAsString("F3", TryParse = true)]
        public decimal IloscPrzyjetaPZ { get; set; }

        [XmlElement(ElementName = "IloscPrzyjetaPZ")]
        public string IloscPrzyjetaPZAsString
        {
            // Quantities use F3, three decimals: 2.5 becomes 2.500 and 0.1234 becomes 0.123.
            get => IloscPrzyjetaPZ.ToString("F3",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                // Same lenient parse as the amounts: a failed parse keeps the previous quantity.
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    IloscPrzyjetaPZ = parsed;
                }
            }
        }

        public string JednostkaMiaryPZ { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal CenaJednPZ { get; set; }

        [XmlElement(ElementName = "CenaJednPZ")]
        public string CenaJednPZAsString
        {
            // The unit price uses the same two-decimal form. Nothing multiplies it by the
            // quantity, so WartoscPozycjiPZ is written exactly as set.
            get => CenaJednPZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    CenaJednPZ = parsed;
                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscPozycjiPZ { get; set; }

        [XmlElement(ElementName = "WartoscPozycjiPZ")]
        public string WartoscPozycjiPZAsString
        {
            get => WartoscPozycjiPZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    WartoscPozycjiPZ = parsed;
                }
            }
        }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/PZ/PZCtrl</summary>
    public class JPKPZPZCtrl
    {
        /// <summary>
        /// The count is a string, so it is written as set, and nothing ties it to the length of the
        /// PZWartosc list.
        /// </summary>
        public string LiczbaPZ { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal SumaPZ { get; set; }

        [XmlElement(ElementName = "SumaPZ")]
        public string SumaPZAsString
        {
            // The control sum has the same two-decimal form; it is not computed from PZWartosc
            // here.
            get => SumaPZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    SumaPZ = parsed;
                }
            }
        }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/WZ</summary>
    public class JPKWZ
    {
        /// <summary>
        /// Same flattened layout as the PZ section: WZWartosc and WZWiersz items become repeated
        /// sibling elements.
        /// </summary>
        [XmlElement(ElementName = "WZWartosc")]
        public List<JPKWZWZWartosc> WZWartosc { get; set; } = new List<JPKWZWZWartosc>();

        [XmlElement(ElementName = "WZWiersz")]
        public List<JPKWZWZWiersz> WZWiersz { get; set; } = new List<JPKWZWZWiersz>();

        /// <summary>
        /// Created with the section, so a written WZ section always includes WZCtrl.
        /// </summary>
        public JPKWZWZCtrl WZCtrl { get; set; } = new JPKWZWZCtrl();
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/WZ/WZWartosc</summary>
    public class JPKWZWZWartosc
    {
        public string NumerWZ { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataWZ { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscWZ { get; set; }

        [XmlElement(ElementName = "WartoscWZ")]
        public string WartoscWZAsString
        {
            // The issue document value has two fixed decimals, like WartoscPZ.
            get => WartoscWZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    WartoscWZ = parsed;
                }
            }
        }

        [XmlElement(DataType = "date")]
        public DateTime DataWydaniaWZ { get; set; }

        /// <summary>
        /// Null text fields are omitted from the output.
        /// </summary>
        public string OdbiorcaWZ { get; set; }
        public string NumerFaWZ { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataFaWZ { get; set; }

        /// <summary>
        /// Same presence flag as in PZ: DataFaWZ is written only while this is true.
        /// </summary>
        [XmlIgnore] public bool DataFaWZSpecified { get; set; }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/WZ/WZWiersz</summary>
    public class JPKWZWZWiersz
    {
        public string Numer2WZ { get; set; }

        public string KodTowaruWZ { get; set; }

        public string NazwaTowaruWZ { get; set; }

        [XmlAsString("F3", TryParse = true)]
        public decimal IloscWydanaWZ { get; set; }

        [XmlElement(ElementName = "IloscWydanaWZ")]
        public string IloscWydanaWZAsString
        {
            // The issued quantity uses three decimals, like the PZ quantity.
            get => IloscWydanaWZ.ToString("F3",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    IloscWydanaWZ = parsed;
                }
            }
        }

        public string JednostkaMiaryWZ { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal CenaJednWZ { get; set; }

        [XmlElement(ElementName = "CenaJednWZ")]
        public string CenaJednWZAsString
        {
            // On a failed parse the price keeps its previous value.
            get => CenaJednWZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    CenaJednWZ = parsed;
                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscPozycjiWZ { get; set; }

        [XmlElement(ElementName = "WartoscPozycjiWZ")]
        public string WartoscPozycjiWZAsString
        {
            get => WartoscPozycjiWZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    WartoscPozycjiWZ = parsed;
                }
            }
        }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/WZ/WZCtrl</summary>
    public class JPKWZWZCtrl
    {
        public string LiczbaWZ { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal SumaWZ { get; set; }

        [XmlElement(ElementName = "SumaWZ")]
        public string SumaWZAsString
        {
            // Two fixed decimals; the caller sets this total, it is not summed here.
            get => SumaWZ.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    SumaWZ = parsed;
                }
            }
        }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/RW</summary>
    public class JPKRW
    {
        /// <summary>
        /// RW lists are flattened into repeated RWWartosc and RWWiersz elements in the same way.
        /// </summary>
        [XmlElement(ElementName = "RWWartosc")]
        public List<JPKRWRWWartosc> RWWartosc { get; set; } = new List<JPKRWRWWartosc>();

        [XmlElement(ElementName = "RWWiersz")]
        public List<JPKRWRWWiersz> RWWiersz { get; set; } = new List<JPKRWRWWiersz>();

        /// <summary>
        /// Created with the section, so RWCtrl is written whenever RW is.
        /// </summary>
        public JPKRWRWCtrl RWCtrl { get; set; } = new JPKRWRWCtrl();
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/RW/RWWartosc</summary>
    public class JPKRWRWWartosc
    {
        public string NumerRW { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataRW { get; set; }

        /// <summary>
        /// Unlike the other document values, this one has no fixed-format string companion.
        /// XmlSerializer writes the decimal with its own scale, so 12.5m is written as 12.5, not
        /// 12.50.
        /// </summary>
        public decimal WartoscRW { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataWydaniaRW { get; set; }

        /// <summary>
        /// The RW value record has no invoice fields; it ends with source and destination text.
        /// </summary>
        public string SkadRW { get; set; }
        public string DokadRW { get; set; }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/RW/RWWiersz</summary>
    public class JPKRWRWWiersz
    {
        public string Numer2RW { get; set; }

        public string KodTowaruRW { get; set; }

        public string NazwaTowaruRW { get; set; }

        [XmlAsString("F3", TryParse = true)]
        public decimal IloscWydanaRW { get; set; }

        [XmlElement(ElementName = "IloscWydanaRW")]
        public string IloscWydanaRWAsString
        {
            // Three-decimal quantity, so 7 is written as 7.000.
            get => IloscWydanaRW.ToString("F3",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    IloscWydanaRW = parsed;
                }
            }
        }

        public string JednostkaMiaryRW { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal CenaJednRW { get; set; }

        [XmlElement(ElementName = "CenaJednRW")]
        public string CenaJednRWAsString
        {
            // Two-decimal unit price; a failed parse leaves it unchanged.
            get => CenaJednRW.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    CenaJednRW = parsed;
                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscPozycjiRW { get; set; }

        [XmlElement(ElementName = "WartoscPozycjiRW")]
        public string WartoscPozycjiRWAsString
        {
            get => WartoscPozycjiRW.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    WartoscPozycjiRW = parsed;
                }
            }
        }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/RW/RWCtrl</summary>
    public class JPKRWRWCtrl
    {
        /// <summary>
        /// A string count, written as set.
        /// </summary>
        public string LiczbaRW { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal SumaRW { get; set; }

        [XmlElement(ElementName = "SumaRW")]
        public string SumaRWAsString
        {
            // Two fixed decimals with invariant culture.
            get => SumaRW.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    SumaRW = parsed;
                }
            }
        }
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/MM</summary>
    public class JPKMM
    {
        /// <summary>
        /// IsNullable false means null list items are left out rather than written with xsi:nil. As
        /// in the other sections, each list becomes repeated sibling elements.
        /// </summary>
        [XmlElement(ElementName = "MMWartosc", IsNullable = false)]
        public List<JPKMMMMWartosc> MMWartosc { get; set; } = new List<JPKMMMMWartosc>();

        [XmlElement(ElementName = "MMWiersz", IsNullable = false)]
        public List<JPKMMMMWiersz> MMWiersz { get; set; } = new List<JPKMMMMWiersz>();

        /// <summary>
        /// Created with the section. With IsNullable false, a null MMCtrl is omitted rather than
        /// written as nil.
        /// </summary>
        [XmlElement(IsNullable = false)]
        public JPKMMMMCtrl MMCtrl { get; set; } = new JPKMMMMCtrl();
    }

    /// <summary>thttp://jpk.mf.gov.pl/wzor/2016/03/09/03093/JPK/MM/MMWartosc</summary>
    public class JPKMMMMWartosc
    {
        public string NumerMM { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataMM { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscMM { get; set; }

        [XmlElement(ElementName = "WartoscMM")]
        public string WartoscMMAsString
        {
            // Same two-decimal formatting and lenient parsing as the other document values.
            get => WartoscMM.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    WartoscMM = parsed;
                }
            }
        }

        [XmlElement(DataType = "date")]
        public DateTime DataWydaniaMM { get; set; }

        /// <summary>
        /// Like RW, the MM value record carries source and destination text instead of invoice
        /// details.
        /// </summary>
        public string SkadMM { get; set; }
        public string DokadMM { get; set; }
    }
}
