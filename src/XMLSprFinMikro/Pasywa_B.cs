/*
 * Same amount layout as Pasywa_A. Decimals hold KwotaA, KwotaB and KwotaB1, and string properties
 * move them in and out of XML with two-decimal invariant formatting and NumberStyles.Number
 * parsing. KwotaB1 appears only when it is nonzero. The class ends with two nested items, each
 * written whenever it is non-null.
 */
using DefTypSprFin;
using System.Xml.Serialization;
using System.Globalization;


namespace XMLSprFinMikro
{
    public class Pasywa_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, a KwotaA of 7 is written as "7.00", and reading "1,000" yields 1000
            // because thousands separators are allowed.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                // Text that cannot be parsed is dropped without an error, leaving KwotaA
                // unchanged.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                    KwotaA = v;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                    KwotaB = v;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1
        {
            get;
            set;
        }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// Returns false for 0, so KwotaB1 is left out. A document without KwotaB1 therefore reads
        /// back as 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        // 1
        public KwotyPozycji Pasywa_B_1 { get; set; }
        // 2
        public KwotyPozycji Pasywa_B_2 { get; set; }
    }
}
