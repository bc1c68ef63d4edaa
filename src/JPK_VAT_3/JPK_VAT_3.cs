/*
 * Defines the shapes that XmlSerializer maps to and from XML for sales rows and for their control
 * totals. A row holds text fields, two date-only dates and thirty decimal amounts, K_10 through
 * K_39. Each amount is paired with a string property that carries the same element name, formats
 * the decimal with two decimals in invariant culture and parses it back. Whether an amount or the
 * sale date is written depends on a companion boolean flag, which callers must set next to the
 * value, because assigning the decimal alone leaves the flag false. The control class holds a row
 * count as text and one decimal sum, formatted the same way, with no flag beside it.
 */
namespace JPK_VAT_3
{
    #region struktura JPKVAT 
    /// <summary>
    /// One sales row, a plain property bag with no validation or computed members; XmlSerializer
    /// leaves out an element for a string property that is null, so unset text fields simply do not
    /// appear.
    /// </summary>
    public class JPKSprzedazWiersz
    {
        /// <summary>
        /// Held as a string, so no numeric or sequence check happens here; whatever the caller
        /// assigns is written as is.
        /// </summary>
        public string LpSprzedazy { get; set; }
        public string NrKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string AdresKontrahenta { get; set; }
        public string DowodSprzedazy { get; set; }
        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar date in yyyy-MM-dd form, so
        /// any time of day is dropped; this date has no Specified flag, so an unassigned value goes
        /// out as the DateTime default "0001-01-01".
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataWystawienia { get; set; }
        /// <summary>
        /// Same date-only mapping as DataWystawienia, but written only when DataSprzedazySpecified
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataSprzedazy { get; set; }
        /// <summary>
        /// XmlSerializer pairs a bool named after a member plus "Specified" with that member:
        /// DataSprzedazy is emitted only when this is true, and on read the serializer sets it when
        /// the element is present; it starts false, so a caller setting DataSprzedazy must also set
        /// this.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DataSprzedazySpecified { get; set; }
        /// <summary>
        /// The format string "0.00" and NumberStyles.Any given here are the same ones that
        /// K_10AsString applies by hand below, so changing one without the other makes them
        /// disagree.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_10 { get; set; }

