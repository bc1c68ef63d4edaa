/*
 * Defines purchase ledger rows and the two ledger control records, with money amounts held as
 * nullable decimals. Each amount has a string twin that XmlSerializer writes as the element of the
 * same name. The getter formats with two decimals in the invariant culture, and the setter parses
 * with NumberStyles.Any and the invariant culture. The control twins return an empty string for a
 * missing amount, so their element is still written but empty, while the row twins return null,
 * which leaves the element out. In every setter, empty text clears the amount and text that does
 * not parse leaves the previous value untouched.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Net.Http.Json;
namespace JPK_V7M_2
{
    /// <summary>
    /// Sales control record holding a row count and a tax total. Both are plain values set by the
    /// caller; nothing in this class derives them from the rows.
    /// </summary>
    public class TSprzedazCtrl
    {
        /// <summary>
        /// Plain int, so it is written as 0 when not set.
        /// </summary>
        public int LiczbaWierszySprzedazy { get; set; }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? PodatekNalezny { get; set; }
        /// <summary>
        /// Example: 1234.5 gives "1234.50" and -7 gives "-7.00"; the invariant culture ensures a
        /// dot separator and no grouping. A null amount returns an empty string, so an empty
        /// PodatekNalezny element is written rather than omitted.
        /// </summary>
        [XmlElement(ElementName = "PodatekNalezny")]
        public string PodatekNaleznyAsString
        {
            get
            {
                if (!(PodatekNalezny is decimal val))
                    return "";
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Null or empty text maps back to null, the reverse of the getter's empty output,
                // so a missing amount stays missing after a round trip.
                if (string.IsNullOrEmpty(value))
                {
                    this.PodatekNalezny = null;
                    return;
                }
                // Under the invariant culture, NumberStyles.Any accepts signs, whitespace,
                // parentheses, exponents and comma grouping, so "1,234.50" parses to 1234.50. If
                // parsing fails, the previous amount is kept.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    PodatekNalezny = parsed;
            }
        }


    }

    /// <summary>
    /// One purchase ledger row. Scalar fields are written as they are. KodKrajuNadaniaTIN and
    /// DokumentZakupu drop out when null or empty through the ShouldSerialize methods at the end.
    /// Each K_ amount and ZakupVAT_Marza is written through its AsString twin.
    /// </summary>
    public class TZakupWiersz
    {
        /// <summary>
        /// Plain int with no checks; nothing here enforces order or uniqueness across rows.
        /// </summary>
        public int LpZakupu { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string KodKrajuNadaniaTIN { get; set; }
        public string NrDostawcy { get; set; }
        public string NazwaDostawcy { get; set; }
        public string DowodZakupu { get; set; }
        /// <summary>
        /// DataType date writes only the calendar date in xs:date form.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataZakupu { get; set; }
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataWplywu { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string DokumentZakupu { get; set; }
        [XmlSkipIfNull]
        public byte? IMP { get; set; }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_40 { get; set; }
        /// <summary>
        /// Behaves like PodatekNaleznyAsString in TSprzedazCtrl, except that it returns null for
        /// null, so the element is left out. It writes two decimals in invariant format. Empty text
        /// clears the value and unparseable text is ignored. Keep all row amount twins identical.
        /// </summary>
        [XmlElement(ElementName = "K_40")]
        public string K_40AsString
        {
            // Example: K_40 = 0.1 gives "0.10", and K_40 = null gives null, so no K_40 element is
            // written for that row.
            get
            {
                if (!(K_40 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_40 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_40 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_41 { get; set; }
        /// <summary>
        /// Copy of K_40AsString bound to K_41. The twins share no helper, so each copy has to be
        /// edited separately.
        /// </summary>
        [XmlElement(ElementName = "K_41")]
        public string K_41AsString
        {
            get
            {
                if (!(K_41 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_41 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_41 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_42 { get; set; }
        /// <summary>
        /// Same twin logic, bound to K_42.
        /// </summary>
        [XmlElement(ElementName = "K_42")]
        public string K_42AsString
        {
            get
            {
                if (!(K_42 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_42 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_42 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_43 { get; set; }
        /// <summary>
        /// Same twin logic, bound to K_43.
        /// </summary>
        [XmlElement(ElementName = "K_43")]
        public string K_43AsString
        {
            get
            {
                if (!(K_43 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_43 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_43 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_44 { get; set; }
        /// <summary>
        /// Same twin logic, bound to K_44.
        /// </summary>
        [XmlElement(ElementName = "K_44")]
        public string K_44AsString
        {
            get
            {
                if (!(K_44 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_44 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_44 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_45 { get; set; }
        /// <summary>
        /// Same twin logic, bound to K_45.
        /// </summary>
        [XmlElement(ElementName = "K_45")]
        public string K_45AsString
        {
            get
            {
                if (!(K_45 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_45 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_45 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_46 { get; set; }
        /// <summary>
        /// Same twin logic, bound to K_46.
        /// </summary>
        [XmlElement(ElementName = "K_46")]
        public string K_46AsString
        {
            get
            {
                if (!(K_46 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_46 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_46 = parsed;
            }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_47 { get; set; }
        /// <summary>
        /// Same twin logic, bound to K_47.
        /// </summary>
        [XmlElement(ElementName = "K_47")]
        public string K_47AsString
        {

            get
            {
                if (!(K_47 is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.K_47 = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    K_47 = parsed;
            }
        }
        /// <summary>
        /// The margin purchase amount uses the same null-omitting twin as the K_ amounts.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? ZakupVAT_Marza { get; set; }
        [XmlElement(ElementName = "ZakupVAT_Marza")]
        public string ZakupVAT_MarzaAsString
        {
            get
            {
                if (!(ZakupVAT_Marza is decimal val))
                    return null;
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.ZakupVAT_Marza = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    ZakupVAT_Marza = parsed;
            }
        }
        /// <summary>
        /// XmlSerializer calls this by name; null and empty both omit KodKrajuNadaniaTIN.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN()
        {
            return !String.IsNullOrEmpty(this.KodKrajuNadaniaTIN);
        }
        /// <summary>
        /// Same null-or-empty rule for DokumentZakupu.
        /// </summary>
        public bool ShouldSerializeDokumentZakupu()
        {
            return !String.IsNullOrEmpty(this.DokumentZakupu);
        }

    }

    /// <summary>
    /// Purchase control record, the counterpart of TSprzedazCtrl with the same count and amount
    /// handling.
    /// </summary>
    public class TZakupCtrl
    {
        public int LiczbaWierszyZakupow { get; set; }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? PodatekNaliczony { get; set; }
        [XmlElement(ElementName = "PodatekNaliczony")]
        public string PodatekNaliczonyAsString
        {
            // As in PodatekNaleznyAsString, a missing amount yields an empty string rather than
            // null, so an empty PodatekNaliczony element is still written. The row twins omit the
            // element instead.
            get
            {
                if (!(PodatekNaliczony is decimal val))
                    return "";
                return val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.PodatekNaliczony = null;
                    return;
                }
                // "abc" fails and leaves PodatekNaliczony unchanged, while "(5.00)" parses to
                // -5.00 because NumberStyles.Any allows parentheses.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal parsed))
                    PodatekNaliczony = parsed;
            }
        }
    }

}
