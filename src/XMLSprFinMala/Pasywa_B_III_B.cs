/*
 * Holds three amounts, KwotaA, KwotaB and KwotaB1, plus two nested KwotyPozycji rows. Each amount
 * is a decimal paired with a string property that serializes under the amount's name in the
 * DefinicjeTypySprawozdaniaFinansowe namespace. The string side fixes the text form at two
 * decimals with invariant culture and parses it back on read. KwotaB1 is dropped from the output
 * when it is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFinMala
{
	public class Pasywa_B_III_B
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }

		[XmlElement(
			ElementName = "KwotaA",
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"
			)]
		public string KwotaAAsString
		{
			// Always two decimals with '.' as separator, e.g. 1500 becomes "1500.00"; KwotaB and
			// KwotaB1 format the same way.
			get => this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

			// Parses with invariant culture; if the text does not parse, KwotaA keeps its prior
			// value, which is 0 on a new object.
			set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var parsed)) this.KwotaA = parsed; }
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }

		[XmlElement(
			ElementName = "KwotaB",
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"
			)]
		public string KwotaBAsString
		{
			get => this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

			set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var parsed)) this.KwotaB = parsed; }
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }

		[XmlElement(
			ElementName = "KwotaB1",
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"
			)]
		public string KwotaB1AsString
		{
			get => this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

			set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var parsed)) this.KwotaB1 = parsed; }
		}

		public DefTypSprFin.KwotyPozycji Pasywa_B_III_B_1 { get; set; }

		public DefTypSprFin.KwotyPozycji Pasywa_B_III_B_2 { get; set; }


		/// <summary>
		/// XmlSerializer calls this by convention for KwotaB1AsString, and only an exact zero
		/// suppresses the element, so 0.004 is still written, as "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0;
	}
}
