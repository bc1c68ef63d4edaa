/*
 * Models one purchase register row and the register's control block for XmlSerializer. A row holds
 * supplier and document data, two dates and eight amount columns, K_43 to K_50. The receipt date
 * and every amount are optional, and each one's Specified flag decides whether its element is
 * written. On reading, the amount setters raise those flags themselves, so a row is written back
 * with only the columns it had. The control block keeps the row count as text and has one tax
 * total that is always written.
 */
using System;
using System.Xml.Serialization;

namespace JPK_VAT
{
    /// <summary>
    /// Wiersz zakupu (JPK_ZAKUP)
    /// </summary>
    public class JPKZakupWiersz
    {
        /// <summary>
        /// Liczba porządkowa zakupu (wiersza)
        /// </summary>
        public string LpZakupu { get; set; }

        /// <summary>
        /// Numer NIP dostawcy
        /// </summary>
        public string NrDostawcy { get; set; }

        /// <summary>
        /// Nazwa dostawcy
        /// </summary>
        public string NazwaDostawcy { get; set; }

        /// <summary>
        /// Adres dostawcy (opcjonalne)
        /// </summary>
        public string AdresDostawcy { get; set; }

        /// <summary>
        /// Rodzaj dowodu zakupu
        /// </summary>
        public string DowodZakupu { get; set; }

        /// <summary>
        /// Data wystawienia dowodu zakupu
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataZakupu { get; set; }

        /// <summary>
        /// Data wpływu dowodu zakupu (opcjonalne)
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataWplywu { get; set; }

        /// <summary>
        /// XmlSerializer reads this as the presence flag for DataWplywu. The receipt date is
        /// written only while it is true, and reading sets it when the element is present. It
        /// starts false.
        /// </summary>
        [XmlIgnore]
        public bool DataWplywuSpecified { get; set; }

        /// <summary>
        /// The decimal is for code to use; K_43AsString produces the K_43 element.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal K_43 { get; set; }

        [XmlElement(ElementName = "K_43")]
        public string K_43AsString
        {
            // Two fixed decimals with invariant culture: 99.9 becomes 99.90.
            get => K_43.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Only a successful parse stores the amount and marks the column present. A null
                // or bad string leaves both the value and the flag unchanged.
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_43 = parsed;
                    K_43Specified = true;
                }
            }
        }

        /// <summary>
        /// The element is written only when K_43Specified is true. Assigning K_43 does not raise
        /// the flag, so setting K_43 to 100 without K_43Specified = true writes no K_43 element.
        /// </summary>
        public bool ShouldSerializeK_43AsString() => K_43Specified;

        /// <summary>
        /// Starts false, so a new row writes none of its amount columns.
        /// </summary>
        [XmlIgnore]
        public bool K_43Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_44 { get; set; }

        /// <summary>
        /// K_44 repeats the K_43 pattern: a decimal value, a string element, a ShouldSerialize
        /// check and a Specified flag.
        /// </summary>
        [XmlElement(ElementName = "K_44")]
        public string K_44AsString
        {
            get => K_44.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_44 = parsed;
                    K_44Specified = true;
                }
            }
        }

        /// <summary>
        /// Without K_44Specified set, K_44 is omitted even if it is nonzero.
        /// </summary>
        public bool ShouldSerializeK_44AsString() => K_44Specified;

        [XmlIgnore]
        public bool K_44Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_45 { get; set; }

        [XmlElement(ElementName = "K_45")]
        public string K_45AsString
        {
            get => K_45.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_45 = parsed;
                    K_45Specified = true;
                }
            }
        }

        public bool ShouldSerializeK_45AsString() => K_45Specified;

        [XmlIgnore]
        public bool K_45Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_46 { get; set; }

        [XmlElement(ElementName = "K_46")]
        public string K_46AsString
        {
            // Same invariant two-decimal output as the other columns.
            get => K_46.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_46 = parsed;
                    K_46Specified = true;
                }
            }
        }

        /// <summary>
        /// Column presence depends on the flag alone, so a flagged zero is still written, as 0.00.
        /// </summary>
        public bool ShouldSerializeK_46AsString() => K_46Specified;

        [XmlIgnore]
        public bool K_46Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_47 { get; set; }

        [XmlElement(ElementName = "K_47")]
        public string K_47AsString
        {
            get => K_47.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_47 = parsed;
                    K_47Specified = true;
                }
            }
        }

        public bool ShouldSerializeK_47AsString() => K_47Specified;

        [XmlIgnore]
        public bool K_47Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_48 { get; set; }

        [XmlElement(ElementName = "K_48")]
        public string K_48AsString
        {
            // Two-decimal text for K_48.
            get => K_48.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_48 = parsed;
                    K_48Specified = true;
                }
            }
        }

        public bool ShouldSerializeK_48AsString() => K_48Specified;

        [XmlIgnore]
        public bool K_48Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_49 { get; set; }

        [XmlElement(ElementName = "K_49")]
        public string K_49AsString
        {
            get => K_49.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                // A parse failure leaves K_49 and its flag unchanged.
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_49 = parsed;
                    K_49Specified = true;
                }
            }
        }

        public bool ShouldSerializeK_49AsString() => K_49Specified;

        [XmlIgnore]
        public bool K_49Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal K_50 { get; set; }

        [XmlElement(ElementName = "K_50")]
        public string K_50AsString
        {
            get => K_50.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    K_50 = parsed;
                    K_50Specified = true;
                }
            }
        }

        /// <summary>
        /// The last amount column follows the same flag rule.
        /// </summary>
        public bool ShouldSerializeK_50AsString() => K_50Specified;

        [XmlIgnore]
        public bool K_50Specified { get; set; }

        /// <summary>
        /// Written as an attribute of the row element, not a child element; each new row starts
        /// with this default.
        /// </summary>
        [XmlAttribute]
        public string typ { get; set; } = "G";
    }

    /// <summary>
    /// Kontrola liczby wierszy JPK_ZAKUP
    /// </summary>
    public class JPKZakupCtrl
    {
        /// <summary>
        /// Liczba wierszy w deklaracji
        /// </summary>
        public string LiczbaWierszyZakupow { get; set; }

        /// <summary>
        /// Suma podatku naliczonego (kontrolna)
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal PodatekNaliczony { get; set; }

        /// <summary>
        /// There is no Specified flag or ShouldSerialize method here, so the total is always
        /// written, as 0.00 if it was never set.
        /// </summary>
        [XmlElement(ElementName = "PodatekNaliczony")]
        public string PodatekNaliczonyAsString
        {
            get => PodatekNaliczony.ToString("F2",
                System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                decimal parsed;
                // A failed parse keeps the earlier total.
                if (decimal.TryParse(value,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out parsed))
                {
                    PodatekNaliczony = parsed;
                }
            }
        }
    }
}
