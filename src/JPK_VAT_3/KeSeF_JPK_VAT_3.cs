/*
 * Models the root of a JPK_VAT document for XmlSerializer: a header, the taxpayer, sales rows and
 * purchase rows, with each row list followed by its control element. Each nested object and list
 * starts non-null, so a fresh instance already carries the header's fixed form-code values. The
 * serializer calls the ShouldSerialize methods to leave out control elements whose row lists are
 * empty. The creation timestamp is also exposed as a string with a fixed invariant format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace JPK_VAT_3
{
    [XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/")]
    public class JPK_VAT_3
    {
        public TNaglowek Naglowek { get; set; } = new TNaglowek();
        public JPKPodmiot1 Podmiot1 { get; set; } = new JPKPodmiot1();

        /// <summary>
        /// Rows are written as repeated sibling elements straight under the root, with no wrapping
        /// list element.
        /// </summary>
        [XmlElement(ElementName = "SprzedazWiersz")]
        public List<JPKSprzedazWiersz> SprzedazWiersz { get; set; } = new List<JPKSprzedazWiersz>();

        [XmlSkipIfNullOrEmpty(targetProperty:"SprzedazWiersz")]
        public JPKSprzedazCtrl SprzedazCtrl { get; set; } = new JPKSprzedazCtrl();

        [XmlElement(ElementName = "ZakupWiersz")]
        public List<JPKZakupWiersz> ZakupWiersz { get; set; } = new List<JPKZakupWiersz>();

        [XmlSkipIfNullOrEmpty(targetProperty: "ZakupWiersz")]
        public JPKZakupCtrl ZakupCtrl { get; set; } = new JPKZakupCtrl();

        /// <summary>
        /// XmlSerializer finds these methods by the ShouldSerialize{Property} naming convention, so
        /// a control element is written only when at least one row exists; a null list also
        /// suppresses it.
        /// </summary>
        public bool ShouldSerializeSprzedazCtrl() { return SprzedazWiersz != null && SprzedazWiersz.Count > 0; }
        public bool ShouldSerializeZakupCtrl() { return ZakupWiersz != null && ZakupWiersz.Count > 0; }
    }

    public class TNaglowek
    {
        public sbyte WariantFormularza { get; set; }
        public sbyte CelZlozenia { get; set; }

        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }

        [XmlElement(ElementName = "DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            get
            {
                // Formats with the invariant culture, to whole seconds, with no fraction or
                // time-zone offset, so output never varies with the machine's locale.
                return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Text that fails to parse leaves the previous value in place without throwing, so
                // a bad element yields DateTime.MinValue on a fresh header.
                if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out DateTime dateObj))
                {
                    DataWytworzeniaJPK = dateObj;
                }

            }
        }

        /// <summary>
        /// The xsd date type writes only the calendar date, dropping any time part.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataDo { get; set; }

        public string NazwaSystemu { get; set; }
        public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();
    }

    public class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_VAT (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-1";

        /// <summary>
        /// Becomes the element's text content, while the two properties above become attributes of
        /// the same element.
        /// </summary>
        [XmlText]
        public string Value { get; set; } = "JPK_VAT";
    }
            
    public class JPKPodmiot1
    {
        public string NIP { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string PelnaNazwa { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Leaves the PelnaNazwa element out entirely when the name is null or empty.
        /// </summary>
        public bool ShouldSerializePelnaNazwa()
        {
            return !string.IsNullOrEmpty(PelnaNazwa);
        }
    }
}
