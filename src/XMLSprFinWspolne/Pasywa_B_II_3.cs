/*
 * Models a balance-sheet entry with three amounts and five plain child amount blocks, A through E.
 * Each decimal amount is paired with a string property that carries the XML element: the amount is
 * formatted with "0.00" in the invariant culture on write and parsed back on read. Input that
 * fails to parse leaves the decimal as it was. XmlSerializer looks up
 * ShouldSerializeKwotaB1AsString by name and skips the KwotaB1 element when that amount is zero.
 */
using System.Xml.Serialization;
using DefTypSprFin;
using System.Globalization;

namespace XMLSprFinWspolne;



public class Pasywa_B_II_3
{
   	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }


	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		// 3.1 is written as "3.10", with a "." decimal separator even under a culture that uses a
		// comma.
		get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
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
		// Reading "0.00" sets KwotaB1 to 0, so that element is dropped on the next write.
		set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal tmpKwotaB1)) KwotaB1 = tmpKwotaB1; }
	}



	/// <summary>
	/// The five blocks A to E are written as elements named after their properties; a null block is
	/// simply left out.
	/// </summary>
	public KwotyPozycji Pasywa_B_II_3_A { get; set; }

	public KwotyPozycji Pasywa_B_II_3_B { get; set; }

	public KwotyPozycji Pasywa_B_II_3_C { get; set; }

	public KwotyPozycji Pasywa_B_II_3_D { get; set; }

	public KwotyPozycji Pasywa_B_II_3_E { get; set; }


	/// <summary>
	/// A negative KwotaB1, such as -1, is non-zero and is therefore written.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString()
	{
		return (KwotaB1 != 0);
	}


}
