/*
 * Holds one row of sales data as public get/set properties whose System.Xml.Serialization
 * attributes map them to XML elements. Text, date and nullable byte members map straight to
 * elements. Each nullable decimal amount is paired with a string property that carries the same
 * element name: its getter formats the amount with two decimals in the invariant culture, and its
 * setter parses text back into the amount. Optional members are left out through attributes on the
 * properties and through ShouldSerialize methods at the end, which XmlSerializer calls before
 * writing those members. No member checks another, so keeping the row consistent is up to the code
 * that fills it.
 */
using System;
using System.Xml.Serialization;

namespace JPK_V7M_3
{
    /// <summary>
    /// A new instance has every nullable member null, LpSprzedazy at 0 and DataWystawienia at
    /// DateTime.MinValue. XmlSerializer creates it through the implicit parameterless constructor
    /// and then fills it through the public setters, so every member it reads needs both accessors.
    /// </summary>
    public class TSprzedazWiersz
    {
        /// <summary>
        /// Not nullable and carries no skip attribute, so it is written for every row, as 0 when
        /// never set.
        /// </summary>
        public int LpSprzedazy { get; set; }

        /// <summary>
        /// ShouldSerializeKodKrajuNadaniaTIN at the end of the class also covers this member; it
        /// returns false for both null and an empty string, so neither produces an element.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string KodKrajuNadaniaTIN { get; set; }

