/*
 * Maps one branch of a financial-statement XML document onto plain C# classes that are serialized
 * with System.Xml.Serialization. Each class that carries amounts holds three decimals, KwotaA,
 * KwotaB and KwotaB1. Each decimal is paired with a string property that becomes the XML element
 * of the same name in the schema namespace, so the number is always written with two decimals and
 * an invariant "." separator. Child positions are reference properties, either KwotyPozycji or
 * another class in this file that repeats the same amount pattern, which makes the object graph
 * mirror the element nesting. RZiSPor differs: it holds only child nodes and no amounts of its
 * own.
 */
using System.Xml.Serialization;
namespace XMLSprFinSk
{
   /// <summary>
   /// Node with the three standard amounts plus one KwotyPozycji child, J_II_J; a new instance
   /// starts with every amount at 0 and the child null.
   /// </summary>
   public class RZiSKalk_J_II
{
        /// <summary>
        /// Numeric value for code to read and set; the serialized text comes from KwotaAAsString,
        /// and XmlAsString is a project attribute whose handling is not visible from these classes.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// XmlElement renames this string property to the element KwotaA in the schema namespace,
        /// so the XML carries the formatted text rather than the raw decimal.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formatting with "0.00" and InvariantCulture gives the same text under any thread
            // culture, e.g. 12.5 becomes "12.50", 3.456 rounds to "3.46" and -5 becomes "-5.00"; a
            // culture such as Polish would otherwise print a comma separator.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // NumberStyles.Number accepts a leading sign, surrounding whitespace and a "."
                // decimal point; text that fails to parse, or null, leaves KwotaA at its previous
                // value (0 on a freshly deserialized object) instead of throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        /// <summary>
        /// Second amount, serialized through KwotaBAsString in the same way as KwotaA and always
        /// written, even when it is 0.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Bound to element KwotaB; the getter below always emits exactly two decimals.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A value such as "7" parses to 7 and reads back as "7.00", so a round trip
                // normalizes the text but keeps the number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        /// <summary>
        /// Optional amount: unlike KwotaA and KwotaB it is written only when non-zero, through
        /// ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Bound to element KwotaB1; when the element is absent on read, this setter is not called
        /// and KwotaB1 stays 0.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// XmlSerializer looks for a public ShouldSerialize method named after a property and skips
        /// the property's element when it returns false. Here an exact zero suppresses KwotaB1, but
        /// a tiny value such as 0.004 is not zero, so the element is still written and its text
        /// reads "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        /// <summary>
        /// Child node; when left null the serializer omits its element, and on read it stays null
        /// if the element is missing.
        /// </summary>
        public KwotyPozycji J_II_J { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Same layout as RZiSKalk_J_II, with its single KwotyPozycji child named J_III_J.
   /// </summary>
   public class RZiSKalk_J_III
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant "0.00" formatting, e.g. 1000 is written as "1000.00" with no group
            // separator.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Failed parses are silent, so callers cannot tell a rejected string from a
                // genuine earlier value by looking at KwotaA.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Because NumberStyles.Number allows a sign, a value like "-250.10" is accepted
                // and stored as a negative amount.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// Must keep this exact name, the property name with a ShouldSerialize prefix, or the
        /// serializer stops consulting it and writes KwotaB1 even when it is 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        /// <summary>
        /// Only child of this node; nothing sets it by default, so it must be assigned for its
        /// element to appear.
        /// </summary>
        public KwotyPozycji J_III_J { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Node that, besides the three standard amounts, owns four children: K_I and K_II are nested
   /// classes defined below that carry their own amounts, while K_III and K_IV are KwotyPozycji.
   /// </summary>
   public class RZiSKalk_K
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The getter never returns null, so KwotaA always produces an element even when it is
            // 0.
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parsing uses InvariantCulture, so text written by the getter above always reads
                // back to the same two-decimal value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        /// <summary>
        /// Optional amount that follows the zero-skip rule enforced by
        /// ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// Returning false for exactly 0 keeps the KwotaB1 element out of the output; any non-zero
        /// value, positive or negative, is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        /// <summary>
        /// Nested node typed as RZiSKalk_K_I, so it serializes its own KwotaA, KwotaB, optional
        /// KwotaB1 and a KwotyPozycji child inside this element.
        /// </summary>
        public RZiSKalk_K_I K_I { get; set; }
        /// <summary>
        /// Nested node typed as RZiSKalk_K_II, structured the same way as K_I with its own child
        /// K_II_J.
        /// </summary>
        public RZiSKalk_K_II K_II { get; set; }
        /// <summary>
        /// KwotyPozycji children; like the other reference properties they are omitted from the
        /// output while null.
        /// </summary>
        public KwotyPozycji K_III { get; set; }
        public KwotyPozycji K_IV { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Child type used by RZiSKalk_K.K_I, repeating the amount trio and adding one KwotyPozycji
   /// child, K_I_J.
   /// </summary>
   public class RZiSKalk_K_I
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two decimal places are forced, e.g. 0 becomes "0.00" rather than "0".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // An empty string fails TryParse, so an empty element leaves KwotaA unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Values with more than two decimals are rounded only in this text, while KwotaB1
            // itself keeps full precision in memory.
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// Same zero test as the other ShouldSerialize methods in this file, applied to this node's
        /// KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        public KwotyPozycji K_I_J { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Child type used by RZiSKalk_K.K_II; identical amount handling, with the child K_II_J.
   /// </summary>
   public class RZiSKalk_K_II
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // With an invalid string such as "abc", TryParse returns false and the setter does
                // nothing, so KwotaA keeps its earlier value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Formatting depends only on the value and InvariantCulture, so the output does not
            // change with the machine's regional settings.
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// An exact 0 in KwotaB1 suppresses the element for this node.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        public KwotyPozycji K_II_J { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Node with the three standard amounts and two KwotyPozycji children, N_I and N_II.
   /// </summary>
   public class RZiSKalk_N
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Written for every instance, so KwotaB appears even when it was never set and is
            // therefore "0.00".
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Whitespace around the number is permitted by NumberStyles.Number, so " 15.20 "
                // stores 15.20.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// When KwotaB1 is 0 the serializer writes neither KwotaB1 nor any placeholder element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        /// <summary>
        /// Two independent KwotyPozycji children; either may be null and is then left out of the
        /// output.
        /// </summary>
        public KwotyPozycji N_I { get; set; }
        public KwotyPozycji N_II { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Node with the three standard amounts and two KwotyPozycji children, O_I and O_II; it follows
   /// the same read and write rules as RZiSKalk_N.
   /// </summary>
   public class RZiSKalk_O
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Output always uses "." as the decimal separator, e.g. 99.9 is written as "99.90".
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parsing never throws, so a malformed KwotaB1 element cannot abort
                // deserialization of the surrounding document.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// Same zero check as in the other nodes; KwotaB1 is written only when it differs from
        /// decimal.Zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        public KwotyPozycji O_I { get; set; }
        public KwotyPozycji O_II { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Container whose properties are all child nodes and that has no KwotaA, KwotaB or KwotaB1 of
   /// its own. Each property is either a class from this file with its own amounts and children or
   /// a KwotyPozycji, and any property left null produces no element.
   /// </summary>
   public class RZiSPor
{
        /// <summary>
        /// Typed as RZiSPor_A, defined below, which carries its own amounts plus five KwotyPozycji
        /// children.
        /// </summary>
        public RZiSPor_A A { get; set; }
        public RZiSPor_B B { get; set; }
        public KwotyPozycji C { get; set; }
        public RZiSPor_D D { get; set; }
        public RZiSPor_E E { get; set; }
        public KwotyPozycji F { get; set; }
        public RZiSPor_G G { get; set; }
        public RZiSPor_H H { get; set; }
        public KwotyPozycji I { get; set; }
        public KwotyPozycji J { get; set; }
        public RZiSPor_K K { get; set; }
        public RZiSPor_L L { get; set; }
        public KwotyPozycji M { get; set; }
        public KwotyPozycji N { get; set; }
        public KwotyPozycji O { get; set; }
        public KwotyPozycji P { get; set; }
        public KwotyPozycji R { get; set; }
        public KwotyPozycji S { get; set; }
    }
}
namespace XMLSprFinSk
{
   /// <summary>
   /// Child type used by RZiSPor.A, holding the amount trio and five KwotyPozycji children.
   /// </summary>
   public class RZiSPor_A
{
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant two-decimal output, e.g. 1234.5 is written as "1234.50".
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaA = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A failed parse keeps KwotaB as it was, so a bad value in the XML reads as 0 on a
                // new object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB = result; }
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                { KwotaB1 = result; }
            }
        }
        /// <summary>
        /// KwotaB1 is left out of the XML whenever it equals zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;
        /// <summary>
        /// Five KwotyPozycji children; each is independent, defaults to null and is serialized only
        /// once assigned.
        /// </summary>
        public KwotyPozycji A_J { get; set; }
        public KwotyPozycji A_I { get; set; }
        public KwotyPozycji A_II { get; set; }
        public KwotyPozycji A_III { get; set; }
        public KwotyPozycji A_IV { get; set; }
    }
}
