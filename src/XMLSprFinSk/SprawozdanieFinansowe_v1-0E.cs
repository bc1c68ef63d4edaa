/*
 * Models a nested tree of XML elements for XmlSerializer, in which each node carries three money
 * amounts and optional lists of detail items. Each class pairs its decimal amounts with string
 * shadow properties, and those shadow properties carry the XmlElement mappings. Their getters
 * format to two decimals in the invariant culture. Their setters parse the same way and leave the
 * decimal unchanged when parsing fails. KwotaB1 is written only when it is non-zero, through the
 * ShouldSerialize naming pattern, while KwotaA and KwotaB are written even at zero. The root
 * ZestZmianWKapitale_IA holds child nodes of the other ZestZmianWKapitale_ types, some branches
 * end in KwotyPozycji values, and a null child or null list produces no element.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk
{
   /// <summary>
   /// Root node of the tree. Its members alternate between detail lists and child nodes, and the
   /// serializer writes them in declaration order, so moving a property changes where its element
   /// appears in the output.
   /// </summary>
   public class ZestZmianWKapitale_IA
   {
      /// <summary>
      /// Code works with this decimal, but the XmlElement mapping for KwotaA sits on KwotaAAsString
      /// below, so the text written to XML is decided there and not by the decimal's own
      /// formatting.
      /// </summary>
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      /// <summary>
      /// The element name is set explicitly, so the string property is written as KwotaA rather
      /// than KwotaAAsString, in the namespace given here rather than the default one.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         // The custom format 0.00 gives exactly two decimals and no group separators, whatever the
         // thread culture: 1234.5 becomes 1234.50, 1234567.891 becomes 1234567.89 and -7 becomes
         // -7.00.
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, a
         // decimal point and commas as group separators, so 1,234.50 reads as 1234.50. An exponent
         // such as 1E3, a null value or any other text that fails to parse leaves KwotaA at its
         // previous value, which is zero on a fresh object, and raises no error.
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      /// <summary>
      /// KwotaB has no skip rule, so it is written even at zero, as 0.00.
      /// </summary>
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      /// <summary>
      /// KwotaB1 is the only amount in each class that can be left out of the output;
      /// ShouldSerializeKwotaB1AsString at the end of the class decides this.
      /// </summary>
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         // The zero check runs on the unrounded decimal, so a KwotaB1 of 0.004 is not zero, passes
         // the check and is written here as 0.00.
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      /// <summary>
      /// XmlElement on a list writes each KwotyPozycjiSprawozdania item as its own
      /// PozycjaUszczegolawiajaca_1 element directly inside the parent, with no wrapping element,
      /// and a null or empty list writes nothing. No Namespace is given here, unlike on the
      /// amounts, so these items take the namespace in effect for the containing type.
      /// </summary>
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      /// <summary>
      /// Child nodes carry no attribute, so each is written as an element named after the property,
      /// IA_1 here, and is skipped when null.
      /// </summary>
      public ZestZmianWKapitale_IA_1 IA_1 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      /// <summary>
      /// A root whose child nodes and lists are all null still writes KwotaA and KwotaB.
      /// </summary>
      public ZestZmianWKapitale_IA_4 IA_4 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
      public ZestZmianWKapitale_IA_5 IA_5 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
      public ZestZmianWKapitale_IA_6 IA_6 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
      /// <summary>
      /// IA_7 is typed as KwotyPozycji rather than as a ZestZmianWKapitale_ class, unlike the other
      /// children of the root.
      /// </summary>
      public KwotyPozycji IA_7 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
      public ZestZmianWKapitale_IA_8 IA_8 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }
      public ZestZmianWKapitale_IA_9 IA_9 { get; set; }
      /// <summary>
      /// The last detail list comes after IA_9, so detail items can appear after the final child
      /// node as well as between child nodes.
      /// </summary>
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 { get; set; }
      /// <summary>
      /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
      /// leaves KwotaB1AsString out when it returns false. The values 0, 0.00 and -0.00 all compare
      /// equal to 0.00M, so all of them are left out. On reading, a missing KwotaB1 element leaves
      /// the decimal at its default of zero, so an omitted zero reads back as zero.
      /// </summary>
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }

   /// <summary>
   /// Child IA_1 of the root, with the same three amounts and zero-skip rule, holding IA_1_1 and
   /// IA_1_2 between three detail lists.
   /// </summary>
   public class ZestZmianWKapitale_IA_1
   {
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         // Rounding happens only on output. KwotaA keeps full precision in memory, so a value such
         // as 10.005 set in code is written with two decimals but still compares as 10.005.
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      /// <summary>
      /// The root also uses the element name PozycjaUszczegolawiajaca_1. Element names are matched
      /// within their parent element, so the two lists do not collide.
      /// </summary>
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      /// <summary>
      /// IA_1_1 is a further nested node, while IA_1_2 below is a KwotyPozycji value.
      /// </summary>
      public ZestZmianWKapitale_IA_1_1 IA_1_1 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      public KwotyPozycji IA_1_2 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
      /// <summary>
      /// Same zero test as in the root. Each class needs its own copy, because the serializer looks
      /// for the method on the type that declares the property.
      /// </summary>
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }

   /// <summary>
   /// Second-level node under IA_1, branching into IA_1_1_A and IA_1_1_B.
   /// </summary>
   public class ZestZmianWKapitale_IA_1_1
   {
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         // A KwotaB element that fails to parse leaves a newly created object at zero, so writing
         // that object again produces an explicit 0.00.
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      /// <summary>
      /// IA_1_1_A and IA_1_1_B are separate classes with identical members, so they are filled the
      /// same way; only their element names IA_1_1_A and IA_1_1_B tell them apart in the output.
      /// </summary>
      public ZestZmianWKapitale_IA_1_1_A IA_1_1_A { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      public ZestZmianWKapitale_IA_1_1_B IA_1_1_B { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }

   /// <summary>
   /// Node under IA_1_1 whose only child is the KwotyPozycji value IA_1_1_A_1, written between two
   /// detail lists.
   /// </summary>
   public class ZestZmianWKapitale_IA_1_1_A
   {
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         // Under the invariant culture a comma counts as a group separator and not as a decimal
         // point, so a KwotaB1 element holding 12,5 is read as 125 rather than 12.5.
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      public KwotyPozycji IA_1_1_A_1 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      /// <summary>
      /// This method must stay public and keep this exact name. Renaming KwotaB1AsString without
      /// renaming the method makes KwotaB1 appear even at zero.
      /// </summary>
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }

   /// <summary>
   /// Sibling of IA_1_1_A with the same members; its child is IA_1_1_B_1.
   /// </summary>
   public class ZestZmianWKapitale_IA_1_1_B
   {
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      /// <summary>
      /// Leaf value for this branch. When it is null, only the amounts and any non-empty detail
      /// lists of this node are written.
      /// </summary>
      public KwotyPozycji IA_1_1_B_1 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }

   /// <summary>
   /// Child IA_4 of the root, holding IA_4_1 and the KwotyPozycji value IA_4_2, laid out like IA_1.
   /// </summary>
   public class ZestZmianWKapitale_IA_4
   {
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      /// <summary>
      /// Detail list 1 comes before IA_4_1 and list 2 sits between IA_4_1 and IA_4_2, so the
      /// declaration order here fixes where each list's items land in the output.
      /// </summary>
      public ZestZmianWKapitale_IA_4_1 IA_4_1 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      public KwotyPozycji IA_4_2 { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }

   /// <summary>
   /// Node under IA_4, branching into IA_4_1_A and IA_4_1_B, each typed as its own class.
   /// </summary>
   public class ZestZmianWKapitale_IA_4_1
   {
      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaA { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaAAsString
      {
         get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaA = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public decimal KwotaB { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaBAsString
      {
         get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB = parsedValue; } }
      }

      [XmlAsString("0.00",
        System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      [XmlSkipIfZero(null)]
      public decimal KwotaB1 { get; set; }
      
      [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
      public string KwotaB1AsString
      {
         get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
         set { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) { KwotaB1 = parsedValue; } }
      }
      
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
      public ZestZmianWKapitale_IA_4_1_A IA_4_1_A { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
      public ZestZmianWKapitale_IA_4_1_B IA_4_1_B { get; set; }
      [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
      /// <summary>
      /// Leaves KwotaB1 out when it is zero, as each class in this tree does.
      /// </summary>
      public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0.00M; }
   }
}
