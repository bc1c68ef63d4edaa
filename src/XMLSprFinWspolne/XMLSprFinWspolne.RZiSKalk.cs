/*
 * Holds a tree of amounts that XmlSerializer maps to and from XML elements, one class per node,
 * with each node carrying the same three amounts KwotaA, KwotaB and KwotaB1 plus optional child
 * nodes. Each amount is stored as a decimal and reaches the serializer through a paired string
 * property. The getter formats the decimal with two fraction digits in invariant culture, and the
 * setter parses text back into the decimal, keeping the old value when parsing fails. A
 * ShouldSerialize method drops the KwotaB1 element when that amount is zero, while the KwotaA and
 * KwotaB string properties have no such method and are written even at zero. Child nodes are
 * either the shared DefTypSprFin.KwotyPozycji type or further classes defined here, and a null
 * child produces no element.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
	#region B
	/// <summary>
	/// Node whose three child positions B_J, B_I and B_II all use the shared KwotyPozycji type. XML
	/// element names come from the XmlElement attributes, not from property names, so renaming a
	/// property leaves the output unchanged, while editing an attribute string stops existing XML
	/// from being read into that property.
	/// </summary>
	public class RZiSKalk_B
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// The "0.00" pattern always gives at least one integer digit and exactly two fraction
			// digits, rounding any extra digits: 1234.567m gives "1234.57", 0.5m gives "0.50", -7m
			// gives "-7.00", and no group separators are written.
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			// XmlSerializer calls this setter with the text of the KwotaA element while reading,
			// so this parse is the only path by which XML fills the decimal.
			set
			{
				decimal dec;
				// NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
				// a decimal point and commas as group separators, but rejects exponents and
				// currency symbols: " 1,234.50 " gives 1234.50m, while "1E3" fails.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					// Only a successful parse reaches this line, so null, "" or "abc" leave KwotaA
					// at its previous value, which is 0 on a new instance.
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			// Invariant culture keeps the text independent of the machine's culture; under a
			// culture that uses a comma as decimal mark, the same pattern would write "12,50"
			// instead of "12.50".
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// Because the comma is a group separator in invariant culture, a comma used as the
				// decimal mark is misread: "12,50" parses as 1250m, not 12.5m.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					// A failed parse returns false without assigning, so bad text in the XML is
					// dropped silently and KwotaB keeps whatever it held before.
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		/// <summary>
		/// XmlSerializer finds this method by the pattern ShouldSerialize plus the property name
		/// and omits the KwotaB1 element when it returns false. Both 0m and -0m count as zero and
		/// are omitted, while 0.001m is written as "0.00". Renaming KwotaB1AsString without
		/// renaming this method brings the zero element back.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("B_J")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_B_J { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("B_I")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_B_I { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("B_II")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_B_II { get; set; }
	}
	#endregion

	#region G
	/// <summary>
	/// Same three amounts as RZiSKalk_B, with four optional KwotyPozycji children G_I to G_IV. A
	/// child left null is absent from the written XML, and an absent element leaves the property
	/// null after reading.
	/// </summary>
	public class RZiSKalk_G
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Rounding happens only in the text: KwotaA of 10.126m is written as "10.13" and reads
			// back as 10.13m, so a write and read round trip can change the stored amount.
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// A trailing sign is accepted as well: "15.00-" parses as -15.00m.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			// Large values are written in full without separators: 1000000m gives "1000000.00".
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// Parentheses for negatives and currency symbols fall outside NumberStyles.Number,
				// so "(5.00)" fails and KwotaB stays unchanged.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		/// <summary>
		/// This check covers only KwotaB1; a zero KwotaA or KwotaB on this node is still written as
		/// "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("G_I")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_G_I { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("G_II")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_G_II { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("G_III")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_G_III { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("G_IV")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_G_IV { get; set; }
	}
	#endregion

	#region H
	/// <summary>
	/// Node with the same three amounts and three optional KwotyPozycji children H_I, H_II and
	/// H_III.
	/// </summary>
	public class RZiSKalk_H
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// With nothing assigned, the decimal default of 0 is written as "0.00", so KwotaA
			// appears in the output even for an empty node.
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// Whitespace and line breaks around the number, as in indented XML, are allowed:
				// the text " 42 " gives 42m.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// A number past the decimal range, such as one with 30 integer digits, makes
				// TryParse return false, so no exception escapes and KwotaB keeps its previous
				// value.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		public bool ShouldSerializeKwotaB1AsString()
		{
			// Setting KwotaB1 back to 0 after it held a value removes the element from the next
			// write; reading that XML into a new instance leaves KwotaB1 at 0.
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("H_I")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_H_I { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("H_II")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_H_II { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("H_III")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_H_III { get; set; }
	}
	#endregion

	#region J
	/// <summary>
	/// Unlike B, G and H, the children J_I, J_II and J_III are node classes defined here that
	/// repeat the three amounts and nest further, while J_IV and J_V use KwotyPozycji. Reading
	/// fills the whole nested tree in one pass, creating each child object only when its element is
	/// present.
	/// </summary>
	public class RZiSKalk_J
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// The same two-decimal invariant format is used on every node, so equal amounts
			// produce identical text at every depth of the tree.
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// The parse does not enforce two decimals: "3.14159" is accepted as 3.14159m and
				// is only cut to "3.14" on the next write.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// A lone sign or a lone decimal point, such as "-" or ".", is not a number, so the
				// parse fails and KwotaB is left unchanged.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		/// <summary>
		/// The same rule as on the other nodes: a zero KwotaB1 on this J node produces no KwotaB1
		/// element, independent of its children.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_I")]
		public RZiSKalk_J_I RZiSKalk_J_I { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_II")]
		public RZiSKalk_J_II RZiSKalk_J_II { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_III")]
		public RZiSKalk_J_III RZiSKalk_J_III { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_IV")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_J_IV { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_V")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_J_V { get; set; }
	}
	#endregion

	#region  K
	/// <summary>
	/// Node whose children K_I and K_II are their own node types, while K_III and K_IV use the
	/// shared KwotyPozycji type.
	/// </summary>
	public class RZiSKalk_K
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Negative amounts keep their minus sign in front: -0.4m gives "-0.40".
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// Group separators are accepted anywhere in the integer part, so "1,2,3" parses as
				// 123m rather than failing.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			// The getter has no side effects; formatting never changes KwotaB itself.
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// Only the parsed value is kept, not the original text, so "007.5" is written back
				// as "7.50".
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		/// <summary>
		/// A tiny nonzero value like 0.004m passes this check but is written as "0.00", so the
		/// element appears with a zero-looking amount.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("K_I")]
		public RZiSKalk_K_I RZiSKalk_K_I { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("K_II")]
		public RZiSKalk_K_II RZiSKalk_K_II { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("K_III")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_K_III { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("K_IV")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_K_IV { get; set; }
	}
	#endregion

	#region  J_I
	/// <summary>
	/// Node held in RZiSKalk_J.RZiSKalk_J_I; it carries the same three amounts and branches again
	/// into J_I_A and J_I_B.
	/// </summary>
	public class RZiSKalk_J_I
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Output uses "." as the decimal point regardless of the thread culture, matching what
			// the setter's invariant parse expects, so written text reads back.
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// An empty KwotaA element yields "", which fails to parse, so KwotaA stays 0 on a
				// freshly created node.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// KwotaB1 uses the same format as the other amounts; only the ShouldSerialize method
			// below treats it differently.
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		/// <summary>
		/// Returns true for any nonzero KwotaB1, negative values included, so -1m is written as
		/// "-1.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_I_A")]
		public RZiSKalk_J_I_A RZiSKalk_J_I_A { get; set; }

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_I_B")]
		public RZiSKalk_J_I_B RZiSKalk_J_I_B { get; set; }
	}
	#endregion

	#region  J_II
	/// <summary>
	/// Node under RZiSKalk_J with the same three amounts and a single optional KwotyPozycji child,
	/// J_II_J.
	/// </summary>
	public class RZiSKalk_J_II
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Three significant fraction digits are rounded to two: 2.999m gives "3.00".
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// Thousands separators in the input do not survive: "2,000" parses as 2000m and is
				// written back as "2000.00".
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		/// <summary>
		/// When KwotaB1 is zero, this node's element lists only KwotaA, KwotaB and any child that
		/// is set.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_II_J")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_J_II_J { get; set; }
	}
	#endregion

	#region J_III
	/// <summary>
	/// Node under RZiSKalk_J mirroring RZiSKalk_J_II, with one optional KwotyPozycji child,
	/// J_III_J.
	/// </summary>
	public class RZiSKalk_J_III
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Whole numbers gain two zero fraction digits: 250m gives "250.00".
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// A leading plus sign is allowed: "+8.25" parses as 8.25m.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		public bool ShouldSerializeKwotaB1AsString()
		{
			// Omitting a zero KwotaB1 loses nothing on reading, since an absent element leaves the
			// decimal at its default of 0.
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_III_J")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_J_III_J { get; set; }
	}
	#endregion

	#region J_I_A

	/// <summary>
	/// Deepest node, held in RZiSKalk_J_I.RZiSKalk_J_I_A. It has the same three amounts and one
	/// optional KwotyPozycji child, J_I_A_1.
	/// </summary>
	public class RZiSKalk_J_I_A
	{
		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaA, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// The output stays within what the setter accepts, so writing KwotaA and reading it
			// back gives the same value whenever it has at most two decimals.
			get { return (KwotaA.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				// A decimal comma paired with a decimal point, as in "1.234,56", fails because the
				// point must come after all group separators, so KwotaA keeps its old value.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaA = dec;
				}
			}
		}

		/// <summary>
		/// Element, req., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Element, req., prop(KwotaB, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return (KwotaB.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB = dec;
				}
			}
		}

		/// <summary>
		/// Element, opt., upr(KwotaElement), S0
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		/// <summary>
		/// Element, opt., prop(KwotaB1, string?), S0
		/// </summary>
		[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// Like every amount in this tree, KwotaB1 is written through this string property
			// rather than directly as a decimal element.
			get { return (KwotaB1.ToString("0.00", CultureInfo.InvariantCulture)); }
			set
			{
				decimal dec;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
				{
					KwotaB1 = dec;
				}
			}
		}
		public bool ShouldSerializeKwotaB1AsString()
		{
			// Together with the getter, this makes a KwotaB1 of 0 produce no element, while any
			// nonzero value produces its two-decimal text.
			return KwotaB1 != decimal.Zero;
		}

		/// <summary>
		/// Element, opt.
		/// </summary>
		[XmlElement("J_I_A_1")]
		public DefTypSprFin.KwotyPozycji RZiSKalk_J_I_A_1 { get; set; }
	}
	#endregion
}
