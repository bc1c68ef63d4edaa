/*
 * Binds one XML element to properties for System.Xml.Serialization: dates, repeated lists, nested
 * sections and a long run of amounts. Each amount is kept as a decimal or decimal? for code and is
 * paired with a string property that carries the element name, so the XML holds fixed-decimal
 * invariant-culture text. Optional members drop out of the output through nullable types and the
 * ShouldSerialize methods at the end. KursWspolny and WZListSep are computed views that the
 * serializer ignores; they read FaWiersz and WZ, which must be non-null at that point.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KSEF20;

/// <summary>
/// There is no constructor, so every list and nested object starts null until it is assigned or
/// filled by deserialization.
/// </summary>
public class TFa
{
    public string KodWaluty { get; set; }

    /// <summary>
    /// Returns the KursWaluty shared by every FaWiersz row, or null when the rows disagree or there
    /// are none; XmlIgnore keeps it out of the output.
    /// </summary>
    [XmlIgnore]
    public decimal? KursWspolny
    {
        get
        {
            // Takes the first row's rate as the candidate; an empty list gives null here, and a
            // null FaWiersz throws from FirstOrDefault.
            decimal? kurs = FaWiersz.FirstOrDefault()?.KursWaluty;
            // One differing row cancels the candidate: rates 4.30, 4.30, 4.30 return 4.30, while
            // 4.30, 4.31 return null. The first row is compared with itself, so a single row
            // always yields its own rate.
            if (FaWiersz.Any(row => row.KursWaluty != kurs))
                kurs = null;
            return kurs;
        }
    }

    /// <summary>
    /// DataType date makes the serializer write only the calendar part, as yyyy-MM-dd, and drop any
    /// time of day.
    /// </summary>
    [XmlElement(DataType = "date")]
    public DateTime P_1 { get; set; }

    public string P_1M { get; set; }

    /// <summary>
    /// Omitted when null or empty, as ShouldSerializeP_2 below decides.
    /// </summary>
    [XmlSkipIfNullOrEmpty]
    public string P_2 { get; set; }

    /// <summary>
    /// Joins WZ with a comma and a space, so items A and B give "A, B", an empty list gives an
    /// empty string, and a null WZ throws.
    /// </summary>
    [XmlIgnore]
    public string WZListSep => string.Join(", ", WZ);

    /// <summary>
    /// XmlElement on a list writes each item as its own WZ element with no wrapping parent, and
    /// reading collects repeated WZ elements back into the list.
    /// </summary>
    [XmlElement("WZ")]
    public List<string> WZ { get; set; }

    /// <summary>
    /// Nullable date, written date-only like P_1.
    /// </summary>
    [XmlElement(DataType = "date")]
    [XmlSkipIfNull]
    public DateTime? P_6 { get; set; }

    [XmlSkipIfNull]
    public TOkresFa OkresFa { get; set; }


    /// <summary>
    /// Every amount from here to KursWalutyZ follows one pattern: the decimal? holds the value for
    /// code, and the string property right after it binds to the element of that name. XmlAsString
    /// restates the format and parse options that the string property applies.
    /// </summary>
    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_1 { get; set; }
    /// <summary>
    /// The getter formats with two decimals in invariant culture, so 1234.5 becomes "1234.50" and
    /// null becomes an empty string. The setter maps null or empty text to null, parses anything
    /// else with NumberStyles.Any, and leaves the value untouched when parsing fails.
    /// </summary>
    [XmlElement("P_13_1")]
    public string P_13_1AsString { get => P_13_1?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_1 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_1 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_1 { get; set; }
    /// <summary>
    /// NumberStyles.Any with invariant culture accepts comma thousands separators, so "1,234.50"
    /// reads as 1234.50.
    /// </summary>
    [XmlElement("P_14_1")]
    public string P_14_1AsString { get => P_14_1?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_1 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_1 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_1W { get; set; }
    /// <summary>
    /// The same style allows a parenthesised negative: "(15.00)" reads as -15.00.
    /// </summary>
    [XmlElement("P_14_1W")]
    public string P_14_1WAsString { get => P_14_1W?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_1W = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_1W = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_2 { get; set; }
    /// <summary>
    /// Text that does not parse, such as "abc", leaves P_13_2 at whatever it held before, so a
    /// reused object keeps its earlier amount.
    /// </summary>
    [XmlElement("P_13_2")]
    public string P_13_2AsString { get => P_13_2?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_2 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_2 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_2 { get; set; }
    /// <summary>
    /// Formatting rounds only the text: a stored 10.005 writes as "10.01", while P_14_2 keeps all
    /// its digits.
    /// </summary>
    [XmlElement("P_14_2")]
    public string P_14_2AsString { get => P_14_2?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_2 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_2 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_2W { get; set; }
    [XmlElement("P_14_2W")]
    public string P_14_2WAsString { get => P_14_2W?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_2W = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_2W = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_3 { get; set; }
    /// <summary>
    /// Invariant culture fixes the dot as the separator whatever the thread culture, so 7.5 always
    /// writes "7.50" and never "7,50".
    /// </summary>
    [XmlElement("P_13_3")]
    public string P_13_3AsString { get => P_13_3?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_3 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_3 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_3 { get; set; }
    [XmlElement("P_14_3")]
    public string P_14_3AsString { get => P_14_3?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_3 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_3 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_3W { get; set; }
    /// <summary>
    /// Exponent notation is accepted on read: "1.5E3" parses to 1500.
    /// </summary>
    [XmlElement("P_14_3W")]
    public string P_14_3WAsString { get => P_14_3W?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_3W = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_3W = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_4 { get; set; }
    [XmlElement("P_13_4")]
    public string P_13_4AsString { get => P_13_4?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_4 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_4 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_4 { get; set; }
    [XmlElement("P_14_4")]
    public string P_14_4AsString { get => P_14_4?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_4 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_4 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_4W { get; set; }
    [XmlElement("P_14_4W")]
    public string P_14_4WAsString { get => P_14_4W?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_4W = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_4W = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_5 { get; set; }
    [XmlElement("P_13_5")]
    public string P_13_5AsString { get => P_13_5?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_5 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_5 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_14_5 { get; set; }
    [XmlElement("P_14_5")]
    public string P_14_5AsString { get => P_14_5?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_14_5 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_14_5 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_6_1 { get; set; }
    [XmlElement("P_13_6_1")]
    public string P_13_6_1AsString { get => P_13_6_1?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_6_1 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_6_1 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_6_2 { get; set; }
    [XmlElement("P_13_6_2")]
    public string P_13_6_2AsString { get => P_13_6_2?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_6_2 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_6_2 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_6_3 { get; set; }
    [XmlElement("P_13_6_3")]
    public string P_13_6_3AsString { get => P_13_6_3?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_6_3 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_6_3 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_7 { get; set; }
    [XmlElement("P_13_7")]
    public string P_13_7AsString { get => P_13_7?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_7 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_7 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_8 { get; set; }
    [XmlElement("P_13_8")]
    public string P_13_8AsString { get => P_13_8?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_8 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_8 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_9 { get; set; }
    [XmlElement("P_13_9")]
    public string P_13_9AsString { get => P_13_9?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_9 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_9 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_10 { get; set; }
    [XmlElement("P_13_10")]
    public string P_13_10AsString { get => P_13_10?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_10 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_10 = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? P_13_11 { get; set; }
    [XmlElement("P_13_11")]
    public string P_13_11AsString { get => P_13_11?.ToString("0.00", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) P_13_11 = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_13_11 = parsed; } }

    /// <summary>
    /// Unlike the amounts above, P_15 is not nullable and has no skip attribute, so it always has a
    /// value to write.
    /// </summary>
    [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
    public decimal P_15 { get; set; }
    /// <summary>
    /// The getter always gives text, "0.00" for an unset value. The setter has no empty case: empty
    /// or unparsable input is ignored and P_15 keeps its prior value, which is 0 on a fresh object.
    /// </summary>
    [XmlElement("P_15")]
    public string P_15AsString { get => P_15.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_15 = parsed; } }

    /// <summary>
    /// Uses F6, six decimals, where the amounts use two: 4.3 writes as "4.300000" and 4.1234567
    /// rounds to "4.123457".
    /// </summary>
    [XmlAsString("F6", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    [XmlSkipIfNull]
    public decimal? KursWalutyZ { get; set; }
    /// <summary>
    /// Follows the same empty-to-null and failed-parse rules as the amount strings.
    /// </summary>
    [XmlElement("KursWalutyZ")]
    public string KursWalutyZAsString { get => KursWalutyZ?.ToString("F6", CultureInfo.InvariantCulture) ?? ""; set { if (string.IsNullOrEmpty(value)) KursWalutyZ = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) KursWalutyZ = parsed; } }

    public TAdnotacje Adnotacje { get; set; }

    public string RodzajFaktury { get; set; }

    /// <summary>
    /// Left out when null or empty through ShouldSerializePrzyczynaKorekty.
    /// </summary>
    [XmlSkipIfNullOrEmpty]
    public string PrzyczynaKorekty { get; set; }

    /// <summary>
    /// Nullable, so an unset value is distinct from 0.
    /// </summary>
    [XmlSkipIfNull]
    public byte? TypKorekty { get; set; }

    /// <summary>
    /// Each item becomes its own DaneFaKorygowanej element typed as TDaneFaKorygowanej, with no
    /// wrapping parent.
    /// </summary>
    [XmlElement("DaneFaKorygowanej", typeof(TDaneFaKorygowanej))]
    public List<TDaneFaKorygowanej> DaneFaKorygowanej { get; set; }

    /// <summary>
    /// Left out when null or empty through ShouldSerializeOkresFaKorygowanej.
    /// </summary>
    [XmlSkipIfNullOrEmpty]
    public string OkresFaKorygowanej { get; set; }

    /// <summary>
    /// Zero means absent: ShouldSerializeFP writes FP only when it is nonzero, so the byte's
    /// default 0 never reaches the XML.
    /// </summary>
    [XmlSkipIfZero]
    public byte FP { get; set; }

    [XmlSkipIfZero]
    public byte TP { get; set; }

    [XmlElement("DodatkowyOpis")]
    public List<TDodatkowyOpis> DodatkowyOpis { get; set; }

    [XmlElement("FakturaZaliczkowa")]
    public List<TFakturaZaliczkowa> FakturaZaliczkowa { get; set; }

    /// <summary>
    /// Repeated FaWiersz rows; KursWspolny reads this list, so it must be non-null before that
    /// getter is used.
    /// </summary>
    [XmlElement("FaWiersz")]
    public List<TFaWiersz> FaWiersz { get; set; }

    public TRozliczenie Rozliczenie { get; set; }

    public FakturaFAPlatnosc Platnosc { get; set; }

    /// <summary>
    /// Skipped when null through ShouldSerializeWarunkiTransakcji.
    /// </summary>
    [XmlSkipIfNull]
    public TWarunkiTransakcji WarunkiTransakcji { get; set; }

    public TZamowienie Zamowienie { get; set; }

    /// <summary>
    /// XmlSerializer looks up a public bool ShouldSerializeX() by name and writes X only when it
    /// returns true; renaming a property without renaming its method drops the check with no error.
    /// </summary>
    public bool ShouldSerializeOkresFa() => OkresFa is not null;

    public bool ShouldSerializeWarunkiTransakcji() => WarunkiTransakcji is not null;

    /// <summary>
    /// Empty strings count as absent as well as null, so "" is never written as an empty element.
    /// </summary>
    public bool ShouldSerializeP_2() => !string.IsNullOrEmpty(P_2);

    public bool ShouldSerializePrzyczynaKorekty() => !string.IsNullOrEmpty(PrzyczynaKorekty);

    public bool ShouldSerializeOkresFaKorygowanej() => !string.IsNullOrEmpty(OkresFaKorygowanej);

    /// <summary>
    /// A real value of 0 cannot be emitted for FP or TP, since zero doubles as the not-set marker.
    /// </summary>
    public bool ShouldSerializeFP() => FP != 0;
    public bool ShouldSerializeTP() => TP != 0;
}
