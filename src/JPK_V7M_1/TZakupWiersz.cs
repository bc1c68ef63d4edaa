/*
 * Models one purchase register row for XmlSerializer, with supplier and document fields, optional
 * dates and flags, and the amounts K_40 to K_47 plus ZakupVAT_Marza. Each amount is a nullable
 * decimal exposed through a paired string property that writes two decimals in the invariant
 * culture and parses text back with NumberStyles.Any. Optional elements are dropped through
 * ShouldSerialize methods, which XmlSerializer calls per property, or by a string getter that
 * returns null.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_V7M_1
{
    public class TZakupWiersz
    {

        /// <summary>
        /// Written for every row, as 0 if never set.
        /// </summary>
        public int LpZakupu { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string KodKrajuNadaniaTIN { get; set; }

        public string NrDostawcy { get; set; }

        public string NazwaDostawcy { get; set; }

        public string DowodZakupu { get; set; }

        /// <summary>
        /// Unlike DataWplywu, this has no skip marker or ShouldSerialize method. DataType date
        /// writes only the calendar part, as yyyy-MM-dd, with no time.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime? DataZakupu { get; set; }

        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataWplywu { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string DokumentZakupu { get; set; }

        /// <summary>
        /// The element is written only when MPP has a value, so a set value of 0 is still written.
        /// </summary>
        public byte? MPP { get; set; }
        public bool ShouldSerializeMPP() => MPP.HasValue;

        /// <summary>
        /// Same rule as MPP: the element is present only when IMP has a value.
        /// </summary>
        public byte? IMP { get; set; }
        public bool ShouldSerializeIMP() => IMP.HasValue;

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_40 { get; set; }
        /// <summary>
        /// When K_40 is empty the getter returns null, and XmlSerializer leaves out a null string
        /// instead of writing an empty element. Otherwise 12.5 is written as "12.50" and -3 as
        /// "-3.00".
        /// </summary>
        [XmlElement("K_40")]
        public string K_40AsString
        {
            get => K_40?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Empty text clears the amount. With NumberStyles.Any, "1,234.50" parses as
                // 1234.50, and text that fails to parse keeps the earlier value.
                if (string.IsNullOrEmpty(value)) { K_40 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_40 = p;
            }
        }

        /// <summary>
        /// K_41 to K_47 repeat the K_40 pair exactly, so any change to formatting or parsing has to
        /// be made in every pair to keep the row consistent.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_41 { get; set; }
        [XmlElement("K_41")]
        public string K_41AsString
        {
            get => K_41?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_41 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_41 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_42 { get; set; }
        [XmlElement("K_42")]
        public string K_42AsString
        {
            get => K_42?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_42 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_42 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_43 { get; set; }
        [XmlElement("K_43")]
        public string K_43AsString
        {
            get => K_43?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_43 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_43 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_44 { get; set; }
        [XmlElement("K_44")]
        public string K_44AsString
        {
            get => K_44?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_44 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_44 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_45 { get; set; }
        [XmlElement("K_45")]
        public string K_45AsString
        {
            get => K_45?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_45 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_45 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_46 { get; set; }
        [XmlElement("K_46")]
        public string K_46AsString
        {
            get => K_46?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_46 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_46 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? K_47 { get; set; }
        [XmlElement("K_47")]
        public string K_47AsString
        {
            get => K_47?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { K_47 = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    K_47 = p;
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull]
        public decimal? ZakupVAT_Marza { get; set; }
        [XmlElement("ZakupVAT_Marza")]
        public string ZakupVAT_MarzaAsString
        {
            // Output is cut to two places, so a stored 10.125 keeps all its digits in the property
            // but shows only two decimals in the XML.
            get => ZakupVAT_Marza?.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) { ZakupVAT_Marza = null; return; }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out var p))
                    ZakupVAT_Marza = p;
            }
        }

        /// <summary>
        /// An empty string counts as absent, so "" never produces an empty KodKrajuNadaniaTIN
        /// element.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN() => !string.IsNullOrEmpty(KodKrajuNadaniaTIN);

        /// <summary>
        /// Same rule for DokumentZakupu: null or empty text leaves the element out.
        /// </summary>
        public bool ShouldSerializeDokumentZakupu() => !string.IsNullOrEmpty(DokumentZakupu);
    }

}
