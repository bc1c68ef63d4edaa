/*
 * Represents three decimal amounts with alternating optional detail lists and two optional nested
 * items for XML serialization. The serializer handles each amount through a string twin that
 * renders invariant two-decimal text and parses it back. A failed parse leaves the previous value.
 * KwotaB1 is emitted only when it differs from zero, and null lists or nested items produce no
 * elements.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_5_4
    {
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output always has two decimals and a dot, e.g. 250.75m gives "250.75" and 3m gives
            // "3.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // If the text does not parse, null included, the assignment is skipped and KwotaA
                // keeps its current value.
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
        /// Zero is never written; the decision lives in ShouldSerializeKwotaB1AsString.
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
        /// Each entry becomes its own PozycjaUszczegolawiajaca_1 element directly in this one, with
        /// no containing array element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// No element is written while this is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_4_1")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_4_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// No element is written while this is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_4_2")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_4_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// XmlSerializer calls this before writing KwotaB1AsString; 0m gives false and omits it,
        /// 12m gives true and writes "12.00". Absence on reading leaves KwotaB1 at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
        
   }
}
