using System.Xml.Serialization;

namespace JPK_FA
{
    /// <summary>
    /// Informacje kontrolne dotyczące wierszy faktur
    /// </summary>
    public class JPKFakturaWierszCtrl
    {
        /// <summary>
        /// Kept as text and written as given, with no check against the actual lines.
        /// </summary>
        public string LiczbaWierszyFaktur { get; set; }

        /// <summary>
        /// Written as F2 invariant text, for example 987.654m gives "987.65". Text that fails to
        /// parse on read leaves the previous value.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal WartoscWierszyFaktur { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "WartoscWierszyFaktur")]
        public string WartoscWierszyFakturAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return WartoscWierszyFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    WartoscWierszyFaktur = result;
                }

            }
        }
    }
}
