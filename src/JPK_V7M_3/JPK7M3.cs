/*
 * Models one purchase-register row and the purchase control summary that TEwidencja holds. Each
 * amount is kept as a decimal? and exposed again through a string property with the same element
 * name: the getter formats it with two decimals in the invariant culture and the setter parses it
 * back, so neither the written text nor the parsed value depends on the machine's culture.
 * Optional text, date and flag fields are left out through ShouldSerialize methods or skip
 * attributes. TZakupCtrl differs from the row amounts by turning a null total into an empty string
 * instead of null.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_V7M_3
{
    /// <summary>
    /// Pojedynczy wiersz zakupu w ewidencji (ZakupWiersz).
    /// </summary>
    public class TZakupWiersz
    {
        /// <summary>
        /// LpZakupu, NrDostawcy, NazwaDostawcy, DowodZakupu and DataZakupu carry no skip logic and
        /// no default.
        /// </summary>
        public int LpZakupu { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string KodKrajuNadaniaTIN { get; set; }

        public string NrDostawcy { get; set; }
        public string NazwaDostawcy { get; set; }
        public string DowodZakupu { get; set; }

        /// <summary>
        /// Written as a date only, e.g. 2024-03-05, with any time part dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataZakupu { get; set; }

        /// <summary>
        /// DataWplywu uses the same date-only form and is nullable, so a row can go without it.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataWplywu { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string NrKSeF { get; set; }

        /// <summary>
        /// OFF, BFK and DI are byte? markers: null means the marker is absent, and any value from 0
        /// to 255 fits.
        /// </summary>
        [XmlSkipIfNull]
        public byte? OFF { get; set; }

        [XmlSkipIfNull]
        public byte? BFK { get; set; }

        [XmlSkipIfNull]
        public byte? DI { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string DokumentZakupu { get; set; }

        /// <summary>
        /// IMP is written only when it has a value, through ShouldSerializeIMP.
        /// </summary>
        public byte? IMP { get; set; }
        public bool ShouldSerializeIMP() { return IMP.HasValue; }
        /// <summary>
        /// The decimal property is what callers read and write; the string twin below is the member
        /// mapped to the K_40 element.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_40 { get; set; }
        /// <summary>
        /// K_40 to K_47 and ZakupVAT_Marza each pair a decimal? with a string twin under the same
        /// element name; the twin writes two decimals with a dot, e.g. 250 gives "250.00", and null
        /// gives null, so the element is left out.
        /// </summary>
        [XmlElement(ElementName = "K_40")]
        public string K_40AsString
        {
            get
            {
                // The "0.00" format rounds to two places, e.g. 12.3456 becomes "12.35" and -5
                // becomes "-5.00", so precision beyond cents is not written.
                return K_40?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                // Null or empty input clears K_40, so an empty element reads back as null rather
                // than 0.
                if (string.IsNullOrEmpty(value)) { K_40 = null; return; }
                // NumberStyles.Any with the invariant culture takes a dot as the decimal point and
                // a comma as a group separator, so "1,234.5" parses to 1234.5; text that fails to
                // parse leaves the previous K_40 untouched and raises no error.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_40 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_41 { get; set; }
        /// <summary>
        /// K_41 to K_47 repeat the K_40 pattern line for line, so a change to formatting or parsing
        /// has to be made in each twin to keep the amounts consistent.
        /// </summary>
        [XmlElement(ElementName = "K_41")]
        public string K_41AsString
        {
            get
            {
                return K_41?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_41 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_41 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_42 { get; set; }
        [XmlElement(ElementName = "K_42")]
        public string K_42AsString
        {
            get
            {
                return K_42?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_42 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_42 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_43 { get; set; }
        [XmlElement(ElementName = "K_43")]
        public string K_43AsString
        {
            get
            {
                return K_43?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_43 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_43 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_44 { get; set; }
        [XmlElement(ElementName = "K_44")]
        public string K_44AsString
        {
            get
            {
                return K_44?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_44 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_44 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_45 { get; set; }
        [XmlElement(ElementName = "K_45")]
        public string K_45AsString
        {
            get
            {
                return K_45?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_45 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_45 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_46 { get; set; }
        [XmlElement(ElementName = "K_46")]
        public string K_46AsString
        {
            get
            {
                return K_46?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_46 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_46 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_47 { get; set; }
        [XmlElement(ElementName = "K_47")]
        public string K_47AsString
        {
            get
            {
                return K_47?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { K_47 = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    K_47 = result;
                }
            }
        }

        // Opcjonalne
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? ZakupVAT_Marza { get; set; }
        /// <summary>
        /// ZakupVAT_Marza follows the same twin pattern as the K_ amounts, including null on empty
        /// input.
        /// </summary>
        [XmlElement(ElementName = "ZakupVAT_Marza")]
        public string ZakupVAT_MarzaAsString
        {
            get
            {
                return ZakupVAT_Marza?.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { ZakupVAT_Marza = null; return; }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    ZakupVAT_Marza = result;
                }
            }
        }

        // Helpery ShouldSerialize dla pól opcjonalnych
        public bool ShouldSerializeKodKrajuNadaniaTIN() { return !string.IsNullOrEmpty(KodKrajuNadaniaTIN); }
        /// <summary>
        /// These three strings are omitted when null or empty, so no empty element is written for
        /// them.
        /// </summary>
        public bool ShouldSerializeNrKSeF() { return !string.IsNullOrEmpty(NrKSeF); }
        public bool ShouldSerializeDokumentZakupu() { return !string.IsNullOrEmpty(DokumentZakupu); }
    }

    /// <summary>
    /// Podsumowanie zakupów (CtrlZakup).
    /// </summary>
    public class TZakupCtrl
    {
        /// <summary>
        /// LiczbaWierszyZakupow is a plain int set by the caller; nothing in this class counts the
        /// ZakupWiersz rows.
        /// </summary>
        public int LiczbaWierszyZakupow { get; set; }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? PodatekNaliczony { get; set; }
        [XmlElement(ElementName = "PodatekNaliczony")]
        public string PodatekNaliczonyAsString
        {
            get
            {
                // Unlike the row amounts, null becomes "" here, so a missing total is written as
                // an empty PodatekNaliczony element instead of being left out; reading that empty
                // element sets PodatekNaliczony back to null.
                return PodatekNaliczony?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            }
            set
            {
                if (string.IsNullOrEmpty(value)) { PodatekNaliczony = null; return; }
                // For example "2,500.5" parses to 2500.5 and is written back as "2500.50"; text
                // that cannot be parsed keeps the old value.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
                {
                    PodatekNaliczony = result;
                }
            }
        }
    }
}
