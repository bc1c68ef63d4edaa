/*
 * Defines the root of the small-entity report XML: a Dokument element in its form namespace, whose
 * TrescDokumentu holds a TJednostkaMala. That TJednostkaMala lists Naglowek,
 * WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala, BilansJednostkaMala, RZiSJednostkaMala and
 * DodatkoweInformacjeIObjasnieniaJednostkaMala as child elements in declaration order. The
 * header's dates and report code are placed in the schema namespaces given on each element.
 */
using System;
using System.Xml.Serialization;
using XMLSprFinMala;

namespace XMLSprFinJM
{
	/// <summary>
	/// Sprawozdanie finansowe sporządzone przez jednostkę małą
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Dokument", Namespace = "http://crd.gov.pl/wzor/2025/08/07/13818/")]
	public class XMLSprFinJM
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
		/// rodzaj has no default, so it is omitted while null; format and kodowanie start as
		/// "text/xml" and "XML" and are written as attributes unless cleared.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string rodzaj { get; set; }
		public TJednostkaMala JednostkaMala { get; set; }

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

	public class TJednostkaMala
	{
		public TJednostkaMalaNaglowek Naglowek { get; set; }
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala { get; set; }
		public BilansJM BilansJednostkaMala { get; set; }
		public RZISJM RZiSJednostkaMala { get; set; }
		public DodatkoweInformacjeIObjasnieniaJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala { get; set; }
	}

	public class TJednostkaMalaNaglowek
	{
		/// <summary>
		/// DataType "date" makes XmlSerializer write only the calendar date without the time of
		/// day; OkresDo and DataSporzadzenia behave the same way.
		/// </summary>
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
		public DateTime OkresOd { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
		public DateTime OkresDo { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", DataType = "date")]
		public DateTime DataSporzadzenia { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/")]
		public KodSprawozdania KodSprawozdania { get; set; }

		/// <summary>
		/// A byte, so values are limited to 0–255; being a value type it is always written, as 0
		/// when never set.
		/// </summary>
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/")]
		public byte WariantSprawozdania { get; set; }

		/// <summary>
		/// XmlIgnore keeps both SYRORIX_ properties out of the XML when writing and when reading,
		/// so they only carry values in memory.
		/// </summary>
		[XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }

		[XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}

	public class KodSprawozdania
	{
		[XmlAttribute]
		public string kodSystemowy { get; set; }

		[XmlAttribute]
		public string wersjaSchemy { get; set; }

		/// <summary>
		/// Together with the two attributes above, this yields one KodSprawozdania element with
		/// kodSystemowy and wersjaSchemy as attributes and Value as its text content.
		/// </summary>
		[XmlText]
		public string Value { get; set; }
	}
}
