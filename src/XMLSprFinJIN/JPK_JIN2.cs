/*
 * Classes that XmlSerializer turns into nested XML elements. In the first namespace, each position
 * class derives from TPozycjaSprawozdania. Its properties are either TKwotyPozycji leaves or
 * further position classes, and the nesting follows the segments of the class names. Two Pasywa
 * classes also hold an optional repeated PozycjaUszczegolawiajaca_1 list that is only written when
 * set. The second namespace defines the JednostkaEmitent root element, with a header and a fixed
 * xsi:schemaLocation attribute. The header stores its dates and codes in backing fields and keeps
 * two extra strings out of the XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinJIN
{
	using XMLStrukturyDanychSprFin;

	/// <summary>
	/// None of these properties carries an attribute, so XmlSerializer uses each property name as
	/// the child element name. Renaming a property renames the element it reads and writes.
	/// </summary>
	public class Aktywa_A_I : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_I_1 { get; set; }

		public TKwotyPozycji Aktywa_A_I_2 { get; set; }

		public TKwotyPozycji Aktywa_A_I_3 { get; set; }

		public TKwotyPozycji Aktywa_A_I_4 { get; set; }
	}

	/// <summary>
	/// Mixes levels: Aktywa_A_II_1 is a branch with its own five amounts, while the other two
	/// children are plain amount leaves.
	/// </summary>
	public class Aktywa_A_II : TPozycjaSprawozdania
	{
		public Aktywa_A_II_1 Aktywa_A_II_1 { get; set; }

		public TKwotyPozycji Aktywa_A_II_2 { get; set; }

		public TKwotyPozycji Aktywa_A_II_3 { get; set; }
	}

	/// <summary>
	/// Leaf-only position: each of the five children is a TKwotyPozycji, so no deeper nesting
	/// starts here.
	/// </summary>
	public class Aktywa_A_II_1 : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_II_1_A { get; set; }

		public TKwotyPozycji Aktywa_A_II_1_B { get; set; }

		public TKwotyPozycji Aktywa_A_II_1_C { get; set; }

		public TKwotyPozycji Aktywa_A_II_1_D { get; set; }

		public TKwotyPozycji Aktywa_A_II_1_E { get; set; }
	}

	public class Aktywa_A_III : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_III_1 { get; set; }

		public TKwotyPozycji Aktywa_A_III_2 { get; set; }

		public TKwotyPozycji Aktywa_A_III_3 { get; set; }
	}

	public class Aktywa_A_IV : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_IV_1 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_2 { get; set; }

		/// <summary>
		/// This child is a branch. Aktywa_A_IV_3 holds three sub-positions with four amounts each,
		/// which makes this the deepest chain under Aktywa_A.
		/// </summary>
		public Aktywa_A_IV_3 Aktywa_A_IV_3 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_4 { get; set; }
	}

	/// <summary>
	/// Every child here is a further position class, so this level holds no amounts of its own
	/// beyond what TPozycjaSprawozdania supplies.
	/// </summary>
	public class Aktywa_A_IV_3 : TPozycjaSprawozdania
	{
		public Aktywa_A_IV_3_A Aktywa_A_IV_3_A { get; set; }

		public Aktywa_A_IV_3_B Aktywa_A_IV_3_B { get; set; }

		public Aktywa_A_IV_3_C Aktywa_A_IV_3_C { get; set; }
	}

	public class Aktywa_A_IV_3_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_IV_3_A_1 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_A_2 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_A_3 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_A_4 { get; set; }
	}

	public class Aktywa_A_IV_3_B : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_IV_3_B_1 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_B_2 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_B_3 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_B_4 { get; set; }
	}

	public class Aktywa_A_IV_3_C : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_IV_3_C_1 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_C_2 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_C_3 { get; set; }

		public TKwotyPozycji Aktywa_A_IV_3_C_4 { get; set; }
	}

	/// <summary>
	/// Shortest asset group, with two amount leaves.
	/// </summary>
	public class Aktywa_A_V : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_A_V_1 { get; set; }

		public TKwotyPozycji Aktywa_A_V_2 { get; set; }
	}

	public class Aktywa_B_I : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_I_1 { get; set; }

		public TKwotyPozycji Aktywa_B_I_2 { get; set; }

		public TKwotyPozycji Aktywa_B_I_3 { get; set; }

		public TKwotyPozycji Aktywa_B_I_4 { get; set; }

		public TKwotyPozycji Aktywa_B_I_5 { get; set; }
	}

	/// <summary>
	/// All three children are branch types, and each splits again into an _A sub-position plus
	/// amount leaves.
	/// </summary>
	public class Aktywa_B_II : TPozycjaSprawozdania
	{
		public Aktywa_B_II_1 Aktywa_B_II_1 { get; set; }

		public Aktywa_B_II_2 Aktywa_B_II_2 { get; set; }

		public Aktywa_B_II_3 Aktywa_B_II_3 { get; set; }
	}

	public class Aktywa_B_II_1 : TPozycjaSprawozdania
	{
		public Aktywa_B_II_1_A Aktywa_B_II_1_A { get; set; }

		public TKwotyPozycji Aktywa_B_II_1_B { get; set; }
	}

	/// <summary>
	/// Two amounts; this type and the parallel Aktywa_B_II_2_A and Aktywa_B_II_3_A have the same
	/// shape but are separate classes, so each keeps its own element names.
	/// </summary>
	public class Aktywa_B_II_1_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_II_1_A_1 { get; set; }

		public TKwotyPozycji Aktywa_B_II_1_A_2 { get; set; }
	}

	public class Aktywa_B_II_2 : TPozycjaSprawozdania
	{
		public Aktywa_B_II_2_A Aktywa_B_II_2_A { get; set; }

		public TKwotyPozycji Aktywa_B_II_2_B { get; set; }
	}

	public class Aktywa_B_II_2_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_II_2_A_1 { get; set; }

		public TKwotyPozycji Aktywa_B_II_2_A_2 { get; set; }
	}

	public class Aktywa_B_II_3 : TPozycjaSprawozdania
	{
		public Aktywa_B_II_3_A Aktywa_B_II_3_A { get; set; }

		public TKwotyPozycji Aktywa_B_II_3_B { get; set; }

		public TKwotyPozycji Aktywa_B_II_3_C { get; set; }

		public TKwotyPozycji Aktywa_B_II_3_D { get; set; }
	}

	public class Aktywa_B_II_3_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_II_3_A_1 { get; set; }

		public TKwotyPozycji Aktywa_B_II_3_A_2 { get; set; }
	}

	/// <summary>
	/// One branch (Aktywa_B_III_1, which opens three four-or-three-amount groups) followed by one
	/// leaf amount.
	/// </summary>
	public class Aktywa_B_III : TPozycjaSprawozdania
	{
		public Aktywa_B_III_1 Aktywa_B_III_1 { get; set; }

		public TKwotyPozycji Aktywa_B_III_2 { get; set; }
	}

	public class Aktywa_B_III_1 : TPozycjaSprawozdania
	{
		public Aktywa_B_III_1_A Aktywa_B_III_1_A { get; set; }

		public Aktywa_B_III_1_B Aktywa_B_III_1_B { get; set; }

		public Aktywa_B_III_1_C Aktywa_B_III_1_C { get; set; }
	}

	public class Aktywa_B_III_1_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_III_1_A_1 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_A_2 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_A_3 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_A_4 { get; set; }
	}

	public class Aktywa_B_III_1_B : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_III_1_B_1 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_B_2 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_B_3 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_B_4 { get; set; }
	}

	/// <summary>
	/// Only three amounts here, one fewer than its siblings _A and _B.
	/// </summary>
	public class Aktywa_B_III_1_C : TPozycjaSprawozdania
	{
		public TKwotyPozycji Aktywa_B_III_1_C_1 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_C_2 { get; set; }

		public TKwotyPozycji Aktywa_B_III_1_C_3 { get; set; }
	}

	/// <summary>
	/// Apart from the fixed amount Pasywa_A_II_1, this position can carry a variable number of
	/// extra detail rows.
	/// </summary>
	public class Pasywa_A_II : TPozycjaSprawozdania
	{
		/// <summary>
		/// XmlElementAttribute on a List makes each item a repeated PozycjaUszczegolawiajaca_1
		/// element placed directly under this position, with no wrapping list element.
		/// XmlSkipIfNull is a separate attribute type whose behaviour is defined elsewhere.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "PozycjaUszczegolawiajaca_1")]
		[XmlSkipIfNull]
		public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

		/// <summary>
		/// XmlSerializer looks for a method named ShouldSerialize plus the property name and omits
		/// the element when it returns false. A null list is therefore left out. An empty but
		/// non-null list returns true, yet has no items to write.
		/// </summary>
		public bool ShouldSerializePozycjaUszczegolawiajaca_1()
		{
			return PozycjaUszczegolawiajaca_1 != null;
		}

		public TKwotyPozycji Pasywa_A_II_1 { get; set; }
	}

	public class Pasywa_A_III : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_A_III_1 { get; set; }
	}

	/// <summary>
	/// Same optional detail-row list as Pasywa_A_II, followed by two fixed amounts.
	/// </summary>
	public class Pasywa_A_IV : TPozycjaSprawozdania
	{
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "PozycjaUszczegolawiajaca_1")]
		[XmlSkipIfNull]
		public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

		/// <summary>
		/// Same rule as in Pasywa_A_II: only a null list suppresses the elements.
		/// </summary>
		public bool ShouldSerializePozycjaUszczegolawiajaca_1()
		{
			return PozycjaUszczegolawiajaca_1 != null;
		}

		public TKwotyPozycji Pasywa_A_IV_1 { get; set; }

		public TKwotyPozycji Pasywa_A_IV_2 { get; set; }
	}

	/// <summary>
	/// Declares no members, so its XML content comes entirely from TPozycjaSprawozdania.
	/// </summary>
	public class Pasywa_A_V : TPozycjaSprawozdania
	{
	}

	/// <summary>
	/// One leaf amount and two branches (Pasywa_B_I_2 and Pasywa_B_I_3) of two amounts each.
	/// </summary>
	public class Pasywa_B_I : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_I_1 { get; set; }

		public Pasywa_B_I_2 Pasywa_B_I_2 { get; set; }

		public Pasywa_B_I_3 Pasywa_B_I_3 { get; set; }
	}

	public class Pasywa_B_II : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_II_1 { get; set; }

		public TKwotyPozycji Pasywa_B_II_2 { get; set; }

		public Pasywa_B_II_3 Pasywa_B_II_3 { get; set; }
	}

	/// <summary>
	/// Three branch children followed by one leaf amount.
	/// </summary>
	public class Pasywa_B_III : TPozycjaSprawozdania
	{
		public Pasywa_B_III_1 Pasywa_B_III_1 { get; set; }

		public Pasywa_B_III_2 Pasywa_B_III_2 { get; set; }

		public Pasywa_B_III_3 Pasywa_B_III_3 { get; set; }

		public TKwotyPozycji Pasywa_B_III_4 { get; set; }
	}

	public class Pasywa_B_IV : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_IV_1 { get; set; }

		public Pasywa_B_IV_2 Pasywa_B_IV_2 { get; set; }
	}

	public class Pasywa_B_I_2 : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_I_2_1 { get; set; }

		public TKwotyPozycji Pasywa_B_I_2_2 { get; set; }
	}

	public class Pasywa_B_I_3 : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_I_3_1 { get; set; }

		public TKwotyPozycji Pasywa_B_I_3_2 { get; set; }
	}

	public class Pasywa_B_II_3 : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_II_3_A { get; set; }

		public TKwotyPozycji Pasywa_B_II_3_B { get; set; }

		public TKwotyPozycji Pasywa_B_II_3_C { get; set; }

		public TKwotyPozycji Pasywa_B_II_3_D { get; set; }

		public TKwotyPozycji Pasywa_B_II_3_E { get; set; }
	}

	public class Pasywa_B_III_1 : TPozycjaSprawozdania
	{
		public Pasywa_B_III_1_A Pasywa_B_III_1_A { get; set; }

		public TKwotyPozycji Pasywa_B_III_1_B { get; set; }
	}

	public class Pasywa_B_III_2 : TPozycjaSprawozdania
	{
		public Pasywa_B_III_2_A Pasywa_B_III_2_A { get; set; }

		public TKwotyPozycji Pasywa_B_III_2_B { get; set; }
	}

	/// <summary>
	/// The widest group, with nine children. Only Pasywa_B_III_3_D is a branch; the rest are leaf
	/// amounts.
	/// </summary>
	public class Pasywa_B_III_3 : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_III_3_A { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_B { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_C { get; set; }

		/// <summary>
		/// A branch placed between leaves; it opens two amounts in Pasywa_B_III_3_D.
		/// </summary>
		public Pasywa_B_III_3_D Pasywa_B_III_3_D { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_E { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_F { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_G { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_H { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_I { get; set; }
	}

	public class Pasywa_B_III_1_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_III_1_A_1 { get; set; }

		public TKwotyPozycji Pasywa_B_III_1_A_2 { get; set; }
	}

	public class Pasywa_B_III_2_A : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_III_2_A_1 { get; set; }

		public TKwotyPozycji Pasywa_B_III_2_A_2 { get; set; }
	}

	public class Pasywa_B_III_3_D : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_III_3_D_1 { get; set; }

		public TKwotyPozycji Pasywa_B_III_3_D_2 { get; set; }
	}

	public class Pasywa_B_IV_2 : TPozycjaSprawozdania
	{
		public TKwotyPozycji Pasywa_B_IV_2_1 { get; set; }

		public TKwotyPozycji Pasywa_B_IV_2_2 { get; set; }
	}

	/// <summary>
	/// Unlike the position classes, this type does not derive from TPozycjaSprawozdania. The list
	/// becomes repeated DodatkoweInformacjeIObjasnienia elements, followed by one optional
	/// tax-information element.
	/// </summary>
	public class TDodInfIObjJIN
	{
		[System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
		public List<TDodInfIObj> DodatkoweInformacjeIObjasnienia { get; set; }

		public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
	}
}

namespace XMLSprFinEmitent
{
	/// <summary>
	/// Root element. The two string pieces are joined at compile time into one namespace, and child
	/// elements without their own Namespace setting inherit it.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("JednostkaEmitent", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01" +
		"/22/JednostkaEmitent")]
	public class JednostkaEmitent
	{
		public JednostkaEmitentNaglowek Naglowek { get; set; }

		public WprowadzenieDoSprawozdaniaFinansowegoEmitent WprowadzenieDoSprawozdaniaFinansowego { get; set; }

		/// <summary>
		/// Each list entry is written as a separate RaportESPI element directly under the root.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "RaportESPI")]
		public List<RaportESPIEmitent> RaportESPI { get; set; }

		/// <summary>
		/// A public field, not a property, but XmlSerializer still maps it to the
		/// xsi:schemaLocation attribute. The initializer gives every new instance the namespace and
		/// schema path, separated by the single space at the end of the first piece. The second
		/// piece completes a word split across the line. Deserializing replaces the value with
		/// whatever the document holds.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent h" +
		"ttps://www.gov.pl/documents/2034621/2182793/JednostkaEmitent_v1-0.xsd";
	}

	/// <summary>
	/// Both address elements are qualified with the DefinicjeTypy namespace rather than the root's
	/// namespace. Nothing here requires that only one of the two is set.
	/// </summary>
	public class TAdresZOpcZagranicznym
	{
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypyS" +
		"prawozdaniaFinansowe/")]
		public TAdresPolski Adres { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypyS" +
		"prawozdaniaFinansowe/")]
		public TAdresZagraniczny AdresPrzedsiebiorcyZagranicznego { get; set; }
	}

	/// <summary>
	/// Adds no members; all content and serialization come from DefTypSprFin.AdresPolski.
	/// </summary>
	public class TAdresPolski : DefTypSprFin.AdresPolski { }

	public class TAdresZagraniczny : DefTypSprFin.AdresZagraniczny { }

	public class JednostkaEmitentNaglowek
	{
		/// <summary>
		/// DataType "date" makes XmlSerializer write only the calendar date, so any time-of-day
		/// part of the DateTime is dropped.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypyS" +
		"prawozdaniaFinansowe/", DataType="date")]
		public System.DateTime OkresOd {
			get {
				return this.okresOdField;
			}
			set {
				this.okresOdField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypyS" +
		"prawozdaniaFinansowe/", DataType="date")]
		public System.DateTime OkresDo {
			get {
				return this.okresDoField;
			}
			set {
				this.okresDoField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypyS" +
		"prawozdaniaFinansowe/", DataType="date")]
		public System.DateTime DataSporzadzenia {
			get {
				return this.dataSporzadzeniaField;
			}
			set {
				this.dataSporzadzeniaField = value;
			}
		}

		/// <summary>
		/// Unlike the three dates, this element is qualified with the JednostkaEmitent namespace.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent")]
		public KodSprawozdania KodSprawozdania {
			get {
				return this.kodSprawozdaniaField;
			}
			set {
				this.kodSprawozdaniaField = value;
			}
		}

		/// <summary>
		/// Stored as a byte, so only variants 0 to 255 can be represented; the XML is written as an
		/// unsigned byte number.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent")]
		public byte WariantSprawozdania {
			get {
				return this.wariantSprawozdaniaField;
			}
			set {
				this.wariantSprawozdaniaField = value;
			}
		}

		/// <summary>
		/// XmlIgnore keeps these two strings out of both serialization and deserialization. They
		/// exist only in memory and stay null after reading a document.
		/// </summary>
		[XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }
		[XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
		/// <summary>
		/// The private backing fields are invisible to XmlSerializer, which handles only public
		/// members; the XML is produced through the properties above.
		/// </summary>
		private System.DateTime okresOdField;

		private System.DateTime okresDoField;

		private System.DateTime dataSporzadzeniaField;

		private KodSprawozdania kodSprawozdaniaField;

		private byte wariantSprawozdaniaField;
	}
}
