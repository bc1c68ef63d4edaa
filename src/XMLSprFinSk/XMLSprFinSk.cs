/*
 * Maps nested nodes of an XML financial-statement document to plain classes that XmlSerializer can
 * read and write. Each class holds three decimal amounts: KwotaA, KwotaB and KwotaB1. Each amount
 * is paired with a string property, which is the one carrying the XmlElement name and schema
 * namespace, so the XML text always passes through a fixed "0.00" invariant-culture format.
 * Sub-nodes hang off each class as further properties, so one statement section is a tree built
 * from these classes and KwotyPozycji. KwotaB1 is written only when it is non-zero, and a missing
 * KwotaB1 element reads back as zero, so a zero value survives a round trip.
 */
namespace XMLSprFinSk
{

	/// <summary>
	/// Node with the three shared amounts plus eight child sections B_I to B_VIII, two of which,
	/// B_IV and B_VI, are classes of their own in this file.
	/// </summary>
	public class RZiSPor_B {
        
		/// <summary>
		/// Holds the number the program computes with; the XML text for it goes through
		/// KwotaAAsString, never through this property directly.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        /// <summary>
        /// Surrogate that XmlSerializer binds to the KwotaA element in the schema namespace,
        /// converting between the element text and the decimal above on every write and read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Always two decimals, a point as separator and no group separators, whatever the
            // thread culture: 1234.5m gives "1234.50", -7m gives "-7.00", and 12.3456m is rounded
            // to "12.35".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Deserialization lands here with the element text; writing to this property from code
            // is just another way of setting KwotaA.
            set
            {
                // NumberStyles.Number with the invariant culture accepts surrounding spaces, a
                // leading or trailing sign, a point as decimal separator and commas as group
                // separators, so "1,234.50" parses to 1234.50; exponents such as "1E3" are
                // rejected. On a failed parse, including a null value, the setter does nothing and
                // KwotaA keeps its earlier value, which is 0 on a freshly created object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// Second amount of the node, serialized through KwotaBAsString in the same way as KwotaA.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <summary>
        /// Binds the KwotaB element; unlike KwotaB1 it has no ShouldSerialize method, so it is
        /// written even when zero, as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Digits past the second decimal are lost on output: a KwotaB of 5.1234m is written as
            // "5.12" and reads back as 5.12.
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Unparseable text leaves KwotaB as it was rather than throwing, so a bad value in
                // the input shows up only as an unchanged amount.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Optional third amount; for XmlSerializer, whether its element is written is decided by
		/// ShouldSerializeKwotaB1AsString at the end of the class.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <summary>
        /// Element name KwotaB1; it is written only when the ShouldSerialize method for this
        /// property returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Only reached when KwotaB1 is non-zero, since the serializer asks
            // ShouldSerializeKwotaB1AsString first.
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // An absent KwotaB1 element never calls this setter, so KwotaB1 stays 0, which
                // matches the zero that caused it to be left out on writing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// Class-typed child; when it is null, XmlSerializer writes no element for it, so every
		/// child section here is optional on output.
		/// </summary>
		public KwotyPozycji B_I { get; set; }

		public KwotyPozycji B_II { get; set; }

		public KwotyPozycji B_III { get; set; }

		/// <summary>
		/// Unlike its siblings this child is an RZiSPor_B_IV, which has its own amounts and one
		/// further child.
		/// </summary>
		public RZiSPor_B_IV B_IV { get; set; }

		public KwotyPozycji B_V { get; set; }

		/// <summary>
		/// Also a dedicated class, RZiSPor_B_VI, following the same pattern as B_IV.
		/// </summary>
		public RZiSPor_B_VI B_VI { get; set; }

		public KwotyPozycji B_VII { get; set; }

		public KwotyPozycji B_VIII { get; set; }

		/// <summary>
		/// Found by XmlSerializer through the ShouldSerialize{PropertyName} naming convention for
		/// KwotaB1AsString, so renaming either member breaks the link and the element would always
		/// be written. Decimal equality compares values, so 0m and 0.00m both count as zero and the
		/// element is left out.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Child of RZiSPor_B under B_IV: the same three amounts with their string surrogates, plus a
	/// single nested KwotyPozycji.
	/// </summary>
	public class RZiSPor_B_IV {
        
		/// <summary>
		/// Decimal side of the KwotaA pair for this node; code reads and writes it, and the XML
		/// goes through KwotaAAsString.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        /// <summary>
        /// Element KwotaA in the schema namespace, produced and consumed by the accessors below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats with "0.00" and the invariant culture, for example 0m gives "0.00" and 1500m
            // gives "1500.00".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A failed parse leaves KwotaA untouched rather than resetting it to zero.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB for this node; it is always written, even when zero.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Invariant formatting keeps the decimal point even when the thread culture uses a
            // comma.
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text with a comma as decimal separator is read under invariant rules, where the
                // comma is a group separator, so it does not yield the intended fraction.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Optional amount that is left out of the output when zero; see
		/// ShouldSerializeKwotaB1AsString below.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Called only after ShouldSerializeKwotaB1AsString has returned true.
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Same parse rules as the other amounts; a missing element leaves KwotaB1 at 0.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// The one nested item of this node; if null, no element is written for it.
		/// </summary>
		public KwotyPozycji B_IV_1 { get; set; }

        /// <summary>
        /// Suppresses the KwotaB1 element when the amount equals zero, by the same naming
        /// convention as in RZiSPor_B.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Child of RZiSPor_B under B_VI, shaped like RZiSPor_B_IV: three amounts and one nested
	/// KwotyPozycji, B_VI_1.
	/// </summary>
	public class RZiSPor_B_VI {
        
		/// <summary>
		/// Numeric KwotaA of this node, exposed to XML only through the string property that
		/// follows.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        /// <summary>
        /// Carries the element name and namespace; the decimal itself does not carry these.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two fixed decimals: 3.1m gives "3.10".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parse failures are silent and keep the earlier KwotaA.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB for this node, always serialized.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same fixed format as the other amounts, so every amount in the document looks the
            // same.
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Leading or trailing whitespace around the number in the element is tolerated by
                // NumberStyles.Number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Zero-skipped amount, controlled by the ShouldSerialize method at the end of this class.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // On reading, a present but unparseable KwotaB1 leaves the property at its earlier
                // value, so it is not written back out if that value is zero.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// Single nested item of this node; null means no element.
		/// </summary>
		public KwotyPozycji B_VI_1 { get; set; }

        /// <summary>
        /// Returns false for a zero KwotaB1, which makes XmlSerializer omit the KwotaB1 element for
        /// this node.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Section node with the three shared amounts and four KwotyPozycji children, D_I to D_IV, and
	/// no nested classes of its own.
	/// </summary>
	public class RZiSPor_D {
        
		/// <summary>
		/// Numeric KwotaA of this section; the XML goes through KwotaAAsString.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Example: 1000000m is written as "1000000.00", with no group separators.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text such as "1,000,000.00" is still accepted on input because group separators
                // are allowed.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB of this section, written unconditionally.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Sign handling from NumberStyles.Number: both "-5.00" and "5.00-" parse to -5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Written only when non-zero; see ShouldSerializeKwotaB1AsString.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A null or missing value leaves KwotaB1 unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// The four children D_I to D_IV are independent and may each be null, in which case no
		/// element is written for them.
		/// </summary>
		public KwotyPozycji D_I { get; set; }

		public KwotyPozycji D_II { get; set; }

		public KwotyPozycji D_III { get; set; }

		public KwotyPozycji D_IV { get; set; }

        /// <summary>
        /// Omits KwotaB1 for a zero amount in this section.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Section node with the three shared amounts and three KwotyPozycji children, E_I to E_III.
	/// </summary>
	public class RZiSPor_E {
        
		/// <summary>
		/// Numeric KwotaA of this section, serialized only through its string twin.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant "0.00" output, for example 0.5m gives "0.50".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Keeps the earlier value when the text is not a number in invariant format.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB of this section, written even when zero.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Same tolerant parse as the other amounts; a failure is not reported.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Zero-skipped amount of this section.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A missing element leaves KwotaB1 at 0, which matches the omission on writing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// Children E_I to E_III, each optional on output when null.
		/// </summary>
		public KwotyPozycji E_I { get; set; }

		public KwotyPozycji E_II { get; set; }

		public KwotyPozycji E_III { get; set; }

        /// <summary>
        /// Returns true only for a non-zero KwotaB1, so zero produces no element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// The deepest branch in this file: besides the three amounts it holds G_I (RZiSPor_G_I, which
	/// itself nests G_I_A and G_I_B), G_II, G_III and two KwotyPozycji children, G_IV and G_V.
	/// </summary>
	public class RZiSPor_G {
        
		/// <summary>
		/// Numeric KwotaA of this section; see KwotaAAsString for the XML form.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output is always invariant with two decimals, for example 42m gives "42.00".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A failed parse leaves KwotaA as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB of this section, always written.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Exponent notation is not allowed by NumberStyles.Number, so "1e2" is rejected
                // and KwotaB keeps its earlier value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Omitted from the output when zero.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Reads only when the element is present; otherwise KwotaB1 stays 0.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// First nested class of this section; RZiSPor_G_I below adds its own two sub-nodes.
		/// </summary>
		public RZiSPor_G_I G_I { get; set; }

		public RZiSPor_G_II G_II { get; set; }

		/// <summary>
		/// G_II and G_III have dedicated types and G_IV and G_V use KwotyPozycji; all are omitted
		/// on output when null.
		/// </summary>
		public RZiSPor_G_III G_III { get; set; }

		public KwotyPozycji G_IV { get; set; }

		public KwotyPozycji G_V { get; set; }

        /// <summary>
        /// Skips the KwotaB1 element whenever the value is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Intermediate node under RZiSPor_G: three amounts and two class-typed children, G_I_A and
	/// G_I_B, instead of a KwotyPozycji leaf.
	/// </summary>
	public class RZiSPor_G_I {
        
		/// <summary>
		/// Numeric KwotaA of this node, read and written in XML through KwotaAAsString.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Example: 99.999m is rounded to "100.00" on output, so the written value can differ
            // from the stored one.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A failed parse keeps the earlier KwotaA.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB of this node, always written.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Invariant parsing means the result does not depend on the culture of the machine
                // reading the file.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Zero-skipped amount of this node.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Unchanged on null or unparseable input.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// Each sub-node is an RZiSPor_G_I_A or RZiSPor_G_I_B, each ending in one KwotyPozycji; a
		/// null sub-node is not written.
		/// </summary>
		public RZiSPor_G_I_A G_I_A { get; set; }

		public RZiSPor_G_I_B G_I_B { get; set; }

        /// <summary>
        /// Same zero test as in the other classes: KwotaB1 of 0 means no element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Leaf-level node under G_I: the three shared amounts and one KwotyPozycji item, G_I_A_1.
	/// </summary>
	public class RZiSPor_G_I_A {
        
		/// <summary>
		/// Numeric KwotaA of this node.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats as "0.00" in the invariant culture, for example 8.2m gives "8.20".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Invalid text leaves KwotaA unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB of this node, written even when zero.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Whitespace, sign and group separators are accepted, while currency symbols are
                // rejected by NumberStyles.Number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Optional amount, left out when zero.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A missing element leaves KwotaB1 at 0.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// Single child of this node; null means no element.
		/// </summary>
		public KwotyPozycji G_I_A_1 { get; set; }

        /// <summary>
        /// Omits KwotaB1 when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }

	/// <summary>
	/// Sibling of RZiSPor_G_I_A under G_I with the same layout; its only child is G_I_B_1.
	/// </summary>
	public class RZiSPor_G_I_B {
        
		/// <summary>
		/// Numeric KwotaA of this node.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, -0.4m is written as "-0.40".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A failed parse is ignored and KwotaA keeps its value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaA = X;
            }
            }
        }

		/// <summary>
		/// KwotaB of this node, written unconditionally.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Shares the parse rules of every other amount in the file, so a change of format
                // or style has to be made in every setter to keep them consistent.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB = X;
            }
        }
        }

		/// <summary>
		/// Zero-skipped amount of this node.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
			"eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
			"ySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Stays at 0 when the element is absent, keeping the round trip with the skip rule
                // consistent.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal X))
                {
                KwotaB1 = X;
            }
        }
        }

		/// <summary>
		/// Only child of this node, omitted when null.
		/// </summary>
		public KwotyPozycji G_I_B_1 { get; set; }

        /// <summary>
        /// Final zero check of the file: a KwotaB1 of 0 produces no KwotaB1 element for this node.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != default;
        }
    }
}
