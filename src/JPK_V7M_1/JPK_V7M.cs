/*
 * Defines the object model that XmlSerializer turns into a JPK document: a root holding a header,
 * a taxpayer block, a declaration with numbered positions, and a ledger of sales and purchase
 * rows. JPK_V7M and JPK_V7K have the same four parts and differ only in the namespace of their
 * root element. Optional parts are kept out of the output by ShouldSerializeX methods, which
 * XmlSerializer calls by naming convention before it writes member X. Some of these methods are
 * paired so that two positions appear or drop out together. Nested form-code objects come with
 * preset attribute values, so a newly built tree already carries them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Net.Http.Json;
using JPK_V7M_2;
namespace JPK_V7M_1
{
    /// <summary>
    /// Both root classes use the element name JPK, so this namespace is what tells the two roots
    /// apart in the output.
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    public class JPK_V7M
    {
        /// <summary>
        /// XmlSerializer writes members in declaration order, so the order of these four properties
        /// is the element order of the document.
        /// </summary>
        public TNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }
        public TDeklaracja Deklaracja { get; set; }
        public TEwidencja Ewidencja { get; set; }
    }
    /// <summary>
    /// Same members in the same order as JPK_V7M; the caller picks the root namespace by choosing
    /// which of the two types to serialize.
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPK_V7K
    {
        public TNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }
        public TDeklaracja Deklaracja { get; set; }
        public TEwidencja Ewidencja { get; set; }
    }

    /// <summary>
    /// Header shared by both root types, so its KodFormularza defaults are written whichever root
    /// is serialized.
    /// </summary>
    public class TNaglowek
    {
        public sbyte WariantFormularza { get; set; }
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }
        /// <summary>
        /// String twin that carries the timestamp as the element DataWytworzeniaJPK. The getter
        /// formats with the invariant culture to whole seconds, with a literal T and no fraction or
        /// offset, so the output does not depend on the machine's locale.
        /// </summary>
        [XmlElement(ElementName = "DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            get => this.DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text that does not parse is dropped without an exception, and the previous
                // DataWytworzeniaJPK is kept.
                if (DateTime.TryParse(
                     value,
                     System.Globalization.CultureInfo.InvariantCulture,
                     out var parsedValue))
                    this.DataWytworzeniaJPK = parsedValue;
            }
        }
        public string NazwaSystemu { get; set; }
        public TCelZlozenia CelZlozenia { get; set; }
        public string KodUrzedu { get; set; }
        public int Rok { get; set; }
        public sbyte Miesiac { get; set; }
        [XmlSkipIfNull]
        public sbyte? Kwartal { get; set; }
        /// <summary>
        /// Initialized inline so a new header never has a null form code and is written with the
        /// preset text and attributes unless the caller overwrites them.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; } = (new TNaglowekKodFormularza());

    }

    /// <summary>
    /// Declaration header. TDeklaracja writes it under the element name Naglowek, the same name as
    /// the document header but one level deeper.
    /// </summary>
    public class TNaglowekDekl
    {
        public sbyte WariantFormularzaDekl { get; set; }
        [XmlSkipIfNull]
        public sbyte? Kwartal { get; set; }
        public TNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; } = (new TNaglowekKodFormularzaDekl());
    }
    /// <summary>
    /// Value becomes the element text and poz becomes an attribute preset to P_7; nothing here
    /// checks the range of the byte.
    /// </summary>
    public class TCelZlozenia
    {
        [XmlText]
        public byte Value { get; set; }
        [XmlAttribute]
        public string poz { get; set; } = "P_7";
    }

    /// <summary>
    /// Value is the element text, and kodSystemowy and wersjaSchemy are attributes; all three are
    /// preset, so a default instance is written complete.
    /// </summary>
    public class TNaglowekKodFormularza
    {
        [XmlText]
        public string Value { get; set; } = "JPK_VAT";
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_V7M (1)";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-2E";

    }
    /// <summary>
    /// Follows the same pattern with four preset attributes. These defaults are separate from those
    /// in TNaglowekKodFormularza, so changing one does not change the other.
    /// </summary>
    public class TNaglowekKodFormularzaDekl
    {
        [XmlText]
        public string Value { get; set; } = "VAT-7";
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (21)";
        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";
        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-2E";


    }
    /// <summary>
    /// Each ShouldSerialize method checks only its own member. Exactly one variant is written when
    /// one is set, none when both are null, and both when both are set, so the caller must choose
    /// one.
    /// </summary>
    public class JPKPodmiot1
    {
        [XmlSkipIfNull]
        public JPKPodmiot1OsobaFizyczna OsobaFizyczna { get; set; }

        [XmlSkipIfNull]
        public JPKPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get; set; }

        /// <summary>
        /// Preset, so the rola attribute is written even if the caller never sets it.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; } = "Podatnik";

        /// <summary>
        /// XmlSerializer calls this by name before it writes OsobaFizyczna; false suppresses the
        /// element.
        /// </summary>
        public bool ShouldSerializeOsobaFizyczna()
        {
            return this.OsobaFizyczna != null;
        }

        public bool ShouldSerializeOsobaNiefizyczna()
        {
            return this.OsobaNiefizyczna != null;
        }
    }

    /// <summary>
    /// The first four elements are placed in the DefinicjeTypy namespace through XmlElement. Email
    /// and Telefon have no override and take the surrounding namespace.
    /// </summary>
    public class JPKPodmiot1OsobaFizyczna
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
        public string NIP { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
        public string Nazwisko { get; set; }
        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar date in xs:date form and drop
        /// the time of day.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/", DataType = "date")]
        public DateTime DataUrodzenia { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Email { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Telefon { get; set; }

        /// <summary>
        /// Null and empty string both count as absent, so Email is omitted in either case;
        /// ShouldSerializeTelefon applies the same rule.
        /// </summary>
        public bool ShouldSerializeEmail()
        {
            return !String.IsNullOrEmpty(this.Email);
        }

        public bool ShouldSerializeTelefon()
        {
            return !String.IsNullOrEmpty(this.Telefon);
        }
    }

    /// <summary>
    /// Unlike the natural-person class, NIP and PelnaNazwa have no namespace override and are
    /// written in the surrounding namespace.
    /// </summary>
    public class JPKPodmiot1OsobaNiefizyczna
    {
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Email { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string Telefon { get; set; }

        public bool ShouldSerializeEmail()
        {
            return !String.IsNullOrEmpty(this.Email);
        }

        public bool ShouldSerializeTelefon()
        {
            return !String.IsNullOrEmpty(this.Telefon);
        }
    }

    public class TDeklaracja
    {
        [XmlElement(ElementName = "Naglowek")]
        public TNaglowekDekl NaglowekDekl { get; set; }
        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// Preset to 1, so the element carries that value unless the caller changes it.
        /// </summary>
        public sbyte Pouczenia { get; set; } = 1;
    }

    public class TEwidencja
    {
        /// <summary>
        /// XmlElement on a list makes XmlSerializer write each row as a sibling SprzedazWiersz
        /// element with no wrapping element. A null list is suppressed by
        /// ShouldSerializeSprzedazWiersz, and an empty list produces no row elements.
        /// </summary>
        [XmlElement(ElementName = "SprzedazWiersz")]
        [XmlSkipIfNull]
        public List<TSprzedazWiersz> SprzedazWiersz { get; set; }
        /// <summary>
        /// Declared between the two row lists, so the sales control element follows the sales rows
        /// and comes before the purchase rows.
        /// </summary>
        public TSprzedazCtrl SprzedazCtrl { get; set; }
        [XmlElement(ElementName = "ZakupWiersz")]
        [XmlSkipIfNull]
        public List<TZakupWiersz> ZakupWiersz { get; set; }
        public TZakupCtrl ZakupCtrl { get; set; }

        public bool ShouldSerializeSprzedazWiersz()
        {
            return (this.SprzedazWiersz != null);
        }
        public bool ShouldSerializeZakupWiersz()
        {
            return (this.ZakupWiersz != null);
        }

    }

    /// <summary>
    /// Numbered declaration positions. Most are nullable. P_40 to P_43, P_60, P_61, P_63 and
    /// P_ORDZU are instead governed by the ShouldSerialize methods further down.
    /// </summary>
    public class TPozycjeSzczegolowe
    {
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
        /// Non-nullable, so it has no unset state and is written on every serialization, as 0 if
        /// never assigned.
        /// </summary>
        public int P_38 { get; set; }
        [XmlSkipIfNull]
        public int? P_39 { get; set; }
        public int? P_40 { get; set; }
        /// <summary>
        /// P_40 and P_41 form a pair. If either is set, both methods return true, so the one left
        /// null is still passed to the serializer; if both are null, neither appears. For example,
        /// P_40 = 100 with P_41 = null makes both methods return true.
        /// </summary>
        public bool ShouldSerializeP_40()
        {
            return P_40 != null || P_41 != null;
        }
        public int? P_41 { get; set; }
        public bool ShouldSerializeP_41()
        {
            return P_40 != null || P_41 != null;
        }
        /// <summary>
        /// The same pairing applies to P_42 and P_43.
        /// </summary>
        public int? P_42 { get; set; }
        public bool ShouldSerializeP_42()
        {
            return P_42 != null || P_43 != null;
        }
        public int? P_43 { get; set; }
        public bool ShouldSerializeP_43()
        {
            return P_42 != null || P_43 != null;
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
        /// <summary>
        /// Also a plain int, so it is always written, as 0 by default.
        /// </summary>
        public int P_51 { get; set; }
        [XmlSkipIfNull]
        public int? P_52 { get; set; }
        [XmlSkipIfNull]
        public int? P_53 { get; set; }
        [XmlSkipIfNull]
        public int? P_54 { get; set; }

        /// <summary>
        /// P_55 to P_59 and P_63 to P_67 are byte-sized values rather than int amounts.
        /// </summary>
        [XmlSkipIfNull]
        public byte? P_55 { get; set; }
        [XmlSkipIfNull]
        public byte? P_56 { get; set; }
        [XmlSkipIfNull]
        public byte? P_57 { get; set; }
        [XmlSkipIfNull]
        public byte? P_58 { get; set; }
        [XmlSkipIfNull]
        public byte? P_59 { get; set; }
        /// <summary>
        /// Returns true only when P_59 is set and P_60 is not 0. Under lifted comparison a null
        /// P_60 counts as not 0, so P_59 = 1 with P_60 = null returns true, while P_59 = 1 with
        /// P_60 = 0 returns false.
        /// </summary>
        public int? P_60 { get; set; }
        public bool ShouldSerializeP_60()
        {
            return this.P_59 != null && this.P_60 != 0;
        }
        /// <summary>
        /// Uses OR instead of AND. P_59 = null with P_60 = 0 hides P_61. P_59 = null with P_60 =
        /// 250 shows it, and so does P_60 = null, because null != 0 is true.
        /// </summary>
        public string P_61 { get; set; }
        public bool ShouldSerializeP_61()
        {
            return this.P_59 != null || this.P_60 != 0;
        }
        [XmlSkipIfNull]
        public int? P_62 { get; set; }
        /// <summary>
        /// Governed by ShouldSerializeP_63 rather than an attribute; a null P_63 is not written.
        /// </summary>
        public byte? P_63 { get; set; }
        public bool ShouldSerializeP_63()
        {
            return (this.P_63 != null);
        }
        [XmlSkipIfNull]
        public byte? P_64 { get; set; }

        [XmlSkipIfNull]
        public byte? P_65 { get; set; }
        [XmlSkipIfNull]
        public byte? P_66 { get; set; }
        [XmlSkipIfNull]
        public byte? P_67 { get; set; }
        [XmlSkipIfNull]
        public int? P_68 { get; set; }
        [XmlSkipIfNull]
        public int? P_69 { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string P_ORDZU { get; set; }
        /// <summary>
        /// Null and empty string both suppress P_ORDZU.
        /// </summary>
        public bool ShouldSerializeP_ORDZU()
        {
            return !String.IsNullOrEmpty(this.P_ORDZU);
        }
    }
}
