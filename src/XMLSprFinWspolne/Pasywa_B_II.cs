/*
 * Models a balance-sheet entry for XML with three amounts, two plain amount blocks and the nested
 * Pasywa_B_II_3 entry. Each decimal has a string twin holding the real XML element; the twin
 * formats the amount with "0.00" in the invariant culture and parses it back on read. Callers
 * therefore set and read only the decimals. ShouldSerializeKwotaB1AsString keeps a zero KwotaB1
 * out of the output.
 */
using DefTypSprFin;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;


public class Pasywa_B_II
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }


	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
		// Expects "." as the decimal separator whatever the machine culture, so "250.75" sets
		// KwotaA to 250.75. A failed parse keeps the previous amount.
		set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal tmpKwotaA)) KwotaA = tmpKwotaA; }
	}


	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }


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


	public KwotyPozycji Pasywa_B_II_1 { get; set; }

	public KwotyPozycji Pasywa_B_II_2 { get; set; }

	/// <summary>
	/// This nested entry has its own three amounts and five child blocks, serialized by the same
	/// rules.
	/// </summary>
	public Pasywa_B_II_3 Pasywa_B_II_3 { get; set; }


	/// <summary>
	/// When this returns false the KwotaB1 element is absent. Reading that XML back never calls the
	/// setter, so KwotaB1 stays at its default 0 and the zero survives a round trip.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString()
	{
		return (KwotaB1 != 0);
	}
}
