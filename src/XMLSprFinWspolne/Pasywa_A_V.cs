/*
 * Models one balance-sheet entry for XML: three amounts and a list of detail entries, with no
 * child blocks. Every decimal reaches the serializer only through a string twin that is formatted
 * as "0.00" with the invariant culture and parsed back the same way. The decimal holds the value,
 * and the string only moves it in and out of XML. XmlSerializer calls the ShouldSerialize methods
 * by name, leaving out KwotaB1 when it is zero and the detail list when it is null.
 */
using DefTypSprFin;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;


public class Pasywa_A_V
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
	/// -7.5 is written as "-7.50", and reading "12.3" sets KwotaB to 12.3. Text that does not parse
	/// is ignored and keeps the previous amount.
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
	/// Each item is written as a separate element in the definitions namespace, placed side by side
	/// with no wrapper.
	/// </summary>
	[XmlElement(ElementName = "PozycjaUszczegolawiajaca", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfNull()]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca { get; set; }


	/// <summary>
	/// An empty but non-null list returns true here, yet it writes no elements because it has no
	/// items.
	/// </summary>
	public bool ShouldSerializePozycjaUszczegolawiajaca()
	{
		return (PozycjaUszczegolawiajaca != null);
	}

	public bool ShouldSerializeKwotaB1AsString()
	{
		return (KwotaB1 != 0);
	}


}
