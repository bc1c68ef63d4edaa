using System.Xml.Serialization;

namespace JPK_FA
{
    /// <summary>
    /// Faktury - ogólnie
    /// </summary>
    public class JPKFakturaWiersz
    {

        public string P_2B { get; set; }

        public string P_7 { get; set; }

        public string P_8A { get; set; }

        /// <summary>
        /// This uses F6, not F2, so it always has six decimals. For example, 2.5m gives "2.500000"
        /// and 1.2345678m rounds to "1.234568".
        /// </summary>
        [XmlAsString("F6", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_8B { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_8B")]
        public string P_8BAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_8B.ToString("F6", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_8B = result;
                }

            }
        }
        /// <summary>
        /// The P_8B element is written only when P_8BSpecified is true, even if the value is
        /// nonzero.
        /// </summary>
        public bool ShouldSerializeP_8BAsString()
        {
            return P_8BSpecified;
        }
        /// <summary>
        /// Defaults to false, so it must be set together with P_8B for the quantity to be written.
        /// </summary>
        [XmlIgnore]
        public bool P_8BSpecified { get; set; }

        /// <summary>
        /// Same gated pattern as P_8B, but with two decimals.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_9A { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_9A")]
        public string P_9AAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_9A.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_9A = result;
                }

            }
        }
        /// <summary>
        /// P_9A is written only while P_9ASpecified is true.
        /// </summary>
        public bool ShouldSerializeP_9AAsString()
        {
            return P_9ASpecified;
        }
        [XmlIgnore]
        public bool P_9ASpecified { get; set; }

        /// <summary>
        /// Same gated F2 pattern as P_9A.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_9B { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_9B")]
        public string P_9BAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_9B.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_9B = result;
                }

            }
        }
        /// <summary>
        /// P_9B is written only while P_9BSpecified is true.
        /// </summary>
        public bool ShouldSerializeP_9BAsString()
        {
            return P_9BSpecified;
        }
        [XmlIgnore]
        public bool P_9BSpecified { get; set; }

        /// <summary>
        /// Same gated F2 pattern as P_9A.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_10 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_10")]
        public string P_10AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_10.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_10 = result;
                }

            }
        }
        /// <summary>
        /// P_10 is written only while P_10Specified is true.
        /// </summary>
        public bool ShouldSerializeP_10AsString()
        {
            return P_10Specified;
        }
        [XmlIgnore]
        public bool P_10Specified { get; set; }

        /// <summary>
        /// Written through P_11AsString as F2 invariant text, for example 99.999m gives "100.00".
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal P_11 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_11")]
        public string P_11AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_11.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_11 = result;
                }

            }
        }
        [XmlIgnore]
        public bool P_11Specified { get; set; }

        /// <summary>
        /// Written through P_11AAsString as F2 invariant text.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal P_11A { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_11A")]
        public string P_11AAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_11A.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_11A = result;
                }

            }
        }
        [XmlIgnore]
        public bool P_11ASpecified { get; set; }

        /// <summary>
        /// A null P_12 produces no element.
        /// </summary>
        public JPKFakturaWierszP_12 P_12 { get; set; }
        /// <summary>
        /// XmlSerializer writes P_12 only while this is true, and it defaults to false.
        /// </summary>
        [XmlIgnore]
        public bool P_12Specified { get; set; }

        /// <summary>
        /// There is no DefaultValue here, so typ="G" is always written on every line.
        /// </summary>
        [XmlAttribute]
        public string typ { get; set; } = "G";
    }
}
