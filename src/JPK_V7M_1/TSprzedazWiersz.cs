/*
 * Holds one sales row and controls how XmlSerializer writes and reads it. Plain properties carry
 * the contractor and document fields, two dates stored as date-only values, nullable byte markers
 * and nullable decimal amounts. Each amount is paired with a string property mapped to the same
 * element name. That property's getter formats the decimal with exactly two decimals in invariant
 * culture, and its setter parses text back into the decimal. XmlSerializer finds the two
 * ShouldSerialize methods by name, and they decide whether the document type and the country code
 * are written at all. No member checks ranges or links between fields.
 */
using System.Xml.Serialization;

namespace JPK_V7M_1
{
    
    /// <summary>
    /// Informacja o sprzedaży
    /// </summary>
    public class TSprzedazWiersz {
        /// <summary>
        /// Ordinal of the row. It is a non-nullable int with no ShouldSerialize method and no skip
        /// attribute, so XmlSerializer always writes it. A row whose ordinal was never set goes out
        /// as 0.
        /// </summary>
        public int LpSprzedazy { get; set; }
        
        /// <summary>
        /// Kod Kraju Nadania TIN Kontrahenta
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string KodKrajuNadaniaTIN { get; set; }

        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name,
        /// and writes TypDokumentu only when that method returns true. The test here checks null
        /// alone, so an empty string still produces an empty element, unlike the country code check
        /// below.
        /// </summary>
        public bool ShouldSerializeTypDokumentu()
        {
            return this.TypDokumentu != null;
        }
        
        /// <summary>
        /// Stricter than the TypDokumentu check: both null and an empty string suppress the
        /// element, so a blank country code is never written as an empty element. On reading, an
        /// absent element leaves the property at null.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN()
        {
            return !string.IsNullOrEmpty(this.KodKrajuNadaniaTIN);
        }

        /// <summary>
        /// The contractor number, the name and the sales document number have no omission logic of
        /// their own. XmlSerializer writes any non-null value as text, an empty string included,
        /// and leaves a null value out.
        /// </summary>
        public string NrKontrahenta { get; set; }
        
        public string NazwaKontrahenta { get; set; }

        public string DowodSprzedazy { get; set; }
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar part of the value. Any time of
        /// day is dropped on output, and a value read back has its time at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.Nullable<System.DateTime> DataWystawienia { get; set; }
        
        /// <summary>
        /// Uses the same date-only form as DataWystawienia. Unlike the issue date, it also carries
        /// XmlSkipIfNull, so keep that difference in mind when changing either property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [XmlSkipIfNull]
        public System.Nullable<System.DateTime> DataSprzedazy { get; set; }
        
        /// <summary>
        /// Whether this element is written is decided by ShouldSerializeTypDokumentu above, which
        /// tests only for null. The value itself is free text, and nothing checks it against a list
        /// of codes.
        /// </summary>
        [XmlSkipIfNull]
        public string TypDokumentu { get; set; }
        
        #region GTU_01..GTU_13

        /// <summary>
        /// Each GTU marker is a nullable byte, so the row can tell an unset marker (null) from a
        /// set one. Any value from 0 to 255 is accepted because nothing here restricts it. Thirteen
        /// markers follow this pattern, numbered 01 to 13.
        /// </summary>
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_01 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_02 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_03 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_04 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_05 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_06 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_07 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_08 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_09 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_10 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_11 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_12 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> GTU_13 { get; set; }
        

        #endregion
        
        
        #region Procedury

