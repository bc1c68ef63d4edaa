/*
 * Holds one sales row as typed values and controls how XmlSerializer writes and reads that row.
 * Each amount is stored as a nullable decimal, and a paired string property gives the element
 * text. The string getter formats the amount with the invariant culture. The string setter parses
 * text back into the decimal, so both properties always share one piece of state. The
 * ShouldSerialize methods at the end use XmlSerializer's ShouldSerialize-plus-property-name
 * convention to leave out the document type when it is null and the country code when it is null
 * or empty.
 */
using System.Xml.Serialization;

namespace JPK_V7M_2
{
    /// <summary>
    /// A plain mutable data holder with no constructor logic. Every property starts at its type
    /// default: 0 for the row number, DateTime.MinValue for the issue date, and null for everything
    /// else.
    /// </summary>
    public class TSprzedazWiersz
    {
        /// <summary>
        /// A non-nullable int with no skip attribute, so an unset row number is still written, as
        /// 0.
        /// </summary>
        public int LpSprzedazy { get; set; }

        /// <summary>
        /// XmlSerializer decides whether to write this element through
        /// ShouldSerializeKodKrajuNadaniaTIN at the end of the class. That check also leaves out an
        /// empty string, unlike the plain strings below.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string KodKrajuNadaniaTIN { get; set; }

