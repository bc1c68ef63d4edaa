/*
 * Holds a JPK_ST entity's identification (NIP, full name and REGON) and its address. The address
 * is either Polish, with administrative units, or foreign, with only country, postcode, town and
 * street fields. Every field is a plain string the caller sets, and nothing here checks or formats
 * it.
 */
namespace JPK_ST
{
    /// <summary>
    /// Dane identyfikujące podmiot
    /// </summary>
    public class JPKIdentyfikatorPodmiotu1
    {
        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    /// <summary>
    /// Adres polski, in the schema's element order.
    /// </summary>
    public class JPKAdresPolski
    {
        public string KodKraju { get; set; }

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }
    }

    /// <summary>
    /// Adres zagraniczny
    /// </summary>
    public class JPKAdresZagr
    {
        /// <summary>
        /// Unlike JPKAdresPolski, the foreign address has no administrative levels and lists
        /// KodKraju, KodPocztowy and Miejscowosc before the street.
        /// </summary>
        public string KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }
}