        /// <summary>
        /// NrKontrahenta, NazwaKontrahenta and DowodSprzedazy have no skip rule. XmlSerializer
        /// writes no element for a null string, but it does write an empty element for an empty
        /// string.
        /// </summary>
        public string NrKontrahenta { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string DowodSprzedazy { get; set; }

        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar day, so any time of day is
        /// lost on write and reads back as midnight. Because the property is not nullable, an unset
        /// value is written as the day of DateTime.MinValue rather than left out.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Nullable, so a missing date stays null instead of falling back to DateTime.MinValue as
        /// DataWystawienia would; the date data type drops the time of day here too.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataSprzedazy { get; set; }

        /// <summary>
        /// ShouldSerializeNrKSeF applies the same null-or-empty test as for KodKrajuNadaniaTIN.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string NrKSeF { get; set; }

        /// <summary>
        /// The byte? members from here to KorektaPodstawyOpodt keep null apart from 0. A value of 0
        /// is a real value and is written as "0", while null means no value at all. XML text
        /// outside 0 to 255 cannot be read into them.
        /// </summary>
        [XmlSkipIfNull]
        public byte? OFF { get; set; }
        [XmlSkipIfNull]
        public byte? BFK { get; set; }

        [XmlSkipIfNull]
        public byte? DI { get; set; }

        /// <summary>
        /// The only string among the flag members. ShouldSerializeTypDokumentu tests only for null,
        /// so unlike KodKrajuNadaniaTIN and NrKSeF an empty string still yields an empty element.
        /// </summary>
        [XmlSkipIfNull]
        public string TypDokumentu { get; set; }

        /// <summary>
        /// GTU_01 through GTU_13 are thirteen independent members; nothing in the class ties one to
        /// another or limits how many of them hold a value.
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
        /// WSTO_EE through KorektaPodstawyOpodt follow the same byte? pattern as the members above,
        /// with no logic shared between them.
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
        /// Handled like DataSprzedazy: null stays null, and a set value keeps only its calendar day
        /// in the XML.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? TerminPlatnosci { get; set; }

        /// <summary>
        /// Same handling as TerminPlatnosci; the class never compares the two dates with each
        /// other.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataZaplaty { get; set; }

        /// <summary>
        /// K_10 holds the amount as a number for the rest of the program. The string property below
        /// writes and reads the same element, and it keeps no state of its own, so the number and
        /// the text always stay in step.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_10 { get; set; }
        /// <summary>
        /// Has no backing field: a read formats K_10 at call time and a write parses into K_10.
        /// This is how the amount reaches and leaves the XML as text in a fixed format.
        /// </summary>
        [XmlElement("K_10")]
        public string K_10AsString
        {
            // "0.00" with the invariant culture always gives a dot and two decimals with no group
            // separators: 1234.5 gives "1234.50", 12.345678 gives "12.35", -5 gives "-5.00". Null
            // gives null, so XmlSerializer leaves the element out.
            get { return K_10.HasValue ? ((decimal)K_10).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            // Runs when the K_10 element is read. A string of only spaces is not empty, so it goes
            // on to TryParse, fails there and leaves K_10 as it was.
            set
            {
                // Empty text maps back to null, as a left-out element does.
                if (string.IsNullOrEmpty(value))
                {
                    K_10 = null;
                }
                else
                {
                    decimal result;
                    // NumberStyles.Any with the invariant culture accepts more than plain digits:
                    // "1,234.50" gives 1234.50, "(5)" gives -5, "1E3" gives 1000 and " 7 " gives
                    // 7. A comma counts as a group separator, so "12,50" gives 1250, not 12.5.
                    // When parsing fails, as with "abc" or a value beyond the decimal range, K_10
                    // keeps its previous value.
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_10 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_11 { get; set; }
        /// <summary>
        /// Same pair pattern as K_10 for element K_11. The "0.00" format rounds half away from
        /// zero, so 0.125 is written as "0.13" and -0.125 as "-0.13".
        /// </summary>
        [XmlElement("K_11")]
        public string K_11AsString
        {
            get { return K_11.HasValue ? ((decimal)K_11).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_11 = null;
                }
                else
                {
                    decimal result;
                    // The round trip loses precision past two decimals: K_11 = 0.125 is written as
                    // "0.13" and read back as 0.13.
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_11 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_12 { get; set; }
        /// <summary>
        /// A value read into K_12 keeps the scale it was parsed with, so "5" gives 5 and "5.000"
        /// gives 5.000; both are written as "5.00".
        /// </summary>
        [XmlElement("K_12")]
        public string K_12AsString
        {
            get { return K_12.HasValue ? ((decimal)K_12).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_12 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_12 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_13 { get; set; }
        /// <summary>
        /// Signs are accepted on either side when K_13 is read: "+3" gives 3 and "3-" gives -3. The
        /// getter writes a negative value with a leading minus, so -3 becomes "-3.00".
        /// </summary>
        [XmlElement("K_13")]
        public string K_13AsString
        {
            get { return K_13.HasValue ? ((decimal)K_13).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_13 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_13 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_14 { get; set; }
        /// <summary>
        /// K_14 is written without group separators at any size: 1234567.8 becomes "1234567.80",
        /// and reading that text back gives the same value.
        /// </summary>
        [XmlElement("K_14")]
        public string K_14AsString
        {
            get { return K_14.HasValue ? ((decimal)K_14).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_14 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_14 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_15 { get; set; }
        /// <summary>
        /// Setting K_15AsString to null or an empty string clears K_15, and the getter then returns
        /// null again.
        /// </summary>
        [XmlElement("K_15")]
        public string K_15AsString
        {
            get { return K_15.HasValue ? ((decimal)K_15).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_15 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_15 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_16 { get; set; }
        /// <summary>
        /// The machine culture has no effect on K_16. A decimal comma such as "3,5" is read with
        /// the comma as a group separator and gives 35.
        /// </summary>
        [XmlElement("K_16")]
        public string K_16AsString
        {
            get { return K_16.HasValue ? ((decimal)K_16).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_16 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_16 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_17 { get; set; }
        /// <summary>
        /// NumberStyles.Any allows a currency sign, but the invariant culture recognizes only its
        /// own generic currency symbol. Any other symbol makes the parse fail and leaves K_17
        /// unchanged.
        /// </summary>
        [XmlElement("K_17")]
        public string K_17AsString
        {
            get { return K_17.HasValue ? ((decimal)K_17).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_17 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_17 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_18 { get; set; }
        /// <summary>
        /// Exponent text with a fraction also parses for K_18: "2.5E2" gives 250, which is written
        /// back as "250.00".
        /// </summary>
        [XmlElement("K_18")]
        public string K_18AsString
        {
            get { return K_18.HasValue ? ((decimal)K_18).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_18 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_18 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_19 { get; set; }
        /// <summary>
        /// Very small values vanish in the text form: 0.004 in K_19 is written as "0.00", and
        /// reading that text back gives 0, not null.
        /// </summary>
        [XmlElement("K_19")]
        public string K_19AsString
        {
            get { return K_19.HasValue ? ((decimal)K_19).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_19 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_19 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_20 { get; set; }
        /// <summary>
        /// TryParse handles overflow: text such as "1E30" is beyond the decimal range, so K_20
        /// keeps its old value and no exception escapes.
        /// </summary>
        [XmlElement("K_20")]
        public string K_20AsString
        {
            get { return K_20.HasValue ? ((decimal)K_20).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_20 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_20 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_21 { get; set; }
        /// <summary>
        /// Rounding happens only in the getter; K_21 itself keeps full precision. For example, two
        /// rows of 0.005 sum to 0.010, written as "0.01", while their written texts "0.01" and
        /// "0.01" add up to 0.02.
        /// </summary>
        [XmlElement("K_21")]
        public string K_21AsString
        {
            get { return K_21.HasValue ? ((decimal)K_21).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_21 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_21 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_22 { get; set; }
        [XmlElement("K_22")]
        public string K_22AsString
        {
            get { return K_22.HasValue ? ((decimal)K_22).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_22 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_22 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_23 { get; set; }
        [XmlElement("K_23")]
        public string K_23AsString
        {
            get { return K_23.HasValue ? ((decimal)K_23).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_23 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_23 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_24 { get; set; }
        /// <summary>
        /// Zero in K_24 is a value, not an absence: 0 is written as "0.00", and only null leaves
        /// the element out.
        /// </summary>
        [XmlElement("K_24")]
        public string K_24AsString
        {
            get { return K_24.HasValue ? ((decimal)K_24).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_24 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_24 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_25 { get; set; }
        [XmlElement("K_25")]
        public string K_25AsString
        {
            get { return K_25.HasValue ? ((decimal)K_25).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_25 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_25 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_26 { get; set; }
        [XmlElement("K_26")]
        public string K_26AsString
        {
            get { return K_26.HasValue ? ((decimal)K_26).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_26 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_26 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_27 { get; set; }
        [XmlElement("K_27")]
        public string K_27AsString
        {
            get { return K_27.HasValue ? ((decimal)K_27).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_27 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_27 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_28 { get; set; }
        /// <summary>
        /// Leading zeros and a trailing point are accepted, so "007" and "7." both give 7 for K_28.
        /// </summary>
        [XmlElement("K_28")]
        public string K_28AsString
        {
            get { return K_28.HasValue ? ((decimal)K_28).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_28 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_28 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_29 { get; set; }
        [XmlElement("K_29")]
        public string K_29AsString
        {
            get { return K_29.HasValue ? ((decimal)K_29).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_29 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_29 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_30 { get; set; }
        [XmlElement("K_30")]
        public string K_30AsString
        {
            get { return K_30.HasValue ? ((decimal)K_30).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_30 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_30 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_31 { get; set; }
        [XmlElement("K_31")]
        public string K_31AsString
        {
            get { return K_31.HasValue ? ((decimal)K_31).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_31 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_31 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_32 { get; set; }
        /// <summary>
        /// The setter does not check the range of K_32: negative amounts and amounts with many
        /// digits are stored exactly as parsed.
        /// </summary>
        [XmlElement("K_32")]
        public string K_32AsString
        {
            get { return K_32.HasValue ? ((decimal)K_32).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_32 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_32 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_33 { get; set; }
        [XmlElement("K_33")]
        public string K_33AsString
        {
            get { return K_33.HasValue ? ((decimal)K_33).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_33 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_33 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_34 { get; set; }
        [XmlElement("K_34")]
        public string K_34AsString
        {
            get { return K_34.HasValue ? ((decimal)K_34).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_34 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_34 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_35 { get; set; }
        [XmlElement("K_35")]
        public string K_35AsString
        {
            get { return K_35.HasValue ? ((decimal)K_35).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_35 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_35 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? K_36 { get; set; }
        [XmlElement("K_36")]
        public string K_36AsString
        {
            get { return K_36.HasValue ? ((decimal)K_36).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    K_36 = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        K_36 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? SprzedazVAT_Marza { get; set; }
        /// <summary>
        /// The only amount pair whose name does not follow the K_ numbering. Its element name is
        /// set explicitly, and it uses the same two-decimal format and parse rules as the K_ pairs.
        /// </summary>
        [XmlElement("SprzedazVAT_Marza")]
        public string SprzedazVAT_MarzaAsString
        {
            get { return SprzedazVAT_Marza.HasValue ? ((decimal)SprzedazVAT_Marza).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : null; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SprzedazVAT_Marza = null;
                }
                else
                {
                    decimal result;
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                        SprzedazVAT_Marza = result;
                }
            }
        }

        // Metody do kontroli serializacji elementów opcjonalnych
        public bool ShouldSerializeTypDokumentu() => TypDokumentu != null;
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
        /// skips that member when the method returns false. Here a null or empty KodKrajuNadaniaTIN
        /// writes no element.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN() => !string.IsNullOrEmpty(KodKrajuNadaniaTIN);
        /// <summary>
        /// Same rule for NrKSeF, so an empty string in the row gives no element instead of an empty
        /// one.
        /// </summary>
        public bool ShouldSerializeNrKSeF() => !string.IsNullOrEmpty(NrKSeF);
    }
}
