/*
 * Declares the non-natural-person identifier and the Polish address used in JPK_FA documents as
 * XmlSerializer shapes. Each property is an element with an explicit etd namespace, so it is
 * written in that namespace whatever namespace its parent element uses. Elements come out in
 * declaration order, so reordering properties changes the written order. A null string property is
 * left out entirely.
 */
using System.Xml.Serialization;

namespace JPK_FA
{
    /// <summary>
    /// etd:TIdentyfikatorOsobyNiefizycznej. The elements are qualified with the etd namespace.
    /// </summary>
    public class TIdentyfikatorOsobyNiefizycznej
    {
        /// <summary>
        /// A string keeps the NIP exactly as given; no format or checksum test happens here.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string PelnaNazwa { get; set; }

        /// <summary>
        /// Left out of the XML when null.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string REGON { get; set; }
    }

    /// <summary>
    /// etd:TAdresPolski, in the schema's element order.
    /// </summary>
    public class TAdresPolski
    {
        /// <summary>
        /// A plain string, not the TKodKraju enum, so any text is accepted and written unchanged.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodKraju { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Wojewodztwo { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Powiat { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Gmina { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Ulica { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrDomu { get; set; }

        /// <summary>
        /// Left out when null, so an address without a flat number simply has no NrLokalu element.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrLokalu { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Miejscowosc { get; set; }

        /// <summary>
        /// Written as given; a code set as 00-950 appears in that exact form.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodPocztowy { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Poczta { get; set; }
    }
}
