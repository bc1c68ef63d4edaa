/*
 * Defines the XML shapes for parts of a financial statement: equity-change breakdowns,
 * additional-information notes with attached files, and amounts for the current and previous
 * period, some with a legal basis. Each decimal amount is paired with a string property that
 * XmlSerializer reads and writes. That string property formats with two decimals in invariant
 * culture and parses back without throwing. Optional elements are dropped through ShouldSerialize
 * methods: a zero KwotaB1, a null RP, and blank legal-basis parts. Lists marked with XmlElement
 * become repeated sibling elements with no wrapper. Element order follows property declaration
 * order, so reordering properties changes the produced XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
using System.Xml;
using System.Xml.Schema;

using System.Windows.Forms;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    // Zestawienie zmian w kapitale (funduszu

    public class ZestZmianWKapitaleJednostkaInna_IA_2_1_A
    {
        /// <summary>
        /// The decimal is the value callers work with. XmlAsString carries the same "0.00" format
        /// and TryParse flag that the string twin below applies by hand, so change both together.
        /// </summary>
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        public Decimal KwotaA { get; set; }

        /// <summary>
        /// XmlSerializer reads and writes this string twin as the KwotaA element in the
        /// definitions-types namespace. The getter formats with invariant culture, so 1234.567
        /// becomes "1234.57", with a dot separator and no digit grouping whatever the machine's
        /// locale.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // Text that does not parse, including null, leaves KwotaA unchanged instead of
            // throwing. A bad value in an incoming file therefore keeps whatever was set before,
            // which is 0 on a freshly created object.
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaA = result; }
        }

        /// <summary>
        /// Same pairing as KwotaA: this decimal holds the value and KwotaBAsString below is its XML
        /// form.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // KwotaB has no ShouldSerialize method, so it is always written; a zero value appears
            // as "0.00".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB = result; }
        }

        /// <summary>
        /// Unlike KwotaA and KwotaB, this amount is optional in the output. XmlSkipIfZero marks the
        /// same rule that ShouldSerializeKwotaB1AsString enforces for XmlSerializer.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        [XmlSkipIfZero]
        public Decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            // When the element is absent on read, this setter is never called and KwotaB1 keeps 0.
            // That matches the value that causes the element to be omitted on write.
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
        }
        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name and skips
        /// the element when it returns false. So KwotaB1 = 0 writes no KwotaB1 element, while 0.01
        /// writes "0.01". Renaming either the property or this method silently breaks the link.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        /// <summary>
        /// With XmlElement on a list, each item becomes its own PozycjaUszczegolawiajaca_1 sibling
        /// element with no wrapper, and a null or empty list writes nothing. No Namespace is set
        /// here, unlike the amount elements above.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Elements come out interleaved in declaration order: list _1, IA_2_1_A_1, list _2,
        /// IA_2_1_A_2, and so on. Moving a property moves its element. A null position is left out.
        /// </summary>
        [XmlElement("IA_2_1_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        [XmlElement("IA_2_1_A_2")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        [XmlElement("IA_2_1_A_3")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_3 { get; set; }

        /// <summary>
        /// The fourth detail list closes the sequence, giving four lists around three numbered
        /// positions.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
    }

    // Zestawienie zmian w kapitale (funduszu

    public class ZestZmianWKapitaleJednostkaInna_IA_2_1_B
    {
        /// <summary>
        /// Same amount block as the IA_2_1_A class: KwotaA and KwotaB are always written, and
        /// KwotaB1 only when it is non-zero.
        /// </summary>
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        public Decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaA = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        [XmlSkipIfZero]
        public Decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
        }
        /// <summary>
        /// Only exact zero is skipped, so a value such as -5 is still written as "-5.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// This class has a single numbered position between two detail lists, so its element
        /// sequence is list _1, IA_2_1_B_1, list _2.
        /// </summary>
        [XmlElement("IA_2_1_B_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_B_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }

    // Zestawienie zmian w kapitale (funduszu

    public class ZestZmianWKapitaleJednostkaInna_IA_3_1_B
    {
        /// <summary>
        /// The format string and namespace are repeated on every amount attribute in each class, so
        /// a change to either must be made in every copy.
        /// </summary>
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        public Decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaA = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        [XmlSkipIfZero]
        public Decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
        }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Only the element name of the single numbered position differs from the IA_2_1_B class;
        /// the sequence is still list, position, list.
        /// </summary>
        [XmlElement("IA_3_1_B_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_B_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }

    // Zestawienie zmian w kapitale (funduszu

    public class ZestZmianWKapitaleJednostkaInna_IA_5_2_A
    {
        /// <summary>
        /// Same three-amount block; KwotaB1 again follows the zero check.
        /// </summary>
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        public Decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaA = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        [XmlSkipIfZero]
        public Decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
        }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The single numbered position here is written as IA_5_2_A_1, between the two detail
        /// lists.
        /// </summary>
        [XmlElement("IA_5_2_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }

    // Zestawienie zmian w kapitale (funduszu

    public class ZestZmianWKapitaleJednostkaInna_IA_5_5_A
    {
        /// <summary>
        /// Amounts follow the same format and parsing rules as the classes above.
        /// </summary>
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        public Decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaA = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB = result; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] 
        [XmlSkipIfZero]
        public Decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
        }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The single numbered position here is written as IA_5_5_A_1; the rest of the layout
        /// matches the IA_5_2_A class.
        /// </summary>
        [XmlElement("IA_5_5_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }

    // Dodatkowe informacje i objaśnienia

    public class DodatkoweInformacjeIObjasnieniaJednostkaInna
    {   
        /// <summary>
        /// Each entry is written as a repeated DodatkoweInformacjeIObjasnienia element directly
        /// inside this object, with no wrapping list element.
        /// </summary>
        [XmlElement("DodatkoweInformacjeIObjasnienia")]
        public List<DodatkoweInformacjeIObjasnienia> DodatkoweInformacjeIObjasnienia { get; set; }

        /// <summary>
        /// With no attributes, this is written as an element named after the property. When the
        /// property is null, XmlSerializer leaves it out, as it does by default for null
        /// references.
        /// </summary>
        public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }

    /// <summary>
    /// One note entry: a text description plus an optional attached file, both in the
    /// definitions-types namespace.
    /// </summary>
    public class DodatkoweInformacjeIObjasnienia
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }  

        /// <summary>
        /// The attachment is written under the element name Plik, not under its type name.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DodatkoweInformacjeIObjasnieniaZalacznik Plik { get; set; }
    }

    /// <summary>
    /// Nazwa and Zawartosc are written as plain text elements exactly as stored; nothing here
    /// encodes or checks the content.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaZalacznik
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Nazwa { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Zawartosc { get; set; }
    }

    /// <summary>
    /// An amount pair for the current and previous period: RB is always present, while RP may be
    /// absent.
    /// </summary>
    public class KwotaOkres
    {
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]  
        public Decimal RB { get; set; }

        [XmlElement(ElementName = "RB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RBAsString
        {
            // RB is formatted like the other amounts, so 0 is written as "0.00".
            get { return RB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) RB = result; }
        }

        /// <summary>
        /// RP is nullable so that a missing previous-period value can be told apart from a
        /// previous-period value of 0.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfNull] 
        public Decimal? RP { get; set; }

        [XmlElement(ElementName = "RP", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RPAsString
        {
            // When RP is null the getter returns an empty string. ShouldSerializeRPAsString stops
            // the element from being written in that case, so this text does not reach the output.
            get { if (RP.HasValue) 
                    return RP.GetValueOrDefault().ToString("0.00", CultureInfo.InvariantCulture); 
                  else
                    return ""; }
            // An empty element sets RP back to null. Non-empty text that does not parse leaves the
            // current value: "abc" keeps RP null on a new object, while "12.5" sets 12.5.
            set { if (string.IsNullOrEmpty(value)) { RP = null; return; } Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) RP = result; }
        }
        /// <summary>
        /// The test here is presence, not zero. RP = 0 is written as "0.00", and only a null RP
        /// drops the element.
        /// </summary>
        public bool ShouldSerializeRPAsString() { return RP.HasValue; }
    }

    /// <summary>
    /// Three amounts are written as KwotaA, KwotaB and KwotaC, in that order. None has a
    /// ShouldSerialize method, so all three always appear.
    /// </summary>
    public class KwotaInformacjiDodatkowej
    {
        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]  
        public Decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaA = result; }
        }

        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]  
        public Decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaB = result; }
        }

        [XmlAsString("0.00",TryParse=true,Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]  
        public Decimal KwotaC { get; set; }

        [XmlElement(ElementName = "KwotaC", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaCAsString
        {
            get { return KwotaC.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, CultureInfo.InvariantCulture, out result)) KwotaC = result; }
        }
    }

    /// <summary>
    /// RB and RP carry no attributes, so each is written as an element named after its property and
    /// holding the three amounts. A null side is omitted.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej
    {
        public KwotaInformacjiDodatkowej RB { get; set; }
        public KwotaInformacjiDodatkowej RP { get; set; }
    }

    /// <summary>
    /// A position with a total, any number of user-defined items with a legal basis, and a
    /// remainder, written in that order.
    /// </summary>
    public class PozycjaInformacjiDodatkowej
    {
        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }

        /// <summary>
        /// Items repeat as PozycjaUzytkownika siblings placed between Kwota and Pozostale.
        /// </summary>
        [XmlElement("PozycjaUzytkownika")]
        public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }

        public KwotaOkresInformacjiDodatkowej Pozostale { get; set; }
    }

    /// <summary>
    /// Like PozycjaInformacjiDodatkowej but without Pozostale, and its user items carry plain
    /// period amounts with no legal basis.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2
    {
        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }

        [XmlElement("PozycjaUzytkownika")]
        public List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
    }


    /// <summary>
    /// A user item whose current-period amounts carry a legal basis; its previous-period amounts do
    /// not.
    /// </summary>
    public class PozycjaUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }

        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty { get; set; }
    }

    /// <summary>
    /// A user item holding a name and plain period amounts, written as NazwaPozycji followed by
    /// Kwoty.
    /// </summary>
    public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }

        public KwotaOkresInformacjiDodatkowej Kwoty { get; set; }
    }




    /// <summary>
    /// Only RB includes a legal basis, while RP is a plain three-amount value, so the two sides
    /// have different element content.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
        public KwotaInformacjiDodatkowejZPodstawaPrawna RB { get; set; }
        public KwotaInformacjiDodatkowej RP { get; set; }
    }

    /// <summary>
    /// The three amounts are written in a Kwota element, with the PodstawaPrawna element after it.
    /// </summary>
    public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {
        public KwotaInformacjiDodatkowej Kwota { get; set; }

        public PodstawaPrawna PodstawaPrawna { get; set; }
    }

    /// <summary>
    /// A legal-basis reference split into parts. Art is written whenever it is non-null; the other
    /// parts are written only when they contain non-whitespace text.
    /// </summary>
    public class PodstawaPrawna
    {
        public String Art { get; set; }

        /// <summary>
        /// The attribute marks the same rule as ShouldSerializeUst below, which is the method
        /// XmlSerializer actually checks.
        /// </summary>
        [XmlSkipIfNullOrWhiteSpace]
        public String Ust { get; set; }

        [XmlSkipIfNullOrWhiteSpace]
        public String Pkt { get; set; }

        [XmlSkipIfNullOrWhiteSpace]
        public String Lit { get; set; }

        /// <summary>
        /// Whitespace-only values count as missing: Ust = "  " writes no Ust element, while Ust =
        /// "2" writes it. Pkt and Lit follow the same test.
        /// </summary>
        public bool ShouldSerializeUst() { return !string.IsNullOrWhiteSpace(Ust); }
        public bool ShouldSerializePkt() { return !string.IsNullOrWhiteSpace(Pkt); }
        public bool ShouldSerializeLit() { return !string.IsNullOrWhiteSpace(Lit); }
    }
}
