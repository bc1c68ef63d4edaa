/*
 * Models the metadata document that XmlSerializer writes as the Metryka root element. It holds the
 * submitting entity's tax number and name, creation and sending timestamps, the reporting period,
 * an address and a list of per-file records with hashes and size. The two timestamps are ignored
 * as DateTime and travel through string properties with a fixed pattern, while the period dates
 * use the xsd date type and keep only the day. File records are declared against a base class with
 * one derived XML type, and the list holds the derived type.
 */
namespace SprFinMetrics
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("Metryka", Namespace = "http://meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
    public class Metryka
    {
        /// <remarks/>
        public string NumerIdentyfikacyjnyNIP { get; set; }

        /// <remarks/>
        public Firma NazwaPodmiotu { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public System.DateTime DataSporzadzenia { get; set; }
        /// <summary>
        /// DataSporzadzenia itself is marked XmlIgnore, so this string property carries the element
        /// of the same name in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataSporzadzenia")]
        public string DataSporzadzeniaString
        {
            // Writes the date and time to the second with no offset, fraction of a second or
            // DateTimeKind. For example, 31 March 2019 14:05:09.7 comes out as
            // 2019-03-31T14:05:09, so the fraction is lost on a round trip.
            get { return DataSporzadzenia.ToString("yyyy-MM-ddTHH:mm:ss"); }
            set
            {
                // DateTime.TryParse reads with the current culture. Text it rejects, null
                // included, leaves DataSporzadzenia as it was, DateTime.MinValue on a new object,
                // and no error is raised.
                if (DateTime.TryParse(value, out var dateTime))
                {
                    DataSporzadzenia = dateTime;
                }
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public System.DateTime DataWyslania { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("DataWyslania")]
        public string DataWyslaniaString
        {
            // Same pattern as DataSporzadzeniaString, applied to the sending time.
            get { return DataWyslania.ToString("yyyy-MM-ddTHH:mm:ss"); }
            set
            {
                // A failed parse silently keeps the previous DataWyslania.
                if (DateTime.TryParse(value, out var dateTime))
                {
                    DataWyslania = dateTime;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataOd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataDo { get; set; }

        /// <remarks/>
        public AdresPolski Adres { get; set; }

        /// <remarks/>
        public ListaPlikowBase ListaPlikow { get; set; }
    }

    /// <remarks/>
    public class Firma
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string NazwaFirmy { get; set; }
    }

    /// <remarks/>
    public class ListaPlikowBase
    {
        /// <summary>
        /// Each list entry is serialized as a sibling MetrukaPliku element with no wrapper around
        /// them. A null list writes no entries, and on reading the serializer fills the list from
        /// every MetrukaPliku element it meets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MetrukaPliku")]
        public System.Collections.Generic.List<MetrykaPlikuXMLType> MetrykaPliku { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetrykaPlikuXMLType))]
    public class MetrykaPlikuBase
    {
        /// <remarks/>
        public string NazwaPliku { get; set; }

        /// <remarks/>
        public SkrotPlikuType SkrotPliku { get; set; }

        /// <remarks/>
        public string TypDokumentu { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("MetrykaPlikuXMLType")]
    public class MetrykaPlikuXMLType : MetrykaPlikuBase
    {
        /// <remarks/>
        public SkrotPlikuType SkrotPodpisanegoPliku { get; set; }

        /// <remarks/>
        public string NazwaSchemy { get; set; }

        /// <remarks/>
        public string PrzestrzenNazw { get; set; }

        /// <remarks/>
        public string KodSprawozdania { get; set; }

        /// <remarks/>
        public string KodSystemowy { get; set; }

        /// <remarks/>
        public string WersjaSchemy { get; set; }
        /// <summary>
        /// WariantSprawozdania is a value type with no attribute, so it is always written, as 0
        /// when never set.
        /// </summary>
        public int WariantSprawozdania { get; set; }
    }

    /// <remarks/>
    public class SkrotPlikuType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string HashSHA { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string HashMD5 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public int RozmiarPliku { get; set; }
    }

    /// <remarks/>
    public class AdresPolski
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string KodKraju { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Wojewodztwo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Powiat { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Gmina { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Ulica { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string NrDomu { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string NrLokalu { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Miejscowosc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string KodPocztowy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Poczta { get; set; }
    }
}
