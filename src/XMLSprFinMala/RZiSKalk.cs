/*
 * Declares the classes that XmlSerializer maps onto two nested XML trees of positions, one rooted
 * in RZiSPor and one built from the RZiSKalk_ classes. Each class here except RZiSPor holds three
 * decimal amounts, KwotaA, KwotaB and KwotaB1, and a few child positions, which are either further
 * classes from this file or KwotyPozycji leaves from DefTypSprFin. The code works with the decimal
 * properties, while the string twins ending in AsString are what the XmlElementAttribute binds to
 * the KwotaA, KwotaB and KwotaB1 elements. Writing formats with "0.00" and the invariant culture,
 * and reading parses back with the invariant culture. KwotaB1 is left out of the XML whenever it
 * equals zero.
 */
using System.Globalization;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinMala
{
    /// <summary>
    /// A position with its three amounts and three child elements: I_I and I_II use their own
    /// section classes, and I_III is a plain KwotyPozycji. A child left null is not written, and it
    /// stays null when its element is absent from the input.
    /// </summary>
    public class RZiSKalk_I
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The serializer reads and writes this string, not the decimal, under the element name
        /// KwotaA and the namespace given here. The child elements further down carry no namespace
        /// of their own, so they take the default namespace in effect for the class instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // "0.00" always gives exactly two decimal places, a dot as separator under the
            // invariant culture, and no group separators. For example, 1234.567m becomes
            // "1234.57", 7m becomes "7.00" and -3.2m becomes "-3.20".
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // A value that fails to parse, such as "abc", an empty string or null, makes
                // TryParse return false, so KwotaA keeps whatever it held before and no exception
                // is thrown. A bad amount in the input therefore reads silently as the earlier
                // value, which is 0 on a freshly created object.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// Unlike KwotaB1, KwotaB has no ShouldSerialize method, so its element is always written,
        /// even when the value is zero ("0.00").
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Uses the same two-decimal invariant format as KwotaA, so an unrounded amount loses
            // precision on a write and read cycle: 10.005m written as "10.01" reads back as 10.01.
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // A parse failure leaves KwotaB unchanged, just as it does for KwotaA.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// The serializer writes this element only when ShouldSerializeKwotaB1AsString, at the end
        /// of the class, returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The formatted text can show zero while the value is not zero. For example, 0.004m is
            // not equal to 0m, so the element is written, but its text is "0.00".
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // When the KwotaB1 element is absent, this setter is never called and KwotaB1
                // keeps its default of 0. That matches the writer, which omits the element for
                // zero, so zero survives a write and read cycle.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I_I")]
        public RZiSKalk_I_I I_I { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I_II")]
        public RZiSKalk_I_II I_II { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I_III")]
        public KwotyPozycji I_III { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize followed by the exact
        /// property name KwotaB1AsString, and calls it before writing that property. Renaming the
        /// string property without renaming this method brings the element back even for zero
        /// values. For example, KwotaB1 = 0m returns false and the element is skipped, while -0.01m
        /// returns true.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// The section class behind RZiSKalk_I.I_I: the same three amounts, with a single KwotyPozycji
    /// child written as I_I_1.
    /// </summary>
    public class RZiSKalk_I_I
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats exactly as the matching getter in RZiSKalk_I does. The format strings are
            // repeated per class rather than shared, so a change to the output format has to be
            // made in each class.
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // As in the other classes, text that cannot be parsed keeps the previous value
                // instead of raising an error.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // A zero KwotaB1 is never written, because of the check at the end of this class, so
            // this getter only produces text for non-zero values.
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I_I_1")]
        public KwotyPozycji I_I_1 { get; set; }

        /// <summary>
        /// Each class declares its own copy of this check, because the serializer looks the method
        /// up on the type that declares the property.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// The section class behind RZiSKalk_I.I_II. It mirrors RZiSKalk_I_I, and its only child
    /// element is I_II_1.
    /// </summary>
    public class RZiSKalk_I_II
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // Parses with the invariant culture, so a dot-separated input such as "15.50"
                // yields 15.50m no matter what culture the process runs under.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // For example, KwotaB1 = 250m is written as "250.00".
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I_II_1")]
        public KwotyPozycji I_II_1 { get; set; }

        /// <summary>
        /// Returns false only for an exact zero, so 0.00m and 0m are both skipped, because decimal
        /// equality ignores the scale.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// Same shape as the I-branch section classes: three amounts and one KwotyPozycji child,
    /// written as H_I_1.
    /// </summary>
    public class RZiSKalk_H_I
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // Failed parses keep the prior KwotaA value, so an object reused across reads can
                // carry an amount over from an earlier document.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // As elsewhere, this getter only matters when KwotaB1 is non-zero, because the zero
            // case is filtered out by the method at the end of the class.
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_I_1")]
        public KwotyPozycji H_I_1 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// Same shape again, with the single KwotyPozycji child written as H_II_1.
    /// </summary>
    public class RZiSKalk_H_II
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The invariant culture keeps the output identical on machines whose culture uses a
            // comma as the decimal separator. Without it, 5.5m could be written as "5,50".
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_II_1")]
        public KwotyPozycji H_II_1 { get; set; }

        /// <summary>
        /// Keeps the KwotaB1 element out of the XML for a zero amount, as in the sibling classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// Same shape as RZiSKalk_H_I and RZiSKalk_H_II, with the child written as H_III_1.
    /// </summary>
    public class RZiSKalk_H_III
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // For example, 1000000m is written as "1000000.00", with no thousands separators.
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_III_1")]
        public KwotyPozycji H_III_1 { get; set; }

        /// <summary>
        /// The skip-on-zero check for this class. Without it, every H_III position would carry a
        /// "0.00" KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    public class RZiSPor
    {
		/// <remarks/>
        public RZiSPor_A A { get; set; }
        /// <remarks/>
        public RZiSPor_B B { get; set; }
        /// <remarks/>
        public KwotyPozycji C { get; set; }
        /// <remarks/>
        public RZiSPor_D D { get; set; }
        /// <remarks/>
        public RZiSPor_E E { get; set; }
        /// <remarks/>
        public RZiSPor_F F { get; set; }
        /// <remarks/>
        public RZiSPor_G G { get; set; }
        /// <remarks/>
        public KwotyPozycji H { get; set; }
        /// <remarks/>
        public KwotyPozycji I { get; set; }
        /// <remarks/>
        public KwotyPozycji J { get; set; }
    }

    /// <summary>
    /// Section A of RZiSPor: the usual three amounts plus three KwotyPozycji children, A_I, A_II
    /// and A_III, and no further nesting.
    /// </summary>
    public class RZiSPor_A
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // If parsing fails, KwotaA keeps its previous value, so a malformed A amount does
                // not stop the rest of the document from being read.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The same two-decimal, invariant-culture format used for every KwotaB1 in this file.
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public KwotyPozycji A_I { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public KwotyPozycji A_II { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public KwotyPozycji A_III { get; set; }

        /// <summary>
        /// Returns true for any non-zero KwotaB1, negatives included, so only an exact zero
        /// suppresses the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// Section B of RZiSPor, the widest here: four KwotyPozycji children, B_I to B_IV, and two
    /// nested section classes, B_V and B_VI, each of which carries its own amounts.
    /// </summary>
    public class RZiSPor_B
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // A value that does not parse leaves KwotaA at its previous value.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Formats exactly like the other KwotaB1 getters, so rounding to two places also
            // happens here.
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public KwotyPozycji B_I { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public KwotyPozycji B_II { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public KwotyPozycji B_III { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_IV")]
        public KwotyPozycji B_IV { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_V")]
        public RZiSPor_B_V B_V { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_VI")]
        public RZiSPor_B_VI B_VI { get; set; }

        /// <summary>
        /// Because each nested class applies its own check, a zero KwotaB1 is omitted at this level
        /// regardless of the values in B_V or B_VI.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }

    /// <summary>
    /// The nested position B_V under RZiSPor_B: the usual three amounts plus one KwotyPozycji
    /// child, written as B_V_1.
    /// </summary>
    public class RZiSPor_B_V
    {
		/// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, 0m is written as "0.00", so KwotaA here always appears in the output.
            get => this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaA = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // A parse failure keeps the previous value of KwotaB, as it does throughout this
                // file.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB = val;
            }
        }
        /// <summary>
        /// Wartość xsd:decimal.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set 
            {
                // If the KwotaB1 element is missing, this setter is never reached and the default
                // 0 stays in place.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val)) this.KwotaB1 = val;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B_V_1")]
        public KwotyPozycji B_V_1 { get; set; }

        /// <summary>
        /// The last skip-on-zero check in the file. As in the other classes, it omits B_V's KwotaB1
        /// element whenever the amount is exactly zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => this.KwotaB1 != 0m;
    }
}
