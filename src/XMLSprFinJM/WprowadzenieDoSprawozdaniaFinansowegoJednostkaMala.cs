/*
 * Describes the WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala section as an XmlSerializer
 * object graph, where P_1 through P_9 map to child elements of the same names and nested classes
 * supply the sub-elements. P_7 is exchanged as a fixed two-decimal string, and ShouldSerialize
 * methods leave out empty optional text. P_6 offers joined views of its string lists that never
 * reach the XML.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJM
{
	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala
	{
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1 P_1 { get; set; }

		public XMLStrukturyDanychSprFin.TZakresDatOpcjonalnych P_2 { get; set; }

		public XMLStrukturyDanychSprFin.TZakresDatSF P_3 { get; set; }

		public string P_4 { get; set; }

		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5 P_5 { get; set; }

		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6 P_6 { get; set; }

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true)]
		public decimal P_7 { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "P_7")]
		public string P_7AsString
		{
			// Formats with invariant culture and exactly two decimals, so 1234.5 becomes "1234.50"
			// and 7 becomes "7.00" regardless of the machine's locale.
			get => this.P_7.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

			// Parses with NumberStyles.Number under invariant culture, so "1,234.50" reads as
			// 1234.50; text that fails to parse, including null, leaves P_7 at its previous value
			// instead of throwing.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var amount)) this.P_7 = amount; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "P_8")]
		public int P_8 { get; set; }

		/// <summary>
		/// Each list entry becomes its own repeated P_9 element with no wrapper element; a null
		/// list writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("P_9")]
		public List<XMLStrukturyDanychSprFin.TPozycjaUzytkownika> P_9 { get; set; }
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1
	{
		public XMLStrukturyDanychSprFin.TNazwaSiedziba P_1A { get; set; }
		public P1B P_1B { get; set; }
		public string P_1C { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string P_1D { get; set; }

		/// <summary>
		/// XmlSerializer calls this by naming convention, so an empty P_1D is omitted rather than
		/// written as an empty element.
		/// </summary>
		public bool ShouldSerializeP_1D() => !string.IsNullOrEmpty(this.P_1D);
	}

	[System.Xml.Serialization.XmlRoot(ElementName = "P_1B")]
	public class P1B
	{
		[System.Xml.Serialization.XmlElement(ElementName = "FormaPrawna"), XmlSkipIfNullOrEmpty]
		public string FormaPrawna { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "InneWybor"), XmlSkipIfNull]
		public int? InneWybor { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "InneNazwa"), XmlSkipIfNullOrEmpty]
		public string InneNazwa { get; set; }

		/// <summary>
		/// Lets XmlSerializer drop FormaPrawna and InneNazwa when they are null or empty, so unset
		/// fields produce no empty elements.
		/// </summary>
		public bool ShouldSerializeFormaPrawna() => !string.IsNullOrEmpty(this.FormaPrawna);

		public bool ShouldSerializeInneNazwa() => !string.IsNullOrEmpty(this.InneNazwa);
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5
	{
		public int P_5A { get; set; }
		public int P_5B { get; set; }
		public string P_5C { get; set; }
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6
	{
		[XmlElement("P_6A")]
		public List<string> P_6A { get; set; }

		[XmlIgnore]
		public string P_6AJoinField => (this.P_6A != null && this.P_6A.Count > 0) ? string.Join("", this.P_6A) : "";

		[XmlElement("P_6B")]
		public List<string> P_6B { get; set; }

		[XmlIgnore]
		public string P_6BJoinField => (this.P_6B != null && this.P_6B.Count > 0) ? string.Join("", this.P_6B) : "";

		[XmlElement("P_6C")]
		public List<string> P_6C { get; set; }

		[XmlIgnore]
		public string P_6CJoinField => (this.P_6C != null && this.P_6C.Count > 0) ? string.Join("", this.P_6C) : "";

		[XmlElement("P_6D")]
		[XmlSkipIfNullOrEmpty]
		public List<string> P_6D { get; set; }

		[XmlIgnore]
		public string P_6DJoinField => (this.P_6D != null && this.P_6D.Count > 0) ? string.Join("", this.P_6D) : "";

		/// <summary>
		/// Omits every P_6D element when the list is null or has no entries.
		/// </summary>
		public bool ShouldSerializeP_6D() => this.P_6D != null && this.P_6D.Count > 0;
	}
}