        /// <summary>
        /// The procedure markers use the same nullable byte pattern as the GTU group. There are
        /// fourteen properties, each independent, and no rule here ties one to another or to the
        /// amounts.
        /// </summary>
        [XmlSkipIfNull]
        public System.Nullable<byte> SW { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> EE { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> TP { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> TT_WNT { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> TT_D { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> MR_T { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> MR_UZ { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> I_42 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> I_63 { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> B_SPV { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> B_SPV_DOSTAWA { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> B_MPV_PROWIZJA { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> MPP { get; set; }
        [XmlSkipIfNull]
        public System.Nullable<byte> KorektaPodstawyOpodt { get; set; }
        

        #endregion
        
        #region K_10..K_36, SprzedazVAT_Marza
        

        /// <summary>
        /// The typed amount that callers use. The XmlAsString arguments repeat the format and
        /// number style that K_10AsString hard-codes, so a change to one has to be made to the
        /// other. Setting this property does not round, so it can hold more than two decimals in
        /// memory while only two reach the XML.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_10 { get; set; }
        
        /// <summary>
        /// Carries K_10 as text under the element name K_10. This way the output format is fixed by
        /// the getter rather than by XmlSerializer's own decimal handling.
        /// </summary>
        [XmlElement(ElementName = "K_10", Type = typeof(string))]
        public string K_10AsString {
            // Writes exactly two decimals with a point and no grouping, whatever the current
            // culture. For example, 1234.5 becomes "1234.50", -7 becomes "-7.00" and 0.126 becomes
            // "0.13", so extra decimals are lost on a write and read round trip. A null amount
            // becomes null, so XmlSerializer leaves the element out.
            get { if (K_10 == null) return null; { return K_10.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            // Null or empty text clears the amount. Any other text is parsed with NumberStyles.Any
            // in invariant culture, which also accepts a leading or trailing sign, surrounding
            // spaces, parentheses for negatives, commas as group separators and an exponent. For
            // example, "(1,234.5)" gives -1234.5 and "1.5E2" gives 150. If TryParse fails, as it
            // does for "abc", K_10 keeps whatever value it had before, and no exception is thrown.
            set { if (string.IsNullOrEmpty(value)) K_10 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_10 = parsedValue; } }
        }
        

        /// <summary>
        /// Same pairing as K_10. The setter reads commas as group separators, so text that uses a
        /// comma as the decimal mark, such as "12,50", parses as 1250 rather than 12.5.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_11 { get; set; }
        
        [XmlElement(ElementName = "K_11", Type = typeof(string))]
        public string K_11AsString {
            get { if (K_11 == null) return null; { return K_11.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_11 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_11 = parsedValue; } }
        }
        

        /// <summary>
        /// The amount pairs from here to K_36 repeat the K_10 pattern line for line, changing only
        /// the property they read and write. An edit to the format or parse rules therefore has to
        /// be applied to all 28 pairs, SprzedazVAT_Marza included.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_12 { get; set; }
        
        [XmlElement(ElementName = "K_12", Type = typeof(string))]
        public string K_12AsString {
            get { if (K_12 == null) return null; { return K_12.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            // Whitespace-only text is not empty, so it reaches TryParse. There it fails and leaves
            // K_12 unchanged instead of clearing it.
            set { if (string.IsNullOrEmpty(value)) K_12 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_12 = parsedValue; } }
        }
        

        /// <summary>
        /// Null means the amount is absent, which is distinct from 0. Zero is formatted as 0.00 and
        /// still produces an element.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_13 { get; set; }
        
        [XmlElement(ElementName = "K_13", Type = typeof(string))]
        public string K_13AsString {
            get { if (K_13 == null) return null; { return K_13.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_13 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_13 = parsedValue; } }
        }
        

        /// <summary>
        /// The getter rounds to two places rather than truncating. For example, 10.006 is written
        /// as 10.01 and 10.004 as 10.00.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_14 { get; set; }
        
        [XmlElement(ElementName = "K_14", Type = typeof(string))]
        public string K_14AsString {
            get { if (K_14 == null) return null; { return K_14.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_14 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_14 = parsedValue; } }
        }
        

        /// <summary>
        /// Negative amounts keep their sign in the text, so -0.5 is written as -0.50. Nothing in
        /// the pair rejects negative amounts.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_15 { get; set; }
        
        [XmlElement(ElementName = "K_15", Type = typeof(string))]
        public string K_15AsString {
            get { if (K_15 == null) return null; { return K_15.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_15 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_15 = parsedValue; } }
        }
        

        /// <summary>
        /// The integer part is written in full with no group separators, so 1234567.8 becomes
        /// 1234567.80. The setter can read that text back exactly.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_16 { get; set; }
        
        [XmlElement(ElementName = "K_16", Type = typeof(string))]
        public string K_16AsString {
            get { if (K_16 == null) return null; { return K_16.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_16 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_16 = parsedValue; } }
        }
        

        /// <summary>
        /// Reading an element whose value is 100 and then writing it again gives 100.00. The text
        /// after a round trip can therefore differ from the input even when the amount is equal.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_17 { get; set; }
        
        [XmlElement(ElementName = "K_17", Type = typeof(string))]
        public string K_17AsString {
            get { if (K_17 == null) return null; { return K_17.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_17 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_17 = parsedValue; } }
        }
        

        /// <summary>
        /// Both directions use invariant culture, so a machine set to a culture with a comma as the
        /// decimal mark still writes and reads a point. Without it, 3.5 could come out as 3,50 and
        /// fail to parse elsewhere.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_18 { get; set; }
        
        [XmlElement(ElementName = "K_18", Type = typeof(string))]
        public string K_18AsString {
            get { if (K_18 == null) return null; { return K_18.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_18 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_18 = parsedValue; } }
        }
        

        /// <summary>
        /// Text beyond the decimal range, such as 1E30, makes TryParse fail, so K_19 keeps its
        /// earlier value instead of overflowing.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_19 { get; set; }
        
        [XmlElement(ElementName = "K_19", Type = typeof(string))]
        public string K_19AsString {
            get { if (K_19 == null) return null; { return K_19.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_19 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_19 = parsedValue; } }
        }
        

        /// <summary>
        /// K_20AsString has no storage of its own: it reads and writes K_20. Whichever of the two
        /// is set last wins.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_20 { get; set; }
        
        [XmlElement(ElementName = "K_20", Type = typeof(string))]
        public string K_20AsString {
            get { if (K_20 == null) return null; { return K_20.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_20 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_20 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_21 { get; set; }
        
        [XmlElement(ElementName = "K_21", Type = typeof(string))]
        public string K_21AsString {
            get { if (K_21 == null) return null; { return K_21.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_21 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_21 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_22 { get; set; }
        
        [XmlElement(ElementName = "K_22", Type = typeof(string))]
        public string K_22AsString {
            get { if (K_22 == null) return null; { return K_22.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_22 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_22 = parsedValue; } }
        }
        

        /// <summary>
        /// NumberStyles.Any allows a currency symbol, but in invariant culture that symbol is the
        /// generic ¤ sign. Text with a local currency sign such as zł therefore fails and leaves
        /// K_23 unchanged.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_23 { get; set; }
        
        [XmlElement(ElementName = "K_23", Type = typeof(string))]
        public string K_23AsString {
            get { if (K_23 == null) return null; { return K_23.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_23 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_23 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_24 { get; set; }
        
        [XmlElement(ElementName = "K_24", Type = typeof(string))]
        public string K_24AsString {
            get { if (K_24 == null) return null; { return K_24.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_24 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_24 = parsedValue; } }
        }
        

        /// <summary>
        /// Hexadecimal input is not part of NumberStyles.Any, so text like 0x1F fails to parse and
        /// leaves K_25 as it was.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_25 { get; set; }
        
        [XmlElement(ElementName = "K_25", Type = typeof(string))]
        public string K_25AsString {
            get { if (K_25 == null) return null; { return K_25.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_25 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_25 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_26 { get; set; }
        
        [XmlElement(ElementName = "K_26", Type = typeof(string))]
        public string K_26AsString {
            get { if (K_26 == null) return null; { return K_26.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_26 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_26 = parsedValue; } }
        }
        

        /// <summary>
        /// A trailing minus sign is accepted as well as a leading one, so 15- reads as -15 and is
        /// written back as -15.00.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_27 { get; set; }
        
        [XmlElement(ElementName = "K_27", Type = typeof(string))]
        public string K_27AsString {
            get { if (K_27 == null) return null; { return K_27.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_27 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_27 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_28 { get; set; }
        
        [XmlElement(ElementName = "K_28", Type = typeof(string))]
        public string K_28AsString {
            get { if (K_28 == null) return null; { return K_28.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_28 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_28 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_29 { get; set; }
        
        [XmlElement(ElementName = "K_29", Type = typeof(string))]
        public string K_29AsString {
            get { if (K_29 == null) return null; { return K_29.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_29 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_29 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_30 { get; set; }
        
        [XmlElement(ElementName = "K_30", Type = typeof(string))]
        public string K_30AsString {
            get { if (K_30 == null) return null; { return K_30.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_30 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_30 = parsedValue; } }
        }
        

        /// <summary>
        /// Digits before the decimal point are optional, so .5 reads as 0.5 and is written back as
        /// 0.50.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_31 { get; set; }
        
        [XmlElement(ElementName = "K_31", Type = typeof(string))]
        public string K_31AsString {
            get { if (K_31 == null) return null; { return K_31.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_31 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_31 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_32 { get; set; }
        
        [XmlElement(ElementName = "K_32", Type = typeof(string))]
        public string K_32AsString {
            get { if (K_32 == null) return null; { return K_32.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_32 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_32 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_33 { get; set; }
        
        [XmlElement(ElementName = "K_33", Type = typeof(string))]
        public string K_33AsString {
            get { if (K_33 == null) return null; { return K_33.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_33 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_33 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_34 { get; set; }
        
        [XmlElement(ElementName = "K_34", Type = typeof(string))]
        public string K_34AsString {
            get { if (K_34 == null) return null; { return K_34.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_34 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_34 = parsedValue; } }
        }
        

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_35 { get; set; }
        
        [XmlElement(ElementName = "K_35", Type = typeof(string))]
        public string K_35AsString {
            get { if (K_35 == null) return null; { return K_35.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_35 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_35 = parsedValue; } }
        }
        

        /// <summary>
        /// K_36 ends the numbered run that starts at K_10. Each of the 27 numbered amounts has its
        /// own element, and no total or cross-check among them is computed here.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  K_36 { get; set; }
        
        [XmlElement(ElementName = "K_36", Type = typeof(string))]
        public string K_36AsString {
            get { if (K_36 == null) return null; { return K_36.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            set { if (string.IsNullOrEmpty(value)) K_36 = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) K_36 = parsedValue; } }
        }


        /// <summary>
        /// This amount sits outside the K_ numbering but follows the same pair pattern under its
        /// own element name. It uses the same two-decimal format and the same parsing rules.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public System.Nullable<decimal>  SprzedazVAT_Marza { get; set; }
        
        [XmlElement(ElementName = "SprzedazVAT_Marza", Type = typeof(string))]
        public string SprzedazVAT_MarzaAsString {
            get { if (SprzedazVAT_Marza == null) return null; { return SprzedazVAT_Marza.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } }
            // As with every amount, text that fails to parse is dropped without any report. A
            // reader cannot tell from this property alone whether the source text was valid.
            set { if (string.IsNullOrEmpty(value)) SprzedazVAT_Marza = null; else { decimal parsedValue; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) SprzedazVAT_Marza = parsedValue; } }
        }
        
        #endregion
    }
}
