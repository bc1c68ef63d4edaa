/*
 * Describes the object model that XmlSerializer maps to and from a JPK root element in a fixed
 * namespace: a header, a subject, repeated invoice and invoice-line elements, and their control
 * and tax-rate blocks. The header keeps its creation timestamp as a DateTime and exposes it as a
 * string in a fixed pattern for the XML text.
 */
using JPK_FA;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_FA_2
{
    [XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
    public class JPK_FA2
    {
        public JPKNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        /// <summary>
        /// XmlElement on a list makes each entry a separate Faktura element directly under the
        /// root, with no wrapping collection element.
        /// </summary>
        [XmlElement(ElementName = "Faktura")]
        public List<JPKFaktura> Faktura { get; set; }

        public JPKFakturaCtrl FakturaCtrl { get; set; }

        public JPKStawkiPodatku StawkiPodatku { get; set; }

        [XmlElement(ElementName = "FakturaWiersz")]
        public List<JPKFakturaWiersz> FakturaWiersz { get; set; }

        public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }
    }

    /// <summary>
    /// Adds no members; every header element comes from TNaglowek.
    /// </summary>
    public class JPKNaglowek : TNaglowek
    {
    }

    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public sbyte CelZlozenia { get; set; }

        /// <summary>
        /// yyyy-MM-ddTHH:mm:ss
        /// </summary>
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }

        /// <summary>
        /// The getter writes invariant digits with no fraction or offset, so sub-second parts and
        /// time-zone information never reach the XML. The setter uses DateTime.TryParse, which
        /// accepts more layouts than the output pattern; on failure the previous value stays and
        /// nothing is thrown.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out DateTime result))
                {
                    DataWytworzeniaJPK = result;
                }
            }
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime DataOd { get; set; }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime DataDo { get; set; }

        public string DomyslnyKodWaluty { get; set; }

        public string KodUrzedu { get; set; }
    }

    /// <summary>
    /// The form code is the element's text, and the two attributes carry their initializer values
    /// unless a caller changes them.
    /// </summary>
    public class TNaglowekKodFormularza
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; } = "JPK_FA (2)";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; } = "1-0";
    }

    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }

        public TAdresPolski AdresPodmiotu { get; set; }
    }
}
