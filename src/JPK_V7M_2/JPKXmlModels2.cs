/*
 * Defines the object model that is turned into, and read back from, a JPK_V7M or JPK_V7K XML
 * document. Each root holds a header, a taxpayer, a declaration with its numbered positions, and a
 * register built from row and control types in JPK_V7M_3. The two root classes carry the same four
 * parts and differ only in the namespace on their root element. Default property values fill the
 * fixed form codes, variants and attributes, so a caller sets only the data-bearing fields.
 * Nullable types, skip attributes and ShouldSerialize methods decide which optional elements are
 * written, and some of these methods tie one element's presence to another's.
 */
using JPK_V7M_3;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_V7M_2
{
    /// <summary>
    /// Główna deklaracja JPK_V7M.
    /// </summary>
    [XmlRoot(ElementName = "JPK", Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPK_V7M
    {
        /// <summary>
        /// Naglowek, Podmiot1, Deklaracja and Ewidencja have no defaults, so each stays null until
        /// the caller assigns it.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        public TDeklaracja Deklaracja { get; set; }

        public TEwidencja Ewidencja { get; set; }
    }

    /// <summary>
    /// Główna deklaracja JPK_V7K.
    /// </summary>
    [XmlRoot(ElementName = "JPK", Namespace = "http://crd.gov.pl/wzor/2021/12/27/11149/")]
    public class JPK_V7K
    {
        /// <summary>
        /// Shares every part type with JPK_V7M, so the same filled objects can sit under either
        /// root; only the root namespace changes.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        public TDeklaracja Deklaracja { get; set; }

        public TEwidencja Ewidencja { get; set; }
    }

    public class TNaglowek
    {
        /// <summary>
        /// Holds the creation time as a DateTime; the string twin below carries it under the
        /// DataWytworzeniaJPK element name.
        /// </summary>
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }
        [XmlElement(ElementName = "DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            // Formats with the invariant culture so the output does not vary by machine, e.g. 5
            // March 2024 14:07:09 becomes "2024-03-05T14:07:09"; the format has no offset and no
            // fraction of a second.
            get
            {
                return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            }
            set
            {
                // A string that does not parse leaves DataWytworzeniaJPK unchanged, which is
                // DateTime.MinValue if it was never set, and no error is raised.
                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out DateTime result))
                {
                    DataWytworzeniaJPK = result;
                }
            }
        }
        /// <summary>
        /// NazwaSystemu, CelZlozenia and KodUrzedu have no default and stay null until assigned,
        /// unlike KodFormularza and WariantFormularza below.
        /// </summary>
        public string NazwaSystemu { get; set; }
        public TCelZlozenia CelZlozenia { get; set; }
        public string KodUrzedu { get; set; }
        public int Rok { get; set; }
        /// <summary>
        /// Miesiac is stored as sbyte, which limits it to -128..127.
        /// </summary>
        public sbyte Miesiac { get; set; }
        /// <summary>
        /// A new header already carries a complete form code object and variant 2 without any
        /// further setting.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();
        public sbyte WariantFormularza { get; set; } = 2;
    }

    public class TNaglowekDekl
    {
        /// <summary>
        /// WariantFormularzaDekl has no default, so it is 0 unless set.
        /// </summary>
        public sbyte WariantFormularzaDekl { get; set; }
        [XmlSkipIfNull]
        public sbyte? Kwartal { get; set; }
        /// <summary>
        /// Created with the class, so the declaration form code and its four attributes are present
        /// from the start.
        /// </summary>
        public TNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; } = new TNaglowekKodFormularzaDekl();
    }
    /// <summary>
    /// Written as the element text Value with a poz attribute that defaults to "P_7"; Value is a
    /// byte, so it holds 0 to 255.
    /// </summary>
    public class TCelZlozenia
    {
        [XmlAttribute]
        public string poz { get; set; } = "P_7";
        [XmlText]
        public byte Value { get; set; }
    }
    /// <summary>
    /// All three members default to fixed literals, so a new instance is complete as it stands.
    /// </summary>
    public class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_V7M (2)";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText]
        public string Value { get; set; } = "JPK_VAT";
    }
    public class TNaglowekKodFormularzaDekl
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (22)";
        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";
        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText]
        public string Value { get; set; } = "VAT-7";
    }
    /// <summary>
    /// Strona deklaracji JPK_V7M.
    /// </summary>
    public class JPKPodmiot1
    {
        /// <summary>
        /// rola defaults to "Podatnik" and is written as an attribute of the Podmiot1 element.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; } = "Podatnik";
        [XmlSkipIfNull]
        public JPKPodmiot1OsobaFizyczna OsobaFizyczna { get; set; }
        [XmlSkipIfNull]
        public JPKPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get; set; }

        // Helpery ShouldSerialize dla wykluczających się typów osoby
        public bool ShouldSerializeOsobaFizyczna()
        {
            // Under the XmlSerializer pattern, a public ShouldSerializeX method is asked before
            // member X is written, and false leaves the element out. The two checks are
            // independent: assigning both persons writes both, assigning neither writes neither,
            // so which one appears rests wholly on what the caller sets.
            return OsobaFizyczna != null;
        }

        public bool ShouldSerializeOsobaNiefizyczna()
        {
            return OsobaNiefizyczna != null;
        }
    }
    /// <summary>
    /// Strona deklaracji JPK_V7M.
    /// </summary>
    public class JPKPodmiot1OsobaFizyczna
    {
        /// <summary>
        /// NIP, ImiePierwsze, Nazwisko and DataUrodzenia are placed in this separate namespace
        /// rather than the root one, so a reader must match it to find them.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public string NIP { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public string Nazwisko { get; set; }
        /// <summary>
        /// DataType "date" writes the date part only, e.g. 1980-07-15, dropping any time of day.
        /// </summary>
        [XmlElement(DataType = "date", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public DateTime DataUrodzenia { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Email { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Telefon { get; set; }

        /// <summary>
        /// Email and Telefon are left out when null or empty, so an empty string never produces an
        /// empty element.
        /// </summary>
        public bool ShouldSerializeEmail() { return !string.IsNullOrEmpty(Email); }
        public bool ShouldSerializeTelefon() { return !string.IsNullOrEmpty(Telefon); }
    }
    /// <summary>
    /// Strona deklaracji JPK_V7M.
    /// </summary>
    public class JPKPodmiot1OsobaNiefizyczna
    {
        /// <summary>
        /// Unlike OsobaFizyczna, NIP and PelnaNazwa carry no explicit namespace, so they take the
        /// namespace of the surrounding document.
        /// </summary>
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Email { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Telefon { get; set; }
        public bool ShouldSerializeEmail() { return !string.IsNullOrEmpty(Email); }
        public bool ShouldSerializeTelefon() { return !string.IsNullOrEmpty(Telefon); }
    }

    public class TDeklaracja
    {
        /// <summary>
        /// Renames the property to the element Naglowek, so this declaration header shares its
        /// element name with the top-level TNaglowek but sits one level deeper.
        /// </summary>
        [XmlElement(ElementName = "Naglowek")]
        public TNaglowekDekl NaglowekDekl { get; set; }
        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// Pouczenia defaults to 1.
        /// </summary>
        public sbyte Pouczenia { get; set; } = 1;
    }
    public class TEwidencja
    {
        /// <summary>
        /// Wiersze sprzedaży – opcjonalne, maksymalnie 10000.
        /// </summary>
        [XmlElement(ElementName = "SprzedazWiersz")]
        [XmlSkipIfNull]
        public List<TSprzedazWiersz> SprzedazWiersz { get; set; }

        /// <summary>
        /// Elements follow declaration order, sales rows, sales control, purchase rows, purchase
        /// control, so moving these properties changes the written order.
        /// </summary>
        public TSprzedazCtrl SprzedazCtrl { get; set; }

        /// <summary>
        /// Wiersze zakupów – opcjonalne, maksymalnie 10000.
        /// </summary>
        [XmlElement(ElementName = "ZakupWiersz")]
        [XmlSkipIfNull]
        public List<TZakupWiersz> ZakupWiersz { get; set; }

        public TZakupCtrl ZakupCtrl { get; set; }

        /// <summary>
        /// Czy serializować SprzedazWiersz (false gdy null).
        /// </summary>
        public bool ShouldSerializeSprzedazWiersz()
        {
            // An empty list still returns true, but because [XmlElement] writes the items flat
            // with no wrapper element, zero rows produce no elements at all.
            return SprzedazWiersz != null;
        }

        /// <summary>
        /// Czy serializować ZakupWiersz (false gdy null).
        /// </summary>
        public bool ShouldSerializeZakupWiersz()
        {
            return ZakupWiersz != null;
        }
    }
    public class TPozycjeSzczegolowe
    {
        /// <summary>
        /// P_10 to P_37 are nullable and carry XmlSkipIfNull, which keeps a null position distinct
        /// from a position holding 0.
        /// </summary>
        [XmlSkipIfNull]
        public int? P_10 { get; set; }
        [XmlSkipIfNull]
        public int? P_11 { get; set; }
        [XmlSkipIfNull]
        public int? P_12 { get; set; }
        [XmlSkipIfNull]
        public int? P_13 { get; set; }
        [XmlSkipIfNull]
        public int? P_14 { get; set; }
        [XmlSkipIfNull]
        public int? P_15 { get; set; }
        [XmlSkipIfNull]
        public int? P_16 { get; set; }
        [XmlSkipIfNull]
        public int? P_17 { get; set; }
        [XmlSkipIfNull]
        public int? P_18 { get; set; }
        [XmlSkipIfNull]
        public int? P_19 { get; set; }
        [XmlSkipIfNull]
        public int? P_20 { get; set; }
        [XmlSkipIfNull]
        public int? P_21 { get; set; }
        [XmlSkipIfNull]
        public int? P_22 { get; set; }
        [XmlSkipIfNull]
        public int? P_23 { get; set; }
        [XmlSkipIfNull]
        public int? P_24 { get; set; }
        [XmlSkipIfNull]
        public int? P_25 { get; set; }
        [XmlSkipIfNull]
        public int? P_26 { get; set; }
        [XmlSkipIfNull]
        public int? P_27 { get; set; }
        [XmlSkipIfNull]
        public int? P_28 { get; set; }
        [XmlSkipIfNull]
        public int? P_29 { get; set; }
        [XmlSkipIfNull]
        public int? P_30 { get; set; }
        [XmlSkipIfNull]
        public int? P_31 { get; set; }
        [XmlSkipIfNull]
        public int? P_32 { get; set; }
        [XmlSkipIfNull]
        public int? P_33 { get; set; }
        [XmlSkipIfNull]
        public int? P_34 { get; set; }
        [XmlSkipIfNull]
        public int? P_35 { get; set; }
        [XmlSkipIfNull]
        public int? P_36 { get; set; }
        [XmlSkipIfNull]
        public int? P_37 { get; set; }
        /// <summary>
        /// P_38 is not nullable and has no skip marker or ShouldSerialize, so it reads 0 when
        /// unset; P_51 below is built the same way.
        /// </summary>
        public int P_38 { get; set; }
        [XmlSkipIfNull]
        public int? P_39 { get; set; }

        // P_40/P_41 (oraz P_42/P_43) serializowane są parami: gdy jedno z pary ma wartość, serializowane są oba.
        public int? P_40 { get; set; }

        public bool ShouldSerializeP_40()
        {
            // Example: P_40 = null with P_41 = 1200 gives true here and in ShouldSerializeP_41, so
            // both elements are emitted; only when both are null are both left out.
            return P_40.HasValue || P_41.HasValue;
        }

        public int? P_41 { get; set; }

        public bool ShouldSerializeP_41()
        {
            return P_40.HasValue || P_41.HasValue;
        }

        public int? P_42 { get; set; }

        public bool ShouldSerializeP_42()
        {
            // Each method of the pair checks both values; editing one without its partner would
            // let the pair be written apart.
            return P_42.HasValue || P_43.HasValue;
        }

        public int? P_43 { get; set; }

        public bool ShouldSerializeP_43()
        {
            return P_42.HasValue || P_43.HasValue;
        }

        [XmlSkipIfNull]
        public int? P_44 { get; set; }
        [XmlSkipIfNull]
        public int? P_45 { get; set; }
        [XmlSkipIfNull]
        public int? P_46 { get; set; }
        [XmlSkipIfNull]
        public int? P_47 { get; set; }
        [XmlSkipIfNull]
        public int? P_48 { get; set; }
        [XmlSkipIfNull]
        public int? P_49 { get; set; }
        [XmlSkipIfNull]
        public int? P_50 { get; set; }
        public int P_51 { get; set; }
        [XmlSkipIfNull]
        public int? P_52 { get; set; }
        [XmlSkipIfNull]
        public int? P_53 { get; set; }
        [XmlSkipIfNull]
        public int? P_54 { get; set; }
        /// <summary>
        /// P_540 to P_59 are byte?, so each holds null or 0 to 255.
        /// </summary>
        [XmlSkipIfNull]
        public byte? P_540 { get; set; }
        [XmlSkipIfNull]
        public byte? P_55 { get; set; }
        [XmlSkipIfNull]
        public byte? P_56 { get; set; }
        [XmlSkipIfNull]
        public byte? P_560 { get; set; }
        [XmlSkipIfNull]
        public byte? P_57 { get; set; }
        [XmlSkipIfNull]
        public byte? P_58 { get; set; }
        [XmlSkipIfNull]
        public byte? P_59 { get; set; }

        public int? P_60 { get; set; }

        // Serializuj P_60 tylko, gdy P_59 ma wartość, a P_60 nie jest równe 0.
        public bool ShouldSerializeP_60()
        {
            // P_60 != 0 is a lifted comparison in which null counts as not zero: P_59 = 1 with
            // P_60 = null gives true, P_59 = 1 with P_60 = 0 gives false, and a null P_59 always
            // gives false.
            return P_59.HasValue && P_60 != 0;
        }

        public string P_61 { get; set; }

        // Serializuj P_61, gdy P_59 ma wartość lub P_60 nie jest równe 0.
        public bool ShouldSerializeP_61()
        {
            // Because a null P_60 also compares unequal to 0, P_61 is written whenever P_60 is
            // null, even with P_59 null; it is left out only when P_59 is null and P_60 is exactly
            // 0.
            return P_59.HasValue || P_60 != 0;
        }

        [XmlSkipIfNull]
        public int? P_62 { get; set; }
        public byte? P_63 { get; set; }

        public bool ShouldSerializeP_63()
        {
            // P_63 has no skip attribute, so this method is what keeps a null P_63 out of the
            // output.
            return P_63.HasValue;
        }

        [XmlSkipIfNull]
        public byte? P_64 { get; set; }

        [XmlSkipIfNull]
        public byte? P_65 { get; set; }
        [XmlSkipIfNull]
        public byte? P_66 { get; set; }
        [XmlSkipIfNull]
        public byte? P_660 { get; set; }
        [XmlSkipIfNull]
        public byte? P_67 { get; set; }
        [XmlSkipIfNull]
        public int? P_68 { get; set; }
        [XmlSkipIfNull]
        public int? P_69 { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string P_ORDZU { get; set; }

        public bool ShouldSerializeP_ORDZU()
        {
            // Null and empty both leave P_ORDZU out.
            return !string.IsNullOrEmpty(P_ORDZU);
        }
    }
}
