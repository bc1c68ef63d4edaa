/*
 * Models the financial statement of the JednostkaInna kind for XmlSerializer, rooted at a
 * JednostkaInna element in its own namespace and carrying an xsi:schemaLocation attribute. The
 * root holds seven section elements, from the header to the additional notes, most of them built
 * from types in XMLSprFinWspolne and DefTypSprFin. Header elements are placed in two different
 * schema namespaces, chosen per element by attributes. The equity statement interleaves fixed
 * sections with lists of detail items, so its element order depends on the order in which the
 * properties are declared.
 */
namespace XMLSprFin
{
    using System.Xml.Serialization;

    /// <summary>
    /// The root element name and namespace are fixed here, and a document whose root differs in
    /// either is rejected when deserialized into this class.
    /// </summary>
    [XmlRoot("JednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public class JednostkaInna
    {
        /// <summary>
        /// Because this is a public field, XmlSerializer writes it as the xsi:schemaLocation
        /// attribute on the root. The initializer supplies the namespace-and-location pair for
        /// every new instance. Reading a document replaces it with the value the input carries, or
        /// keeps the initial value when the input has none.
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych https://www.gov.pl/attachment/419a55e1-ed6f-4e81-bfde-4968c066d912";

        /// <summary>
        /// The private backing fields are not serialized; only the public properties below produce
        /// elements. Every section is a reference type with no default instance, so a new
        /// JednostkaInna serializes as a root with nothing but its attributes until sections are
        /// assigned.
        /// </summary>
        private JednostkaInnaNaglowek naglowekField;

        private XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;

        private JednostkaInnaBilans bilansField;

        private JednostkaInnaRZiS rZiSField;

        /// <summary>
        /// Field order has no effect on the output, because XmlSerializer follows the property
        /// declarations. There ZWK comes before RPP, so ZestZmianWKapitale is written before
        /// RachPrzeplywow.
        /// </summary>
        private RachPrzeplywowJednostkaInna rPPField;

        private ZestZmianWKapitaleJednostkaInna zWKField;

        private XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnieniaJednstkaInnaField;

        /// <remarks/>
        public JednostkaInnaNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        public XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego
        {
            get
            {
                return this.wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set
            {
                this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }

        /// <remarks/>
        public JednostkaInnaBilans Bilans
        {
            get
            {
                return this.bilansField;
            }
            set
            {
                this.bilansField = value;
            }
        }

        /// <remarks/>
        public JednostkaInnaRZiS RZiS
        {
            get
            {
                return this.rZiSField;
            }
            set
            {
                this.rZiSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZestZmianWKapitale")]
        public ZestZmianWKapitaleJednostkaInna ZWK
        {
            // Serialized under the element name ZestZmianWKapitale rather than the property name
            // ZWK.
            get
            {
                return this.zWKField;
            }
            set
            {
                this.zWKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RachPrzeplywow")]
        public RachPrzeplywowJednostkaInna RPP
        {
            // Serialized as RachPrzeplywow, and a null value, as with every section here, writes
            // no element at all.
            get
            {
                return this.rPPField;
            }
            set
            {
                this.rPPField = value;
            }
        }

        /// <remarks/>
        public XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna
        {
            get
            {
                return this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField;
            }
            set
            {
                this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField = value;
            }
        }
    }

    /// <remarks/>
    public class JednostkaInnaNaglowek
    {
        /// <summary>
        /// The three dates carry DataType date, so only the calendar day reaches the XML: any time
        /// part is dropped on write and comes back as midnight on read. An unset date is still
        /// written, as 0001-01-01, because DateTime is a value type.
        /// </summary>
        private System.DateTime okresOdField;

        private System.DateTime okresDoField;

        private System.DateTime dataSporzadzeniaField;

        private KodSprawozdania kodSprawozdaniaField;

        /// <summary>
        /// Because this is a byte, the variant must lie in 0 to 255, and the serializer cannot read
        /// a larger or negative number into it.
        /// </summary>
        private byte wariantSprawozdaniaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime OkresOd
        {
            get
            {
                return this.okresOdField;
            }
            set
            {
                this.okresOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime OkresDo
        {
            get
            {
                return this.okresDoField;
            }
            set
            {
                this.okresDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataSporzadzenia
        {
            get
            {
                return this.dataSporzadzeniaField;
            }
            set
            {
                this.dataSporzadzeniaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania
        {
            // KodSprawozdania and WariantSprawozdania are placed in the JednostkaInnaStruktury
            // namespace, unlike the three dates, which use the DefinicjeTypySprawozdaniaFinansowe
            // namespace.
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public byte WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }

        /// <summary>
        /// Na potrzeby ESPI
        /// </summary>
        [XmlIgnore()]
        public string SYRORIX_SymbolRokuBiez { get; set; }

        /// <summary>
        /// Na potrzeby ESPI
        /// </summary>
        [XmlIgnore()]
        public string SYRORIX_SymbolRokuPoprz { get; set; }
    }

    /// <summary>
    /// Models an element whose character content is the report code and which carries kodSystemowy
    /// and wersjaSchemy as XML attributes. Its element name comes from the property that holds it,
    /// and an attribute left null is not written.
    /// </summary>
    public class KodSprawozdania
    {
        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string kodSystemowy
        {
            // The lower-case property names are used verbatim as the XML attribute names, so
            // renaming these properties renames the attributes.
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    public class JednostkaInnaBilans
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.Aktywa Aktywa { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.Pasywa Pasywa { get; set; }
    }

    /// <remarks/>
    public class JednostkaInnaRZiS
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.RZiSKalk RZiSKalk { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.RZiSPor RZiSPor { get; set; }
    }

    /// <remarks/>
    public class RachPrzeplywowJednostkaInna
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.PrzeplywyBezp PrzeplywyBezp { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.PrzeplywyPosr PrzeplywyPosr { get; set; }
    }

    /// <remarks/>
    public class ZestZmianWKapitaleJednostkaInna
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_I ZestZmianWKapitaleJednostkaInna_I { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public XMLSprFinWspolne.ZestZmianWKapitaleJednostkaInna_IA ZestZmianWKapitaleJednostkaInna_IA { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("II", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_II { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("III", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_III { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }
}
