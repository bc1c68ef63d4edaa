/*
 * Describes the InformacjeOgolneJednostkaMikro section for XmlSerializer, where P_1 through P_9
 * become child elements of the same names and nested classes hold their parts. P_7 is carried as a
 * two-decimal invariant-culture string. ShouldSerialize methods skip empty FormaPrawna and
 * InneNazwa, and P_6 exposes joined views of its string lists that XmlIgnore keeps out of the XML.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DefTypSprFin;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJMik
{
	public class InformacjeOgolneJednostkaMikro
	{
		public InformacjeOgolneJednostkaMikro_P1 P_1 { get; set; }

		public TZakresDatOpcjonalnych P_2 { get; set; }

		public XMLStrukturyDanychSprFin.TZakresDatSF P_3 { get; set; }

		public string P_4 { get; set; }

		public InformacjeOgolneJednostkaMikro_P5 P_5 { get; set; }

		public InformacjeOgolneJednostkaMikro_P6 P_6 { get; set; }

		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true)]
		public decimal P_7 { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "P_7")]
		public string P_7AsString
		{
			// Always emits two decimals with '.' as separator, e.g. 0.5 becomes "0.50" and 12.3456
			// is rounded to "12.35".
			get => this.P_7.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

			// Accepts group separators and a sign under invariant culture, e.g. "-1,000.5" gives
			// -1000.5; unparseable or null input keeps the earlier P_7 value.
			set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var parsed)) this.P_7 = parsed; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "P_8")]
		public int P_8 { get; set; }

		[System.Xml.Serialization.XmlElement("P_9")]
		public List<TPozycjaUzytkownika> P_9 { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P1
	{
		public XMLStrukturyDanychSprFin.TNazwaSiedziba P_1A { get; set; }
		public InformacjeOgolneJednostkaMikro_P1B P_1B { get; set; }
		public string P_1C { get; set; }
		/// <summary>
		/// Has no ShouldSerialize method, so an empty string is written as an empty P_1D element,
		/// while XmlSerializer still omits it when null.
		/// </summary>
		public string P_1D { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P1B
	{
		[System.Xml.Serialization.XmlElement(ElementName = "FormaPrawna"), XmlSkipIfNullOrEmpty]
		public string FormaPrawna { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "InneWybor"), XmlSkipIfNull]
		public int? InneWybor { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "InneNazwa"), XmlSkipIfNullOrEmpty]
		public string InneNazwa { get; set; }

		/// <summary>
		/// XmlSerializer consults these by naming convention and leaves out FormaPrawna or
		/// InneNazwa when null or empty.
		/// </summary>
		public bool ShouldSerializeFormaPrawna() => !string.IsNullOrEmpty(this.FormaPrawna);

		public bool ShouldSerializeInneNazwa() => !string.IsNullOrEmpty(this.InneNazwa);
	}

	public class InformacjeOgolneJednostkaMikro_P5
	{
		public int P_5A { get; set; }
		public int P_5B { get; set; }
		public string P_5C { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P6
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

		/// <summary>
		/// There is no ShouldSerialize method for P_6D, so it is handled like P_6A to P_6C: a null
		/// list writes no P_6D elements.
		/// </summary>
		[XmlElement("P_6D")]
		public List<string> P_6D { get; set; }

		[XmlIgnore]
		public string P_6DJoinField => (this.P_6D != null && this.P_6D.Count > 0) ? string.Join("", this.P_6D) : "";
	}
}
