/*
 * Maps a report onto classes that XmlSerializer can write to XML and read back. JednostkaMikro and
 * JednostkaMikro_1_3 are two alternative roots that share the element name JednostkaMikro but sit
 * in different namespaces. Each root holds a header, an InformacjeOgolneJednostkaMikro block and
 * sections typed BilansJM, RZiSJM and InfUzupDoBilJM, or the _1_3 variants of those types. The
 * attributes on each member set the element name, namespace and XSD type the serializer uses. The
 * two header classes also carry two XmlIgnore strings that exist only in memory.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace XMLSprFinMikro
{
	/// <summary>
	/// Root for the older layout. Both roots produce an element named JednostkaMikro, so the class
	/// passed to XmlSerializer decides which namespace the output document has.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("JednostkaMikro", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych", IsNullable = false)]
	public class JednostkaMikro
	{

		public JednostkaMikroNaglowek Naglowek { get; set; }
		public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }
		public BilansJM BilansJednostkaMikro { get; set; }
		public RZiSJM RZiSJednostkaMikro { get; set; }
		public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }

		/// <summary>
		/// Written as the xsi:schemaLocation attribute on the root element. It is a public field
		/// with an initializer, so it is emitted on every serialization unless it is reassigned to
		/// null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych https://www.gov.pl/attachment/0411ed25-ba82-4233-a92f-f380f5d0605b";
	}
	
	/// <summary>
	/// Counterpart root for the _1_3 layout. It uses JednostkaMikroNaglowek_1_3, BilansJM_1_3 and
	/// RZiSJM_1_3 but keeps InformacjeOgolneJednostkaMikro and InfUzupDoBilJM. It has no
	/// schemaLocation member, so no xsi:schemaLocation attribute is written for this root.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("JednostkaMikro", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych", IsNullable = false)]
	public class JednostkaMikro_1_3
	{

		public JednostkaMikroNaglowek_1_3 Naglowek { get; set; }

		public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }

		public BilansJM_1_3 BilansJednostkaMikro { get; set; }

		public RZiSJM_1_3 RZiSJednostkaMikro { get; set; }

		public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }
	}

	/// <summary>
	/// Header of the older root. The three DateTime values use DataType date, so only the calendar
	/// date is written, as yyyy-MM-dd, and the time of day is dropped.
	/// </summary>
	public class JednostkaMikroNaglowek
	{

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresOd { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresDo { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime DataSporzadzenia { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public KodSprawozdania KodSprawozdania { get; set; }

		/// <summary>
		/// Stored as a byte, so only values from 0 to 255 can be held, and a larger number in the
		/// XML makes deserialization fail.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public byte WariantSprawozdania { get; set; }
		/// <summary>
		/// XmlIgnore keeps both SYRORIX strings out of the XML. They exist only on the in-memory
		/// object and are null after deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}
	
	/// <summary>
	/// Same shape as JednostkaMikroNaglowek. The date elements keep the same namespace as there;
	/// only KodSprawozdania and WariantSprawozdania move to the structures namespace used with the
	/// _1_3 root.
	/// </summary>
	public class JednostkaMikroNaglowek_1_3
	{

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresOd { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresDo { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime DataSporzadzenia { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public KodSprawozdania KodSprawozdania { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public byte WariantSprawozdania { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }

	}

	/// <summary>
	/// Serialized as one element. kodSystemowy and wersjaSchemy become attributes, and Value
	/// becomes the text between the tags, so Value "X" yields an element whose content is X.
	/// </summary>
	public class KodSprawozdania
	{

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy { get; set; }

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro
	{

		public InformacjeOgolneJednostkaMikro_P1 P_1 { get; set; }

		public DefTypSprFin.ZakresDatOpcjonalnych P_2 { get; set; }

		public DefTypSprFin.ZakresDatSF P_3 { get; set; }

		public string P_4 { get; set; }

		public InformacjeOgolneJednostkaMikro_P5 P_5 { get; set; }

		public InformacjeOgolneJednostkaMikro_P6 P_6 { get; set; }

		/// <summary>
		/// XmlElement on a list writes each entry as its own repeated P_7 element directly under
		/// the parent, with no wrapper element. A null list writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("P_7")]
		public System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika> P_7 { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P1
	{

		public DefTypSprFin.NazwaSiedziba P_1A { get; set; }

		public DefTypSprFin.AdresZOpcZagranicznym P_1B { get; set; }

		public string P_1C { get; set; }

		public string P_1D { get; set; }
	}

	/// <summary>
	/// P_5A and P_5B are non-nullable bools, so both are always written as true or false, even if
	/// they were never set.
	/// </summary>
	public class InformacjeOgolneJednostkaMikro_P5
	{

		public bool P_5A { get; set; }

		public bool P_5B { get; set; }

		public string P_5C { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P6
	{

		/// <summary>
		/// P_6A to P_6D each hold a repeatable element as a flat list. The paired XmlIgnore
		/// JoinField getters return the entries as one string for use outside the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("P_6A")]
		public System.Collections.Generic.List<string> P_6A { get; set; }
		[XmlIgnore]
		public string P_6AJoinField { get { return P_6A?.Count > 0 ? string.Join("", P_6A) : ""; } }

		[System.Xml.Serialization.XmlElementAttribute("P_6B")]
		public System.Collections.Generic.List<string> P_6B { get; set; }
		[XmlIgnore]
		public string P_6BJoinField { get { return P_6B?.Count > 0 ? string.Join("", P_6B) : ""; } }

		[System.Xml.Serialization.XmlElementAttribute("P_6C")]
		public System.Collections.Generic.List<string> P_6C { get; set; }
		[XmlIgnore]
		public string P_6CJoinField { get { return P_6C?.Count > 0 ? string.Join("", P_6C) : ""; } }

		[System.Xml.Serialization.XmlElementAttribute("P_6D")]
		public System.Collections.Generic.List<string> P_6D { get; set; }
		[XmlIgnore]
		public string P_6DJoinField { get { return P_6D?.Count > 0 ? string.Join("", P_6D) : ""; } }
	}

	/// <summary>
	/// Sections A to G are all placed in the structures namespace of the older layout. E and F
	/// reuse DefTypSprFin.KwotyPozycji directly instead of a section-specific type.
	/// </summary>
	public class RZiSJM
	{

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_A A { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_B B { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_C C { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_D D { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public DefTypSprFin.KwotyPozycji E { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public DefTypSprFin.KwotyPozycji F { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_G G { get; set; }
	}
}
