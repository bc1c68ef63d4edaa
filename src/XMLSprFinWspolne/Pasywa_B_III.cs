/*
 * Models a balance-sheet entry with three amounts, three nested child entries and one plain amount
 * block. XML sees each decimal only through its string twin, which writes it with "0.00" in the
 * invariant culture and parses it back on read. A value that fails to parse is silently skipped.
 * XmlSerializer calls ShouldSerializeKwotaB1AsString by name before writing KwotaB1 and omits that
 * element when the amount is zero.
 */
using DefTypSprFin;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
	public class Pasywa_B_III
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }


		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal tmpKwotaA)) KwotaA = tmpKwotaA; }
		}


		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }


		/// <summary>
		/// 0 is written as "0.00" because KwotaB has no skip condition, unlike KwotaB1.
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			// On read, "abc" leaves KwotaB unchanged, while "45" sets it to 45 and writes back as
			// "45.00".
			set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal tmpKwotaB)) KwotaB = tmpKwotaB; }
		}


		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }


		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal tmpKwotaB1)) KwotaB1 = tmpKwotaB1; }
		}


		/// <summary>
		/// Any of these four children that is null is left out of the XML; each one present becomes
		/// an element named after its property.
		/// </summary>
		public Pasywa_B_III_1 Pasywa_B_III_1 { get; set; }
		public Pasywa_B_III_2 Pasywa_B_III_2 { get; set; }
		public Pasywa_B_III_3 Pasywa_B_III_3 { get; set; }
		public KwotyPozycji Pasywa_B_III_4 { get; set; }


		/// <summary>
		/// Checked at write time, so KwotaB1 must be set before serializing for the element to
		/// appear.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return (KwotaB1 != 0);
		}
	}
}
