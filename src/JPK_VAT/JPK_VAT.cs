/*
 * Defines the object model that XmlSerializer writes out and reads back as a JPK XML document. The
 * model has a header with the form code and dates, an entity block with an identifier and an
 * address, sales rows, and a sales control block. Every decimal amount, and the generation
 * timestamp, is kept as a typed property paired with a string twin. The twin carries the XML
 * element name and fixes the text format to the invariant culture, so the output does not depend
 * on the machine's locale. Whether optional elements appear is decided by Specified flags and
 * ShouldSerialize methods, which XmlSerializer consults while writing.
 */
namespace JPK_VAT {
	using System;
	using System.Xml.Serialization;
	using System.Globalization;
	using GARRILIABase;

	/// <summary>
	/// Header block. The nested form code is created up front, while the dates and codes are plain
	/// values the caller must set before serializing.
	/// </summary>
	public class TNaglowek {
		
		/// <summary>
		/// Initialised so a new header already carries the form code element with its fixed
		/// attribute values; assigning null here would make XmlSerializer leave the element out.
		/// </summary>
		public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();
		
		/// <summary>
		/// Written as a plain integer; sbyte limits it to -128..127.
		/// </summary>
		public sbyte WariantFormularza { get; set; }
		
		public sbyte CelZlozenia { get; set; }
		
