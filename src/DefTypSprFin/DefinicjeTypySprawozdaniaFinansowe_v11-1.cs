/*
 * Defines the shared XmlSerializer types that other report classes embed as child elements: name
 * and seat, Polish and foreign address shapes, identifiers, date ranges, user items and item
 * amounts. Most of them are bound to one schema namespace through XmlElement attributes, so a
 * change to an element name or namespace here changes every report that uses them. Amounts are
 * decimals that reach the XML through string companion properties. These companions fix the text
 * to two decimals in invariant culture and tolerate unreadable input when reading. The optional
 * KwotaB1 amount is left out of the output when it is zero.
 */
namespace DefTypSprFin
{
    using System.Xml.Serialization;

    /// <remarks/>
    public class NazwaSiedziba
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaFirmy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Siedziba Siedziba { get; set; }
    }

    /// <remarks/>
    public class Siedziba
    {

        /// <remarks/>
        public string Wojewodztwo { get; set; }

        /// <remarks/>
        public string Powiat { get; set; }

        /// <remarks/>
        public string Gmina { get; set; }

        /// <remarks/>
        public string Miejscowosc { get; set; }
    }

    /// <remarks/>
    public class AdresPolski
    {
        /// <remarks/>
        public string KodKraju { get; set; }

        /// <remarks/>
        public string Wojewodztwo { get; set; }

        /// <remarks/>
        public string Powiat { get; set; }

        /// <remarks/>
        public string Gmina { get; set; }

        /// <remarks/>
        public string Ulica { get; set; }

        /// <remarks/>
        public string NrDomu { get; set; }

        /// <remarks/>
        public string NrLokalu { get; set; }

        /// <remarks/>
        public string Miejscowosc { get; set; }

        /// <remarks/>
        public string KodPocztowy { get; set; }

        /// <remarks/>
        public string Poczta { get; set; }
    }

    /// <remarks/>
    public class AdresZagraniczny
    {

        /// <remarks/>
        public string KodKraju { get; set; }

        /// <remarks/>
        public string KodPocztowy { get; set; }

        /// <remarks/>
        public string Miejscowosc { get; set; }

        /// <remarks/>
        public string Ulica { get; set; }

        /// <remarks/>
        public string NrDomu { get; set; }

        /// <remarks/>
        public string NrLokalu { get; set; }
    }

    /// <remarks/>
    public class AdresZOpcZagranicznym
    {

        /// <summary>
        /// Either address may be null, and XmlSerializer writes no element for a null reference
        /// property, so setting only one of the two yields just Adres for a Polish address or just
        /// AdresPrzedsiebiorcyZagranicznego for a foreign one.
        /// </summary>
        private AdresPolski adresField;

        /// <summary>
        /// Nothing ties this field to adresField, so both can be set at once, and both elements
        /// will then be written.
        /// </summary>
        private AdresZagraniczny adresPrzedsiebiorcyZagranicznegoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public AdresPolski Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public AdresZagraniczny AdresPrzedsiebiorcyZagranicznego
        {
            get
            {
                return this.adresPrzedsiebiorcyZagranicznegoField;
            }
            set
            {
                this.adresPrzedsiebiorcyZagranicznegoField = value;
            }
        }
    }

    /// <remarks/>
    public class IdentyfikatorPodmiotu
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NIP { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KRS { get; set; }
    }

    /// <remarks/>
    public class ZakresDatOpcjonalnych
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataOd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataDo { get; set; }
    }

    /// <remarks/>
    public class ZakresDatSF
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataOd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataDo { get; set; }
    }

    /// <remarks/>
    public class PozycjaUzytkownika
    {
        /// <remarks/>
        public string NazwaPozycji { get; set; }

        /// <remarks/>
        public string Opis { get; set; }
    }

    /// <remarks/>
    public class KwotyPozycji
    {
        /// <remarks/>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The string companion is bound to the element named KwotaA in the schema namespace. Its
        /// getter and setter convert to and from the decimal KwotaA, so both properties share one
        /// stored value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

        public string KwotaAAsString
        {
            // Always two decimals with a dot, whatever the thread culture: 1234.5m gives
            // "1234.50", 0m gives "0.00", and 2.567m is rounded to "2.57".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                // A value TryParse cannot read under invariant culture, including null or an empty
                // element, is dropped without an error. KwotaA then keeps what it held before,
                // which is 0 on a freshly created instance.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d))
                {
                    KwotaA = d;
                }
            }
        }

        /// <remarks/>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

        public string KwotaBAsString
        {
            // Same formatting as KwotaAAsString, applied to KwotaB.
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                // Unreadable text again leaves KwotaB unchanged rather than failing
                // deserialization.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d))
                {
                    KwotaB = d;
                }
            }
        }

        /// <remarks/>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// KwotaB1 follows the same string pattern, but unlike KwotaA and KwotaB its element is
        /// optional in the output, governed by the ShouldSerialize method below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                // Because an unreadable KwotaB1 stays at 0, such input also makes the element
                // vanish when the object is written out again.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d))
                {
                    KwotaB1 = d;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name and skips
        /// the member when it returns false. Here a KwotaB1 of 0m suppresses the element, while
        /// 0.004m, which prints as "0.00", is still written because the test is on the decimal, not
        /// the text.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    /// <remarks/>
    public class KwotyPozycjiSprawozdania
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotyPozycji KwotyPozycji { get; set; }
    }
}
