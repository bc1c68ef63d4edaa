/*
 * Models the RZiSJMik tree, with each top-level row placed in the JednostkaMikroStruktury
 * namespace. Rows with sub-rows use classes deriving from TKwotyPozycji, so the row's own amounts
 * are written before its nested elements. Sub-row element names come from the XmlElement
 * attributes, e.g. B_I through B_IV.
 */
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJMik
{
	/// <summary>
	/// RZiSJM 
	/// </summary>
	public class RZiSJMik
	{
		/// <summary>
		/// A null row is omitted entirely by XmlSerializer, sub-rows included.
		/// </summary>
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public RZiSJM_A A { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public RZiSJM_B B { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public RZiSJM_C C { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public RZiSJM_D D { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public TKwotyPozycji E { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public TKwotyPozycji F { get; set; }
	}

	public class RZiSJM_A : TKwotyPozycji
	{
		[XmlElement("A_1")]
		public TKwotyPozycji A_1 { get; set; }
	}

	public class RZiSJM_B : TKwotyPozycji
	{
		/// <summary>
		/// XmlSerializer writes B_I to B_IV in declaration order after the inherited amounts, so
		/// reordering these properties changes the element order.
		/// </summary>
		[XmlElement("B_I")]
		public TKwotyPozycji B_I { get; set; }

		[XmlElement("B_II")]
		public TKwotyPozycji B_II { get; set; }

		[XmlElement("B_III")]
		public TKwotyPozycji B_III { get; set; }

		[XmlElement("B_IV")]
		public TKwotyPozycji B_IV { get; set; }
	}

	public class RZiSJM_C : TKwotyPozycji
	{
		[XmlElement("C_1")]
		public TKwotyPozycji C_1 { get; set; }
	}


	public class RZiSJM_D : TKwotyPozycji
	{
		[XmlElement("D_1")]
		public TKwotyPozycji D_1 { get; set; }
	}

	/// <summary>
	/// Uses the same layout as the other RZiSJM_ classes: inherited amounts first, then G_I and
	/// G_II.
	/// </summary>
	public class RZiSJM_G : TKwotyPozycji
	{
		[XmlElement("G_I")]
		public TKwotyPozycji G_I { get; set; }

		[XmlElement("G_II")]
		public TKwotyPozycji G_II { get; set; }
	}
}
