/*
 * Holds three amounts and three child positions of one XML node for XmlSerializer. Each decimal
 * amount is exchanged with XML through a string property. That property writes invariant text with
 * two decimals and accepts only text that parses, keeping the old value otherwise. The optional
 * third amount is written only when it is non-zero.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_III
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant culture keeps the separator a dot even on machines whose culture uses a
            // comma. For example, 250m is written as "250.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // The parse uses invariant culture, so values read back match what the getter
                // wrote. Unparsable text is dropped and leaves KwotaA as it was.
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
        /// These three children serialize as nested elements in the order declared. Any that are
        /// null are skipped.
        /// </summary>
        public KwotyPozycji Aktywa_A_III_1 { get; set; }
        public KwotyPozycji Aktywa_A_III_2 { get; set; }
        public KwotyPozycji Aktywa_A_III_3 { get; set; }

        /// <summary>
        /// This is a serializer naming hook: returning false for a zero KwotaB1 keeps the KwotaB1
        /// element out of the output, while KwotaA and KwotaB appear even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
