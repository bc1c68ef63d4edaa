using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "SkonsolidowanaJednostkaInnaStruktury")]
    [System.Xml.Serialization.XmlRootAttribute("SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "SkonsolidowanaJednostkaInnaStruktury", IsNullable = false)]
    public class SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3
    {

        /// <summary>
        /// Field order differs from property order. The XML follows the properties: list 1, I, list
        /// 2, IA, list 3, II, list 4, III, list 5.
        /// </summary>
        private ZestZmianWKapitale_I iField;

        private ZestZmianWKapitale_IA iAField;

        private KwotyPozycji iiField;

        private KwotyPozycji iiiField;

        /// <summary>
        /// All five lists are null on a new instance. A null or empty list writes no elements, and
        /// reading creates the list when its first item appears.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                // Items are written flat, as repeated PozycjaUszczegolawiajaca_1 elements in the
                // root's namespace with no wrapper.
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Skon" +
            "solidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_I I
        {
            get
            {
                return this.iField;
            }
            set
            {
                this.iField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/Skon" +
            "solidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_IA IA
        {
            get
            {
                // IA is bound to a namespace other than the root's. An IA element in the root's
                // namespace is not matched on read and leaves this member null.
                return this.iAField;
            }
            set
            {
                this.iAField = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/Skon" +
            "solidowanaJednostkaInnaStruktury")]
        public KwotyPozycji II
        {
            get
            {
                // II uses the same separate namespace as IA and III, so all three attribute
                // strings must change together if that namespace changes.
                return this.iiField;
            }
            set
            {
                this.iiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/Skon" +
            "solidowanaJednostkaInnaStruktury")]
        public KwotyPozycji III
        {
            get
            {
                // III closes the sections in the same separate namespace; a null value writes
                // nothing.
                return this.iiiField;
            }
            set
            {
                this.iiiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get
            {
                // Final member, so its items end the root element when present.
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }
    }
}
