/*
 * Models one XML node for XmlSerializer: three amounts followed by four child positions. Each
 * amount is stored as a decimal for code to work with. A paired string property is what gets read
 * and written under the element names KwotaA, KwotaB and KwotaB1, so every value passes through
 * fixed invariant two-decimal text.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_I
    {
        /// <summary>
        /// The attribute repeats the same format string and namespace as the string twin below, so
        /// changing one without the other lets the two descriptions drift apart.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats with a dot separator and exactly two decimals whatever the thread culture
            // is. For example, 1234.5m becomes "1234.50" and 12.3456m becomes "12.35".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Text that fails to parse, such as null, an empty string or "abc", is silently
                // ignored. KwotaA then keeps its previous value, which is 0 on a new object.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// The serializer leaves a null child out of the output. A child whose element is absent on
        /// reading stays null.
        /// </summary>
        public KwotyPozycji Aktywa_A_I_1 { get; set; }
        public KwotyPozycji Aktywa_A_I_2 { get; set; }
        public KwotyPozycji Aktywa_A_I_3 { get; set; }
        public KwotyPozycji Aktywa_A_I_4 { get; set; }

        /// <summary>
        /// XmlSerializer finds this by its ShouldSerialize naming convention, so the KwotaB1
        /// element is omitted when the amount is zero. That includes 0.00m, which compares equal to
        /// 0m.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
