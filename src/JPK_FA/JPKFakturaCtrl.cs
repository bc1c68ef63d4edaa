using System.Xml.Serialization;

namespace JPK_FA
{
    /// <summary>
    /// Informacje kontrolne dotyczące faktur
    /// </summary>
    public class JPKFakturaCtrl
    {

        /// <summary>
        /// Kept as text and written exactly as given. Nothing here ties it to an actual invoice
        /// count.
        /// </summary>
        public string LiczbaFaktur { get; set; }

        /// <summary>
        /// Written as F2 invariant text, for example 1500m gives "1500.00". Unparsable text on read
        /// leaves the value unchanged.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal WartoscFaktur { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "WartoscFaktur")]
        public string WartoscFakturAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return WartoscFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    WartoscFaktur = result;
                }
            }
        }


    }
}
