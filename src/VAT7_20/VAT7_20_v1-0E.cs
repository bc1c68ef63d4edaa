/*
 * Object model for the VAT-7 monthly and VAT-7K quarterly declarations, mapped to XML through
 * serializer attributes. Deklaracja and DeklaracjaK share the taxpayer, detail-position and
 * attachment types. They differ only in the header: TNaglowek with Miesiac and KodFormularza, or
 * TNaglowekK with Kwartal and KodFormularzaK. Both roots are written as an element named
 * Deklaracja, and the differing namespace tells the two variants apart. The form-code classes
 * pre-fill their attributes, so a caller only has to create them. Optional detail positions are
 * nullable, and the VAT-ZD and ORD-ZU attachments are written under their own namespaces.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace VAT7_20
{
    /// <summary>
    /// Root of the monthly declaration. With no ElementName given, the root element takes the class
    /// name Deklaracja.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/", IsNullable = false)]
    public class Deklaracja
    {

        /// <summary>
        /// The header is the only member whose type differs from DeklaracjaK. Everything below it
        /// uses the shared types.
        /// </summary>
        private TNaglowek naglowekField;

        private TPodmiotDowolny podmiot1Field;

        private PozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <summary>
        /// Pouczenia is a plain byte. It cannot be null, so the element is always present and holds
        /// 0 unless a value is assigned.
        /// </summary>
        private byte pouczeniaField;

        /// <summary>
        /// Attachments are optional. A null value means no Zalaczniki element is written, because
        /// the serializer skips null references that are not marked nullable.
        /// </summary>
        private Zalaczniki zalacznikiField;

        public TNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        public TPodmiotDowolny Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        public PozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public byte Pouczenia
        {
            get
            {
                return this.pouczeniaField;
            }
            set
            {
                this.pouczeniaField = value;
            }
        }

        public Zalaczniki Zalaczniki
        {
            get
            {
                return this.zalacznikiField;
            }
            set
            {
                this.zalacznikiField = value;
            }
        }
    }

    /// <summary>
    /// Root of the quarterly declaration. ElementName makes its root element Deklaracja as well.
    /// Only the namespace separates it from the monthly form, so a reader has to pick this class by
    /// namespace, not by element name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8838/")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2019/11/08/8838/", IsNullable = false)]
    public class DeklaracjaK
    {

        /// <summary>
        /// This is where the quarterly variant departs from the monthly one: its header holds
        /// Kwartal instead of Miesiac.
        /// </summary>
        private TNaglowekK naglowekField;

        private TPodmiotDowolny podmiot1Field;

        private PozycjeSzczegolowe pozycjeSzczegoloweField;

        private byte pouczeniaField;

        private Zalaczniki zalacznikiField;

        public TNaglowekK Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        public TPodmiotDowolny Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        public PozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public byte Pouczenia
        {
            get
            {
                return this.pouczeniaField;
            }
            set
            {
                this.pouczeniaField = value;
            }
        }

        public Zalaczniki Zalaczniki
        {
            get
            {
                return this.zalacznikiField;
            }
            set
            {
                this.zalacznikiField = value;
            }
        }
    }

    /// <summary>
    /// Header of the monthly form: form code, variant, purpose of filing, year, month and office
    /// code.
    /// </summary>
    public class TNaglowek
    {

        /// <summary>
        /// A new header has no form code. The caller must assign a new KodFormularza, whose field
        /// defaults supply all the attribute values.
        /// </summary>
        private KodFormularza kodFormularzaField;

        /// <summary>
        /// WariantFormularza is a plain byte with no default, so it is written as 0 unless it is
        /// set.
        /// </summary>
        private byte wariantFormularzaField;

        private TCelZlozenia celZlozeniaField;

        /// <summary>
        /// Rok is a ushort and Miesiac a byte, and neither is range-checked here. A month of 13 is
        /// stored and written exactly as given.
        /// </summary>
        private ushort rokField;

        private byte miesiacField;

        /// <summary>
        /// The office code is kept as a string, so leading zeros survive. It is not validated.
        /// </summary>
        private string kodUrzeduField;

        public KodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public byte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        public TCelZlozenia CelZlozenia
        {
            get
            {
                return this.celZlozeniaField;
            }
            set
            {
                this.celZlozeniaField = value;
            }
        }

        public ushort Rok
        {
            get
            {
                return this.rokField;
            }
            set
            {
                this.rokField = value;
            }
        }

        public byte Miesiac
        {
            get
            {
                return this.miesiacField;
            }
            set
            {
                this.miesiacField = value;
            }
        }

        public string KodUrzedu
        {
            get
            {
                return this.kodUrzeduField;
            }
            set
            {
                this.kodUrzeduField = value;
            }
        }
    }

    /// <summary>
    /// Quarterly counterpart of TNaglowek. It uses KodFormularzaK and Kwartal, and the other
    /// members are the same.
    /// </summary>
    public class TNaglowekK
    {

        private KodFormularzaK kodFormularzaField;

        private byte wariantFormularzaField;

        private TCelZlozenia celZlozeniaField;

        private ushort rokField;

        /// <summary>
        /// The quarter is an unchecked byte, so 0 or 5 would be written as given.
        /// </summary>
        private byte kwartalField;

        private string kodUrzeduField;

        public KodFormularzaK KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public byte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        public TCelZlozenia CelZlozenia
        {
            get
            {
                return this.celZlozeniaField;
            }
            set
            {
                this.celZlozeniaField = value;
            }
        }

        public ushort Rok
        {
            get
            {
                return this.rokField;
            }
            set
            {
                this.rokField = value;
            }
        }

        public byte Kwartal
        {
            get
            {
                return this.kwartalField;
            }
            set
            {
                this.kwartalField = value;
            }
        }

        public string KodUrzedu
        {
            get
            {
                return this.kodUrzeduField;
            }
            set
            {
                this.kodUrzeduField = value;
            }
        }
    }

    /// <summary>
    /// Pre-filled form code for the monthly declaration. The four string properties become
    /// attributes and Value becomes the element text, so an untouched instance writes
    /// &lt;KodFormularza kodSystemowy="VAT-7 (20)" kodPodatku="VAT" rodzajZobowiazania="Z"
    /// wersjaSchemy="1-0E"&gt;VAT-7&lt;/KodFormularza&gt;.
    /// </summary>
    public class KodFormularza
    {

        /// <summary>
        /// These initializers are the only place the code values are set. Changing one changes
        /// every declaration built from a fresh instance.
        /// </summary>
        private string kodSystemowyField = "VAT-7 (20)";

        private string kodPodatkuField = "VAT";

        private string rodzajZobowiazaniaField = "Z";

        private string wersjaSchemyField = "1-0E";

        private string valueField = "VAT-7";

        /// <summary>
        /// The property name is lower-case because the serializer uses the property name as the
        /// attribute name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku
        {
            get
            {
                return this.kodPodatkuField;
            }
            set
            {
                this.kodPodatkuField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania
        {
            get
            {
                return this.rodzajZobowiazaniaField;
            }
            set
            {
                this.rodzajZobowiazaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <summary>
        /// XmlText makes Value the element's character content instead of a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The same shape as KodFormularza. Only the defaults for kodSystemowy ("VAT-7K (14)") and
    /// Value ("VAT-7K") differ, and the other three attributes match.
    /// </summary>
    public class KodFormularzaK
    {

        private string kodSystemowyField = "VAT-7K (14)";

        private string kodPodatkuField = "VAT";

        private string rodzajZobowiazaniaField = "Z";

        private string wersjaSchemyField = "1-0E";

        private string valueField = "VAT-7K";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku
        {
            get
            {
                return this.kodPodatkuField;
            }
            set
            {
                this.kodPodatkuField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania
        {
            get
            {
                return this.rodzajZobowiazaniaField;
            }
            set
            {
                this.rodzajZobowiazaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Purpose of filing: a byte written as element text, plus an optional poz attribute. A null
    /// poz writes no attribute.
    /// </summary>
    public class TCelZlozenia
    {

        private string pozField;

        private byte valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz
        {
            get
            {
                return this.pozField;
            }
            set
            {
                this.pozField = value;
            }
        }

        /// <summary>
        /// Value is a byte and cannot be null, so the element always has content and an unset
        /// instance writes "0".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public byte Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The taxpayer can be given as a non-natural person, a natural person, or both. The rola
    /// string becomes an attribute on the element.
    /// </summary>
    public class TPodmiotDowolny
    {

        private TOsobaNiefizyczna osobaNiefizycznaField;

        private TOsobaFizyczna osobaFizycznaField;

        private string rolaField;

        /// <summary>
        /// Without the ShouldSerialize method below, a null OsobaNiefizyczna could still be offered
        /// to the serializer. That method is what keeps the element out.
        /// </summary>
        [XmlSkipIfNull()]
        public TOsobaNiefizyczna OsobaNiefizyczna
        {
            get
            {
                return this.osobaNiefizycznaField;
            }
            set
            {
                this.osobaNiefizycznaField = value;
            }
        }

        [XmlSkipIfNull()]
        public TOsobaFizyczna OsobaFizyczna
        {
            get
            {
                return this.osobaFizycznaField;
            }
            set
            {
                this.osobaFizycznaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
        /// <summary>
        /// The XML serializer calls these by name. Only the non-null variant is written, and if a
        /// caller sets both, both elements appear.
        /// </summary>
        public bool ShouldSerializeOsobaNiefizyczna() => OsobaNiefizyczna != null;
        public bool ShouldSerializeOsobaFizyczna() => OsobaFizyczna != null;
    }

    /// <summary>
    /// Natural-person identity: NIP, first name and surname, each a plain string element. No format
    /// or length checks are made.
    /// </summary>
    public class TOsobaFizyczna
    {

        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        public string ImiePierwsze
        {
            get
            {
                return this.imiePierwszeField;
            }
            set
            {
                this.imiePierwszeField = value;
            }
        }

        public string Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }
    }

    /// <summary>
    /// Identity of a non-natural person: NIP and full name as plain strings, with no checks.
    /// </summary>
    public class TOsobaNiefizyczna
    {

        private string nIPField;

        private string pelnaNazwaField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        public string PelnaNazwa
        {
            get
            {
                return this.pelnaNazwaField;
            }
            set
            {
                this.pelnaNazwaField = value;
            }
        }
    }

    /// <summary>
    /// Numbered detail positions of the declaration. Most are int? so that a position with no value
    /// can stay unset. P_40 is the exception and is always present. P_63 to P_70 use byte?, and
    /// P_73 to P_75 hold text and a date.
    /// </summary>
    public class PozycjeSzczegolowe
    {

        /// <summary>
        /// The amounts are whole numbers because the type is int. Any fraction has to be dealt with
        /// before it is assigned.
        /// </summary>
        private int? p_10Field;

        private int? p_11Field;

        private int? p_12Field;

        private int? p_13Field;

        private int? p_14Field;

        private int? p_15Field;

        private int? p_16Field;

        private int? p_17Field;

        private int? p_18Field;

        private int? p_19Field;

        private int? p_20Field;

        private int? p_21Field;

        private int? p_22Field;

        private int? p_23Field;

        private int? p_24Field;

        private int? p_25Field;

        private int? p_26Field;

        private int? p_27Field;

        private int? p_28Field;

        private int? p_29Field;

        private int? p_30Field;

        private int? p_31Field;

        private int? p_32Field;

        private int? p_33Field;

        private int? p_34Field;

        private int? p_35Field;

        private int? p_36Field;

        private int? p_37Field;

        private int? p_38Field;

        private int? p_39Field;

        /// <summary>
        /// p_40Field is the only non-nullable amount. A new instance writes P_40 as 0 unless a
        /// value is set.
        /// </summary>
        private int p_40Field;

        private int? p_41Field;

        private int? p_42Field;

        private int? p_43Field;

        private int? p_44Field;

        private int? p_45Field;

        private int? p_46Field;

        private int? p_47Field;

        private int? p_48Field;

        private int? p_49Field;

        private int? p_50Field;

        private int? p_51Field;

        private int? p_52Field;

        private int? p_53Field;

        private int? p_54Field;

        private int? p_55Field;

        private int? p_56Field;

        private int? p_57Field;

        private int? p_58Field;

        /// <summary>
        /// The field and property for P_68 are declared between P_58 and P_59 instead of in numeric
        /// order. Moving them may change where the serializer places the element.
        /// </summary>
        private byte? p_68Field;

        private int? p_59Field;

        private int? p_60Field;

        private int? p_61Field;

        private int? p_62Field;

        /// <summary>
        /// P_63 to P_70 are byte? and so hold only 0 to 255. Assigning a larger int requires an
        /// explicit cast, and an unchecked cast wraps the value.
        /// </summary>
        private byte? p_63Field;

        private byte? p_64Field;

        private byte? p_65Field;

        private byte? p_66Field;

        private byte? p_67Field;

        private byte? p_69Field;

        private byte? p_70Field;

        /// <summary>
        /// P_73 and P_74 are free text. They are kept out of the output by their ShouldSerialize
        /// methods when null or empty.
        /// </summary>
        private string p_73Field;

        private string p_74Field;

        /// <summary>
        /// P_75 is a non-nullable DateTime. If it is never assigned it holds DateTime.MinValue,
        /// which is written as 0001-01-01.
        /// </summary>
        private System.DateTime p_75Field;

        [XmlSkipIfNull()]
        public int? P_10
        {
            get
            {
                return this.p_10Field;
            }
            set
            {
                this.p_10Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_12
        {
            get
            {
                return this.p_12Field;
            }
            set
            {
                this.p_12Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_13
        {
            get
            {
                return this.p_13Field;
            }
            set
            {
                this.p_13Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_14
        {
            get
            {
                return this.p_14Field;
            }
            set
            {
                this.p_14Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_15
        {
            get
            {
                return this.p_15Field;
            }
            set
            {
                this.p_15Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_16
        {
            get
            {
                return this.p_16Field;
            }
            set
            {
                this.p_16Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_17
        {
            get
            {
                return this.p_17Field;
            }
            set
            {
                this.p_17Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_18
        {
            get
            {
                return this.p_18Field;
            }
            set
            {
                this.p_18Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_19
        {
            get
            {
                return this.p_19Field;
            }
            set
            {
                this.p_19Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_20
        {
            get
            {
                return this.p_20Field;
            }
            set
            {
                this.p_20Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_21
        {
            get
            {
                return this.p_21Field;
            }
            set
            {
                this.p_21Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_22
        {
            get
            {
                return this.p_22Field;
            }
            set
            {
                this.p_22Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_23
        {
            get
            {
                return this.p_23Field;
            }
            set
            {
                this.p_23Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_24
        {
            get
            {
                return this.p_24Field;
            }
            set
            {
                this.p_24Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_25
        {
            get
            {
                return this.p_25Field;
            }
            set
            {
                this.p_25Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_26
        {
            get
            {
                return this.p_26Field;
            }
            set
            {
                this.p_26Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_27
        {
            get
            {
                return this.p_27Field;
            }
            set
            {
                this.p_27Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_28
        {
            get
            {
                return this.p_28Field;
            }
            set
            {
                this.p_28Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_29
        {
            get
            {
                return this.p_29Field;
            }
            set
            {
                this.p_29Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_30
        {
            get
            {
                return this.p_30Field;
            }
            set
            {
                this.p_30Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_31
        {
            get
            {
                return this.p_31Field;
            }
            set
            {
                this.p_31Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_32
        {
            get
            {
                return this.p_32Field;
            }
            set
            {
                this.p_32Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_33
        {
            get
            {
                return this.p_33Field;
            }
            set
            {
                this.p_33Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_34
        {
            get
            {
                return this.p_34Field;
            }
            set
            {
                this.p_34Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_35
        {
            get
            {
                return this.p_35Field;
            }
            set
            {
                this.p_35Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_36
        {
            get
            {
                return this.p_36Field;
            }
            set
            {
                this.p_36Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_37
        {
            get
            {
                return this.p_37Field;
            }
            set
            {
                this.p_37Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_38
        {
            get
            {
                return this.p_38Field;
            }
            set
            {
                this.p_38Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_39
        {
            get
            {
                return this.p_39Field;
            }
            set
            {
                this.p_39Field = value;
            }
        }

        /// <summary>
        /// P_40 has no skip marker and cannot be null, so it is always written, whatever the other
        /// positions hold.
        /// </summary>
        public int P_40
        {
            get
            {
                return this.p_40Field;
            }
            set
            {
                this.p_40Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_41
        {
            get
            {
                return this.p_41Field;
            }
            set
            {
                this.p_41Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_42
        {
            get
            {
                return this.p_42Field;
            }
            set
            {
                this.p_42Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_43
        {
            get
            {
                return this.p_43Field;
            }
            set
            {
                this.p_43Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_44
        {
            get
            {
                return this.p_44Field;
            }
            set
            {
                this.p_44Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_45
        {
            get
            {
                return this.p_45Field;
            }
            set
            {
                this.p_45Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_46
        {
            get
            {
                return this.p_46Field;
            }
            set
            {
                this.p_46Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_47
        {
            get
            {
                return this.p_47Field;
            }
            set
            {
                this.p_47Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_48
        {
            get
            {
                return this.p_48Field;
            }
            set
            {
                this.p_48Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_49
        {
            get
            {
                return this.p_49Field;
            }
            set
            {
                this.p_49Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_50
        {
            get
            {
                return this.p_50Field;
            }
            set
            {
                this.p_50Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_51
        {
            get
            {
                return this.p_51Field;
            }
            set
            {
                this.p_51Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_52
        {
            get
            {
                return this.p_52Field;
            }
            set
            {
                this.p_52Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_53
        {
            get
            {
                return this.p_53Field;
            }
            set
            {
                this.p_53Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_54
        {
            get
            {
                return this.p_54Field;
            }
            set
            {
                this.p_54Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_55
        {
            get
            {
                return this.p_55Field;
            }
            set
            {
                this.p_55Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_56
        {
            get
            {
                return this.p_56Field;
            }
            set
            {
                this.p_56Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_57
        {
            get
            {
                return this.p_57Field;
            }
            set
            {
                this.p_57Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_58
        {
            get
            {
                return this.p_58Field;
            }
            set
            {
                this.p_58Field = value;
            }
        }

        /// <summary>
        /// P_68 is a byte?, unlike the int? amounts around it, so its values are limited to 0 to
        /// 255.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? P_68
        {
            get
            {
                return this.p_68Field;
            }
            set
            {
                this.p_68Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_59
        {
            get
            {
                return this.p_59Field;
            }
            set
            {
                this.p_59Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_60
        {
            get
            {
                return this.p_60Field;
            }
            set
            {
                this.p_60Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_61
        {
            get
            {
                return this.p_61Field;
            }
            set
            {
                this.p_61Field = value;
            }
        }

        [XmlSkipIfNull()]
        public int? P_62
        {
            get
            {
                return this.p_62Field;
            }
            set
            {
                this.p_62Field = value;
            }
        }

        /// <summary>
        /// Like P_68, these byte? positions are left out when unset only through the skip marker,
        /// because no ShouldSerialize method covers them.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? P_63
        {
            get
            {
                return this.p_63Field;
            }
            set
            {
                this.p_63Field = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? P_64
        {
            get
            {
                return this.p_64Field;
            }
            set
            {
                this.p_64Field = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? P_65
        {
            get
            {
                return this.p_65Field;
            }
            set
            {
                this.p_65Field = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? P_66
        {
            get
            {
                return this.p_66Field;
            }
            set
            {
                this.p_66Field = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? P_67
        {
            get
            {
                return this.p_67Field;
            }
            set
            {
                this.p_67Field = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? P_69
        {
            get
            {
                return this.p_69Field;
            }
            set
            {
                this.p_69Field = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? P_70
        {
            get
            {
                return this.p_70Field;
            }
            set
            {
                this.p_70Field = value;
            }
        }

        /// <summary>
        /// Null and "" are left out, but a whitespace-only value such as " " is still written. That
        /// is looser than PodstawaPrawna, which tests for whitespace.
        /// </summary>
        [XmlSkipIfNullOrEmpty()]
        public string P_73
        {
            get
            {
                return this.p_73Field;
            }
            set
            {
                this.p_73Field = value;
            }
        }

        [XmlSkipIfNullOrEmpty()]
        public string P_74
        {
            get
            {
                return this.p_74Field;
            }
            set
            {
                this.p_74Field = value;
            }
        }

        /// <summary>
        /// DataType "date" makes the serializer write only the date in yyyy-MM-dd form. The time of
        /// day in P_75 is dropped from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime P_75
        {
            get
            {
                return this.p_75Field;
            }
            set
            {
                this.p_75Field = value;
            }
        }
        /// <summary>
        /// The XML serializer calls these by name. They are what actually keep empty P_73 and P_74
        /// out of the output.
        /// </summary>
        public bool ShouldSerializeP_73() => !string.IsNullOrEmpty(P_73) ? true : false;
        public bool ShouldSerializeP_74() => !string.IsNullOrEmpty(P_74) ? true : false;
    }

    /// <summary>
    /// Container for the optional attachments. Each one is written under its own namespace rather
    /// than the declaration's.
    /// </summary>
    public class Zalaczniki
    {

        private Wniosek_VATZD wniosek_VATZDField;

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        /// <summary>
        /// A C# identifier cannot contain a hyphen. The attribute supplies the real element name
        /// Wniosek_VAT-ZD while the property keeps an underscore name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Wniosek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
        public Wniosek_VATZD Wniosek_VATZD
        {
            get
            {
                return this.wniosek_VATZDField;
            }
            set
            {
                this.wniosek_VATZDField = value;
            }
        }

        /// <summary>
        /// The same approach gives the element name Zalacznik_ORD-ZU, placed in the ORD-ZU
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU
        {
            get
            {
                return this.zalacznik_ORDZUField;
            }
            set
            {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    /// <summary>
    /// The root attribute lets the VAT-ZD request be serialized on its own as well as nested inside
    /// Zalaczniki, with the same element name and namespace in both cases.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/", IsNullable = false)]
    public class Wniosek_VATZD
    {

        private Wniosek_VATZDNaglowek naglowekField;

        private Wniosek_VATZDPozycjeSzczegolowe pozycjeSzczegoloweField;

        public Wniosek_VATZDNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        public Wniosek_VATZDPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    public class Wniosek_VATZDNaglowek
    {

        /// <summary>
        /// Unlike KodFormularza, this form-code type has no field defaults. kodSystemowy,
        /// wersjaSchemy and Value must all be set by the caller, and null ones are simply not
        /// written.
        /// </summary>
        private Wniosek_VATZDNaglowekKodFormularza kodFormularzaField;

        /// <summary>
        /// WariantFormularza is a plain byte, so it is written as 0 unless it is set.
        /// </summary>
        private byte wariantFormularzaField;

        public Wniosek_VATZDNaglowekKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public byte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    public class Wniosek_VATZDNaglowekKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The request's detail positions: repeated P_B entries followed by two whole-number totals.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegolowe
    {

        /// <summary>
        /// XmlElement on the array writes each entry as a sibling P_B element with no wrapper
        /// element. A null or empty array writes none.
        /// </summary>
        private Wniosek_VATZDPozycjeSzczegoloweP_B[] p_BField;

        /// <summary>
        /// P_10 and P_11 are plain ints, so both are always written and default to 0. Nothing here
        /// derives them from the P_B entries.
        /// </summary>
        private int p_10Field;

        private int p_11Field;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Wniosek_VATZDPozycjeSzczegoloweP_B[] P_B
        {
            get
            {
                return this.p_BField;
            }
            set
            {
                this.p_BField = value;
            }
        }

        public int P_10
        {
            get
            {
                return this.p_10Field;
            }
            set
            {
                this.p_10Field = value;
            }
        }

        public int P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }
    }

    /// <summary>
    /// One P_B entry: three text fields, two dates, two decimal amounts and a typ attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegoloweP_B
    {

        private string p_BBField;

        private string p_BCField;

        private string p_BD1Field;

        /// <summary>
        /// Both dates use DataType "date", so only the yyyy-MM-dd part is written. An unset date
        /// appears as 0001-01-01.
        /// </summary>
        private System.DateTime p_BD2Field;

        private System.DateTime p_BEField;

        private string typField;

        public string P_BB
        {
            get
            {
                return this.p_BBField;
            }
            set
            {
                this.p_BBField = value;
            }
        }

        public string P_BC
        {
            get
            {
                return this.p_BCField;
            }
            set
            {
                this.p_BCField = value;
            }
        }

        public string P_BD1
        {
            get
            {
                return this.p_BD1Field;
            }
            set
            {
                this.p_BD1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime P_BD2
        {
            get
            {
                return this.p_BD2Field;
            }
            set
            {
                this.p_BD2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime P_BE
        {
            get
            {
                return this.p_BEField;
            }
            set
            {
                this.p_BEField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the raw decimal out of the XML. The P_BF element comes only from
        /// P_BFAsString below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal P_BF { get; set; }
        [XmlElement(ElementName = "P_BF")]
        public string P_BFAsString
        {
            // The amount is written with two decimals in invariant culture, so 15 becomes "15.00".
            get { return this.P_BF.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing uses NumberStyles.Any with invariant culture, so "1,234.5" gives 1234.5 and
            // "1e3" gives 1000. Unlike the KwotaOkres setters, a failed parse is not ignored: val
            // is then 0 and P_BF is overwritten with 0.
            set { decimal val; decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val); this.P_BF = val; }
        }

        /// <summary>
        /// P_BG follows the same pattern as P_BF: an ignored decimal plus a string twin that
        /// carries the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal P_BG { get; set; }
        [XmlElement(ElementName = "P_BG")]
        public string P_BGAsString
        {
            get { return this.P_BG.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // As for P_BF, text that cannot be parsed, such as "abc" or "", sets P_BG to 0 rather
            // than keeping its old value.
            set { decimal val; decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val); this.P_BG = val; }
        }

        /// <summary>
        /// Written as an attribute on P_B. A null typ writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }
    }

    /// <summary>
    /// Root for the ORD-ZU annex. Like Wniosek_VATZD, it can be serialized on its own or nested
    /// inside Zalaczniki under the same name and namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/", IsNullable = false)]
    public class Zalacznik_ORDZU
    {

        private Zalacznik_ORDZUNaglowek naglowekField;

        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;

        public Zalacznik_ORDZUNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
