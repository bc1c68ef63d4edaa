/*
 * Holds the amounts and detail children of one statement position for XML serialization. Each
 * amount is a decimal paired with a string property. The string property is the one that
 * XmlElement maps to the KwotaA, KwotaB or KwotaB1 element in the fixed namespace, so every read
 * and write of an amount passes through its "0.00" invariant format or its lenient parse. Detail
 * lists alternate with KwotyPozycji children in declaration order. KwotaB1 is omitted from the
 * output when it is zero.
 */
namespace XMLSprFinSk
{
    public class Aktywa_A_VI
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
			// Formatting uses the invariant culture, so the decimal separator is a dot under any
			// thread culture. For example, 1234.5 becomes "1234.50", written with no group
			// separators.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // If parsing fails, KwotaA keeps its previous value instead of throwing, so an empty
            // or malformed element leaves 0 on a fresh object. NumberStyles.Number accepts a sign,
            // surrounding whitespace and comma group separators, so " -1,234.5 " yields -1234.5,
            // but "1e3" is rejected.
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
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB = parsedValue; } }
		}

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// Although this getter always yields two decimals, the serializer consults it only
			// when ShouldSerializeKwotaB1AsString returns true.
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB1 = parsedValue; } }
		}

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// This property has no XmlElement attribute, so the serializer names its element after the
        /// property, and a null value writes no element.
        /// </summary>
        public KwotyPozycji Aktywa_A_VI_1 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_A_VI_2 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// XmlSerializer finds this method through the ShouldSerialize-plus-property-name
        /// convention. With KwotaB1 at 0 the KwotaB1 element is left out, while -0.01 is still
        /// written as "-0.01".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
