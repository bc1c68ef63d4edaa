/*
 * Models the RZiSKalk tree for XmlSerializer. Plain rows are TKwotyPozycji values whose elements
 * take their property names. Rows with sub-rows use classes that inherit TKwotyPozycji and add one
 * child element, so a single element carries both its own amounts and its nested row.
 */
using DefTypSprFin;
using System.Xml.Serialization;

namespace XMLSprFinJM
{
	/// <summary>
	/// RZiSJM - wariant kalkulacyjny
	/// </summary>
	public class RZiSKalk
	{
		public XMLStrukturyDanychSprFin.TKwotyPozycji A { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji B { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji C { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji D { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji E { get; set; }
		/// <summary>
		/// XmlSerializer writes the inherited TKwotyPozycji members before F_1, so F's own amounts
		/// come before its sub-row; a null F drops the whole branch, F_1 included.
		/// </summary>
		public RZiSKalk_F F { get; set; }

		public RZiSKalk_G G { get; set; }

		public RZiSKalk_H H { get; set; }

		public RZiSKalk_I I { get; set; }

		public XMLStrukturyDanychSprFin.TKwotyPozycji J { get; set; }

		public XMLStrukturyDanychSprFin.TKwotyPozycji K { get; set; }

		public XMLStrukturyDanychSprFin.TKwotyPozycji L { get; set; }
	}

	/// <summary>
	/// RZiSJM - wariant kalkulacyjny - F
	/// </summary>
	public class RZiSKalk_F : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		[XmlElement("F_1")]
		public XMLStrukturyDanychSprFin.TKwotyPozycji F_1 { get; set; }
	}

	/// <summary>
	/// RZiSJM - wariant kalkulacyjny - G
	/// </summary>
	public class RZiSKalk_G : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		[XmlElement("G_1")]
		public XMLStrukturyDanychSprFin.TKwotyPozycji G_1 { get; set; }
	}
}
