using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JPK_FA
{
    /// <summary>
    /// Faktura ogólna
    /// </summary>
    public class JPKFaktura
    {

        /// <summary>
        /// Data wystawienia
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime P_1 { get; set; }

        /// <summary>
        /// Numer Faktury
        /// </summary>
        public string P_2A { get; set; }

        /// <summary>
        /// Nazwa podmiotu wystawiającego fakturę
        /// </summary>
        public string P_3A { get; set; }

        public string P_3B { get; set; }

        public string P_3C { get; set; }

        public string P_3D { get; set; }

        public string P_4A { get; set; }

        /// <summary>
        /// XmlSerializer writes P_4A only while this flag is true. It defaults to false, so a value
        /// assigned without setting the flag is left out of the output.
        /// </summary>
        [XmlIgnore]
        public bool P_4ASpecified { get; set; }

        /// <summary>
        /// Numer identyfikacji podatkowej sprzedawcy
        /// </summary>
        public string P_4B { get; set; }

        public string P_5A { get; set; }

        /// <summary>
        /// Same rule as P_4ASpecified: P_5A is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool P_5ASpecified { get; set; }

        /// <summary>
        /// Numer identyfikacji podatkowej nabywcy
        /// </summary>
        public string P_5B { get; set; }

        /// <summary>
        /// Data sprzedaży
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime P_6 { get; set; }

        /// <summary>
        /// P_6 is a non-nullable DateTime, so this flag is the only way to leave the sale date out.
        /// While it is false, no P_6 element is written, whatever the date holds.
        /// </summary>
        [XmlIgnore]
        public bool P_6Specified { get; set; }

        /// <summary>
        /// Code works with this decimal. The P_13_1 element itself comes from P_13_1AsString below.
        /// F2 with invariant culture always gives a dot and exactly two decimals, with no group
        /// separator. For example, 1234.5m gives "1234.50" and 12.3456m gives "12.35".
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_1 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_1")]
        public string P_13_1AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            // On read, text that does not parse is ignored and raises no error. P_13_1 keeps its
            // previous value, which is 0 on a freshly created object.
            set
            {
                // Because the culture is invariant, a comma is never taken as the decimal
                // separator, whatever the machine's culture is.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_1 = result;
                }

            }
        }

        /// <summary>
        /// Same pattern as P_13_1: written as F2 invariant text, and unparsable input keeps the old
        /// value.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_14_1 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_14_1")]
        public string P_14_1AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_14_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_14_1 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_2 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_2")]
        public string P_13_2AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_2 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_14_2 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_14_2")]
        public string P_14_2AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_14_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_14_2 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_3 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_3")]
        public string P_13_3AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_3 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_14_3 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_14_3")]
        public string P_14_3AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_14_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_14_3 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_4 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_4")]
        public string P_13_4AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_4 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_14_4 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_14_4")]
        public string P_14_4AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_14_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_14_4 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_5 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_5")]
        public string P_13_5AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_5 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_14_5 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_14_5")]
        public string P_14_5AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_14_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_14_5 = result;
                }

            }
        }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_6 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_6")]
        public string P_13_6AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_6.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_6 = result;
                }

            }
        }

        [XmlIgnore]
        public bool P_13_6Specified { get; set; }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_13_7 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_13_7")]
        public string P_13_7AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_13_7.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_13_7 = result;
                }

            }
        }

        [XmlIgnore]
        public bool P_13_7Specified { get; set; }

        /// <summary>
        /// Same F2 string pair as P_13_1.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        public decimal P_15 { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "P_15")]
        public string P_15AsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return P_15.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    P_15 = result;
                }

            }
        }

        /// <summary>
        /// Non-nullable bools are always written as "true" or "false", including when false.
        /// </summary>
        public bool P_16 { get; set; }

        public bool P_17 { get; set; }

        public bool P_18 { get; set; }

        /// <summary>
        /// DefaultValue matches the initializer, so XmlSerializer omits P_19A while it equals
        /// "false" and writes any other text. The comparison is exact, so "False" or "0" would
        /// still be written.
        /// </summary>
        [DefaultValue("false")]
        public string P_19A { get; set; } = "false";

        /// <summary>
        /// Omitted while exactly "false", as with P_19A.
        /// </summary>
        [DefaultValue("false")]
        public string P_19B { get; set; } = "false";

        /// <summary>
        /// Omitted while exactly "false", as with P_19A.
        /// </summary>
        [DefaultValue("false")]
        public string P_19C { get; set; } = "false";

        public bool P_19 { get; set; }

        public bool P_20 { get; set; }

        /// <summary>
        /// A null string is not written at all, while an empty string produces an empty element.
        /// </summary>
        public string P_20A { get; set; }

        public string P_20B { get; set; }

        public bool P_21 { get; set; }

        /// <summary>
        /// Unlike P_19A, this has no DefaultValue, so "false" is written out unless it is replaced.
        /// </summary>
        public string P_21A { get; set; } = "false";

        public string P_21B { get; set; } = "false";

        public string P_21C { get; set; } = "false";

        /// <summary>
        /// DataType date writes only the calendar part (yyyy-MM-dd) and drops any time of day. Null
        /// means no date has been given.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? P_22A { get; set; } = null;

        /// <summary>
        /// Starts null, so the element is left out until a value is assigned.
        /// </summary>
        public string P_22B { get; set; } = null;

        public string P_22C { get; set; } = null;

        public bool P_23 { get; set; }

        /// <summary>
        /// Always written, like the other non-nullable bools.
        /// </summary>
        public bool P_106E_2 { get; set; }

        public bool P_106E_3 { get; set; }

        /// <summary>
        /// Omitted while exactly "false", as with P_19A.
        /// </summary>
        [DefaultValue("false")]
        public string P_106E_3A { get; set; } = "false";

        #region RodzajFaktury

        /// <summary>
        /// This is always written. It also decides the three fields below, which are emitted only
        /// when it equals KOREKTA.
        /// </summary>
        public JPKFakturaRodzajFaktury RodzajFaktury { get; set; }

        /// <summary>
        /// Text set here is still dropped from the output for any other invoice kind.
        /// </summary>
        public string PrzyczynaKorekty { get; set; } = null;

        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the member name before writing it, and
        /// returning false omits the element.
        /// </summary>
        public bool ShouldSerializePrzyczynaKorekty()
        {
            return RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
        }

        /// <summary>
        /// Written only for KOREKTA, like PrzyczynaKorekty.
        /// </summary>
        public string NrFaKorygowanej { get; set; } = null;

        public bool ShouldSerializeNrFaKorygowanej()
        {
            return RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
        }

        /// <summary>
        /// Written only for KOREKTA, like PrzyczynaKorekty.
        /// </summary>
        public string OkresFaKorygowanej { get; set; } = null;

        public bool ShouldSerializeOkresFaKorygowanej()
        {
            return RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
        }

        #endregion

        #region TypFaktury

        /// <summary>
        /// The element is suppressed by ShouldSerializeZALZaplataAsString further down. A value of
        /// 0 is therefore never written, so a zero amount cannot appear in the file.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        [XmlSkipIfZero]
        public decimal ZALZaplata { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "ZALZaplata")]
        public string ZALZaplataAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return ZALZaplata.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            // Unparsable text leaves ZALZaplata unchanged.
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    ZALZaplata = result;
                }

            }
        }

        /// <summary>
        /// Omitted when zero, through ShouldSerializeZALPodatekAsString, the same way as
        /// ZALZaplata.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]//tylko do uzyskania typu XAttribute
        [XmlSkipIfZero]
        public decimal ZALPodatek { get; set; }
        /// <summary>
        /// Nazwa właściwa elementu dla typu decimal
        /// </summary>
        [XmlElement(ElementName = "ZALPodatek")]
        public string ZALPodatekAsString
        {
            //kastomowo serializujemy do string bez separatora osiemnastek
            get { return ZALPodatek.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    ZALPodatek = result;
                }

            }
        }

        #endregion

        /// <summary>
        /// There is no DefaultValue here, so typ="G" is always written as an attribute.
        /// </summary>
        [XmlAttribute]
        public string typ { get; set; } = "G";

        /// <summary>
        /// Any nonzero value is written, negatives included. Only exactly 0 (for example 0.00m) is
        /// left out.
        /// </summary>
        public bool ShouldSerializeZALZaplataAsString()
        {
            return ZALZaplata != 0;
        }
         /// <summary>
         /// Same zero rule for ZALPodatek.
         /// </summary>
         public bool ShouldSerializeZALPodatekAsString()
        {
            return ZALPodatek != 0;
        }
    }
}
