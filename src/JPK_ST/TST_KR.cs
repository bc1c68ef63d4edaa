/*
 * Holds one record of a register with lettered E_ fields for XML serialization, and pairs most
 * decimal amounts with a string twin that formats and parses the element text. Required amounts
 * are plain decimals whose twin always writes two decimals with an invariant point. Optional
 * amounts are nullable, and their twin maps null to an empty string and back. Optional text fields
 * and the KSeF child are dropped by ShouldSerialize methods when empty or null, and the last field
 * carries a preset value.
 */
using System;
using System.Globalization;
using System.Linq;

namespace JPK_ST
{
    /// <summary>
    /// Each amount appears twice: as the typed property that code reads and assigns, and as the
    /// string twin ending in AsString that carries the E_ element name.
    /// </summary>
    public class TST_KR
    {
        public string E_1 { get; set; }

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar part of the value, with no
        /// time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? E_2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? E_3 { get; set; }
        /// <summary>
        /// Unlike E_2 and E_3, this date is not nullable, so an unset instance carries
        /// default(DateTime) rather than having no value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime E_4 { get; set; }
        public string E_5 { get; set; }
        public string E_6 { get; set; }
        public string E_7 { get; set; }
        /// <summary>
        /// The four optional strings from here to E_9_3 are paired with ShouldSerialize methods
        /// near the end of the class, which drop them from the output when null or empty.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string E_8 { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string E_9_1 { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string E_9_2 { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string E_9_3 { get; set; }

        [XmlAsString("0.00", TryParse = true)]
        public decimal E_10A { get; set; }

        /// <summary>
        /// Reads and writes the element text for E_10A. The getter pads to two decimals with an
        /// invariant point whatever the thread culture, so 1234.5 becomes "1234.50" and 7 becomes
        /// "7.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_10A")]
        public string E_10AAsString
        {
            get => E_10A.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A failed parse, including an empty or null string, is ignored and leaves the
                // amount unchanged (zero on a fresh instance); no exception reaches the
                // serializer.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_10A = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true)]
        public decimal E_10B { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_10B")]
        public string E_10BAsString
        {
            get => E_10B.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_10B = result;
                }
            }
        }