		/// <summary>
		/// Typed timestamp for code to work with; the XML element of this name is produced from the
		/// string twin below.
		/// </summary>
		[XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
		public DateTime DataWytworzeniaJPK { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaJPK")]
		public string DataWytworzeniaJPKAsString
		{
			// Renders to whole seconds with a literal T separator, with no fractional seconds and
			// no offset, so any DateTimeKind information is lost in the text. InvariantCulture
			// keeps the digits and separators fixed whatever the thread culture is.
			get { return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss"  , CultureInfo.InvariantCulture); }
			set {
				// The out variable shadows the property name, so this. is needed to reach the
				// property. If the text fails to parse, the setter does nothing and the previous
				// value stays, which on a fresh object is the default DateTime. TryParse also
				// accepts layouts other than the one written by the getter.
				if (DateTime.TryParse(value , CultureInfo.InvariantCulture, out DateTime DataWytworzeniaJPK)) {
					this.DataWytworzeniaJPK = DataWytworzeniaJPK;
				}
			}
		}
		
		/// <summary>
		/// DataType date makes XmlSerializer write and read only the calendar date part, so any
		/// time of day is dropped on output; the same holds for DataDo.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DataOd { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime DataDo { get; set; }
		
		public currCode_Type DomyslnyKodWaluty { get; set; }
		
		public string KodUrzedu { get; set; }
	}
	
	/// <summary>
	/// Form code element: Value becomes the element's text and the two properties become attributes
	/// on it. All three are defaulted, so a caller need not set them.
	/// </summary>
	public class TNaglowekKodFormularza {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy { get; set; } = "JPK_VAT (2)";
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy { get; set; } = "1-0";
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get; set; } = "JPK_VAT";
	}
	
	/// <summary>
	/// Address block. Only street, house number and flat number have extra rules for being left
	/// out; the other strings are written whenever they are not null.
	/// </summary>
	public class TAdresJPK {
		
		public TKodKraju KodKraju { get; set;  }
		
		public string Wojewodztwo { get; set;  }
		
		public string Powiat { get; set;  }
		
		public string Gmina { get; set;  }

		/// <summary>
		/// Optional: ShouldSerializeUlica makes XmlSerializer omit the element when the string is
		/// null or empty, so an empty string does not produce an empty element.
		/// </summary>
		[XmlSkipIfNullOrEmpty]
		public string Ulica { get; set;  }

		/// <summary>
		/// XmlSerializer calls this by naming convention before writing Ulica; NrDomu and NrLokalu
		/// below follow the same pattern.
		/// </summary>
		public bool ShouldSerializeUlica() {
			return !string.IsNullOrEmpty(Ulica);
		}

		[XmlSkipIfNullOrEmpty]
		public string NrDomu { get; set;  }

		public bool ShouldSerializeNrDomu() {
			return !string.IsNullOrEmpty(NrDomu);
		}

		[XmlSkipIfNullOrEmpty]
		public string NrLokalu { get; set;  }

		public bool ShouldSerializeNrLokalu() {
			return !string.IsNullOrEmpty(NrLokalu);
		}

		/// <summary>
		/// Unlike the optional parts above, an empty string here still produces an empty element;
		/// only null is left out.
		/// </summary>
		public string Miejscowosc { get; set;  }
		
		public string KodPocztowy { get; set;  }
		
		public string Poczta { get; set;  }
	}
	
	/// <summary>
	/// Identifier of the entity. All three elements are qualified with a namespace different from
	/// the document root's, so in the XML they carry their own prefix or xmlns declaration, and a
	/// reader must use that namespace to find them.
	/// </summary>
	public class TIdentyfikatorOsobyNiefizycznej {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
		public string NIP { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
		public string PelnaNazwa { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
		public string REGON { get; set; }
	}
	
	/// <summary>
	/// Both parts are created up front so a caller can assign nested fields directly without null
	/// checks.
	/// </summary>
	public class JPKPodmiot1 {
		
		public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; } = new TIdentyfikatorOsobyNiefizycznej();

		public TAdresJPK AdresPodmiotu { get; set; } = new TAdresJPK();
	}
	
	/// <summary>
	/// One sales row. The amounts K_10 through K_39 follow one pattern: a decimal for code, a
	/// string twin bound to the element name, a Specified flag that XmlSerializer ignores, and a
	/// ShouldSerialize method that returns that flag. Only amounts whose flag is true are written,
	/// so setting the decimal alone does not make it appear.
	/// </summary>
	public class JPKSprzedazWiersz {
		
		public string LpSprzedazy { get; set; }
		
		public string NrKontrahenta { get; set; }
		
		public string NazwaKontrahenta { get; set; }
		
		public string AdresKontrahenta { get; set; }
		
		public string DowodSprzedazy { get; set; }
		
		/// <summary>
		/// Has no flag, so it is always written, date part only; an unset value still produces an
		/// element holding the default DateTime's date.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DataWystawienia { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DataSprzedazy { get; set; }

		/// <summary>
		/// XmlSerializer pairs a bool named after a member plus Specified with that member. While
		/// the flag is false, DataSprzedazy is not written, and on reading the flag is set to true
		/// when the element is present. It starts false, so callers must set it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool DataSprzedazySpecified { get; set; }
		
		/// <summary>
		/// Typed amount used by code; its element text comes from K_10AsString.
		/// </summary>
		[XmlAsString("F2", TryParse = true)]
		public decimal K_10 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_10")]
		public string K_10AsString
		{
			// F2 with InvariantCulture always gives two decimals, a dot separator and no grouping:
			// 7m becomes 7.00 and 1234.5m becomes 1234.50, whatever the thread culture.
			get { return K_10.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				// A parse failure leaves K_10 unchanged. Parsed text keeps its full precision in
				// the decimal even though it is written back with two decimals: 1.234 is stored as
				// 1.234 but written as 1.23.
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_10)) {
					this.K_10 = K_10;
				}
			}
		}

		/// <summary>
		/// Ties the string element to K_10Specified, because XmlSerializer's own Specified pairing
		/// would look for a flag named after K_10AsString. Because the flag's name does not match
		/// the serialized member, reading XML does not set it to true.
		/// </summary>
		public bool ShouldSerializeK_10AsString() {
			return K_10Specified;
		}

		/// <summary>
		/// Starts false, so a new row writes none of its K_ amounts until the caller sets the
		/// matching flags.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool K_10Specified { get; set; }
		
		/// <summary>
		/// K_11 through K_39 repeat the K_10 pattern; a change to the format, the parsing or the
		/// flag handling has to be made in each copy.
		/// </summary>
		[XmlAsString("F2", TryParse = true)]
		public decimal K_11 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_11")]
		public string K_11AsString
		{
			get { return K_11.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_11)) {
					this.K_11 = K_11;
				}
			}
		}
		
