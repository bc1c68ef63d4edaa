using System.Xml.Serialization;

namespace DefTypSprFin
{
    public class InformacjaDodatkowa
    {
        /// <summary>
        /// Every element names the financial-statement namespace itself because this class declares
        /// none. Without it, the element would fall into the serializer's default namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }

        [XmlElement(Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Zalacznik Plik { get; set; }
    }
    
    public class Zalacznik
    {
        [XmlElement(Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Nazwa { get; set; }

        [XmlElement(Namespace ="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Zawartosc { get; set; }

    }

    /// <summary>
    /// Schema version of a statement: 1-2, 1-3 and 1-0E (the v2 "Dokument" roots). The member
    /// names are also the suffix of the report file names.
    /// </summary>
    public enum WersjaSpr { none, v1_2, v1_3, v2_0 }
}
