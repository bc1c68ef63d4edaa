/*
 * Nested payment and delivery types hung beneath the payment block: due dates or a descriptive
 * term, partial payments, bank accounts, and transaction terms with contracts, orders, batch
 * numbers and transport. Lists are written as repeated elements without a container. Optional
 * strings and child objects are guarded by ShouldSerialize methods that XmlSerializer calls by
 * name. Partial-payment amounts are formatted to two decimals in invariant culture through a
 * string twin.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace KSEF20 {
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TFaTerminyPlatnosci {

        /// <summary>
        /// Each date is written as a separate Termin element in yyyy-MM-dd form; the property name
        /// itself is not used as an element name.
        /// </summary>
        [XmlElement("Termin", DataType = "date")]
        public List<DateTime>? TerminPlatnosci { get; set; }

        [XmlSkipIfNull]
        [XmlElement("TerminOpis")]
        public TFaTerminOpis? TerminOpis { get; set; }


        /// <summary>
        /// Omits TerminOpis whenever no descriptive term is set.
        /// </summary>
        public bool ShouldSerializeTerminOpis() => TerminOpis != null;

    }

    public class TFaTerminOpis {

        /// <summary>
        /// A plain int, so it is always written and is 0 when unset.
        /// </summary>
        public int Ilosc { get; set; }

        public string? Jednostka { get; set; }

        public string? ZdarzeniePoczatkowe { get; set; }
    }

    public class TZaplataCzesciowa {

        [XmlAsString("0.00", TryParse = true)]
        public decimal KwotaZaplatyCzesciowej { get; set; }

        /// <summary>
        /// The getter always returns text: 0 gives "0.00". The setter ignores empty or unparsable
        /// input and keeps the previous amount.
        /// </summary>
        [XmlElement(ElementName = "KwotaZaplatyCzesciowej")]
        public string KwotaZaplatyCzesciowejAsString {
            get {
                return KwotaZaplatyCzesciowej.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                    KwotaZaplatyCzesciowej = result;
            }
        }

        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue and is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataZaplatyCzesciowej { get; set; }

        [XmlSkipIfNull]
        public byte? FormaPlatnosci { get; set; }

        [XmlSkipIfNull]
        public byte? PlatnoscInna { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? OpisPlatnosci { get; set; }

        public bool ShouldSerializeOpisPlatnosci() => !string.IsNullOrEmpty(OpisPlatnosci);
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TRachunekBankowy {

        public string? NrRB { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? SWIFT { get; set; }

        public bool ShouldSerializeSWIFT() => !string.IsNullOrEmpty(SWIFT);

        [XmlSkipIfNull]
        public byte? RachunekWlasnyBanku { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? NazwaBanku { get; set; }

        public bool ShouldSerializeNazwaBanku() => !string.IsNullOrEmpty(NazwaBanku);

    }

    public class TWarunkiTransakcji {

        [XmlElement(typeof(TUmowy), ElementName = "Umowy")]
        public List<TUmowy>? Umowy { get; set; }

        [XmlElement(typeof(TZamowienia), ElementName = "Zamowienia")]
        public List<TZamowienia>? Zamowienia { get; set; }

        [XmlSkipIfNullOrEmpty]
        [XmlElement(typeof(string), ElementName="NrPartiiTowaru")]
        public List<string>? NrPartiiTowaru { get; set; }

        /// <summary>
        /// Display helper kept out of the XML. ["A1","B2"] gives "A1, B2", and a null list gives
        /// "".
        /// </summary>
        [XmlIgnore]
        public string NrPartiiListSep => String.Join(", ", NrPartiiTowaru ?? new List<string>());

        /// <summary>
        /// A null list makes the comparison false, so both null and empty lists emit no
        /// NrPartiiTowaru elements.
        /// </summary>
        public bool ShouldSerializeNrPartiiTowaru() => NrPartiiTowaru?.Count > 0;

        [XmlSkipIfNullOrEmpty]
        public string? WarunkiDostawy { get; set; }

        public bool ShouldSerializeWarunkiDostawy() => !string.IsNullOrEmpty(WarunkiDostawy);

        [XmlSkipIfNull]
        public TTransport? Transport { get; set; }

        public bool ShouldSerializeTransport() => Transport != null;

        [XmlSkipIfNull]
        public byte? PodmiotPosredniczacy { get; set; }

    }

    public class TUmowy {

        [XmlElement(DataType="date")]
        [XmlSkipIfNull]
        public DateTime? DataUmowy { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? NrUmowy { get; set; }

        public bool ShouldSerializeNrUmowy() => !string.IsNullOrEmpty(NrUmowy);
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZamowienia {

        [XmlElement(DataType="date")]
        [XmlSkipIfNull]
        public DateTime? DataZamowienia { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? NrZamowienia { get; set; }

        public bool ShouldSerializeNrZamowienia() => !string.IsNullOrEmpty(NrZamowienia);
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TTransport {

        [XmlSkipIfNull]
        public byte? RodzajTransportu { get; set; }

        [XmlSkipIfNull]
        public byte? TransportInny { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? OpisInnegoTransportu { get; set; }

        public bool ShouldSerializeOpisInnegoTransportu() => !string.IsNullOrEmpty(OpisInnegoTransportu);

        public TPrzewoznik? Przewoznik { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? NrZleceniaTransportu { get; set; }

        public bool ShouldSerializeNrZleceniaTransportu() => !string.IsNullOrEmpty(NrZleceniaTransportu);


        [XmlSkipIfNull]
        public byte? OpisLadunku { get; set; }

        [XmlSkipIfNull]
        public byte? LadunekInny { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string? OpisInnegoLadunku { get; set; }

        public bool ShouldSerializeOpisInnegoLadunku() => !string.IsNullOrEmpty(OpisInnegoLadunku);

        [XmlSkipIfNullOrEmpty]
        public string? JednostkaOpakowania { get; set; }

        public bool ShouldSerializeJednostkaOpakowania() => !string.IsNullOrEmpty(JednostkaOpakowania);

        /// <summary>
        /// Without DataType "date", the time of day is written as well as the date.
        /// </summary>
        [XmlSkipIfNull]
        public DateTime? DataGodzRozpTransportu { get; set; }

        [XmlSkipIfNull]
        public DateTime? DataGodzZakTransportu { get; set; }

        public TAdres? WysylkaZ { get; set; }
        /// <summary>
        /// Any number of intermediate addresses, each its own WysylkaPrzez element, sits between
        /// the single origin and destination addresses.
        /// </summary>
        [XmlElement("WysylkaPrzez", typeof(TAdres))]
        public List<TAdres>? WysylkaPrzez { get; set; }
        public TAdres? WysylkaDo { get; set; }
    }

    /// <summary>
    /// Carrier data: identification and address, both optional and left out when null.
    /// </summary>
    public class TPrzewoznik {
        public TPodmiot2? DaneIdentyfikacyjne { get; set; }
        public TAdres? AdresPrzewoznika { get; set; }

    }
}