        /// <summary>
        /// Plain string with no ShouldSerialize method. XmlSerializer leaves a null string element
        /// out, but an empty string is written as an empty element.
        /// </summary>
        public string NrKontrahenta { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string DowodSprzedazy { get; set; }

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the date part, such as 2021-03-15, and
        /// drop the time. An unset value is DateTime.MinValue and is written as 0001-01-01, because
        /// this field is not nullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Nullable, unlike the issue date, so a row can have no sale date at all. When a value is
        /// set, the time of day is still dropped by the "date" data type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull]
        public System.DateTime? DataSprzedazy { get; set; }

        /// <summary>
        /// ShouldSerializeTypDokumentu at the end of the class governs whether this is written. It
        /// checks only for null, so an empty string still produces an element.
        /// </summary>
        [XmlSkipIfNull]
        public string TypDokumentu { get; set; }

        /// <summary>
        /// Each of these flags is a nullable byte, so it has three states: null, 0, and any other
        /// byte value. No code in this class sets or checks them.
        /// </summary>
        [XmlSkipIfNull]
        public byte? GTU_01 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_02 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_03 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_04 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_05 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_06 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_07 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_08 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_09 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_10 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_11 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_12 { get; set; }
        [XmlSkipIfNull]
        public byte? GTU_13 { get; set; }

        /// <summary>
        /// Same three-state nullable byte pattern as the flags above. These values are only stored
        /// and serialized here, with no checks between them.
        /// </summary>
        [XmlSkipIfNull]
        public byte? WSTO_EE { get; set; }
        [XmlSkipIfNull]
        public byte? IED { get; set; }
        [XmlSkipIfNull]
        public byte? TP { get; set; }
        [XmlSkipIfNull]
        public byte? TT_WNT { get; set; }
        [XmlSkipIfNull]
        public byte? TT_D { get; set; }
        [XmlSkipIfNull]
        public byte? MR_T { get; set; }
        [XmlSkipIfNull]
        public byte? MR_UZ { get; set; }
        [XmlSkipIfNull]
        public byte? I_42 { get; set; }
        [XmlSkipIfNull]
        public byte? I_63 { get; set; }
        [XmlSkipIfNull]
        public byte? B_SPV { get; set; }
        [XmlSkipIfNull]
        public byte? B_SPV_DOSTAWA { get; set; }
        [XmlSkipIfNull]
        public byte? B_MPV_PROWIZJA { get; set; }
        [XmlSkipIfNull]
        public byte? KorektaPodstawyOpodt { get; set; }

        /// <summary>
        /// Nullable date with the same "date" formatting as the issue date. Only the date part
        /// survives a write and read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull]
        public System.DateTime? TerminPlatnosci { get; set; }

        /// <summary>
        /// Independent of TerminPlatnosci. No code here compares the two dates or requires one when
        /// the other is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull]
        public System.DateTime? DataZaplaty { get; set; }

        /// <summary>
        /// The stored numeric amount. K_10AsString reads and writes this same property, so
        /// assigning either one changes what the other returns.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_10 { get; set; }

        /// <summary>
        /// Text view of K_10, mapped to the element name K_10. It owns no field of its own, and
        /// every read reformats the current decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_10")]
        public string K_10AsString
        {
            get
            {
                // The invariant culture always gives a dot as the decimal mark and no group
                // separator, whatever the machine's culture. "0.00" always gives exactly two
                // decimals: 1234.5 is written "1234.50" and -7 is written "-7.00". Extra digits
                // are rounded, so 10.567 is written "10.57" and reads back as 10.57, not as the
                // stored value. A null amount gives null, not "0.00", so XmlSerializer leaves
                // an unset amount out and a zero amount stays distinct.
                return K_10 != null ? K_10.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            // Turns element text back into K_10. Empty text clears the amount, parsable text
            // replaces it, and any other text leaves it as it was.
            set
            {
                // Treats both null and "" as "no amount", so an empty element reads back as null,
                // not 0. A string of only spaces is not caught here and falls through to the
                // parse.
                if (string.IsNullOrEmpty(value))
                {
                    K_10 = null;
                    return;
                }
                decimal number;
                // NumberStyles.Any with the invariant culture accepts surrounding spaces, a
                // leading or trailing sign, parentheses, exponents and commas as group separators.
                // For example, "1,234.50" gives 1234.50, and "12,5" gives 125, not 12.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    // Assigned only when parsing succeeds. For text such as "abc" or "   ",
                    // TryParse returns false and K_10 keeps whatever value it had before, without
                    // throwing.
                    K_10 = number;
                }
            }
        }

        /// <summary>
        /// Same decimal-plus-text pairing as K_10. K_11AsString formats and parses this value.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_11")]
        public string K_11AsString
        {
            // A zero amount is written as "0.00", while null gives no text. 0 and "unset"
            // therefore stay different after a write and read.
            get
            {
                return K_11 != null ? K_11.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_11 = null;
                    return;
                }
                decimal number;
                // Parentheses count as a negative sign under NumberStyles.Any, so "(5.00)" stores
                // -5.00 in K_11.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_11 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_12, read and written through K_12AsString below.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_12")]
        public string K_12AsString
        {
            // The decimal keeps the scale it was given: 7.5 is stored as 7.5, and this getter
            // still writes "7.50".
            get
            {
                return K_12 != null ? K_12.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_12 = null;
                    return;
                }
                decimal number;
                // Surrounding whitespace is allowed, so " 12.5 " stores 12.5. An exponent is
                // allowed too, so "1e3" stores 1000.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_12 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_13, mirrored by K_13AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_13")]
        public string K_13AsString
        {
            get
            {
                return K_13 != null ? K_13.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            // Same rules as the other amount setters: null or "" clears, a valid number replaces,
            // and anything else is ignored.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_13 = null;
                    return;
                }
                decimal number;
                // A trailing sign is accepted, so "5-" stores -5. A leading plus is also accepted,
                // so "+7" stores 7.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_13 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_14, exposed as text by K_14AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_14")]
        public string K_14AsString
        {
            // Rounding to two places happens only in this text. 2.346 is written "2.35", while
            // K_14 itself still holds 2.346 until text is read back in.
            get
            {
                return K_14 != null ? K_14.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_14 = null;
                    return;
                }
                decimal number;
                // A value beyond decimal's range, such as "1e40", makes TryParse return false.
                // K_14 is then left unchanged, with no exception.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_14 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_15, paired with K_15AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_15")]
        public string K_15AsString
        {
            get
            {
                return K_15 != null ? K_15.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // Clearing on empty text means a round trip of null gives no text and reads
                    // back as null again.
                    K_15 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_15 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_16, paired with K_16AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_16")]
        public string K_16AsString
        {
            get
            {
                return K_16 != null ? K_16.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_16 = null;
                    return;
                }
                decimal number;
                // The invariant culture is used whatever the machine's culture is. A comma is
                // therefore never a decimal mark here: "3,50" stores 350.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_16 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_17, paired with K_17AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_17")]
        public string K_17AsString
        {
            get
            {
                return K_17 != null ? K_17.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_17 = null;
                    return;
                }
                decimal number;
                // Whitespace-only text passes the empty check above but fails to parse, so K_17
                // keeps its earlier value rather than becoming null.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_17 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_18, paired with K_18AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_18")]
        public string K_18AsString
        {
            // Negative amounts keep their sign and two decimals: -7 is written "-7.00".
            get
            {
                return K_18 != null ? K_18.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_18 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_18 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_19, paired with K_19AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_19")]
        public string K_19AsString
        {
            get
            {
                return K_19 != null ? K_19.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_19 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_19 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_20, paired with K_20AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_20")]
        public string K_20AsString
        {
            get
            {
                return K_20 != null ? K_20.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_20 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_20 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_21, paired with K_21AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_21 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_21")]
        public string K_21AsString
        {
            get
            {
                return K_21 != null ? K_21.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_21 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_21 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_22, paired with K_22AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_22 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_22")]
        public string K_22AsString
        {
            get
            {
                return K_22 != null ? K_22.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_22 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_22 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_23, paired with K_23AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_23 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_23")]
        public string K_23AsString
        {
            get
            {
                return K_23 != null ? K_23.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_23 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_23 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_24, paired with K_24AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_24 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_24")]
        public string K_24AsString
        {
            get
            {
                return K_24 != null ? K_24.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_24 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_24 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_25, paired with K_25AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_25 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_25")]
        public string K_25AsString
        {
            get
            {
                return K_25 != null ? K_25.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_25 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_25 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_26, paired with K_26AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_26 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_26")]
        public string K_26AsString
        {
            get
            {
                return K_26 != null ? K_26.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_26 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_26 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_27, paired with K_27AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_27")]
        public string K_27AsString
        {
            get
            {
                return K_27 != null ? K_27.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_27 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_27 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_28, paired with K_28AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_28 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_28")]
        public string K_28AsString
        {
            get
            {
                return K_28 != null ? K_28.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_28 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_28 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_29, paired with K_29AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_29 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_29")]
        public string K_29AsString
        {
            get
            {
                return K_29 != null ? K_29.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_29 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_29 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_30, paired with K_30AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_30 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_30")]
        public string K_30AsString
        {
            get
            {
                return K_30 != null ? K_30.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_30 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_30 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_31, paired with K_31AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_31 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_31")]
        public string K_31AsString
        {
            get
            {
                return K_31 != null ? K_31.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_31 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_31 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_32, paired with K_32AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_32 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_32")]
        public string K_32AsString
        {
            get
            {
                return K_32 != null ? K_32.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_32 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_32 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_33, paired with K_33AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_33 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_33")]
        public string K_33AsString
        {
            get
            {
                return K_33 != null ? K_33.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_33 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_33 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_34, paired with K_34AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_34 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_34")]
        public string K_34AsString
        {
            get
            {
                return K_34 != null ? K_34.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_34 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_34 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_35, paired with K_35AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_35 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_35")]
        public string K_35AsString
        {
            get
            {
                return K_35 != null ? K_35.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_35 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_35 = number;
                }
            }
        }

        /// <summary>
        /// Stored decimal for K_36, paired with K_36AsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_36 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("K_36")]
        public string K_36AsString
        {
            get
            {
                return K_36 != null ? K_36.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_36 = null;
                    return;
                }
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    K_36 = number;
                }
            }
        }

        /// <summary>
        /// Same decimal-plus-text pairing as the numbered amounts, but under its own element name.
        /// Its text property follows the identical format and parse rules.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? SprzedazVAT_Marza { get; set; }

        /// <summary>
        /// Formats and parses SprzedazVAT_Marza exactly as K_10AsString does for K_10. For example,
        /// 100 is written "100.00", and "1,000" reads back as 1000.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SprzedazVAT_Marza")]
        public string SprzedazVAT_MarzaAsString
        {
            get
            {
                return SprzedazVAT_Marza != null ? SprzedazVAT_Marza.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SprzedazVAT_Marza = null;
                    return;
                }
                decimal number;
                // As with every amount, text that fails to parse leaves the stored margin value
                // unchanged instead of clearing it or throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    SprzedazVAT_Marza = number;
                }
            }
        }

        /// <summary>
        /// Public bool methods named ShouldSerialize followed by a property name are called by
        /// XmlSerializer before it writes that property. Returning false here leaves the
        /// TypDokumentu element out entirely.
        /// </summary>
        public bool ShouldSerializeTypDokumentu()
        {
            return TypDokumentu != null;
        }
        /// <summary>
        /// Stricter than the TypDokumentu check: both null and "" return false. A blank country
        /// code therefore never appears as an empty element.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN()
        {
            return !string.IsNullOrEmpty(KodKrajuNadaniaTIN);
        }

    }
}