		public bool ShouldSerializeK_11AsString() {
			return K_11Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_11Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_12 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_12")]
		public string K_12AsString
		{
			get { return K_12.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_12)) {
					this.K_12 = K_12;
				}
			}
		}
		
		public bool ShouldSerializeK_12AsString() {
			return K_12Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_12Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_13 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_13")]
		public string K_13AsString {
			get { return K_13.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_13)) {
					this.K_13 = K_13;
				}
			}
		}
		
		public bool ShouldSerializeK_13AsString() {
			return K_13Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_13Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_14 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_14")]
		public string K_14AsString
		{
			get { return K_14.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_14)) {
					this.K_14 = K_14;
				}
			}
		}
		
		public bool ShouldSerializeK_14AsString() {
			return K_14Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_14Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_15 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_15")]
		public string K_15AsString
		{
			get { return K_15.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_15)) {
					this.K_15 = K_15;
				}
			}
		}
		
		/// <summary>
		/// Here the flag is declared before its ShouldSerialize method. That order has no effect on
		/// output, since neither member becomes an element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool K_15Specified { get; set; }

		public bool ShouldSerializeK_15AsString() {
			return K_15Specified;
		}

		[XmlAsString("F2", TryParse = true)]
		public decimal K_16 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_16")]
		public string K_16AsString
		{
			get { return K_16.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_16)) {
					this.K_16 = K_16;
				}
			}
		}
		
		public bool ShouldSerializeK_16AsString() {
			return K_16Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_16Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_17 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_17")]
		public string K_17AsString
		{
			get { return K_17.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_17)) {
					this.K_17 = K_17;
				}
			}
		}
		
		public bool ShouldSerializeK_17AsString() {
			return K_17Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_17Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_18 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_18")]
		public string K_18AsString
		{
			get { return K_18.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_18)) {
					this.K_18 = K_18;
				}
			}
		}
		
		public bool ShouldSerializeK_18AsString() {
			return K_18Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_18Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_19 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_19")]
		public string K_19AsString
		{
			get { return K_19.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_19)) {
					this.K_19 = K_19;
				}
			}
		}
		
		public bool ShouldSerializeK_19AsString() {
			return K_19Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_19Specified { get; set; }
		
		/// <summary>
		/// Same pattern: the text comes from K_20AsString, and it appears only when K_20Specified
		/// is true.
		/// </summary>
		[XmlAsString("F2", TryParse = true)]
		public decimal K_20 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_20")]
		public string K_20AsString
		{
			get { return K_20.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_20)) {
					this.K_20 = K_20;
				}
			}
		}
		
		public bool ShouldSerializeK_20AsString() {
			return K_20Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_20Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_21 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_21")]
		public string K_21AsString
		{
			get { return K_21.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_21)) {
					this.K_21 = K_21;
				}
			}
		}
		
		public bool ShouldSerializeK_21AsString() {
			return K_21Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_21Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_22 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_22")]
		public string K_22AsString
		{
			get { return K_22.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_22)) {
					this.K_22 = K_22;
				}
			}
		}
		
		public bool ShouldSerializeK_22AsString() {
			return K_22Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_22Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_23 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_23")]
		public string K_23AsString
		{
			get { return K_23.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_23)) {
					this.K_23 = K_23;
				}
			}
		}
		
		public bool ShouldSerializeK_23AsString() {
			return K_23Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_23Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_24 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_24")]
		public string K_24AsString
		{
			get { return K_24.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_24)) {
					this.K_24 = K_24;
				}
			}
		}
		
		public bool ShouldSerializeK_24AsString() {
			return K_24Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_24Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_25 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_25")]
		public string K_25AsString
		{
			get { return K_25.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_25)) {
					this.K_25 = K_25;
				}
			}
		}
		
		public bool ShouldSerializeK_25AsString() {
			return K_25Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_25Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_26 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_26")]
		public string K_26AsString
		{
			get { return K_26.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_26)) {
					this.K_26 = K_26;
				}
			}
		}
		
		public bool ShouldSerializeK_26AsString() {
			return K_26Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_26Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_27 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_27")]
		public string K_27AsString
		{
			get { return K_27.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_27)) {
					this.K_27 = K_27;
				}
			}
		}
		
		public bool ShouldSerializeK_27AsString() {
			return K_27Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_27Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_28 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_28")]
		public string K_28AsString
		{
			get { return K_28.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_28)) {
					this.K_28 = K_28;
				}
			}
		}
		
		public bool ShouldSerializeK_28AsString() {
			return K_28Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_28Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_29 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_29")]
		public string K_29AsString
		{
			get { return K_29.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_29)) {
					this.K_29 = K_29;
				}
			}
		}
		
		public bool ShouldSerializeK_29AsString() {
			return K_29Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_29Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_30 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_30")]
		public string K_30AsString
		{
			get { return K_30.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_30)) {
					this.K_30 = K_30;
				}
			}
		}
		
		public bool ShouldSerializeK_30AsString() {
			return K_30Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_30Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_31 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_31")]
		public string K_31AsString
		{
			get { return K_31.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_31)) {
					this.K_31 = K_31;
				}
			}
		}
		
		public bool ShouldSerializeK_31AsString() {
			return K_31Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_31Specified { get; set; }
		
		/// <summary>
		/// Same pattern; the brace placement differs from its neighbours, but the behaviour is
		/// identical.
		/// </summary>
		[XmlAsString("F2", TryParse = true)]
		public decimal K_32 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_32")]
		public string K_32AsString {
			get { return K_32.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_32)) {
					this.K_32 = K_32;
				}
			}
		}
		
		public bool ShouldSerializeK_32AsString() {
			return K_32Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_32Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_33 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_33")]
		public string K_33AsString
		{
			get { return K_33.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_33)) {
					this.K_33 = K_33;
				}
			}
		}
		
		public bool ShouldSerializeK_33AsString() {
			return K_33Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_33Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_34 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_34")]
		public string K_34AsString
		{
			get { return K_34.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_34)) {
					this.K_34 = K_34;
				}
			}
		}
		
		public bool ShouldSerializeK_34AsString() {
			return K_34Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_34Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_35 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_35")]
		public string K_35AsString
		{
			get { return K_35.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_35)) {
					this.K_35 = K_35;
				}
			}
		}
		
		public bool ShouldSerializeK_35AsString() {
			return K_35Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_35Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_36 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_36")]
		public string K_36AsString
		{
			get { return K_36.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_36)) {
					this.K_36 = K_36;
				}
			}
		}
		
		public bool ShouldSerializeK_36AsString() {
			return K_36Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_36Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_37 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_37")]
		public string K_37AsString
		{
			get { return K_37.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_37)) {
					this.K_37 = K_37;
				}
			}
		}
		
		public bool ShouldSerializeK_37AsString() {
			return K_37Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_37Specified { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal K_38 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_38")]
		public string K_38AsString {
			get { return K_38.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_38)) {
					this.K_38 = K_38;
				}
			}
		}
		
		public bool ShouldSerializeK_38AsString() {
			return K_38Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_38Specified { get; set; }
		
		/// <summary>
		/// Last amount in the row; it is written only when K_39Specified is true, like the others.
		/// </summary>
		[XmlAsString("F2", TryParse = true)]
		public decimal K_39 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("K_39")]
		public string K_39AsString {
			get { return K_39.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal K_39)) {
					this.K_39 = K_39;
				}
			}
		}
		
		public bool ShouldSerializeK_39AsString() {
			return K_39Specified;
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool K_39Specified { get; set; }
		
		/// <summary>
		/// Written as an attribute on each row element. It defaults to G unless the caller assigns
		/// another value.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ { get; set; } = "G";
	}
	
	/// <summary>
	/// Control block for the sales rows. Nothing here derives its values from the rows, so whoever
	/// builds the document must fill the count and the total to match them.
	/// </summary>
	public class JPKSprzedazCtrl {
		
		/// <summary>
		/// The count is held as text and written exactly as given.
		/// </summary>
		public string LiczbaWierszySprzedazy { get; set; }
		
		[XmlAsString("F2", TryParse = true)]
		public decimal PodatekNalezny { get; set; }
		
		/// <summary>
		/// Unlike the row amounts, PodatekNalezny has no Specified flag or ShouldSerialize method,
		/// so this element is always written, as 0.00 when unset.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("PodatekNalezny")]
		public string PodatekNaleznyAsString
		{
			get { return PodatekNalezny.ToString("F2"   , CultureInfo.InvariantCulture); }
			set {
				if (decimal.TryParse(value , CultureInfo.InvariantCulture, out decimal PodatekNalezny)) {
					this.PodatekNalezny = PodatekNalezny;
				}
			}
		}
	}
}
