/*
 * Maps one position of the statement to XML, as a group of three amounts followed by its itemised
 * detail. Each decimal amount is exposed to the serializer through a string property, which fixes
 * the output to two decimals in invariant form and turns unparsable input into a no-op. Five
 * PozycjaUszczegolawiajaca lists are interleaved with the children Aktywa_A_V_3_D_1 to _4, and the
 * fifth list ends the sequence. KwotaB1 is written only when it is not zero.
 */
namespace XMLSprFinSk
{
    public class Aktywa_A_V_3_D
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
			// The "0.00" pattern always writes two fraction digits, so 0 appears as "0.00" and is
			// never left out for KwotaA.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // The value is stored only when TryParse succeeds. With the invariant culture, "3.5"
            // parses to 3.5, while "3,5" is taken as a grouped 35.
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
			// The output matches KwotaA: for example, -42.1 becomes "-42.10". Any thread culture
			// setting, such as a comma-decimal locale, does not alter it.
			get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// Whitespace-padded or signed values such as " +10 " are accepted. Empty text fails
			// and keeps the prior KwotaB.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB = parsedValue; } }
		}

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// The serializer calls this getter only after ShouldSerializeKwotaB1AsString has
			// confirmed that the value is non-zero.
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB1 = parsedValue; } }
		}

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Each list element is written once per item, with no wrapper element. A null or empty
        /// list therefore contributes nothing before this child.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_3_D_1 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_A_V_3_D_2 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        public KwotyPozycji Aktywa_A_V_3_D_3 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// This is the fourth and last child. PozycjaUszczegolawiajaca_5 follows it with no child
        /// after it.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_3_D_4 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// The check for zero controls only the KwotaB1AsString element. KwotaA and KwotaB are
        /// always written, even when they are zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
