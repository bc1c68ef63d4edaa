/*
 * Models a balance-sheet entry with three amounts and three children: one plain amount block and
 * two nested entries that carry amounts of their own. Each decimal is carried in XML by a string
 * twin formatted as "0.00" in the invariant culture and parsed back on read. The nested types
 * repeat that pattern, so an amount is read and written the same way at every level. KwotaB1
 * appears in the output only when it is non-zero.
 */
using DefTypSprFin;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
	public class Pasywa_B_I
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
		/// Rounds to two places on write, so 10.006 is written as "10.01". Reading back therefore
		/// returns the rounded value and not the original.
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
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
		/// XmlSerializer writes each child as an element named after its property and leaves out a
		/// child that is null.
		/// </summary>
		public KwotyPozycji Pasywa_B_I_1 { get; set; }
		public Pasywa_B_I_2 Pasywa_B_I_2 { get; set; }
		public Pasywa_B_I_3 Pasywa_B_I_3 { get; set; }


		/// <summary>
		/// Returns false only for an exact zero, and that removes the KwotaB1 element from the
		/// output.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return (KwotaB1 != 0);
		}
	}
}
