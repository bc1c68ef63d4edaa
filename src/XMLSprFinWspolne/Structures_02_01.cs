/*
 * Defines XML-serializable classes that hold three decimal amounts plus child items, nested into a
 * tree that mirrors the element hierarchy in the XML. Each class stores its amounts as decimal
 * properties and exposes each one through a string twin. The XmlSerializer writes that twin as the
 * KwotaA, KwotaB or KwotaB1 element in the shared namespace, with two fixed decimals in invariant
 * culture. KwotaB1 is left out of the output whenever it equals zero, through a ShouldSerialize
 * method. The classes then interleave single child items with lists of detail entries in a fixed
 * pattern, and the IA classes point to further IA_n classes for deeper levels.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.Xml.Schema;
namespace XMLSprFinWspolne {
	/// <summary>
	/// Holds the three amounts and five child items, B_I_3_B_1 to B_I_3_B_5. A child left null is
	/// not written by the serializer, so only assigned children appear in the output.
	/// </summary>
	public class PrzeplywyPosr_B_I_3_B {
		#region KwotaA
		/// <summary>
		/// KwotaA is the value used in code. Its XML form is read and written through
		/// KwotaAAsString, which is the member mapped to the KwotaA element.
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Maps the string twin to the KwotaA element in the shared namespace, so the formatted
		/// text, not the decimal, is what lands in the XML.
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			// Formats with two fixed decimals and invariant culture, so the output does not depend
			// on the machine's locale. For example, 1234.5m becomes "1234.50", 1234.567m becomes
			// "1234.57", and the default 0 becomes "0.00". No thousands separator is written.
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			// Parses with invariant culture, so a dot is the decimal separator. When parsing
			// fails, for example on "abc" or null, the setter keeps whatever KwotaA held before.
			// Right after construction that is 0, so malformed input reads back as zero instead of
			// raising an error.
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			// Same contract as the KwotaA twin: text that does not parse leaves KwotaB at its
			// earlier value.
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		/// <summary>
		/// KwotaB1 differs from KwotaA and KwotaB in that a zero amount produces no element. The
		/// XmlSerializer skips it through ShouldSerializeKwotaB1AsString below.
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus the property name before writing
		/// KwotaB1AsString and skips the element when this returns false. The test looks at the raw
		/// decimal, so 0.004m counts as nonzero and is written as "0.00", while exactly 0 writes
		/// nothing. On reading, a missing element leaves KwotaB1 at 0, so a zero amount and an
		/// absent one cannot be told apart.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		/// <summary>
		/// Child items follow the three amounts in declaration order. Reordering these properties
		/// changes the element order in the output.
		/// </summary>
		[XmlElement("B_I_3_B_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_1 { get; set; }
		[XmlElement("B_I_3_B_2")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_2 { get; set; }
		[XmlElement("B_I_3_B_3")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_3 { get; set; }
		[XmlElement("B_I_3_B_4")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_4 { get; set; }
		[XmlElement("B_I_3_B_5")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_5 { get; set; }
	}// end of complex class: PrzeplywyPosr_B_I_3_B
	/// <summary>
	/// Same amount members as PrzeplywyPosr_B_I_3_B, but with only two child items, B_II_3_B_1 and
	/// B_II_3_B_2.
	/// </summary>
	public class PrzeplywyPosr_B_II_3_B {
		#region KwotaA
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			// Failed parsing keeps the previous KwotaB here as well, so an instance reused across
			// reads can retain an amount from earlier input.
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		/// <summary>
		/// A KwotaB1 that was never set, or whose text failed to parse on a fresh object, stays 0
		/// and is therefore omitted when the object is written back.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		[XmlElement("B_II_3_B_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_3_B_1 { get; set; }
		[XmlElement("B_II_3_B_2")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_3_B_2 { get; set; }
	}// end of complex class: PrzeplywyPosr_B_II_3_B
	/// <summary>
	/// Alternates detail lists with single items: list 1, I_1, list 2, I_2, list 3. Detail entries
	/// can thus be placed before, between and after the two fixed items.
	/// </summary>
	public class ZestZmianWKapitaleJednostkaInna_I {
		#region KwotaA
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			// As in every twin setter here, a parse failure does not clear the earlier KwotaB1
			// value.
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		/// <summary>
		/// Because XmlElement sits on a List, each entry becomes its own PozycjaUszczegolawiajaca_1
		/// element directly inside this element, with no wrapper element. A null or empty list
		/// writes nothing.
		/// </summary>
		[XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
		/// <summary>
		/// A plain item with no further nesting, written between the first and second detail lists.
		/// </summary>
		[XmlElement("I_1")]
		public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_I_1 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
		[XmlElement("I_2")]
		public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_I_2 { get; set; }
		/// <summary>
		/// The third list closes the sequence, so its entries come after I_2 in the output.
		/// </summary>
		[XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
	}// end of complex class: ZestZmianWKapitaleJednostkaInna_I
	/// <summary>
	/// Follows the same alternation as ZestZmianWKapitaleJednostkaInna_I, with seven detail lists
	/// around six nested items, IA_1 to IA_6. Each nested item has its own class, so the tree can
	/// go deeper here.
	/// </summary>
	public class ZestZmianWKapitaleJednostkaInna_IA {
		#region KwotaA
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		/// <summary>
		/// Same zero rule as in the other classes; only a nonzero KwotaB1 appears in the element
		/// for this level.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		[XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
		[XmlElement("IA_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_1 ZestZmianWKapitaleJednostkaInna_IA_1 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
		[XmlElement("IA_2")]
		public ZestZmianWKapitaleJednostkaInna_IA_2 ZestZmianWKapitaleJednostkaInna_IA_2 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
		/// <summary>
		/// Like IA_1 and IA_2, this child is a class that is shaped like the others in this
		/// document.
		/// </summary>
		[XmlElement("IA_3")]
		public ZestZmianWKapitaleJednostkaInna_IA_3 ZestZmianWKapitaleJednostkaInna_IA_3 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_4")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
		[XmlElement("IA_4")]
		public ZestZmianWKapitaleJednostkaInna_IA_4 ZestZmianWKapitaleJednostkaInna_IA_4 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_5")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
		[XmlElement("IA_5")]
		public ZestZmianWKapitaleJednostkaInna_IA_5 ZestZmianWKapitaleJednostkaInna_IA_5 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_6")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
		[XmlElement("IA_6")]
		public ZestZmianWKapitaleJednostkaInna_IA_6 ZestZmianWKapitaleJednostkaInna_IA_6 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_7")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }
	}// end of complex class: ZestZmianWKapitaleJednostkaInna_IA
	/// <summary>
	/// The IA_1 child: the same three amounts, then list 1, a nested IA_1_1, list 2, a plain IA_1_2
	/// item and list 3.
	/// </summary>
	public class ZestZmianWKapitaleJednostkaInna_IA_1 {
		#region KwotaA
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			// Since the setter ignores bad text, a value read as "12.5" sets 12.5m and is written
			// back as "12.50". The XML text can therefore change on a round trip even when the
			// amount does not.
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		/// <summary>
		/// The test is per instance, so KwotaB1 can be written for a parent and left out for its
		/// IA_1_1 child, or the other way round.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		[XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
		/// <summary>
		/// The first child is a nested class that can hold its own amounts and children. The second
		/// child, at IA_1_2, is a plain item, so only this first branch goes deeper.
		/// </summary>
		[XmlElement("IA_1_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_1_1 ZestZmianWKapitaleJednostkaInna_IA_1_1 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
		/// <summary>
		/// A plain item typed like I_1 in ZestZmianWKapitaleJednostkaInna_I, so it ends this branch
		/// of the tree.
		/// </summary>
		[XmlElement("IA_1_2")]
		public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_2 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
	}// end of complex class: ZestZmianWKapitaleJednostkaInna_IA_1
	/// <summary>
	/// Same shape as IA_1, with IA_2_1 nested and IA_2_2 a plain item. The list element names are
	/// reused at each level but are read inside this element, so they stay separate from the
	/// parent's lists of the same name.
	/// </summary>
	public class ZestZmianWKapitaleJednostkaInna_IA_2 {
		#region KwotaA
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			// Formatting rounds to two places, so a KwotaB of 10.005m is written with only two
			// decimals and the third digit is lost in the XML.
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		[XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
		/// <summary>
		/// The nested class at this position is the one a change must target when IA_2 needs more
		/// depth.
		/// </summary>
		[XmlElement("IA_2_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_2_1 ZestZmianWKapitaleJednostkaInna_IA_2_1 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
		[XmlElement("IA_2_2")]
		public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_2 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
	}// end of complex class: ZestZmianWKapitaleJednostkaInna_IA_2
	/// <summary>
	/// Same shape again for IA_3, with IA_3_1 nested and IA_3_2 a plain item.
	/// </summary>
	public class ZestZmianWKapitaleJednostkaInna_IA_3 {
		#region KwotaA
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaAAsString {
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaA = d; } }
		}
		#endregion
		#region KwotaB
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaBAsString {
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB = d; } }
		}
		#endregion
		#region KwotaB1
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public string KwotaB1AsString {
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set { decimal d; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out d)) { KwotaB1 = d; } }
		}
		/// <summary>
		/// Compares the decimal, not its formatted text, so any amount other than exactly zero
		/// produces an element, even one whose text rounds to "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.0m; }
		#endregion
		[XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
		/// <summary>
		/// Nested child of IA_3, read from and written to the IA_3_1 element inside this one.
		/// </summary>
		[XmlElement("IA_3_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_3_1 ZestZmianWKapitaleJednostkaInna_IA_3_1 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
		/// <summary>
		/// A plain item that ends the IA_3 branch, followed only by the third detail list.
		/// </summary>
		[XmlElement("IA_3_2")]
		public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_2 { get; set; }
		[XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
	}// end of complex class: ZestZmianWKapitaleJednostkaInna_IA_3
}// end of namespace XMLSprFinWspolne