        /// <summary>
        /// Nullable amount. Its twin parses with NumberStyles.Any, which also admits forms such as
        /// exponent notation ("1E3") or a negative in parentheses ("(5)") that the plain invariant
        /// overload used for E_10A rejects.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_11")]
        public string E_11AsString
        {
            // A null amount is written as an empty string rather than "0.00", which keeps a
            // missing value apart from zero.
            get => E_11?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                // Empty text maps back to null before parsing is tried, so reading "" clears the
                // amount instead of leaving an earlier number.
                if (string.IsNullOrEmpty(value))
                {
                    this.E_11 = null;
                    return;
                }
                // Text that is not empty but fails to parse leaves E_11 as it was, which may be
                // null or a previous amount.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_11  = result;
                }
            }
        }

        /// <summary>
        /// Required amount with the same pattern as E_10A: always formatted, never null.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        public decimal E_12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_12")]
        public string E_12AsString
        {
            get => E_12.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_12 = result;
                }
            }
        }

        /// <summary>
        /// Nullable like E_11, but its twin parses with the plain invariant overload rather than
        /// NumberStyles.Any, so exponent or parenthesised input leaves E_13 unchanged.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_13")]
        public string E_13AsString
        {
            get => E_13?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_13 = null;
                    return;
                }
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_13 = result;
                }
            }
        }

        /// <summary>
        /// Same nullable pattern and parsing rules as E_13.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_14")]
        public string E_14AsString
        {
            get => E_14?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_14 = null;
                    return;
                }
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_14 = result;
                }
            }
        }

        /// <summary>
        /// E_15, E_16, E_18 and E_22 to E_24 follow the E_11 pattern, including NumberStyles.Any
        /// parsing.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_15")]
        public string E_15AsString
        {
            get => E_15?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_15 = null;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_15 = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_16")]
        public string E_16AsString
        {
            get => E_16?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_16 = null;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_16 = result;
                }
            }
        }

        /// <summary>
        /// Plain text element; unlike E_8 and E_29, it has no ShouldSerialize method.
        /// </summary>
        public string E_17 { get; set; }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_18")]
        public string E_18AsString
        {
            get => E_18?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_18 = null;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_18 = result;
                }
            }
        }

        /// <summary>
        /// E_19 to E_21 are required amounts whose twins behave like E_10A's: always formatted,
        /// with failed parses ignored.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        public decimal E_19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_19")]
        public string E_19AsString
        {
            get => E_19.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_19 = result;
                }
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        public decimal E_20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_20")]
        public string E_20AsString
        {
            get => E_20.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_20 = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true)]
        public decimal E_21 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_21")]
        public string E_21AsString
        {
            get => E_21.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_21 = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_22 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_22")]
        public string E_22AsString
        {
            get => E_22?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_22 = null;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_22 = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_23 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_23")]
        public string E_23AsString
        {
            get => E_23?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_23 = null;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_23 = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? E_24 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_24")]
        public string E_24AsString
        {
            get => E_24?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.E_24 = null;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_24 = result;
                }
            }
        }

        /// <summary>
        /// E_25A, E_25B, E_26 and E_27 repeat the required-amount pattern, and the A and B suffixes
        /// are separate elements, each with its own twin.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        public decimal E_25A { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_25A")]
        public string E_25AAsString
        {
            get => E_25A.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_25A = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true)]
        public decimal E_25B { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_25B")]
        public string E_25BAsString
        {
            get => E_25B.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_25B = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true)]
        public decimal E_26 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_26")]
        public string E_26AsString
        {
            get => E_26.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_26 = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true)]
        public decimal E_27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("E_27")]
        public string E_27AsString
        {
            get => E_27.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal result) == true)
                {
                    E_27 = result;
                }
            }
        }

        /// <summary>
        /// Optional date written as a bare calendar date, like E_2 and E_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? E_28 { get; set; }

        /// <summary>
        /// E_29 and E_30 are dropped from the output by their ShouldSerialize methods when null or
        /// empty.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string E_29 { get; set; }
        [XmlSkipIfNullOrEmpty]
        public string E_30 { get; set; }

        /// <summary>
        /// Child element of another type; ShouldSerializeKSeF keeps it out of the XML when no
        /// instance is set.
        /// </summary>
        [XmlSkipIfNull]
        public TKSeF KSeF { get; set; }
        
        /// <summary>
        /// XmlSerializer looks up methods named ShouldSerialize plus a property name and skips that
        /// member when the method returns false. This method and the six string checks after it
        /// follow that convention.
        /// </summary>
        public bool ShouldSerializeKSeF()
        {
            return this.KSeF != null;
        }
        /// <summary>
        /// Treats an empty string like null, so E_8 appears only when it holds at least one
        /// character; whitespace-only text still counts as present.
        /// </summary>
        public bool ShouldSerializeE_8()
        {
            return string.IsNullOrEmpty(this.E_8) == false;
        }
        public bool ShouldSerializeE_9_1()
        {
            return string.IsNullOrEmpty(this.E_9_1) == false;
        }
        public bool ShouldSerializeE_9_2()
        {
            return string.IsNullOrEmpty(this.E_9_2) == false;
        }
        public bool ShouldSerializeE_9_3()
        {
            return string.IsNullOrEmpty(this.E_9_3) == false;
        }
        public bool ShouldSerializeE_29()
        {
            return string.IsNullOrEmpty(this.E_29) == false;
        }
        public bool ShouldSerializeE_30()
        {
            return string.IsNullOrEmpty(this.E_30) == false;
        }

        /// <summary>
        /// The initializer sets this to 2 on each new instance; as a byte it can only hold 0 to
        /// 255.
        /// </summary>
        public byte E_32 { get; set; } = 2;
    }
}
