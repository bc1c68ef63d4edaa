/*
 * Describes the XML shape of a JPK_ST document for XmlSerializer. JPK_ST1 is the root and holds a
 * header, the subject with its address, and a repeated list of ST_KR entries. A new TNaglowek
 * already carries its form code, variant, purpose and currency, while the dates and office code
 * stay at their type defaults until set. Some members pair a typed value with a string property
 * that formats and parses the element text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace JPK_ST
{
    [XmlRoot("JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2024/04/24/04242/")]
    public class JPK_ST1
    {
        public TNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }

        /// <summary>
        /// With no wrapper element, each list item is written as its own ST_KR element directly
        /// under the root, and a null list writes none.
        /// </summary>
        [XmlElement("ST_KR")]
        public List<TST_KR> ST_KRList { get; set; }
    }

    public class TNaglowek
    {
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }
        [XmlElement("DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            // Formats to whole seconds in the invariant culture, so fractional seconds and any
            // offset or kind marker are dropped from the text.
            get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            set
            {
                // Text that fails to parse is ignored and the previous date stays, so a bad value
                // does not throw here.
                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var dt))
                    DataWytworzeniaJPK = dt;
            }
        }

        [XmlElement(DataType = "date")]
        public DateTime RokDataOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime RokDataDo { get; set; }

        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? RokPdDataOd { get; set; }

        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? RokPdDataDo { get; set; }

        public string KodUrzedu { get; set; }

        /// <summary>
        /// Created eagerly so every header has a KodFormularza element with its preset attributes
        /// and text.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; } = new();

        public sbyte WariantFormularza { get; set; } = 1;

        public sbyte CelZlozenia { get; set; } = 1;

        public string DomyslnyKodWaluty { get; set; } = "PLN";
    }

    public class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_ST_KR (1)";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0";
        [XmlText]
        public string Value { get; set; } = "JPK_ST";
    }

    public class JPKPodmiot1
    {
        public JPKIdentyfikatorPodmiotu1 IdentyfikatorPodmiotu { get; set; }
        public JPKAdres Adres { get; set; }
    }

    public class JPKAdres
    {
        [XmlSkipIfNull]
        public JPKAdresPolski AdresPol { get; set; }
        [XmlSkipIfNull]
        public JPKAdresZagr AdresZagr { get; set; }

        /// <summary>
        /// XmlSerializer calls these per property, so each address element is written only when
        /// set; if both are set, both are written.
        /// </summary>
        public bool ShouldSerializeAdresPol() => AdresPol != null;
        public bool ShouldSerializeAdresZagr() => AdresZagr != null;
    }

    public class TKSeF {

        /// <summary>
        /// Each string in the list becomes a separate E_31 element with no enclosing element.
        /// </summary>
        [XmlElement("E_31")]
        public List<string> E_31 { get; set; }

    }
}
