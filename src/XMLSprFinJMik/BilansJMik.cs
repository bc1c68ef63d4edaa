/*
 * Models the BilansJMik tree, with Aktywa and Pasywa placed in the JednostkaMikroStruktury
 * namespace. Each node that has sub-rows is a class deriving from TKwotyPozycji, so its element
 * carries its own amounts followed by its nested rows. Leaf rows are plain TKwotyPozycji.
 */
using System.Xml.Serialization;

namespace XMLSprFinJMik
{
	public class BilansJMik
	{
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public AktywaJM Aktywa { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/")]
		public PasywaJM Pasywa { get; set; }
	}

	/// <summary>
	/// Aktywa
	/// </summary>
	public class AktywaJM : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		public XMLStrukturyDanychSprFin.TKwotyPozycji Aktywa_A { get; set; }
		/// <summary>
		/// Aktywa_B is written with its inherited amounts first, then Aktywa_B_1 and Aktywa_B_2 in
		/// declaration order.
		/// </summary>
		public Aktywa_B Aktywa_B { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji Aktywa_C { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji Aktywa_D { get; set; }

	}


	/// <summary>
	/// Aktywa B
	/// </summary>
	public class Aktywa_B : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		public XMLStrukturyDanychSprFin.TKwotyPozycji Aktywa_B_1 { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji Aktywa_B_2 { get; set; }
	}


	/// <summary>
	/// Pasywa
	/// </summary>
	public class PasywaJM : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		/// <summary>
		/// A null Pasywa_A or Pasywa_B omits that whole branch, including its nested rows.
		/// </summary>
		public Pasywa_A Pasywa_A { get; set; }

		public Pasywa_B Pasywa_B { get; set; }
	}



	public class Pasywa_A : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		public XMLStrukturyDanychSprFin.TKwotyPozycji Pasywa_A_1 { get; set; }
	}


	public class Pasywa_B : XMLStrukturyDanychSprFin.TKwotyPozycji
	{
		public XMLStrukturyDanychSprFin.TKwotyPozycji Pasywa_B_1 { get; set; }
		public XMLStrukturyDanychSprFin.TKwotyPozycji Pasywa_B_2 { get; set; }
	}
}
