/*
 * Defines the root of the micro-entity report XML: a Dokument element in its form namespace, whose
 * TrescDokumentu holds a TJednostkaMikro. That TJednostkaMikro lists Naglowek,
 * InformacjeOgolneJednostkaMikro, BilansJednostkaMikro, RZiSJednostkaMikro and
 * InformacjeUzupelniajaceDoBilansuJednostkaMikro in that order. Header dates use the
 * StrukturyDanychSprFin namespace, while KodSprawozdania and WariantSprawozdania use
 * JednostkaMikroStruktury.
 */
using System;
using System.Xml.Serialization;

namespace XMLSprFinJMik
{
	/// <summary>
	/// Sprawozdanie finansowe sporządzone przez jednostkę mikro
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Dokument", Namespace = "http://crd.gov.pl/wzor/2025/08/12/13821/")]
	public class XMLSprFinJMik
	{
		public TOpisDokumentu OpisDokumentu { get; set; }
		public TDaneDokumentu DaneDokumentu { get; set; }
		public TTrescDokumentu TrescDokumentu { get; set; }

	}



	public class TOpisDokumentu
	{
	}


	public class TDaneDokumentu
	{
	}


	public class TTrescDokumentu
	{
		/// <summary>
		/// Written as an attribute of TrescDokumentu and omitted while null, whereas format and
		/// kodowanie default to "text/xml" and "XML".
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string rodzaj { get; set; }
		public TJednostkaMikro JednostkaMikro { get; set; }

		/// <summary>
		/// Zwraca lub ustawia wartość.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		public string format { get; set; } = "text/xml";

		/// <summary>
		/// Zwraca lub ustawia wartość.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		public string kodowanie { get; set; } = "XML";
	}

	public class TJednostkaMikro
	{
		public TJednostkaMikroNaglowek Naglowek { get; set; }
		public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }
		public BilansJMik BilansJednostkaMikro { get; set; }
		public RZiSJMik RZiSJednostkaMikro { get; set; }
		/// <summary>
		/// The element is named InformacjeUzupelniajaceDoBilansuJednostkaMikro after the property,
		/// not after its InfUzupDoBilJM type.
		/// </summary>
		public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }
	}

	public class TJednostkaMikroNaglowek
	{
		/// <summary>
		/// DataType "date" writes only the date part, so any time of day on OkresOd, OkresDo or
		/// DataSporzadzenia is dropped in the XML.
		/// </summary>
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
		public DateTime OkresOd { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
		public DateTime OkresDo { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
		public DateTime DataSporzadzenia { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public KodSprawozdania KodSprawozdania { get; set; }

		/// <summary>
		/// Byte range 0–255; always written, as 0 if never set.
		/// </summary>
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public byte WariantSprawozdania { get; set; }

		/// <summary>
		/// XmlIgnore excludes both SYRORIX_ values from the XML when writing and when reading, so
		/// they exist only on the object.
		/// </summary>
		[XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }

		[XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}

	public class KodSprawozdania
	{
		/// <summary>
		/// Produces the kodSystemowy and wersjaSchemy attributes on the KodSprawozdania element,
		/// with Value as its text.
		/// </summary>
		[XmlAttribute]
		public string kodSystemowy { get; set; }

		[XmlAttribute]
		public string wersjaSchemy { get; set; }

		[XmlText]
		public string Value { get; set; }
	}
}
