/*
 * Carries one XML node with three amounts and four children for XmlSerializer. The third child is
 * a dedicated class that nests further levels, and the others share a common position type.
 * Amounts live in decimals but travel through string twins. Those twins write two invariant
 * decimals and leave the decimal untouched when incoming text does not parse.
 */
using System.Xml.Serialization;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Aktywa_A_IV
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formatting ignores the current culture. For example, 1500.25m becomes "1500.25" and
            // 8m becomes "8.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Null, empty or non-numeric text fails this check, so KwotaA is simply not
                // updated.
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

        public KwotyPozycji Aktywa_A_IV_1 { get; set; }
        public KwotyPozycji Aktywa_A_IV_2 { get; set; }
        /// <summary>
        /// This child has its own class with three amounts and three nested children of its own,
        /// rather than the common position type used by its siblings.
        /// </summary>
        public Aktywa_A_IV_3 Aktywa_A_IV_3 { get; set; }
        public KwotyPozycji Aktywa_A_IV_4 { get; set; }

        /// <summary>
        /// Following the serializer's ShouldSerialize convention, this keeps the KwotaB1 element
        /// out of the XML whenever KwotaB1 is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
