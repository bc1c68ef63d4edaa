/*
 * Describes the XML document's root as a class graph for XmlSerializer. The root element carries
 * the namespace given in XmlRoot, and its child elements inherit that namespace. The serializer
 * writes and reads properties in declaration order, so the order of the members below is the order
 * of the elements. Header data sits in TNaglowek, whose creation timestamp goes through a string
 * property with a fixed invariant format.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_FA
{
    [XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public class JPK_FA1
    {

        public  JPKNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }

        /// <summary>
        /// Because XmlElement is applied to a list, each item becomes its own repeated Faktura
        /// element directly under the root, with no wrapping element. A null or empty list writes
        /// nothing.
        /// </summary>
        [XmlElement("Faktura")]
        public List<JPKFaktura> Faktura { get; set; }

        public JPKFakturaCtrl FakturaCtrl { get; set; }
        public JPKStawkiPodatku StawkiPodatku { get; set; }

        [XmlElement("FakturaWiersz")]
        public List<JPKFakturaWiersz> FakturaWiersz { get; set; }
        public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }


    }


    public class JPKNaglowek : TNaglowek
    {


    }

    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public sbyte CelZlozenia { get; set; }

        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public DateTime DataWytworzeniaJPK { get; set; }

        /// <summary>
        /// This string property is what carries the timestamp in XML. The getter formats it with
        /// the invariant culture. The setter keeps the previous value when the text does not parse.
        /// </summary>
        [XmlElement("DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            get
            {
                return this.DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); ;

            }
            set
            {
                DateTime parsedValue;
                if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedValue))
                {
                    DataWytworzeniaJPK = parsedValue;


                }
            }
        }

        /// <summary>
        /// DataType date makes XmlSerializer write only the yyyy-MM-dd part and drop the time of
        /// day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataDo { get; set; }

        public string DomyslnyKodWaluty { get; set; }

        public string KodUrzedu { get; set; }


    }

    public class TNaglowekKodFormularza
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_FA (1)";

        [XmlAttribute]

        public string wersjaSchemy { get; set; } = "1-0";


    }

    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }
        public TAdresPolski AdresPodmiotu { get; set; }
    }
 
}
