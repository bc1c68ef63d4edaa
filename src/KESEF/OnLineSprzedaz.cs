/*
 * Models the header of a sales invoice as plain classes for System.Xml.Serialization, so that an
 * XmlSerializer can turn it into XML and read it back. TFa is the root. It holds dates, a currency
 * code, per-rate net and tax totals, the amount due, an exchange rate, and child objects for the
 * invoice period, annotations, the corrected invoice and the lines. Each optional amount is a
 * nullable decimal with a string twin that carries the XML element name and fixes the number
 * format. ShouldSerialize methods, which the serializer finds by name, keep absent or empty values
 * out of the output. The classes hold no logic beyond formatting, parsing and these omission
 * checks; nothing validates required fields or value ranges.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Xml.Serialization;
using System.Globalization;

namespace KESEF
{
    /// <summary>
    /// Amounts use a pair of properties: the decimal? is what callers read and set, and the string
    /// twin marked XmlElement("P_…") is what carries the text in XML. The twin's getter formats the
    /// decimal and its setter parses it back. A ShouldSerialize…AsString method further down ties
    /// whether the element appears to HasValue on the decimal, so all three pieces must be renamed
    /// or added together.
    /// </summary>
    public class TFa // produkcyjny FA
    {
        /// <summary>
        /// Nothing here enforces the "obowiazkowe" note: if this stays null, the serializer writes
        /// no element and no error is raised.
        /// </summary>
        public string KodWaluty { get; set; } = null; // obowiazkowe

        /// <summary>
        /// DataType "date" makes the serializer write only the yyyy-MM-dd part. Since this is a
        /// non-nullable DateTime, an invoice built without setting it still serializes, with the
        /// default 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public DateTime P_1 { get; set; } // obowiazkowe

		public string P_1M { get; set; } = null;

        /// <summary>
        /// ShouldSerializeP_2 below drops the element for an empty string as well as for null, so
        /// "" never reaches the XML.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string P_2 { get; set; } = null; // nieobowiazkowe

        /// <summary>
        /// Serialized as a WZList wrapper element with one WZ child per string.
        /// ShouldSerializeWZList suppresses the wrapper when the list is null or has no items, so
        /// an empty list produces nothing instead of an empty &lt;WZList/&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("WZ")]
        [XmlSkipIfNullOrEmpty]
        public List<string> WZList { get; set; } = null; // nieobowiazkowe, lista

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        [XmlSkipIfNull] 
        public DateTime? P_6 { get; set; } = null; // nieobowiazkowe

        /// <summary>
        /// ShouldSerializeOkresFa ties output to a non-null reference; when present, both of its
        /// dates are always written (see TOkresFa).
        /// </summary>
        [XmlSkipIfNull] 
        public TOkresFa OkresFa { get; set; } = null; // nieobowiazkowe

        // P_13_1 - netto 23%
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_1 { get; set; } = null;
        /// <summary>
        /// Output is invariant-culture text with exactly two decimals, so 1234.5m becomes "1234.50"
        /// and 7m becomes "7.00", whatever the thread culture. Extra decimals are rounded in the
        /// text only; the stored decimal keeps them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_13_1")]
        public string P_13_1AsString
        {
            // The "" fallback is only what the getter returns for null.
            // ShouldSerializeP_13_1AsString returns false in that case, so no empty element is
            // written.
            get => P_13_1?.ToString("0.00",CultureInfo.InvariantCulture) ?? "";
            set
            {
                // On read, an empty or missing text clears the amount to null. Text that fails to
                // parse leaves the previous value untouched rather than throwing. NumberStyles.Any
                // with the invariant culture treats "." as the decimal point and "," as a group
                // separator, so "1,234.50" reads as 1234.50 and "12,5" reads as 125.
                if (string.IsNullOrEmpty(value))
                    P_13_1 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_1 = dec;
            }
        }
        // P_14_1 - vat 23%
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_1 { get; set; } = null;
        /// <summary>
        /// Same format-and-parse pair as P_13_1AsString, backed by P_14_1. A value set to 0m is
        /// still written as "0.00", because only null suppresses the element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_14_1")]
        public string P_14_1AsString
        {
            get => P_14_1?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_1 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_1 = dec;
            }
        }
        // P_14_1W - vat w pln dla 23%, do wylicznia albo pobrania
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_1W { get; set; } = null;
        /// <summary>
        /// Same two-decimal pair for P_14_1W. The class does not compute this value from P_14_1 and
        /// an exchange rate; whatever the caller stores is written as is.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_14_1W")]
        public string P_14_1WAsString
        {
            get => P_14_1W?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_1W = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_1W = dec;
            }
        }

        // P_13_2 - netto 8%
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_2 { get; set; } = null;
        /// <summary>
        /// Same pattern for the second rate group: the net amount here, the tax in P_14_2 and
        /// P_14_2W below, each with its own ShouldSerialize check.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_13_2")]
        public string P_13_2AsString
        {
            get => P_13_2?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_2 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_2 = dec;
            }
        }
        // P_14_2 - vat 8%
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_2 { get; set; } = null;
        /// <summary>
        /// Identical to the other tax twins: null means no element, and unparsable input keeps the
        /// old P_14_2.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_14_2")]
        public string P_14_2AsString
        {
            get => P_14_2?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_2 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_2 = dec;
            }
        }
        // P_14_2W - vat w pln dla 8%, do wylicznia albo pobrania
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_2W { get; set; } = null;
        /// <summary>
        /// Two-decimal text for P_14_2W, filled only by the caller or by reading XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_14_2W")]
        public string P_14_2WAsString
        {
            get => P_14_2W?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_2W = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_2W = dec;
            }
        }

        // P_13_3 - netto 5%
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_3 { get; set; } = null;
        /// <summary>
        /// Third rate group; P_14_3 and P_14_3W below follow the same null-to-absent and
        /// parse-or-keep rules.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_13_3")]
        public string P_13_3AsString
        {
            get => P_13_3?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_3 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_3 = dec;
            }
        }
        // P_14_3 - vat 5%
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_3 { get; set; } = null;
        /// <summary>
        /// Same conversion for P_14_3; for example, 46.015m is written with two decimals while the
        /// stored value keeps all three.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_14_3")]
        public string P_14_3AsString
        {
            get => P_14_3?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_3 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_3 = dec;
            }
        }
        // P_14_3W - vat w pln dla 5%, do wylicznia albo pobrania
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_3W { get; set; } = null;
        /// <summary>
        /// Twin for P_14_3W; an empty element read from XML clears it to null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_14_3W")]
        public string P_14_3WAsString
        {
            get => P_14_3W?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_3W = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_3W = dec;
            }
        }

        /// <summary>
        /// Starts a fourth group with the same layout as groups 1 to 3: net here, then P_14_4 and
        /// P_14_4W.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_4 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_4")]
        public string P_13_4AsString
        {
            get => P_13_4?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_4 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_4 = dec;
            }
        }
        /// <summary>
        /// Twin property and ShouldSerializeP_14_4AsString follow the same pattern as the other tax
        /// amounts.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_4 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_14_4")]
        public string P_14_4AsString
        {
            get => P_14_4?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_4 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_4 = dec;
            }
        }
        /// <summary>
        /// Same formatting and omission rules for P_14_4W.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_4W { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_14_4W")]
        public string P_14_4WAsString
        {
            get => P_14_4W?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_4W = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_4W = dec;
            }
        }

        /// <summary>
        /// Fifth group: P_13_5 is followed only by P_14_5, with no W counterpart.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_5 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_5")]
        public string P_13_5AsString
        {
            get => P_13_5?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_5 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_5 = dec;
            }
        }
        /// <summary>
        /// Same two-decimal round trip for P_14_5.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_14_5 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_14_5")]
        public string P_14_5AsString
        {
            get => P_14_5?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_14_5 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_14_5 = dec;
            }
        }

        /// <summary>
        /// P_13_6_1 to P_13_6_3 and P_13_7 to P_13_11 are net-only amounts with no matching P_14
        /// fields; each still has its own twin and ShouldSerialize method.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_6_1 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_6_1")]
        public string P_13_6_1AsString
        {
            get => P_13_6_1?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_6_1 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_6_1 = dec;
            }
        }

        /// <summary>
        /// Identical handling to P_13_6_1.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_6_2 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_6_2")]
        public string P_13_6_2AsString
        {
            get => P_13_6_2?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_6_2 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_6_2 = dec;
            }
        }

        /// <summary>
        /// Identical handling to P_13_6_1.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_6_3 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_6_3")]
        public string P_13_6_3AsString
        {
            get => P_13_6_3?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_6_3 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_6_3 = dec;
            }
        }

        /// <summary>
        /// Identical null-to-absent, two-decimal handling.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_7 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_7")]
        public string P_13_7AsString
        {
            get => P_13_7?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_7 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_7 = dec;
            }
        }

        /// <summary>
        /// Identical handling to P_13_7.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_8 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_8")]
        public string P_13_8AsString
        {
            get => P_13_8?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_8 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_8 = dec;
            }
        }

        /// <summary>
        /// Identical handling to P_13_7.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_9 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_9")]
        public string P_13_9AsString
        {
            get => P_13_9?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_9 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_9 = dec;
            }
        }

        /// <summary>
        /// Identical handling to P_13_7.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_10 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_10")]
        public string P_13_10AsString
        {
            get => P_13_10?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_10 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_10 = dec;
            }
        }

        /// <summary>
        /// Last net-only amount; same rules as the others.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? P_13_11 { get; set; } = null;
        [System.Xml.Serialization.XmlElement("P_13_11")]
        public string P_13_11AsString
        {
            get => P_13_11?.ToString("0.00", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    P_13_11 = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_13_11 = dec;
            }
        }

        // P_15 - naleznosc ogolem
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal P_15 { get; set; } = 0;
        /// <summary>
        /// Unlike the optional amounts, P_15 is a plain decimal with no ShouldSerialize method, so
        /// this element is always written. An invoice that never sets it shows "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_15")]
        public string P_15AsString
        {
            get => P_15.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // There is no empty-string branch: empty or unparsable text fails TryParse and
                // leaves P_15 at its previous value, which is 0 on a fresh object, instead of
                // resetting it.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    P_15 = dec;
            }
        }

        /// <summary>
        /// Exchange rate kept as decimal? and written with six decimals rather than two.
        /// </summary>
        [XmlAsString("F6", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        [XmlSkipIfNull]
        public decimal? KursWalutyZ { get; set; } = null;
        [System.Xml.Serialization.XmlElement("KursWalutyZ")]
        public string KursWalutyZAsString
        {
            // "F6" pads and rounds to six places: 4.3m is written as "4.300000", and 4.12345678m
            // as "4.123457". Null gives "", which ShouldSerializeKursWalutyZAsString keeps out of
            // the XML.
            get => KursWalutyZ?.ToString("F6", CultureInfo.InvariantCulture) ?? "";
            set
            {
                if (string.IsNullOrEmpty(value))
                    KursWalutyZ = null;
                else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal dec))
                    KursWalutyZ = dec;
            }
        }

        /// <summary>
        /// The annotation flags default to 2 inside TAdnotacje, but that only matters once an
        /// instance is assigned. While this property is null, no Adnotacje element is written at
        /// all.
        /// </summary>
        public TAdnotacje Adnotacje { get; set; } = null;

        /// <summary>
        /// No check or default here: the caller must set the invoice kind, or the element is left
        /// out.
        /// </summary>
        public string RodzajFaktury { get; set; } = null;

        [XmlSkipIfNullOrEmpty]
        public string PrzyczynaKorekty { get; set; } = null;

        /// <summary>
        /// Left out by this class's own checks only through the XmlSkipIfNull marker; there is no
        /// ShouldSerializeTypKorekty method.
        /// </summary>
        [XmlSkipIfNull]
        public byte? TypKorekty { get; set; } = null;

        /// <summary>
        /// Null by default, so ordinary invoices carry no corrected-invoice block. Once set, its
        /// date is always written.
        /// </summary>
        public TDaneFaKorygowanej DaneFaKorygowanej { get; set; } = null;

        [XmlSkipIfNullOrEmpty]
        public string OkresFaKorygowanej { get; set; } = null;

        /// <summary>
        /// XmlElement on a list writes each item as a repeated FaWiersz element directly under the
        /// invoice, with no wrapper. A null list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FaWiersz")]
        public List<TFaWiersz> FaWiersz { get; set; } = null;

        public FakturaFAPlatnosc Platnosc { get; set; } = null;

        public FakturaFAWarunkiTransakcji WarunkiTransakcji { get; set; } = null;

        // ShouldSerialize patterns for optional fields
        public bool ShouldSerializeOkresFa()
        {
            return this.OkresFa != null;
        }
        /// <summary>
        /// XmlSerializer matches these methods by the exact name ShouldSerialize plus the property
        /// name. Renaming an AsString twin without renaming its method would make a null amount
        /// appear as an empty element.
        /// </summary>
        public bool ShouldSerializeP_13_1AsString() { return this.P_13_1.HasValue; }
        public bool ShouldSerializeP_14_1AsString() { return this.P_14_1.HasValue; }
        public bool ShouldSerializeP_14_1WAsString() { return this.P_14_1W.HasValue; }
        public bool ShouldSerializeP_13_2AsString() { return this.P_13_2.HasValue; }
        public bool ShouldSerializeP_14_2AsString() { return this.P_14_2.HasValue; }
        public bool ShouldSerializeP_14_2WAsString() { return this.P_14_2W.HasValue; }
        public bool ShouldSerializeP_13_3AsString() { return this.P_13_3.HasValue; }
        public bool ShouldSerializeP_14_3AsString() { return this.P_14_3.HasValue; }
        public bool ShouldSerializeP_14_3WAsString() { return this.P_14_3W.HasValue; }
        public bool ShouldSerializeP_13_4AsString() { return this.P_13_4.HasValue; }
        public bool ShouldSerializeP_14_4AsString() { return this.P_14_4.HasValue; }
        public bool ShouldSerializeP_14_4WAsString() { return this.P_14_4W.HasValue; }
        public bool ShouldSerializeP_13_5AsString() { return this.P_13_5.HasValue; }
        public bool ShouldSerializeP_14_5AsString() { return this.P_14_5.HasValue; }
        public bool ShouldSerializeP_13_6_1AsString() { return this.P_13_6_1.HasValue; }
        public bool ShouldSerializeP_13_6_2AsString() { return this.P_13_6_2.HasValue; }
        public bool ShouldSerializeP_13_6_3AsString() { return this.P_13_6_3.HasValue; }
        public bool ShouldSerializeP_13_7AsString() { return this.P_13_7.HasValue; }
        public bool ShouldSerializeP_13_8AsString() { return this.P_13_8.HasValue; }
        public bool ShouldSerializeP_13_9AsString() { return this.P_13_9.HasValue; }
        public bool ShouldSerializeP_13_10AsString() { return this.P_13_10.HasValue; }
        public bool ShouldSerializeP_13_11AsString() { return this.P_13_11.HasValue; }
        /// <summary>
        /// Suppresses the rate element whenever no rate has been set, so the "" from the getter is
        /// never written.
        /// </summary>
        public bool ShouldSerializeKursWalutyZAsString() { return this.KursWalutyZ.HasValue; }
        /// <summary>
        /// Drops both null and "", so a P_2 cleared to an empty string disappears from the output.
        /// </summary>
        public bool ShouldSerializeP_2()
        {
            return !string.IsNullOrEmpty(this.P_2);
        }
        /// <summary>
        /// Both conditions are needed: the null check avoids a NullReferenceException, and the
        /// Count check avoids an empty wrapper.
        /// </summary>
        public bool ShouldSerializeWZList()
        {
            return this.WZList != null && this.WZList.Count > 0;
        }
        /// <summary>
        /// Same empty-or-null rule as ShouldSerializeP_2.
        /// </summary>
        public bool ShouldSerializePrzyczynaKorekty()
        {
            return !string.IsNullOrEmpty(this.PrzyczynaKorekty);
        }
        /// <summary>
        /// Same empty-or-null rule as ShouldSerializeP_2.
        /// </summary>
        public bool ShouldSerializeOkresFaKorygowanej()
        {
            return !string.IsNullOrEmpty(this.OkresFaKorygowanej);
        }
    }

    /// <summary>
    /// Both ends are non-nullable and written as bare dates, so assigning this object always emits
    /// both P_6_Od and P_6_Do. An unset end shows as 0001-01-01, and nothing checks that Od is
    /// before Do.
    /// </summary>
    public class TOkresFa // np. sprzedaz ciagla od miesiaca do miesiaca
    {
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public DateTime P_6_Od { get; set; }
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public DateTime P_6_Do { get; set; }
    }

    /// <summary>
    /// Every byte flag here defaults to 2, the "nie" value in the comments, so a freshly created
    /// instance serializes as "no" for each flag without further setup. Bytes accept values outside
    /// {1, 2}, and the class does not reject them.
    /// </summary>
    public class TAdnotacje // P_16, P_17, P_18, P_18A, Zwolnienie, NoweSrodkiTransportu, P_23, PMarzy
    {
        // P_16 i P_17 - metoda kasowa i samofakturowanie (1 - tak, 2 - nie)
        public byte P_16 { get; set; } = 2; // xs:integer enumeration {1, 2}
        /// <summary>
        /// Non-nullable with no ShouldSerialize method, so P_17 is written on every Adnotacje
        /// element, like P_16.
        /// </summary>
        public byte P_17 { get; set; } = 2; // xs:integer enumeration {1, 2}
        // P_18 i P_18A - odwrotne obciążenie (1 - tak, 2 - nie)
        public byte P_18 { get; set; } = 2; // xs:integer enumeration {1, 2}
        /// <summary>
        /// Same always-written default of 2 as P_18.
        /// </summary>
        public byte P_18A { get; set; } = 2; // xs:integer enumeration {1, 2}
        // Zwolnienie: P_19 lub P_19A lub P_19B lub P_19C + P_19N
        public TZwolnienie Zwolnienie { get; set; } = null;
        // Nowe środki transportu
        public TNoweSrodkiTransportu NoweSrodkiTransportu { get; set; } = null;
        // Transakcja trójstronna: P_23 = 1
        public byte P_23 { get; set; } = 2;
        // Procedura marży
        public TPMarzy PMarzy { get; set; } = null; 
    }

    /// <summary>
    /// The string alternatives P_19A to P_19C each have a ShouldSerialize method that drops empty
    /// text. P_19 and P_19N have no such method, and nothing here enforces that only one
    /// alternative is filled.
    /// </summary>
    public class TZwolnienie // Zwolnienie z VAT
    {
        [XmlSkipIfNull]
        public byte? P_19 { get; set; } = null;
        [XmlSkipIfNullOrEmpty]
        public string P_19A { get; set; } = null;
        [XmlSkipIfNullOrEmpty]
        public string P_19B { get; set; } = null;
        [XmlSkipIfNullOrEmpty]
        public string P_19C { get; set; } = null;
        [XmlSkipIfNull]
        public byte? P_19N { get; set; } = null;
        /// <summary>
        /// An empty string would otherwise be written as an empty element; this method treats it
        /// like null.
        /// </summary>
        public bool ShouldSerializeP_19A() { return !string.IsNullOrEmpty(this.P_19A); }
        public bool ShouldSerializeP_19B() { return !string.IsNullOrEmpty(this.P_19B); }
        public bool ShouldSerializeP_19C() { return !string.IsNullOrEmpty(this.P_19C); }
    }

    /// <summary>
    /// Six independent nullable flags with no ShouldSerialize methods and no rule tying them
    /// together; any mix of set and unset values can be assigned.
    /// </summary>
    public class TPMarzy // PMarzy
    {
        [XmlSkipIfNull]
        public byte? P_PMarzy { get; set; } = null;
        [XmlSkipIfNull]
        public byte? P_PMarzy_2 { get; set; } = null;
        [XmlSkipIfNull]
        public byte? P_PMarzy_3_1 { get; set; } = null;
        [XmlSkipIfNull]
        public byte? P_PMarzy_3_2 { get; set; } = null;
        [XmlSkipIfNull]
        public byte? P_PMarzy_3_3 { get; set; } = null;
        [XmlSkipIfNull]
        public byte? P_PMarzyN { get; set; } = null;
    }

    /// <summary>
    /// The issue date is a non-nullable bare date and is always written when this block is present.
    /// The number strings follow the null or empty-string rules below.
    /// </summary>
    public class TDaneFaKorygowanej // dane oryginalnej faktury
    {
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public DateTime DataWystFaKorygowanej { get; set; }
        public string NrFaKorygowanej { get; set; } = null;
        [XmlSkipIfNull]
        public byte? NrKSeF { get; set; } = null;
        [XmlSkipIfNullOrEmpty]
        public string NrKSeFFaKorygowanej { get; set; } = null;
        [XmlSkipIfNull]
        public byte? NrKSeFN { get; set; } = null;
        /// <summary>
        /// Suppresses NrKSeFFaKorygowanej for null or "", so only a non-empty value appears.
        /// </summary>
        public bool ShouldSerializeNrKSeFFaKorygowanej() { return !string.IsNullOrEmpty(this.NrKSeFFaKorygowanej); }
    }

    /// <summary>
    /// The only property defaults to 1, so a new instance writes P_22N = 1.
    /// </summary>
    public class TNoweSrodkiTransportu
    {
        [XmlSkipIfNotEqual(1)]
        public byte P_22N { get; set; } = 1;
        /// <summary>
        /// Writes P_22N only when it equals 1. With any other value, such as 2, the element is
        /// dropped and the parent serializes as an empty NoweSrodkiTransportu element.
        /// </summary>
        public bool ShouldSerializeP_22N() { return this.P_22N == 1; }
    }
}
