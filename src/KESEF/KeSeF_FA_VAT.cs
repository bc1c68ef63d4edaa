/*
 * Defines XML-serializable parts of an invoice: a line item, payment data, transaction conditions
 * and a footer. On the line item, each optional string is left out through a ShouldSerialize
 * method when it is null or empty. Each nullable decimal is paired with a string property that has
 * the same element name, formats with the invariant culture and a fixed number of decimals, and
 * parses back. The payment, transaction and footer classes are plain nested holders with no
 * defaults: their reference-type members stay null until assigned. Their value-type members (byte,
 * uint, ulong, DateTime) are always written, as zero or the default when unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace KESEF
{
    #region TaFWiersz
    /// <summary>
    /// One invoice line; most members are optional, and NrWierszaFa, an int, is always written, as
    /// 0 if never set.
    /// </summary>
    public class TFaWiersz
    {
        public int NrWierszaFa { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string UU_ID { get; set; }

        /// <summary>
        /// The date data type keeps only the calendar date of the value.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? P_6A { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string P_7 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string Indeks { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string GTIN { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string PKWiU { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string CN { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string PKOB { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string P_8A { get; set; }

        [XmlAsString("F6", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_8B { get; set; }

        /// <summary>
        /// Getter: six fixed decimals with a '.' separator, so 2.5 becomes "2.500000", and an empty
        /// string when there is no value. Setter: null or empty clears the value, and unparsable
        /// text leaves it unchanged. NumberStyles.Any with the invariant culture treats ',' as a
        /// group separator, so "1,5" parses as 15 and "1,234.5" as 1234.5.
        /// </summary>
        [XmlElement(ElementName = "P_8B")]
        public string P_8BAsString { get => P_8B.HasValue ? P_8B.Value.ToString("F6", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_8B = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_8B = _value; } } }

        [XmlAsString("F8", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_9A { get; set; }

        /// <summary>
        /// Same pattern as P_8BAsString but with eight fixed decimals, so 0.1 is written as
        /// "0.10000000".
        /// </summary>
        [XmlElement(ElementName = "P_9A")]
        public string P_9AAsString { get => P_9A.HasValue ? P_9A.Value.ToString("F8", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_9A = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_9A = _value; } } }

        [XmlAsString("F8", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_9B { get; set; }

        [XmlElement(ElementName = "P_9B")]
        public string P_9BAsString { get => P_9B.HasValue ? P_9B.Value.ToString("F8", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_9B = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_9B = _value; } } }

        [XmlAsString("F8", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_10 { get; set; }

        [XmlElement(ElementName = "P_10")]
        public string P_10AsString { get => P_10.HasValue ? P_10.Value.ToString("F8", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_10 = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_10 = _value; } } }

        /// <summary>
        /// The custom "0.00" format always gives exactly two decimals and no group separators, so
        /// 1234.5 becomes "1234.50" and -3 becomes "-3.00".
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_11 { get; set; }

        [XmlElement(ElementName = "P_11")]
        public string P_11AsString { get => P_11.HasValue ? P_11.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_11 = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_11 = _value; } } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_11A { get; set; }

        [XmlElement(ElementName = "P_11A")]
        public string P_11AAsString { get => P_11A.HasValue ? P_11A.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_11A = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_11A = _value; } } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_11Vat { get; set; }

        [XmlElement(ElementName = "P_11Vat")]
        public string P_11VatAsString { get => P_11Vat.HasValue ? P_11Vat.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_11Vat = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_11Vat = _value; } } }

        [XmlSkipIfNullOrEmpty]
        public string P_12 { get; set; }

        [XmlAsString("F6", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_12_XII { get; set; }

        /// <summary>
        /// Six fixed decimals, like P_8B; the setter follows the same null, empty and
        /// unparsable-input rules.
        /// </summary>
        [XmlElement(ElementName = "P_12_XII")]
        public string P_12_XIIAsString { get => P_12_XII.HasValue ? P_12_XII.Value.ToString("F6", System.Globalization.CultureInfo.InvariantCulture) : ""; set { if (string.IsNullOrEmpty(value)) { P_12_XII = null; } else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal _value)) { P_12_XII = _value; } } }

        /// <summary>
        /// The string ShouldSerialize methods below all use one rule: the element is written only
        /// when its text is neither null nor empty, so an empty string and a missing value give the
        /// same output.
        /// </summary>
        public bool ShouldSerializeUU_ID()
        {
            return !string.IsNullOrEmpty(UU_ID);
        }
        public bool ShouldSerializeP_7()
        {
            return !string.IsNullOrEmpty(P_7);
        }
        public bool ShouldSerializeIndeks()
        {
            return !string.IsNullOrEmpty(Indeks);
        }
        public bool ShouldSerializeGTIN()
        {
            return !string.IsNullOrEmpty(GTIN);
        }
        public bool ShouldSerializePKWiU()
        {
            return !string.IsNullOrEmpty(PKWiU);
        }
        public bool ShouldSerializeCN()
        {
            return !string.IsNullOrEmpty(CN);
        }
        public bool ShouldSerializePKOB()
        {
            return !string.IsNullOrEmpty(PKOB);
        }
        public bool ShouldSerializeP_8A()
        {
            return !string.IsNullOrEmpty(P_8A);
        }
        public bool ShouldSerializeP_12()
        {
            return !string.IsNullOrEmpty(P_12);
        }
        /// <summary>
        /// These gate the string twins, so an element appears only when its decimal has a value;
        /// the getters' empty-string branch is therefore never written under these names.
        /// </summary>
        public bool ShouldSerializeP_8BAsString() { return P_8B.HasValue; }
        public bool ShouldSerializeP_9AAsString() { return P_9A.HasValue; }
        public bool ShouldSerializeP_9BAsString() { return P_9B.HasValue; }
        public bool ShouldSerializeP_10AsString() { return P_10.HasValue; }
        public bool ShouldSerializeP_11AsString() { return P_11.HasValue; }
        public bool ShouldSerializeP_11AAsString() { return P_11A.HasValue; }
        public bool ShouldSerializeP_11VatAsString() { return P_11Vat.HasValue; }
        public bool ShouldSerializeP_12_XIIAsString() { return P_12_XII.HasValue; }
    }
    #endregion

    #region Platnosc
    /// <summary>
    /// Groups the payment terms; the two object members are null unless assigned, while
    /// FormaPlatnosci is always written.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFAPlatnosc
    {

        public TFaTerminyPlatnosci TerminPlatnosci { get; set; }

        /// <summary>
        /// An unset value serializes as 0, which is outside the listed codes.
        /// </summary>
        public byte FormaPlatnosci { get; set; } // 1=gotówka;2=karta;3=bon;4=czek;5=kredyt;6=przelew;7=mobilna

        public FakturaFAPlatnoscRachunekBankowyFaktora RachunekBankowyFaktora { get; set; }

    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class TFaTerminyPlatnosci
    {
        /// <summary>
        /// With XmlElement on the list, each date is written as its own sibling Termin element
        /// inside TerminPlatnosci, date part only; a null or empty list writes no Termin elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Termin", DataType = "date")]
        public List<DateTime> TerminPlatnosci { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAPlatnoscRachunekBankowyFaktora
    {

        /// <summary>
        /// Held as text rather than a number, so leading zeros survive and account numbers longer
        /// than any built-in integral type can still be stored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NrRBPL { get; set; }

        /// <summary>
        /// Written as a numeric byte, not as an XML boolean.
        /// </summary>
        public byte RachunekWlasnyBanku { get; set; } // 1=Tak 0=Nie 

        public string NazwaBanku { get; set; }

    }
    #endregion

    #region Transakcji
    /// <summary>
    /// All members are reference types that stay null until set, so an empty instance produces only
    /// its outer element.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcji
    {

        public FakturaFAWarunkiTransakcjiZamowienia Zamowienia { get; set; }

        public string NrPartiiTowaru { get; set; }

        public string WarunkiDostawy { get; set; }

        public FakturaFAWarunkiTransakcjiTransport Transport { get; set; }

    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiZamowienia
    {

        /// <summary>
        /// Written as a date only; being a non-nullable DateTime, it is always present and defaults
        /// to DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime DataZamowienia { get; set; }

        /// <summary>
        /// Numeric, so any order number containing letters or leading zeros cannot be held as it
        /// is.
        /// </summary>
        public uint NrZamowienia { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransport
    {

        public byte RodzajTransportu { get; set; }

        public FakturaFAWarunkiTransakcjiTransportPrzewoznik Przewoznik { get; set; }

        public byte OpisLadunku { get; set; }

        public string JednostkaOpakowania { get; set; }

        public FakturaFAWarunkiTransakcjiTransportWysylkaZ WysylkaZ { get; set; }

        public FakturaFAWarunkiTransakcjiTransportWysylkaDo WysylkaDo { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportPrzewoznik
    {

        public FakturaFAWarunkiTransakcjiTransportPrzewoznikDaneIdentyfikacyjne DaneIdentyfikacyjne { get; set; }

        public FakturaFAWarunkiTransakcjiTransportPrzewoznikAdresPrzewoznika AdresPrzewoznika { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportPrzewoznikDaneIdentyfikacyjne
    {

        /// <summary>
        /// Numeric, unlike the string NIP of the JPK subject, so leading zeros are lost and an
        /// unset value is written as 0.
        /// </summary>
        public ulong NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        public string NazwaHandlowa { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportPrzewoznikAdresPrzewoznika
    {

        public FakturaFAWarunkiTransakcjiTransportPrzewoznikAdresPrzewoznikaAdresPol AdresPol { get; set; }

    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportPrzewoznikAdresPrzewoznikaAdresPol
    {

        public string KodKraju { get; set; }

        public string Ulica { get; set; }

        /// <summary>
        /// A byte holds only 0 to 255, so house numbers above that or containing letters cannot be
        /// stored.
        /// </summary>
        public byte NrDomu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportWysylkaZ
    {

        public FakturaFAWarunkiTransakcjiTransportWysylkaZAdresPol AdresPol { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportWysylkaZAdresPol
    {

        public string KodKraju { get; set; }

        public string Ulica { get; set; }

        public byte NrDomu { get; set; }

        /// <summary>
        /// Like NrDomu, limited to 0 to 255 and written as 0 when unset.
        /// </summary>
        public byte NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportWysylkaDo
    {

        public FakturaFAWarunkiTransakcjiTransportWysylkaDoAdresPol AdresPol { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFAWarunkiTransakcjiTransportWysylkaDoAdresPol
    {

        public string KodKraju { get; set; }

        public string Ulica { get; set; }

        public byte NrDomu { get; set; }

        public byte NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }
    }
    #endregion

    #region Stopka 

    /// <summary>
    /// Holds the free-text footer and the registry numbers; both members are null until assigned.
    /// </summary>
    public class FakturaStopka
    {
        public FakturaStopkaInformacje Informacje { get; set; }
        public FakturaStopkaRejestry Rejestry { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaStopkaInformacje
    {
        public string StopkaFaktury { get; set; }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaStopkaRejestry
    {
        /// <summary>
        /// Registry identifiers are kept as strings, so leading zeros and the exact text given are
        /// preserved.
        /// </summary>
        public string KRS { get; set; }
        public string REGON { get; set; }
        public string BDO { get; set; }
    }
    #endregion
}
