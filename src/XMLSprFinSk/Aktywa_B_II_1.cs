/*
 * Represents a sub-position that sits inside Aktywa_B_II, holding the same three amounts and an
 * alternating detail sequence. Every amount is written through a string property with invariant
 * "0.00" formatting and is read with a TryParse that keeps the old value on bad input. Three
 * detail lists surround two children: Aktywa_B_II_1_A, which has its own type, and
 * Aktywa_B_II_1_B, a KwotyPozycji. KwotaB1 is written only when it is non-zero.
 */
namespace XMLSprFinSk
{
    public class Aktywa_B_II_1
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
			// The invariant culture keeps the separator as a dot, so 5.1 is written as "5.10" even
			// on a comma-decimal system.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Input such as " 15.75 " parses despite the surrounding spaces, while "15.75 PLN"
            // fails and leaves KwotaA untouched.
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
			// Failure is silent here, as in the KwotaA setter, so a mistyped amount is
			// indistinguishable from a missing one after a read.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB = parsedValue; } }
		}

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// For example, reading "0.004" sets KwotaB1 to 0.004, which is non-zero. The element
			// is then written back as "0.00", because the format rounds the display but not the
			// stored value.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB1 = parsedValue; } }
		}

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Unlike the sibling Aktywa_B_II_1_B, this child has its own class type, so it may carry a
        /// deeper structure beneath it.
        /// </summary>
        public Aktywa_B_II_1_A Aktywa_B_II_1_A { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// A plain KwotyPozycji child, written between the second and third detail lists. A null
        /// value produces no element.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_1_B { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// The zero test governs only the KwotaB1 element. When KwotaB1 is skipped, the other
        /// amounts and the whole detail sequence are still written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
