/*
 * Holds the amounts and detail breakdown of one statement position as an XML-serializable object.
 * KwotaA, KwotaB and KwotaB1 each reach the XML only through a companion string property, which
 * writes "0.00" invariant text and parses leniently on input. Five detail lists alternate with
 * four KwotyPozycji children, numbered 1 to 4, so the element order follows the declarations. The
 * fifth list has no child after it. KwotaB1 is written only when it is non-zero.
 */
namespace XMLSprFinSk
{
    public class Aktywa_A_V_3_C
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
			// For example, KwotaA = 7 is written as "7.00", and 0.125 is rounded to two places.
			// The dot separator does not depend on the machine culture.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // A failed parse, including a null value, is ignored silently and the earlier KwotaA
            // stays in place. For example, "12,5" is read with the comma as a group separator,
            // giving 125, not 12.5.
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
			// This accepts the same inputs as the KwotaA setter. Text with a currency symbol or an
			// exponent fails and leaves KwotaB unchanged.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB = parsedValue; } }
		}

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// The element name is fixed to KwotaB1 so that the string property, not the decimal,
		/// supplies the element's text.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// A bad value here leaves KwotaB1 unchanged. Where it was 0, the element stays out of
			// any later output because of the ShouldSerialize method below.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal parsedValue)) { KwotaB1 = parsedValue; } }
		}

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The first child of the numbered sequence. If it is null, the serializer emits no element
        /// between the first and second detail lists.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_3_C_1 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_A_V_3_C_2 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        public KwotyPozycji Aktywa_A_V_3_C_3 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// The last child. The serializer writes it before PozycjaUszczegolawiajaca_5, the final
        /// list, which has no child after it.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_3_C_4 { get; set; }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// Returns false when KwotaB1 is zero, so the serializer drops the KwotaB1 element. After a
        /// read, a missing KwotaB1 element leaves the decimal at its default of 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
