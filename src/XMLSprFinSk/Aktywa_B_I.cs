/*
 * Represents a statement position whose XML holds three amounts followed by a longer detail
 * sequence. KwotaA, KwotaB and KwotaB1 are decimals. The serializer reaches them only through
 * their string twins, which format with "0.00" in the invariant culture and ignore values they
 * cannot parse. Six detail lists alternate with five KwotyPozycji children, Aktywa_B_I_1 to _5, in
 * declaration order. PozycjaUszczegolawiajaca_6 closes the sequence. KwotaB1 is left out of the
 * XML when it equals zero.
 */
namespace XMLSprFinSk
{
    public class Aktywa_B_I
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
			// The getter is culture-independent and always prints two decimals, so a round trip of
			// 10.5 gives "10.50" and reads back as 10.50.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // TryParse stores the value only on success. For example, "abc" leaves KwotaA as it
            // was, and "1,000.25" becomes 1000.25 because the comma is read as a group separator.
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
			// For example, -0.5 is written as "-0.50".
			get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// This setter has the same leniency as the KwotaA setter. Unparsable text, including a
			// value too large for decimal, is dropped without error.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB = parsedValue; } }
		}

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// The element name is set explicitly so that the XML element reads KwotaB1 despite the
		/// AsString suffix on the property.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// Parsing follows the same rules as the other amounts. An accepted "0" or "0.00" sets
			// KwotaB1 to zero, and the element is then omitted on the next write.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB1 = parsedValue; } }
		}

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Unlike the detail lists, this child declares no XmlElement namespace or name. The
        /// property name is therefore used as the element name, and a null child is skipped.
        /// </summary>
        public KwotyPozycji Aktywa_B_I_1 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_B_I_2 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        public KwotyPozycji Aktywa_B_I_3 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }

        public KwotyPozycji Aktywa_B_I_4 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// The fifth and last child. After it, the serializer writes only
        /// PozycjaUszczegolawiajaca_6.
        /// </summary>
        public KwotyPozycji Aktywa_B_I_5 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_6 { get; set; }

        /// <summary>
        /// The serializer calls this by naming convention for KwotaB1AsString. A false result for 0
        /// removes the KwotaB1 element from the output, while KwotaA and KwotaB are still written
        /// at 0.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
