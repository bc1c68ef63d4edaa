/*
 * Holds one amount block for serialization. The decimals KwotaA, KwotaB and KwotaB1 keep the
 * values, and matching string properties exchange them with same-named XML elements using two
 * decimals and the invariant culture. Parsing uses NumberStyles.Number, so text such as "
 * -1,234.50 " is accepted even with whitespace, a sign and a thousands comma. KwotaB1 is written
 * only when it is nonzero, and the optional Pasywa_A_1 item follows.
 */
using DefTypSprFin;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMikro
{
    public class Pasywa_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal v;
                // A failed parse, including null text, keeps the previous KwotaA, so bad input
                // reads as 0 on a new object.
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
        /// Controls whether KwotaB1 is written: 0 writes no element, and any other value such as 5
        /// writes "5.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// A null value writes no Pasywa_A_1 element.
        /// </summary>
        public KwotyPozycji? Pasywa_A_1 { get; set; }
    }
}
