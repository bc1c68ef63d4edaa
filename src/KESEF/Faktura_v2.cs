/*
 * XmlSerializer model of an FA (2) invoice: the Faktura_v2 root holds a header pre-filled with
 * form code, schema version and variant 2, seller and buyer parties with identification and
 * address, and the Fa and Stopka parts.
 */
using System;
using System.Xml.Serialization;

namespace KESEF
{
    /// <summary>
    /// Faktura FA (2). The parts carry no namespace of their own, so every element takes the root's.
    /// </summary>
    [XmlRoot("Faktura", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class Faktura_v2
    {
        /// <summary>
        /// Naglowek starts non-null, so a new invoice already carries its form code and variant.
        /// </summary>
        public FakturaNaglowek Naglowek { get; set; } = new FakturaNaglowek();

        /// <summary>
        /// Left null, this party's element is omitted from the XML.
        /// </summary>
        public FakturaPodmiot Podmiot1 { get; set; }

        public FakturaPodmiot Podmiot2 { get; set; }

        public TFa Fa { get; set; }

        public FakturaStopka Stopka { get; set; }
    }

    public class FakturaNaglowek
    {
        public FakturaNaglowekKodFormularza KodFormularza { get; set; } = new FakturaNaglowekKodFormularza();

        public byte WariantFormularza { get; set; } = 2;

        /// <summary>
        /// No default is given, so the caller must set it or DateTime's default value is written.
        /// </summary>
        public DateTime DataWytworzeniaFa { get; set; }

        public string SystemInfo { get; set; }
    }

    public class FakturaNaglowekKodFormularza
    {
        /// <summary>
        /// These serialize as &lt;KodFormularza kodSystemowy="FA (2)"
        /// wersjaSchemy="1-0E"&gt;FA&lt;/KodFormularza&gt;.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "FA (2)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public string Value { get; set; } = "FA";
    }

    /// <summary>
    /// Sprzedawca (Podmiot1) or nabywca (Podmiot2).
    /// </summary>
    public class FakturaPodmiot
    {
        public FakturaPodmiotDaneIdentyfikacyjne DaneIdentyfikacyjne { get; set; }

        public FakturaPodmiotAdres Adres { get; set; }
    }

    /// <summary>
    /// NIP, KodUE with NrVatUE, or KodKraju with NrID identifies the party.
    /// </summary>
    public class FakturaPodmiotDaneIdentyfikacyjne
    {
        /// <summary>
        /// Unset members are omitted, so only the identification fields that are filled appear.
        /// </summary>
        public string NIP { get; set; }

        public string KodUE { get; set; }

        public string NrVatUE { get; set; }

        public string KodKraju { get; set; }

        public string NrID { get; set; }

        public string Nazwa { get; set; }
    }

    public class FakturaPodmiotAdres
    {
        public string KodKraju { get; set; }

        public string AdresL1 { get; set; }

        public string AdresL2 { get; set; }
    }
}
