/*
 * Stores three decimal amounts, three optional lists of detail items and two optional nested items
 * for XML. The serializer works on string twins of the decimals, which format to two decimals with
 * the invariant culture. Their setters ignore text that does not parse. The ShouldSerialize method
 * at the end keeps a zero KwotaB1 out of the output, and unset lists and nested items write
 * nothing.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_5_1
    {
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The invariant culture and "0.00" pattern give output such as "1000.00" for 1000m,
            // independent of machine settings.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // TryParse failing, null value included, means no assignment, so KwotaA retains
                // whatever it held.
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
        /// Only non-zero values reach the XML; see ShouldSerializeKwotaB1AsString.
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
        /// Serialized as a flat run of repeated elements rather than a wrapped array; null yields
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Omitted from the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_1_1")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_1_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Omitted from the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_1_2")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_1_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// XmlSerializer checks this before KwotaB1AsString: 0m returns false and the element is
        /// skipped, while -0.4m returns true and writes "-0.40".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
        
    }
}
