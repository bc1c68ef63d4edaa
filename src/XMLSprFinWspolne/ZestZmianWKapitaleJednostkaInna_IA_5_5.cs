/*
 * Holds three decimal amounts, three optional lists of detail items and two nested items for
 * XmlSerializer. The first nested item has its own type ZestZmianWKapitaleJednostkaInna_IA_5_5_A;
 * the second is a KwotyPozycji. Each decimal reaches the XML only via a string twin using
 * invariant two-decimal formatting. The twin's setter ignores unparsable text. KwotaB1 appears in
 * the output only when non-zero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_5_5
    {
        
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Culture-independent two-decimal text, e.g. 99.999m is rounded to two places and
            // written with a dot.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // A failed parse, including null, skips the assignment, so KwotaA stays at its
                // earlier value, 0 when freshly created.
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
        /// Zero values are not emitted; see the ShouldSerialize method at the end of the class.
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
        /// Items appear as consecutive PozycjaUszczegolawiajaca_1 elements without a wrapper; null
        /// emits nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Typed with its own class rather than KwotyPozycji as in the B slot; the element is
        /// absent when this is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_5_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_5_A? ZestZmianWKapitaleJednostkaInna_IA_5_5_A { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// The element is absent when this is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IA_5_5_B")]
        public KwotyPozycji? ZestZmianWKapitaleJednostkaInna_IA_5_5_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Used by XmlSerializer through the ShouldSerialize naming convention: returns false for
        /// 0m so KwotaB1AsString is skipped, and true otherwise, e.g. 5.5m writes "5.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
        
    }
}
