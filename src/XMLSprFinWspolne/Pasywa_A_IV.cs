/*
 * Models one balance-sheet entry for XML: three amounts, a list of detail entries and two child
 * amount blocks. Each decimal amount has a string twin that carries the actual XML element,
 * formatting with "0.00" in the invariant culture on write and parsing on read, so callers only
 * touch the decimals. XmlSerializer finds the ShouldSerialize methods by name and uses them to
 * leave out KwotaB1 when it is zero and the list when it is null.
 */
using System.Xml.Serialization;
using DefTypSprFin;
using System.Collections.Generic;
using System.Globalization;

namespace XMLSprFinWspolne;



public class Pasywa_A_IV
{
   	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }


	/// <summary>
	/// Written as &lt;KwotaA&gt;: 1234.5 becomes "1234.50" on any machine culture. On read, text
	/// that fails to parse, including null or empty, leaves KwotaA as it was, which is 0 on a new
	/// object.
	/// </summary>
	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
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
		set { if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal tmpKwotaB1)) KwotaB1 = tmpKwotaB1; }
	}



	/// <summary>
	/// Each list item is written as its own PozycjaUszczegolawiajaca_1 element, side by side, with
	/// no wrapping element around them.
	/// </summary>
	[XmlElement(ElementName = "PozycjaUszczegolawiajaca_1")]
	[XmlSkipIfNull()]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

	public KwotyPozycji Pasywa_A_IV_1 { get; set; }

	public KwotyPozycji Pasywa_A_IV_2 { get; set; }


	public bool ShouldSerializePozycjaUszczegolawiajaca_1()
	{
		return (PozycjaUszczegolawiajaca_1 != null);
	}

	/// <summary>
	/// KwotaB1 = 0 omits the element, while 0.004 passes this test and is written as "0.00".
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString()
	{
		return (KwotaB1 != 0);
	}


}
