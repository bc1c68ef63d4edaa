/*
 * Holds a position whose sub-positions are their own typed classes instead of plain KwotyPozycji,
 * so a single serializer pass nests one level deeper. Its amounts pass through string properties
 * that emit "0.00" invariant text and parse leniently. Four detail lists alternate with the
 * children Aktywa_B_II_1, _2 and _3, with the fourth list last. The KwotaB1 element appears only
 * when the amount is non-zero.
 */
namespace XMLSprFinSk
{
    public class Aktywa_B_II
    {
        /// <summary>
        /// Kwota A
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
             Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Kwota A
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
			// The invariant format keeps the output stable across machines. For example, 99.999 is
			// rounded to two places, not truncated.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // When parsing fails the setter does nothing, so the value assigned before
            // deserialization, or 0 by default, is what remains.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaA = parsedValue; } }
        }

		/// <summary>
		/// Kwota B
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Kwota B
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// As with KwotaA, a thousands-grouped value such as "2,500" parses to 2500, and a
			// malformed value leaves KwotaB unchanged.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB = parsedValue; } }
		}

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// This getter is consulted for output only when the method at the end of the class
			// returns true.
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB1 = parsedValue; } }
		}

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The child type has the same amount, list and zero-skip rules as this class, so every
        /// element beneath it is formatted and parsed the same way.
        /// </summary>
        public Aktywa_B_II_1 Aktywa_B_II_1 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// This is the second typed child, written between the second and third detail lists. A
        /// null value writes no element.
        /// </summary>
        public Aktywa_B_II_2 Aktywa_B_II_2 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// The third and last typed child. Only PozycjaUszczegolawiajaca_4 comes after it.
        /// </summary>
        public Aktywa_B_II_3 Aktywa_B_II_3 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// With KwotaB1 at zero, XmlSerializer skips the KwotaB1 element, and the child objects are
        /// still processed normally.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
