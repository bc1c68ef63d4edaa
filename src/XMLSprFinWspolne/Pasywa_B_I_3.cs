/*
 * Models a balance-sheet entry with three amounts and two plain child amount blocks. Every decimal
 * is serialized through a string twin that formats it as "0.00" with the invariant culture and
 * parses it back on read. Unparsable input is ignored rather than raising an error. XmlSerializer
 * calls ShouldSerializeKwotaB1AsString by name before writing, so KwotaB1 is present only when it
 * is non-zero.
 */
using System.Xml.Serialization;
using DefTypSprFin;
using System.Globalization;

namespace XMLSprFinWspolne;



public class Pasywa_B_I_3
{
   	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }


	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
		// "8" parses to 8 and is later written as "8.00". Text such as "x" leaves KwotaA at its
		// previous value.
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
    /// When left null, either block is omitted from the XML; when set, it is written under its
    /// property name.
    /// </summary>
    public KwotyPozycji Pasywa_B_I_3_1 { get; set; }

    public KwotyPozycji Pasywa_B_I_3_2 { get; set; }


	/// <summary>
	/// An exact zero returns false, and the KwotaB1 element is then omitted.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString()
	{
		return (KwotaB1 != 0);
	}


}
