/*
 * Holds three decimal amounts plus optional detail lists and one nested item, in a shape
 * XmlSerializer can read and write. Each amount is kept as a decimal and mirrored by a string
 * property that the serializer handles under the amount's element name. This keeps the text
 * invariant with two decimals. KwotaB1 is left out when it is zero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_1_1_A
    {
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Always uses a dot and exactly two decimals, whatever the current culture: 1234.5m
            // becomes "1234.50", -7m becomes "-7.00", and no thousands separator is added.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // Text that fails to parse, null included, is ignored and KwotaA keeps its
                // previous value (0 on a new object), so a bad element does not throw here.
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
        /// Zero here means the element is absent from the XML; see ShouldSerializeKwotaB1AsString.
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
        /// With no array wrapper, each item is written as its own repeated element, and a null list
        /// writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        [System.Xml.Serialization.XmlElement("IA_1_1_A_1")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_1_1_A_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// XmlSerializer finds this through the ShouldSerialize naming convention; false suppresses
        /// KwotaB1AsString, so 0m writes no element while 0.01m writes "0.01". Reading XML without
        /// the element leaves KwotaB1 at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
        
    }
}
