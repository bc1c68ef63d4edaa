/*
 * Models an income-tax supplementary note as plain classes that the XML serializer maps to nested
 * elements. The root type holds eleven positions P_ID_1 to P_ID_11. Three of them (P_ID_1,
 * P_ID_10, P_ID_11) are bare KwotaOkres amount pairs, seven are PozycjaInformacjiDodatkowej items,
 * and P_ID_8 alone is a PozycjaInformacjiDodatkowej2. Each decimal amount has a string twin
 * property that carries the element text. The twin formats the amount with two decimals in
 * invariant culture and parses incoming text back into the decimal. Blank optional parts of a
 * legal basis are left out through ShouldSerialize methods.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DefTypSprFin
{
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {
        /// <summary>
        /// Every P_ID_ property names the same explicit element namespace. A namespace change has
        /// to be made on all eleven or the positions end up in different namespaces.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_1 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_2 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_3 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_4 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_5 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_6 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_7 { get; set; }

        /// <summary>
        /// This is the only position typed PozycjaInformacjiDodatkowej2. Its user rows carry no
        /// legal basis, and it has no Pozostale amount set.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej2 P_ID_8 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_9 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_10 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_11 { get; set; }
    }

    /// <summary>
    /// Pairs a required RB amount with an optional RP amount. The decimal properties hold the
    /// values, and the string twins of the same element name are what get read and written as text.
    /// </summary>
    public class KwotaOkres {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

        public decimal RB { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", ElementName = "RB")]
        public string RBAsString
        {
            // Uses a fixed two-decimal pattern with invariant culture, so 1234.5 becomes "1234.50"
            // and -7 becomes "-7.00" whatever the machine culture is. Digits beyond two are
            // dropped only in the text; RB keeps its full precision.
            get { return RB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing uses invariant culture, so the decimal separator is a dot. If the text fails
            // to parse (for example "" or "abc"), TryParse returns false and RB keeps its previous
            // value instead of becoming zero.
            set { decimal P3; if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out P3)) { this.RB = P3; } }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfNull]
        public decimal? RP { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", ElementName = "RP")]
        public string RPAsString
        {
            // A null RP gives null rather than "0.00", so no RP element is written, which keeps a missing
            // prior-period amount distinct from a zero one.
            get { decimal P3 = this.RP ?? 0; return this.RP == null ? null : P3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Null or empty text clears RP, so an absent element maps back to "no amount".
            // Non-empty text that fails to parse leaves RP at whatever it held before.
            set { if (string.IsNullOrEmpty(value)) { this.RP = null; return; } decimal P3; if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out P3)) { this.RP = P3; } }
        }
    }

    /// <summary>
    /// A structured position made of a Kwota amount set, any number of user-defined rows, and a
    /// further amount set named Pozostale. Every member is a reference and may be null.
    /// </summary>
    public class PozycjaInformacjiDodatkowej
    {
        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }
        /// <summary>
        /// Marking the list with XmlElement writes each row as a sibling PozycjaUzytkownika element
        /// with no wrapping list element. A null or empty list produces no rows.
        /// </summary>
        [XmlElement("PozycjaUzytkownika")]
        public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
        public KwotaOkresInformacjiDodatkowej Pozostale { get; set; }
    }

    /// <summary>
    /// Holds three amounts, KwotaA to KwotaC, each stored as a decimal with a string twin. Text
    /// that fails to parse leaves the previous amount in place, so reusing an instance for new
    /// input can keep an old value.
    /// </summary>
    public class KwotaInformacjiDodatkowej
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", ElementName = "KwotaA")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { decimal P3; if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out P3)) { this.KwotaA = P3; } }
        }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", ElementName = "KwotaB")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { decimal P3; if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out P3)) { this.KwotaB = P3; } }
        }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaC { get; set; }
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", ElementName = "KwotaC")]
        public string KwotaCAsString
        {
            get { return KwotaC.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { decimal P3; if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out P3)) { this.KwotaC = P3; } }
        }
    }

    /// <summary>
    /// Both RB and RP are full three-amount sets. Unlike KwotaOkres, neither side is a value type,
    /// so either one can be null.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej
    {
        public KwotaInformacjiDodatkowej RB { get; set; }
        public KwotaInformacjiDodatkowej RP { get; set; }
    }

    public class PozycjaInformacjiDodatkowej2
    {
        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }
        /// <summary>
        /// Rows here use KwotaOkresUzytkownikaInformacjiDodatkowej, whose amounts have no
        /// legal-basis part.
        /// </summary>
        [XmlElement("PozycjaUzytkownika")]
        public List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
    }

    /// <summary>
    /// A user-named row whose RB side also carries a legal basis.
    /// </summary>
    public class PozycjaUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }
        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty { get; set; }
    }

    public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }
        public KwotaOkresInformacjiDodatkowej Kwoty { get; set; }
    }

    /// <summary>
    /// Only the RB side holds a PodstawaPrawna. The RP side is a plain three-amount set.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
        public KwotaInformacjiDodatkowejZPodstawaPrawna RB { get; set; }
        public KwotaInformacjiDodatkowej RP { get; set; }
    }

    public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {
        public KwotaInformacjiDodatkowej Kwota { get; set; }
        public PodstawaPrawna PodstawaPrawna { get; set; }
    }
    /// <summary>
    /// Art is always offered to the serializer. Ust, Pkt and Lit are optional and are controlled by
    /// the ShouldSerialize methods below.
    /// </summary>
    public class PodstawaPrawna
    {
        public string Art { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Ust { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Pkt { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Lit { get; set; }
        /// <summary>
        /// The XML serializer calls ShouldSerialize{Name} by convention before writing that member.
        /// Ust = " " writes no Ust element, while Pkt = "2" is written. Art has no such check.
        /// </summary>
        public bool ShouldSerializeUst() => !string.IsNullOrWhiteSpace(Ust);
        public bool ShouldSerializePkt() => !string.IsNullOrWhiteSpace(Pkt);
        public bool ShouldSerializeLit() => !string.IsNullOrWhiteSpace(Lit);
    }
}
