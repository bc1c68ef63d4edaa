/*
 * Holds three decimal amounts, three optional detail lists and two nested items, the first of its
 * own type ZestZmianWKapitaleJednostkaInna_IA_5_2_A, shaped for XmlSerializer. Each decimal is
 * exposed to the serializer only through a string twin that formats and parses with the invariant
 * culture at two decimals. The twin keeps the old value when parsing fails. KwotaB1 is written
 * only when non-zero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_5_2
    {
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Produces two decimal places with a dot separator: 8.1m gives "8.10", whatever the
            // current culture.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // Text that cannot be parsed, or null, leaves KwotaA untouched instead of
                // throwing.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal kwota))
                    KwotaA = kwota;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal kwota))
                    KwotaB = kwota;
            }
        }
        
        /// <summary>
        /// A zero value is suppressed on output by ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal kwota))
                    KwotaB1 = kwota;
            }
        }

        /// <summary>
        /// Written as repeated sibling elements without a wrapper element; nothing is written when
        /// the list is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Unlike the B slot, this element uses its own type rather than KwotyPozycji; when null
        /// the element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_2_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_2_A? ZestZmianWKapitaleJednostkaInna_IA_5_2_A { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// When null the element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_2_B")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_2_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// XmlSerializer's ShouldSerialize convention: for KwotaB1 = 0m it returns false and no
        /// KwotaB1 element is written. Reading such XML back leaves KwotaB1 at its default 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
        
    }
}
