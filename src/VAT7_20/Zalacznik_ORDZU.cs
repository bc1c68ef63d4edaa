/*
 * XmlSerializer types for the ORD-ZU attachment: a header carrying the form code and variant, and
 * a single P_13 text field. Every type here is anonymous and bound to the same schema namespace,
 * so their elements are written in that namespace.
 */
namespace VAT7_20
{
    /// <summary>
    /// Header of the ORD-ZU attachment, shaped like Wniosek_VATZDNaglowek.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUNaglowek
    {
        public Zalacznik_ORDZUNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// As a byte, the variant is limited to 0–255.
        /// </summary>
        public byte WariantFormularza { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUNaglowekKodFormularza
    {
        /// <summary>
        /// With XmlText on Value, KodFormularza becomes one element whose text is the code, while
        /// kodSystemowy and wersjaSchemy are written as its attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// P_13: the reasons for the correction.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        /// <summary>
        /// A null string here leaves the P_13 element out of the output.
        /// </summary>
        public string P_13 { get; set; }
    }
}