        /// <summary>
        /// The XML element K_10 is bound to this string property, so the text written and read for
        /// K_10 passes through the getter and setter below rather than through the decimal
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "K_10")]
        public string K_10AsString
        {
            // Invariant culture keeps the decimal point a dot on every machine; "0.00" pads or
            // rounds to two places with no grouping, so 1234.5 becomes "1234.50" and 7 becomes
            // "7.00".
            get => K_10.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // NumberStyles.Any with invariant culture accepts a sign, whitespace, a dot, group
            // commas and an exponent; "1,234.50" yields 1234.50. If parsing fails, null included,
            // K_10 keeps its previous value and nothing reports the failure; the setter never
            // touches K_10Specified.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_10 = v; }
        }

        /// <summary>
        /// Defaults to false, so a row that only assigns K_10 = 5 writes no K_10 element at all;
        /// the caller must set this flag together with the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool K_10Specified { get; set; }
        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the member name before writing
        /// that member, so K_10AsString is written exactly when K_10Specified is true; a true flag
        /// with K_10 left at 0 writes "0.00".
        /// </summary>
        public bool ShouldSerializeK_10AsString() => K_10Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_11 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_11")]
        public string K_11AsString
        {
            get => K_11.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_11 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_11Specified { get; set; }
        public bool ShouldSerializeK_11AsString() => K_11Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_12 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_12")]
        public string K_12AsString
        {
            get => K_12.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_12 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_12Specified { get; set; }
        public bool ShouldSerializeK_12AsString() => K_12Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_13 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_13")]
        public string K_13AsString
        {
            // Negative amounts keep their sign after formatting: -12.3 becomes "-12.30".
            get => K_13.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_13 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_13Specified { get; set; }
        public bool ShouldSerializeK_13AsString() => K_13Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_14 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_14")]
        public string K_14AsString
        {
            get => K_14.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Leading and trailing whitespace is allowed, so "  42 " parses to 42 and is written
            // back as "42.00".
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_14 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_14Specified { get; set; }
        public bool ShouldSerializeK_14AsString() => K_14Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_15 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_15")]
        public string K_15AsString
        {
            get => K_15.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_15 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_15Specified { get; set; }
        public bool ShouldSerializeK_15AsString() => K_15Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_16 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_16")]
        public string K_16AsString
        {
            get => K_16.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_16 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_16Specified { get; set; }
        public bool ShouldSerializeK_16AsString() => K_16Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_17 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_17")]
        public string K_17AsString
        {
            get => K_17.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // NumberStyles.Any includes AllowExponent, so "1e3" is stored as 1000 and later
            // written as "1000.00".
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_17 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_17Specified { get; set; }
        public bool ShouldSerializeK_17AsString() => K_17Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_18 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_18")]
        public string K_18AsString
        {
            get => K_18.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_18 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_18Specified { get; set; }
        public bool ShouldSerializeK_18AsString() => K_18Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_19 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_19")]
        public string K_19AsString
        {
            get => K_19.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_19 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_19Specified { get; set; }
        public bool ShouldSerializeK_19AsString() => K_19Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_20 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_20")]
        public string K_20AsString
        {
            get => K_20.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Parentheses count as a negative sign under NumberStyles.Any: "(15.25)" is stored as
            // -15.25 and written back as "-15.25".
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_20 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_20Specified { get; set; }
        public bool ShouldSerializeK_20AsString() => K_20Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_21 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_21")]
        public string K_21AsString
        {
            get => K_21.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_21 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_21Specified { get; set; }
        public bool ShouldSerializeK_21AsString() => K_21Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_22 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_22")]
        public string K_22AsString
        {
            get => K_22.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_22 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_22Specified { get; set; }
        public bool ShouldSerializeK_22AsString() => K_22Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_23 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_23")]
        public string K_23AsString
        {
            get => K_23.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Only dots and commas are read as in invariant culture, so "15,25" in a comma-decimal
            // format does not give 15.25.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_23 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_23Specified { get; set; }
        public bool ShouldSerializeK_23AsString() => K_23Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_24 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_24")]
        public string K_24AsString
        {
            get => K_24.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_24 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_24Specified { get; set; }
        public bool ShouldSerializeK_24AsString() => K_24Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_25 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_25")]
        public string K_25AsString
        {
            get => K_25.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_25 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_25Specified { get; set; }
        public bool ShouldSerializeK_25AsString() => K_25Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_26 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_26")]
        public string K_26AsString
        {
            get => K_26.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Invariant culture treats a comma as a group separator and does not check group size,
            // so "12,5" parses to 125, not 12.5.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_26 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_26Specified { get; set; }
        public bool ShouldSerializeK_26AsString() => K_26Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_27 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_27")]
        public string K_27AsString
        {
            get => K_27.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_27 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_27Specified { get; set; }
        public bool ShouldSerializeK_27AsString() => K_27Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_28 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_28")]
        public string K_28AsString
        {
            get => K_28.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_28 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_28Specified { get; set; }
        public bool ShouldSerializeK_28AsString() => K_28Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_29 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_29")]
        public string K_29AsString
        {
            get => K_29.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Text such as "abc" fails to parse and leaves K_29 unchanged; on a new row it stays 0
            // and is written as "0.00" once K_29Specified is true.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_29 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_29Specified { get; set; }
        public bool ShouldSerializeK_29AsString() => K_29Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_30 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_30")]
        public string K_30AsString
        {
            get => K_30.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_30 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_30Specified { get; set; }
        public bool ShouldSerializeK_30AsString() => K_30Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_31 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_31")]
        public string K_31AsString
        {
            get => K_31.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_31 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_31Specified { get; set; }
        public bool ShouldSerializeK_31AsString() => K_31Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_32 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_32")]
        public string K_32AsString
        {
            // Only the string is rounded; K_32 keeps all its digits, so two values of 0.004 each
            // write "0.00" while their sum, 0.008, would write "0.01".
            get => K_32.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_32 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_32Specified { get; set; }
        public bool ShouldSerializeK_32AsString() => K_32Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_33 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_33")]
        public string K_33AsString
        {
            get => K_33.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_33 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_33Specified { get; set; }
        public bool ShouldSerializeK_33AsString() => K_33Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_34 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_34")]
        public string K_34AsString
        {
            get => K_34.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_34 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_34Specified { get; set; }
        public bool ShouldSerializeK_34AsString() => K_34Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_35 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_35")]
        public string K_35AsString
        {
            // The integer part is written in full with no grouping, so 1000000 becomes
            // "1000000.00".
            get => K_35.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_35 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_35Specified { get; set; }
        public bool ShouldSerializeK_35AsString() => K_35Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_36 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_36")]
        public string K_36AsString
        {
            get => K_36.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_36 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_36Specified { get; set; }
        public bool ShouldSerializeK_36AsString() => K_36Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_37 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_37")]
        public string K_37AsString
        {
            get => K_37.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_37 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_37Specified { get; set; }
        public bool ShouldSerializeK_37AsString() => K_37Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_38 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_38")]
        public string K_38AsString
        {
            get => K_38.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // The setter assigns only after TryParse succeeds, so a partly valid string never
            // stores a partial value.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_38 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_38Specified { get; set; }
        public bool ShouldSerializeK_38AsString() => K_38Specified;
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal K_39 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "K_39")]
        public string K_39AsString
        {
            get => K_39.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) K_39 = v; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool K_39Specified { get; set; }
        /// <summary>
        /// The last of the thirty flag-gated amounts; a new amount needs the same four members, and
        /// its ShouldSerialize method must be named after the string property, not the decimal, or
        /// the serializer ignores it.
        /// </summary>
        public bool ShouldSerializeK_39AsString() => K_39Specified;
    }

    /// <summary>
    /// Klasa ctrl, zawierająca ilość rekordów oraz sumy
    /// </summary>
    public class JPKSprzedazCtrl
    {
        /// <summary>
        /// Kept as text and not derived from any rows here; the caller must fill it with the count
        /// it writes.
        /// </summary>
        public string LiczbaWierszySprzedazy { get; set; }
        /// <summary>
        /// Unlike the row amounts, no NumberStyles is given here, which matches the setter below
        /// using the parse overload without a style.
        /// </summary>
        [XmlAsString("0.00", TryParse = true)]
        public decimal PodatekNalezny { get; set; }

        /// <summary>
        /// Maps the element PodatekNalezny through this string; the class has no Specified flag or
        /// ShouldSerialize method for it, so an unassigned sum is written as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PodatekNalezny")]
        public string PodatekNaleznyAsString
        {
            // Formatted the same way as the row amounts, so 23.456 becomes "23.46"; nothing here
            // sums row values into it, the caller assigns the total.
            get => PodatekNalezny.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // The culture-only TryParse overload uses NumberStyles.Number, so "1,234.50" and "-5"
            // parse but "(5.00)" and "1e3", which row setters accept, fail and leave
            // PodatekNalezny unchanged.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var v)) PodatekNalezny = v; }
        }
    }
    #endregion struktura JPKVAT
}
