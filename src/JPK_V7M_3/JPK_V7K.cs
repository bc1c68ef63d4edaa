/*
 * Models a JPK VAT filing as classes that XmlSerializer turns into XML and back. The root holds a
 * header, a filing subject, a declaration with its numbered positions, and the sales and purchase
 * records. Property initialisers pre-fill fixed header and form-code values, so a new object
 * already carries them. While writing, XmlSerializer calls each ShouldSerializeX method to decide
 * whether element X appears. Several of these methods tie fields together, so setting one field
 * can make another appear or vanish. The header timestamp crosses the XML boundary only as text,
 * through its string twin.
 */
using System;
using System.Xml.Serialization;

namespace JPK_V7M_3 {
  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(ElementName="JPK", Namespace="http://crd.gov.pl/wzor/2025/12/19/14089/")]
  public class JPK_V7K {
    /// <remarks/>
    public TNaglowek Naglowek { get; set; }

    /// <remarks/>
    public JPKPodmiot1 Podmiot1 { get; set; }

    /// <remarks/>
    public TDeklaracja Deklaracja { get; set; }

    /// <remarks/>
    public TEwidencja Ewidencja { get; set; }
  }

  /// <remarks/>
  public class TNaglowek {
    /// <remarks/>
    [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
    public System.DateTime DataWytworzeniaJPK { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaJPK")]
    public string DataWytworzeniaJPKAsString
    {
      // Writes the timestamp in invariant culture with a literal T, seconds precision and no zone.
      // A time of 14:07:09.250 is written with seconds 09 and the .250 is lost.
      get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
      // XmlSerializer fills this setter from the element text when reading, and the setter
      // converts that text back into DataWytworzeniaJPK.
      set
      {
        // Parses with invariant culture rather than the thread culture, so text in the getter's
        // format reads back the same on any machine. Bad text returns false instead of throwing.
        if (System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          // Only a successful parse assigns. Unreadable input leaves the earlier value in place,
          // which on a new object is the DateTime default, and no error is raised.
          DataWytworzeniaJPK = result;
        }
      }
    }

    /// <remarks/>
    public string NazwaSystemu { get; set; }

    /// <remarks/>
    public TCelZlozenia CelZlozenia { get; set; }

    /// <remarks/>
    public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();

    /// <remarks/>
    public string KodUrzedu { get; set; }

    /// <remarks/>
    public int Rok { get; set; }

    /// <remarks/>
    public sbyte Miesiac { get; set; }

    /// <remarks/>
    public sbyte WariantFormularza { get; set; } = 3;
  }

  /// <remarks/>
  public class TNaglowekDekl {
    /// <remarks/>
    public TNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; } = new TNaglowekKodFormularzaDekl();

    /// <remarks/>
    public sbyte WariantFormularzaDekl { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public sbyte? Kwartal { get; set; }
  }

  /// <remarks/>
  public class TCelZlozenia {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string poz { get; set; } = "P_7";

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public byte Value { get; set; }
  }

  /// <remarks/>
  public class TNaglowekKodFormularza {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy { get; set; } = "JPK_V7M (3)";

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string wersjaSchemy { get; set; } = "1-0E";

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; } = "JPK_VAT";
  }

  /// <remarks/>
  public class TNaglowekKodFormularzaDekl {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy { get; set; } = "VAT-7 (23)";

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodPodatku { get; set; } = "VAT";

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rodzajZobowiazania { get; set; } = "Z";

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string wersjaSchemy { get; set; } = "1-0E";

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; } = "VAT-7";
  }

  /// <remarks/>
  public class JPKPodmiot1 {
    /// <remarks/>
    [XmlSkipIfNull()]
    public JPKPodmiot1OsobaFizyczna OsobaFizyczna { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public JPKPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get; set; }
    /// <summary>
    /// XmlSerializer calls this before writing the element, so a null branch is left out and
    /// normally only the chosen person type appears. Nothing here stops both branches being set,
    /// and then both are written.
    /// </summary>
    public bool ShouldSerializeOsobaFizyczna() { return OsobaFizyczna != null; }
    /// <summary>
    /// Applies the same test to the legal-entity branch. Set exactly one of the two branches before
    /// serializing to get a single subject element.
    /// </summary>
    public bool ShouldSerializeOsobaNiefizyczna() { return OsobaNiefizyczna != null; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola { get; set; } = "Podatnik";
  }

  /// <remarks/>
  public class JPKPodmiot1OsobaFizyczna {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public string NIP { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public string ImiePierwsze { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public string Nazwisko { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public System.DateTime DataUrodzenia { get; set; }

    /// <remarks/>
    [XmlSkipIfNullOrEmpty()]
    public string Email { get; set; }

    /// <remarks/>
    [XmlSkipIfNullOrEmpty()]
    public string Telefon { get; set; }
    /// <summary>
    /// An Email of null or "" produces no element at all, rather than an empty Email tag.
    /// </summary>
    public bool ShouldSerializeEmail() { return !string.IsNullOrEmpty(Email); }
    /// <summary>
    /// Telefon follows the same rule, independently of Email.
    /// </summary>
    public bool ShouldSerializeTelefon() { return !string.IsNullOrEmpty(Telefon); }
  }

  /// <remarks/>
  public class JPKPodmiot1OsobaNiefizyczna {
    /// <remarks/>
    public string NIP { get; set; }

    /// <remarks/>
    public string PelnaNazwa { get; set; }

    /// <remarks/>
    [XmlSkipIfNullOrEmpty()]
    public string Email { get; set; }

    /// <remarks/>
    [XmlSkipIfNullOrEmpty()]
    public string Telefon { get; set; }
    /// <summary>
    /// Uses the same omission rule as the natural-person branch: a null or empty Email is not
    /// written.
    /// </summary>
    public bool ShouldSerializeEmail() { return !string.IsNullOrEmpty(Email); }
    /// <summary>
    /// Telefon is likewise dropped when null or empty.
    /// </summary>
    public bool ShouldSerializeTelefon() { return !string.IsNullOrEmpty(Telefon); }
  }

  /// <remarks/>
  public class TDeklaracja {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
    public TNaglowekDekl NaglowekDekl { get; set; }

    /// <remarks/>
    public sbyte Pouczenia { get; set; } = 1;

    /// <remarks/>
    public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
  }

  /// <remarks/>
  public class TEwidencja {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SprzedazWiersz")]
    [XmlSkipIfNull()]
    public System.Collections.Generic.List<TSprzedazWiersz> SprzedazWiersz { get; set; }

    /// <remarks/>
    public TSprzedazCtrl SprzedazCtrl { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZakupWiersz")]
    [XmlSkipIfNull()]
    public System.Collections.Generic.List<TZakupWiersz> ZakupWiersz { get; set; }

    /// <remarks/>
    public TZakupCtrl ZakupCtrl { get; set; }
    /// <summary>
    /// XmlElement on the list makes each row its own SprzedazWiersz element. A null list writes
    /// none, and an empty list also writes none because it has no items.
    /// </summary>
    public bool ShouldSerializeSprzedazWiersz() { return SprzedazWiersz != null; }
    /// <summary>
    /// Purchase rows follow the same rule. SprzedazCtrl and ZakupCtrl have no such test and fall
    /// under XmlSerializer's default handling.
    /// </summary>
    public bool ShouldSerializeZakupWiersz() { return ZakupWiersz != null; }
  }

  /// <remarks/>
  public class TPozycjeSzczegolowe {
    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_10 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_11 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_12 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_13 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_14 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_15 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_16 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_17 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_18 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_19 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_20 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_21 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_22 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_23 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_24 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_25 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_26 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_27 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_28 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_29 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_30 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_31 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_32 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_33 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_34 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_35 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_36 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_360 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_37 { get; set; }

    /// <remarks/>
    public int P_38 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_39 { get; set; }

    /// <remarks/>
    public int? P_40 { get; set; }
    /// <summary>
    /// P_40 and P_41 are paired: if either has a value, both elements are written. So P_40 = 500
    /// with P_41 null still emits a nil P_41 element.
    /// </summary>
    public bool ShouldSerializeP_40() { return P_40.HasValue || P_41.HasValue; }

    /// <remarks/>
    public int? P_41 { get; set; }
    /// <summary>
    /// Repeats the P_40 condition exactly, so the pair always appears or disappears together.
    /// Change both methods if the rule changes.
    /// </summary>
    public bool ShouldSerializeP_41() { return P_40.HasValue || P_41.HasValue; }

    /// <remarks/>
    public int? P_42 { get; set; }
    /// <summary>
    /// P_42 and P_43 form a second pair with the same rule. If both are null, neither element is
    /// written; if one has a value, both are.
    /// </summary>
    public bool ShouldSerializeP_42() { return P_42.HasValue || P_43.HasValue; }

    /// <remarks/>
    public int? P_43 { get; set; }
    /// <summary>
    /// Mirrors ShouldSerializeP_42; the two conditions must stay identical to keep the pair
    /// together.
    /// </summary>
    public bool ShouldSerializeP_43() { return P_42.HasValue || P_43.HasValue; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_44 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_45 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_46 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_47 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_48 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_49 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_50 { get; set; }

    /// <remarks/>
    public int P_51 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_52 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_53 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_54 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_540 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_55 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_56 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_560 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_58 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_59 { get; set; }

    /// <remarks/>
    public int? P_60 { get; set; }
    /// <summary>
    /// Returns true only when P_59 has a value and P_60 is not exactly 0; a null P_60 passes the
    /// second test. With P_59 = 1, P_60 = 250 is written and P_60 = 0 is omitted. With P_59 null,
    /// P_60 is omitted whatever it holds.
    /// </summary>
    public bool ShouldSerializeP_60() { return P_59.HasValue == true && (P_60.GetValueOrDefault() == 0 && P_60.HasValue) == false; }

    /// <remarks/>
    public string P_61 { get; set; }
    /// <summary>
    /// Unlike P_60's test, this is an OR: it passes when P_59 has a value, or when P_60 is anything
    /// but exactly 0, null included. P_59 = 1 with P_60 = 0 gives true. P_59 null with P_60 = 0
    /// gives false. P_59 null with P_60 null gives true.
    /// </summary>
    public bool ShouldSerializeP_61() { return P_59.HasValue || (P_60.GetValueOrDefault() == 0 && P_60.HasValue) == false; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_62 { get; set; }

    /// <remarks/>
    public byte? P_63 { get; set; }
    /// <summary>
    /// P_63 depends on nothing else: it is written whenever it holds a value, including 0.
    /// </summary>
    public bool ShouldSerializeP_63() { return P_63.HasValue; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_64 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_65 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_66 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_660 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public byte? P_67 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_68 { get; set; }

    /// <remarks/>
    [XmlSkipIfNull()]
    public int? P_69 { get; set; }

    /// <remarks/>
    [XmlSkipIfNullOrEmpty()]
    public string P_ORDZU { get; set; }
    /// <summary>
    /// P_ORDZU is written only when it holds text; null and "" both leave it out.
    /// </summary>
    public bool ShouldSerializeP_ORDZU() { return !string.IsNullOrEmpty(P_ORDZU); }
  }
}
