/*
 * Models a balance-sheet entry with three amounts, one plain amount block and the nested
 * Pasywa_B_IV_2 entry. Each decimal travels through a string twin that formats it as "0.00" in the
 * invariant culture when written and parses it back when read. Text that fails to parse leaves the
 * previous amount in place. XmlSerializer finds ShouldSerializeKwotaB1AsString by name and omits
 * KwotaB1 when it is zero.
 */
using DefTypSprFin;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;


public class Pasywa_B_IV
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }


	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
		// Reading "99.9" sets KwotaA to 99.9, which is written back as "99.90". Null or unparsable
		// text keeps the current value.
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


	/// <summary>
	/// A child that is null is left out of the output; a child that is set is written as an element
	/// with the property's name.
	/// </summary>
	public KwotyPozycji Pasywa_B_IV_1 { get; set; }

	public Pasywa_B_IV_2 Pasywa_B_IV_2 { get; set; }


	/// <summary>
	/// Any non-zero KwotaB1, positive or negative, makes the element appear.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString()
	{
		return (KwotaB1 != 0);
	}
}
