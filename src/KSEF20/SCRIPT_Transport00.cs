/*
 * Plain data classes that map invoice sections to XML through System.Xml.Serialization, holding
 * exemption flags, discount terms, margin flags, corrected-invoice data, invoice lines, settlement
 * totals and the payment block. Optional strings are paired with ShouldSerialize methods, which
 * XmlSerializer calls by name, so null and "" both leave the element out. Each decimal amount is
 * paired with a string property under the same element name that formats it with the invariant
 * culture at a fixed precision and parses text back into it. The classes share no state and need
 * no call order. FakturaFAPlatnosc nests the payment, bank-account and transaction types declared
 * alongside in this namespace.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace KSEF20 {

    /// <summary>
    /// Exemption block: two nullable byte markers plus three optional texts, each text guarded by
    /// its own ShouldSerialize method.
    /// </summary>
    public class TZwolnienie {

        [XmlSkipIfNull]
        public byte? P_19 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? P_19A { get; set; }

        /// <summary>
        /// Returns false for both null and "", so an empty string never produces an empty P_19A
        /// element; P_19B and P_19C follow the same rule.
        /// </summary>
        public bool ShouldSerializeP_19A() => !string.IsNullOrEmpty(P_19A);

        [XmlSkipIfNullOrEmpty]
        public string? P_19B { get; set; }

        public bool ShouldSerializeP_19B() => !string.IsNullOrEmpty(P_19B);

        [XmlSkipIfNullOrEmpty]
        public string? P_19C { get; set; }

        public bool ShouldSerializeP_19C() => !string.IsNullOrEmpty(P_19C);

        [XmlSkipIfNull]
        public byte? P_19N { get; set; }
    }

    /// <summary>
    /// Neither string has a ShouldSerialize method, so an empty string here is still written as an
    /// empty element, while null is left out.
    /// </summary>
    public class TSkonto {

        public string? WarunkiSkonta { get; set; }

        public string? WysokoscSkonta { get; set; }
    }


    /// <summary>
    /// Holds only nullable byte markers and no text or amounts.
    /// </summary>
    public class TPMarzy {

        [XmlSkipIfNull]
        public byte? P_PMarzy { get; set; }

        [XmlSkipIfNull]
        public byte? P_PMarzy_2 { get; set; }

        [XmlSkipIfNull]
        public byte? P_PMarzy_3_1 { get; set; }

        [XmlSkipIfNull]
        public byte? P_PMarzy_3_2 { get; set; }

        [XmlSkipIfNull]
        public byte? P_PMarzy_3_3 { get; set; }

        [XmlSkipIfNull]
        public byte? P_PMarzyN { get; set; }
    }

    public class TDaneFaKorygowanej {

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar part in yyyy-MM-dd form and
        /// drop the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime? DataWystFaKorygowanej { get; set; }

        public string? NrFaKorygowanej { get; set; }

        [XmlSkipIfNull]
        public byte? NrKSeF { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? NrKSeFFaKorygowanej { get; set; }

        /// <summary>
        /// Suppresses the element for null and "" alike, so only a non-empty number is written.
        /// </summary>
        public bool ShouldSerializeNrKSeFFaKorygowanej() => !string.IsNullOrEmpty(NrKSeFFaKorygowanej);

        [XmlSkipIfNull]
        public byte? NrKSeFN { get; set; }
    }

    public class TNoweSrodkiTransportu {

        /// <summary>
        /// Defaults to 1, so a freshly created instance emits P_22N without any setup.
        /// </summary>
        [XmlSkipIfNotEqual(1)]
        public byte P_22N { get; set; } = 1;
        /// <summary>
        /// Any value other than 1, for example 0, makes this return false and removes the element
        /// entirely; there is no way to write a different value.
        /// </summary>
        public bool ShouldSerializeP_22N() => P_22N == 1;
    }

    /// <summary>
    /// One invoice line, with optional codes as guarded strings and every amount held as a nullable
    /// decimal plus a formatted text twin.
    /// </summary>
    public class TFaWiersz {

        /// <summary>
        /// A plain int with no guard, so it is always written and is 0 on a new instance unless the
        /// caller numbers the line.
        /// </summary>
        public int NrWierszaFa { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? UU_ID { get; set; }

        public bool ShouldSerializeUU_ID() => !string.IsNullOrEmpty(UU_ID);

        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? P_6A { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? P_7 { get; set; }

        public bool ShouldSerializeP_7() => !string.IsNullOrEmpty(P_7);

        [XmlSkipIfNullOrEmpty]
        public string? Indeks { get; set; }

        public bool ShouldSerializeIndeks() => !string.IsNullOrEmpty(Indeks);

        [XmlSkipIfNullOrEmpty]
        public string? GTIN { get; set; }

        public bool ShouldSerializeGTIN() => !string.IsNullOrEmpty(GTIN);

        [XmlSkipIfNullOrEmpty]
        public string? PKWiU { get; set; }

        public bool ShouldSerializePKWiU() => !string.IsNullOrEmpty(PKWiU);

        [XmlSkipIfNullOrEmpty]
        public string? CN { get; set; }

        public bool ShouldSerializeCN() => !string.IsNullOrEmpty(CN);

        [XmlSkipIfNullOrEmpty]
        public string? PKOB { get; set; }

        public bool ShouldSerializePKOB() => !string.IsNullOrEmpty(PKOB);

        [XmlSkipIfNullOrEmpty]
        public string? P_8A { get; set; }

        public bool ShouldSerializeP_8A() => !string.IsNullOrEmpty(P_8A);

        /// <summary>
        /// Six-place amount; the text twin below is what carries the P_8B element name.
        /// </summary>
        [XmlAsString("F6", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_8B { get; set; }

        [XmlElement(ElementName = "P_8B")]
        public string P_8BAsString {
            // Null yields "", otherwise six fixed decimals in invariant culture: 2.5m gives
            // "2.500000".
            get {
                if (P_8B == null) {
                    return "";
                }
                return P_8B.Value.ToString("F6", CultureInfo.InvariantCulture);
            }
            // Null or "" clears the amount. Text that fails to parse is ignored and leaves the
            // previous value in place. With NumberStyles.Any and the invariant culture a comma is
            // read as a group separator, so "1,250.5" becomes 1250.5.
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_8B = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_8B = result;
                }
            }
        }

        /// <summary>
        /// Eight-place amount, parsed and formatted the same way as P_8B.
        /// </summary>
        [XmlAsString("F8", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_9A { get; set; }

        [XmlElement(ElementName = "P_9A")]
        public string P_9AAsString {
            // A value of 0.23m is written as "0.23000000".
            get {
                if (P_9A == null) {
                    return "";
                }
                return P_9A.Value.ToString("F8", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_9A = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_9A = result;
                }
            }
        }

        /// <summary>
        /// Eight-place amount.
        /// </summary>
        [XmlAsString("F8", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_9B { get; set; }


        [XmlElement(ElementName = "P_9B")]
        public string P_9BAsString {
            get {
                if (P_9B == null) {
                    return "";
                }
                return P_9B.Value.ToString("F8", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_9B = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_9B = result;
                }
            }
        }

        /// <summary>
        /// Eight-place amount.
        /// </summary>
        [XmlAsString("F8", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_10 { get; set; }

        [XmlElement(ElementName = "P_10")]
        public string P_10AsString {
            get {
                if (P_10 == null) {
                    return "";
                }
                return P_10.Value.ToString("F8", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_10 = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_10 = result;
                }
            }
        }

        /// <summary>
        /// Written with the "0.00" pattern, always two decimals after rounding.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_11 { get; set; }

        [XmlElement(ElementName = "P_11")]
        public string P_11AsString {
            // Null yields ""; 12.3456m gives "12.35" and 7m gives "7.00", so precision beyond
            // cents is lost when the text is read back.
            get {
                if (P_11 == null) {
                    return "";
                }
                return P_11.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_11 = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_11 = result;
                }
            }
        }

        /// <summary>
        /// Two-decimal amount, formatted like P_11.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_11A { get; set; }

        [XmlElement(ElementName = "P_11A")]
        public string P_11AAsString {
            get {
                if (P_11A == null) {
                    return "";
                }
                return P_11A.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_11A = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_11A = result;
                }
            }
        }

        /// <summary>
        /// Two-decimal amount, formatted like P_11.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_11Vat { get; set; }

        [XmlElement(ElementName = "P_11Vat")]
        public string P_11VatAsString {
            get {
                if (P_11Vat == null) {
                    return "";
                }
                return P_11Vat.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_11Vat = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_11Vat = result;
                }
            }
        }

        /// <summary>
        /// Kept as free text rather than a decimal, so its value is written exactly as assigned.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string? P_12 { get; set; }

        public bool ShouldSerializeP_12() => !string.IsNullOrEmpty(P_12);

        /// <summary>
        /// Six-place value.
        /// </summary>
        [XmlAsString("F6", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_12_XII { get; set; }

        [XmlElement(ElementName = "P_12_XII")]
        public string P_12_XIIAsString {
            get {
                if (P_12_XII == null) {
                    return "";
                }
                return P_12_XII.Value.ToString("F6", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    P_12_XII = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        P_12_XII = result;
                }
            }
        }

        [XmlSkipIfNullOrEmpty]
        public string? GTU { get; set; }

        public bool ShouldSerializeGTU() => !string.IsNullOrEmpty(GTU);

        [XmlSkipIfNullOrEmpty]
        public string? Procedura { get; set; }

        public bool ShouldSerializeProcedura() => !string.IsNullOrEmpty(Procedura);

        /// <summary>
        /// Six-place rate, so 4.3m is written as "4.300000".
        /// </summary>
        [XmlAsString("F6", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? KursWaluty { get; set; }

        [XmlElement(ElementName = "KursWaluty")]
        public string KursWalutyAsString {
            get {
                if (KursWaluty == null) {
                    return "";
                }
                return KursWaluty.Value.ToString("F6", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    KursWaluty = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        KursWaluty = result;

                }
            }
        }

        [XmlSkipIfNull]
        public byte? StanPrzed { get; set; }
    }

    /// <summary>
    /// Settlement block. Each list of reason-and-amount entries sits beside a separately stored
    /// total. Nothing in this class sums Obciazenia or Odliczenia, so the caller must keep
    /// SumaObciazen and SumaOdliczen consistent with them.
    /// </summary>
    public class TRozliczenie {

        /// <summary>
        /// XmlElement on a list writes each entry as its own Obciazenia element with no wrapping
        /// container.
        /// </summary>
        [XmlElement(typeof(TKwotaPowod), ElementName="Obciazenia")]
        public List<TKwotaPowod>? Obciazenia { get; set; }

        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? SumaObciazen { get; set; }

        /// <summary>
        /// Null gives ""; otherwise two decimals, as with the line amounts.
        /// </summary>
        [XmlElement(ElementName = "SumaObciazen")]
        public string SumaObciazenAsString {
            get {
                if (SumaObciazen == null) {
                    return "";
                }
                return SumaObciazen.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    SumaObciazen = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        SumaObciazen = result;

                }
            }
        }

        /// <summary>
        /// Repeated Odliczenia elements, one per entry, with no container.
        /// </summary>
        [XmlElement(typeof(TKwotaPowod), ElementName = "Odliczenia")]
        public List<TKwotaPowod>? Odliczenia { get; set; }

        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? SumaOdliczen { get; set; }

        [XmlElement(ElementName = "SumaOdliczen")]
        public string SumaOdliczenAsString {
            get {
                if (SumaOdliczen == null) {
                    return "";
                }
                return SumaOdliczen.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    SumaOdliczen = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        SumaOdliczen = result;

                }
            }
        }

        /// <summary>
        /// Two-decimal amount kept separately from DoRozliczenia; neither is derived from the other
        /// here.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? DoZaplaty { get; set; }

        [XmlElement(ElementName = "DoZaplaty")]
        public string DoZaplatyAsString {
            get {
                if (DoZaplaty == null) {
                    return "";
                }
                return DoZaplaty.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    DoZaplaty = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        DoZaplaty = result;

                }
            }
        }

        [XmlAsString("0.00", TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? DoRozliczenia { get; set; }

        [XmlElement(ElementName = "DoRozliczenia")]
        public string DoRozliczeniaAsString {
            get {
                if (DoRozliczenia == null) {
                    return "";
                }
                return DoRozliczenia.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    DoRozliczenia = null;
                }
                else {
                    if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                        DoRozliczenia = result;

                }
            }
        }
    }

    /// <summary>
    /// One amount paired with its reason text, used for both charges and deductions.
    /// </summary>
    public class TKwotaPowod {

        /// <summary>
        /// Non-nullable, so it starts at 0 and can never be absent.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        public decimal Kwota { get; set; }

        /// <summary>
        /// The getter never returns "": 0 is written as "0.00". The setter has no empty branch, so
        /// null, "" or unparsable text leave Kwota unchanged.
        /// </summary>
        [XmlElement(ElementName = "Kwota")]
        public string KwotaAsString {
            get {
                return Kwota.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                    Kwota = result;
            }
        }


        public string? Powod { get; set; }
    }

    /// <summary>
    /// Payment block. Its nested objects and lists are all nullable and are left out of the XML
    /// when null.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFAPlatnosc {

        [XmlSkipIfNull]
        public byte? Zaplacono { get; set; }

        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataZaplaty { get; set; }

        [XmlSkipIfNull]
        public byte? ZnacznikZaplatyCzesciowej { get; set; }

        /// <summary>
        /// Each partial payment becomes its own ZaplataCzesciowa element.
        /// </summary>
        [XmlElement(ElementName = "ZaplataCzesciowa")]
        public List<TZaplataCzesciowa>? ZaplataCzesciowa { get; set; }

        /// <summary>
        /// Nested due-date structure that can carry dates, a descriptive term, or both.
        /// </summary>
        public TFaTerminyPlatnosci? TerminPlatnosci { get; set; }

        [XmlSkipIfNull]
        public byte? FormaPlatnosci { get; set; }

        [XmlSkipIfNull]
        public byte? PlatnoscInna { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? OpisPlatnosci { get; set; }

        public bool ShouldSerializeOpisPlatnosci() => !string.IsNullOrEmpty(OpisPlatnosci);

        /// <summary>
        /// This list and the next share the TRachunekBankowy shape and differ only in element name,
        /// so one account type serves both uses.
        /// </summary>
        [XmlElement("RachunekBankowy", typeof(TRachunekBankowy))]
        public List<TRachunekBankowy>? RachunekBankowy { get; set; }

        [XmlElement("RachunekBankowyFaktora", typeof(TRachunekBankowy))]
        public List<TRachunekBankowy>? RachunekBankowyFaktora { get; set; }

        public TSkonto? Skonto { get; set; }


        [XmlSkipIfNullOrEmpty]
        public string? LinkDoPlatnosci { get; set; }

        /// <summary>
        /// Suppresses the element for null and "".
        /// </summary>
        public bool ShouldSerializeLinkDoPlatnosci() => !string.IsNullOrEmpty(LinkDoPlatnosci);

        public TWarunkiTransakcji? WarunkiTransakcji { get; set; }
    }
}
