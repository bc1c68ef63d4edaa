/*
 * Models the FA (3) e-invoice for XmlSerializer, with Faktura_v3 as the root holding the header,
 * seller, buyer, optional third parties, invoice body and footer. Optional bytes are left out
 * through ShouldSerialize methods, and repeated parts are lists written as sibling elements.
 * Decimals in the order classes go out through string twins that fix their format in the invariant
 * culture. A new Faktura_v3 already carries a header with the form code, its two attributes and
 * variant 3.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace KSEF20;

/// <summary>
/// Faktura FA (3). The parts carry no namespace of their own, so every element takes the root's.
/// </summary>
[XmlRoot("Faktura", Namespace = "http://crd.gov.pl/wzor/2025/06/25/13775/")]
public class Faktura_v3
{
    public TNaglowek Naglowek { get; set; } = new TNaglowek();

    public FakturaPodmiot1 Podmiot1 { get; set; }

    public FakturaPodmiot2 Podmiot2 { get; set; }

    /// <summary>
    /// Each list item is written as its own Podmiot3 element directly under Faktura, with no
    /// wrapper element; a null list writes none.
    /// </summary>
    [XmlElement("Podmiot3")]
    public List<FakturaPodmiot3> Podmiot3 { get; set; }

    public TFa Fa { get; set; }

    public FakturaStopka Stopka { get; set; }
}

public class TNaglowek
{
    public TKodFormularza KodFormularza { get; set; } = new TKodFormularza();

    public byte WariantFormularza { get; set; } = 3;

    /// <summary>
    /// A DateTime is always written, so if it is left unset it goes out as DateTime.MinValue.
    /// </summary>
    public DateTime DataWytworzeniaFa { get; set; }

    public string SystemInfo { get; set; }
}

public class TKodFormularza
{
    /// <summary>
    /// The two attributes and the text Value combine, by default, into &lt;KodFormularza
    /// kodSystemowy="FA (3)" wersjaSchemy="1-0E"&gt;FA&lt;/KodFormularza&gt;.
    /// </summary>
    [XmlAttribute]
    public string kodSystemowy { get; set; } = "FA (3)";

    [XmlAttribute]
    public string wersjaSchemy { get; set; } = "1-0E";

    [XmlText]
    public string Value { get; set; } = "FA";
}

/// <summary>
/// Sprzedawca
/// </summary>
public class FakturaPodmiot1
{
    public string PrefiksPodatnika { get; set; }

    public string NrEORI { get; set; }

    public TPodmiot1 DaneIdentyfikacyjne { get; set; }

    public TAdres Adres { get; set; }

    public TAdres AdresKoresp { get; set; }

    [XmlElement("DaneKontaktowe")]
    public List<TDaneKontaktowe> DaneKontaktowe { get; set; }

    public byte? StatusInfoPodatnika { get; set; }

    /// <summary>
    /// XmlSerializer finds this method by its name, and a null status leaves StatusInfoPodatnika
    /// out of the output.
    /// </summary>
    public bool ShouldSerializeStatusInfoPodatnika() => StatusInfoPodatnika.HasValue;
}

/// <summary>
/// Nabywca
/// </summary>
public class FakturaPodmiot2
{
    public string NrEORI { get; set; }

    public TPodmiot2 DaneIdentyfikacyjne { get; set; }

    public TAdres Adres { get; set; }

    public TAdres AdresKoresp { get; set; }

    [XmlElement("DaneKontaktowe")]
    public List<TDaneKontaktowe> DaneKontaktowe { get; set; }

    public string NrKlienta { get; set; }

    public string IDNabywcy { get; set; }

    /// <summary>
    /// 1 = the buyer is a local government unit (JST), 2 = it is not; GV likewise for a VAT group.
    /// </summary>
    public byte JST { get; set; } = 2;

    /// <summary>
    /// JST and GV are plain bytes, so both are always written, and a new buyer carries 2 for each
    /// until it is set.
    /// </summary>
    public byte GV { get; set; } = 2;
}

/// <summary>
/// Podmiot trzeci
/// </summary>
public class FakturaPodmiot3
{
    public string IDNabywcy { get; set; }

    public string NrEORI { get; set; }

    public TPodmiot2 DaneIdentyfikacyjne { get; set; }

    public TAdres Adres { get; set; }

    public TAdres AdresKoresp { get; set; }

    [XmlElement("DaneKontaktowe")]
    public List<TDaneKontaktowe> DaneKontaktowe { get; set; }

    public byte? Rola { get; set; }

    /// <summary>
    /// Rola and RolaInna are each written only when they hold a value.
    /// </summary>
    public bool ShouldSerializeRola() => Rola.HasValue;

    public byte? RolaInna { get; set; }

    public bool ShouldSerializeRolaInna() => RolaInna.HasValue;

    public string OpisRoli { get; set; }

    public string NrKlienta { get; set; }
}

public class TPodmiot1
{
    public string NIP { get; set; }

    public string Nazwa { get; set; }
}

/// <summary>
/// One of NIP, KodUE with NrVatUE, KodKraju with NrID, or BrakID identifies the party.
/// </summary>
public class TPodmiot2
{
    /// <summary>
    /// Null properties are not written, so filling only the fields of the chosen variant yields
    /// that variant alone, with elements in declaration order.
    /// </summary>
    public string NIP { get; set; }

    public string KodUE { get; set; }

    public string NrVatUE { get; set; }

    public string KodKraju { get; set; }

    public string NrID { get; set; }

    public byte? BrakID { get; set; }

    public bool ShouldSerializeBrakID() => BrakID.HasValue;

    public string Nazwa { get; set; }
}

public class TAdres
{
    public string KodKraju { get; set; }

    public string AdresL1 { get; set; }

    public string AdresL2 { get; set; }

    public string GLN { get; set; }
}

public class TDaneKontaktowe
{
    public string Email { get; set; }

    public string Telefon { get; set; }
}

/// <summary>
/// Zamówienie, for an advance invoice: its value and its lines. Not the same as TZamowienia, which
/// holds an order's date and number under WarunkiTransakcji.
/// </summary>
public class TZamowienie
{
    [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
    public decimal WartoscZamowienia { get; set; }
    /// <summary>
    /// The string twin carries the element, so 1234.5 goes out as "1234.50". On read,
    /// NumberStyles.Any with the invariant culture takes "1,234.50" as 1234.50. Text that fails to
    /// parse leaves the previous value in place.
    /// </summary>
    [XmlElement("WartoscZamowienia")]
    public string WartoscZamowieniaAsString { get => WartoscZamowienia.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) WartoscZamowienia = parsed; } }

    [XmlElement("ZamowienieWiersz")]
    public List<TZamowienieWiersz> ZamowienieWiersz { get; set; }
}

public class TZamowienieWiersz
{
    /// <summary>
    /// The row number is an int, so it is always written, and it is 0 if never set.
    /// </summary>
    public int NrWierszaZam { get; set; }

    public string P_7Z { get; set; }

    public string IndeksZ { get; set; }

    public string P_8AZ { get; set; }

    [XmlAsString("F6", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    public decimal? P_8BZ { get; set; }
    /// <summary>
    /// A null quantity gives a null string, so the element is left out, and an empty element reads
    /// back as null. F6 writes six decimals, so 2.5 becomes "2.500000".
    /// </summary>
    [XmlElement("P_8BZ")]
    public string P_8BZAsString { get => P_8BZ?.ToString("F6", CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) P_8BZ = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_8BZ = parsed; } }

    [XmlAsString("F8", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    public decimal? P_9AZ { get; set; }
    /// <summary>
    /// Works like P_8BZ but with eight decimals, so 12.3 becomes "12.30000000".
    /// </summary>
    [XmlElement("P_9AZ")]
    public string P_9AZAsString { get => P_9AZ?.ToString("F8", CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) P_9AZ = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_9AZ = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    public decimal? P_11NettoZ { get; set; }
    /// <summary>
    /// Net and VAT amounts use two decimals like WartoscZamowienia, but unlike it they stay
    /// optional and are omitted when null.
    /// </summary>
    [XmlElement("P_11NettoZ")]
    public string P_11NettoZAsString { get => P_11NettoZ?.ToString("0.00", CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) P_11NettoZ = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_11NettoZ = parsed; } }

    [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
    public decimal? P_11VatZ { get; set; }
    [XmlElement("P_11VatZ")]
    public string P_11VatZAsString { get => P_11VatZ?.ToString("0.00", CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) P_11VatZ = null; else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed)) P_11VatZ = parsed; } }

    public string P_12Z { get; set; }
}

public class FakturaStopka
{
    /// <summary>
    /// Informacje and Rejestry are written as repeated elements directly inside Stopka, without a
    /// wrapper of their own.
    /// </summary>
    [XmlElement("Informacje")]
    public List<FakturaStopkaInformacje> Informacje { get; set; }

    [XmlElement("Rejestry")]
    public List<FakturaStopkaRejestry> Rejestry { get; set; }
}

public class FakturaStopkaInformacje
{
    public string StopkaFaktury { get; set; }
}

public class FakturaStopkaRejestry
{
    public string PelnaNazwa { get; set; }

    public string KRS { get; set; }

    public string REGON { get; set; }

    public string BDO { get; set; }
}
