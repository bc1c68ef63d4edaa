/*
 * XmlSerializer types for the shared parts of the financial statement XML: seat and addresses,
 * amount rows, additional-information items, legal bases and date ranges. Each decimal amount is
 * paired with a string property that is bound to the element; it writes invariant-culture text
 * with exactly two decimals and reads it back with TryParse, so text that does not parse leaves
 * the previous value in place. Nullable amounts become empty text. RP and the optional legal-basis
 * parts are left out through ShouldSerialize methods when they hold no value. Many elements name
 * the StrukturyDanychSprFin namespace explicitly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLStrukturyDanychSprFin
{
    /// <summary>
    /// Holds a Polish address and a foreign address as separate properties. Nothing here requires
    /// that only one is set, and a null one is not written.
    /// </summary>
    public class Siedziba
    {
        public AdresPolski AdresPol { get; set; }
        public AdresZagraniczny AdresZagr { get; set; }
    }

    /// <summary>
    /// Company name paired with its seat.
    /// </summary>
    public class TNazwaSiedziba
    {
        [XmlElement("NazwaFirmy", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string NazwaFirmy { get; set; }
        [XmlElement("Siedziba", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public Siedziba Siedziba { get; set; }
    }
    /// <summary>
    /// Plain text fields with no checks or formatting; values such as KodPocztowy are written
    /// exactly as stored.
    /// </summary>
    public class AdresPolski
    {
        public string KodKraju { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
    }

    /// <summary>
    /// Same text fields as AdresPolski, without Wojewodztwo, Powiat and Gmina.
    /// </summary>
    public class AdresZagraniczny
    {
        public string KodKraju { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
    }

    /// <summary>
    /// Amounts of one statement row: KwotaA and KwotaB are always written, and KwotaB1 may be
    /// absent.
    /// </summary>
    public class TKwotyPozycji
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The getter rounds to two places with a dot, so 1234.5 gives 1234.50 and 12.3456 gives
        /// 12.35. The setter accepts a sign, surrounding spaces and comma thousands separators, so
        /// 1,234.50 reads as 1234.50, while 1234,50 reads as 123450. Text that does not parse, null
        /// included, leaves KwotaA unchanged, which is 0 on a new object.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    KwotaA = v;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// Same conversion as KwotaAAsString, applied to KwotaB.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    KwotaB = v;
            }
        }

        /// <summary>
        /// Null means the KwotaB1 amount is absent.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        [XmlSkipIfNull]
        public decimal? KwotaB1 { get; set; }

        /// <summary>
        /// The getter turns a null KwotaB1 into empty text, and the setter turns null or empty text
        /// back into null, so the two round-trip. Text that is not empty but does not parse, such
        /// as a single space, leaves the previous value. There is no ShouldSerialize method here,
        /// unlike for RPAsString.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string KwotaB1AsString
        {
            get => KwotaB1?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    KwotaB1 = null;
                    return;
                }

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    KwotaB1 = v;
            }
        }
    }

    /// <summary>
    /// Named detailing line: a free-text name plus a full set of row amounts.
    /// </summary>
    public class TKwotyPozycjiSprawozdania
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string NazwaPozycji { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public TKwotyPozycji KwotyPozycji { get; set; }
    }

    /// <summary>
    /// Inherits the three amount elements and adds any number of detailing lines. With XmlElement
    /// on the list, each line becomes a PozycjaUszczegolawiajaca element placed directly in the row
    /// with no wrapper; a null or empty list writes none.
    /// </summary>
    public class TPozycjaSprawozdania : TKwotyPozycji
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca { get; set; }
    }






    /// <summary>
    /// Pair of amounts: RB is always written, and RP is optional.
    /// </summary>
    public class TKwotaOkres
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public decimal RB { get; set; }

        /// <summary>
        /// Same two-decimal invariant conversion as in TKwotyPozycji; for example, 0 is written as
        /// 0.00.
        /// </summary>
        [XmlElement(ElementName = "RB", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string RBAsString
        {
            get => RB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal templateDec))
                    RB = templateDec;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        [XmlSkipIfNull]
        public decimal? RP { get; set; }

        /// <summary>
        /// A null RP gives empty text, and null or empty text gives null; any other text that does
        /// not parse leaves RP as it was.
        /// </summary>
        [XmlElement(ElementName = "RP", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string RPAsString
        {
            get => RP?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    RP = null;
                    return;
                }

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    RP = v;
            }
        }

        /// <summary>
        /// XmlSerializer finds this through its ShouldSerialize naming pattern for RPAsString. When
        /// RP is null, the RP element is left out entirely instead of being written empty.
        /// </summary>
        public bool ShouldSerializeRPAsString() => RP.HasValue;
    }

    /// <summary>
    /// Three required amounts, each with the same string conversion as above; text that does not
    /// parse keeps the old value, and a new object writes 0.00 for each.
    /// </summary>
    public class TKwotaInformacjiDodatkowej
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    KwotaA = v;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    KwotaB = v;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public decimal KwotaC { get; set; }

        [XmlElement(ElementName = "KwotaC", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string KwotaCAsString
        {
            get => KwotaC.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                    KwotaC = v;
            }
        }
    }

    /// <summary>
    /// RB and RP each hold a full KwotaA/KwotaB/KwotaC triple; a null side is not written.
    /// </summary>
    public class TKwotaOkresInformacjiDodatkowej
    {
        public TKwotaInformacjiDodatkowej RB { get; set; }
        public TKwotaInformacjiDodatkowej RP { get; set; }
    }

    /// <summary>
    /// An additional-information item: a total in Kwota, any number of user-named rows written as
    /// repeated PozycjaUzytkownika elements without a wrapper, and a Pozostale amount pair.
    /// </summary>
    public class PozycjaInformacjiDodatkowej
    {
        public TKwotaOkresInformacjiDodatkowej Kwota { get; set; }
        [XmlElement("PozycjaUzytkownika")]
        public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
        public TKwotaOkresInformacjiDodatkowej Pozostale { get; set; }
    }

    /// <summary>
    /// Variant whose user rows hold plain amount pairs without a legal basis, and which has no
    /// Pozostale element.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2
    {
        public TKwotaOkresInformacjiDodatkowej Kwota{ get; set; }
        [XmlElement("PozycjaUzytkownika")]
        public List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
    }

    /// <summary>
    /// User row whose amounts carry a legal basis on the RB side.
    /// </summary>
    public class PozycjaUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }
        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty { get; set; }
    }

    public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }
        public TKwotaOkresInformacjiDodatkowej Kwoty { get; set; }
    }

    /// <summary>
    /// Only RB can carry a PodstawaPrawna; RP is a plain triple.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
        public  KwotaInformacjiDodatkowejZPodstawaPrawna RB { get; set; }
        public TKwotaInformacjiDodatkowej RP { get; set; }
    }

    /// <summary>
    /// Amount triple together with the legal provision it rests on.
    /// </summary>
    public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {
        public TKwotaInformacjiDodatkowej Kwota { get; set; }
        public PodstawaPrawna PodstawaPrawna { get; set; }
    }

    /// <summary>
    /// Reference to a legal provision. Art is written whenever it is not null; Ust, Pkt and Lit are
    /// written only when they hold non-blank text.
    /// </summary>
    public class PodstawaPrawna
    {
        public string Art { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Ust { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Pkt { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Lit { get; set; }

        /// <summary>
        /// XmlSerializer calls ShouldSerializeUst, ShouldSerializePkt and ShouldSerializeLit by
        /// name. Null, empty or whitespace text such as a single space omits the element, so an Art
        /// and Ust with a blank Pkt writes only Art and Ust.
        /// </summary>
        public bool ShouldSerializeUst()
        {
            return !string.IsNullOrWhiteSpace(Ust);
        }

        public bool ShouldSerializePkt()
        {
            return !string.IsNullOrWhiteSpace(Pkt);
        }
        public bool ShouldSerializeLit()
        {
            return !string.IsNullOrWhiteSpace(Lit);
        }
    }

    /// <summary>
    /// Both dates are non-nullable, so both are always written; DataType date writes them as
    /// yyyy-MM-dd, and an unset one as 0001-01-01.
    /// </summary>
    public class TZakresDatOpcjonalnych
    {
        [XmlElement(ElementName = "DataOd", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlElement(ElementName = "DataDo", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataDo { get; set; }
    }

    /// <summary>
    /// Same shape and element names as TZakresDatOpcjonalnych, kept as a separate type.
    /// </summary>
    public class TZakresDatSF
    {
        [XmlElement(ElementName = "DataOd", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlElement(ElementName = "DataDo", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
        public DateTime DataDo { get; set; }
    }


    /// <summary>
    /// User-named entry with a free-text description.
    /// </summary>
    public class TPozycjaUzytkownika
    {
        public string NazwaPozycji { get; set; }
        public string Opis { get; set; }
    }

    /// <summary>
    /// Descriptive text with an optional attachment in Plik; a null attachment is not written.
    /// </summary>
    public class TDodInfIObj
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string Opis { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public DodatkoweInformacjeIObjasnieniaZalacznik Plik { get; set; }
    }

    /// <summary>
    /// Attachment name and content, both plain strings; this type performs no encoding or size
    /// check.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaZalacznik
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string Nazwa { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public string Zawartosc { get; set; }
    }

    /// <summary>
    /// Eleven positions: P_ID_1, P_ID_10 and P_ID_11 are simple amount pairs, P_ID_8 uses the
    /// variant without legal bases, and the rest use PozycjaInformacjiDodatkowej. Each names the
    /// StrukturyDanychSprFin namespace, and a null position is not written.
    /// </summary>
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public TKwotaOkres P_ID_1 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_2 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_3 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_4 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_5 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_6 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_7 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej2 P_ID_8 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public PozycjaInformacjiDodatkowej P_ID_9 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public TKwotaOkres P_ID_10 { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
        public TKwotaOkres P_ID_11 { get; set; }
    }
}
