/*
 * Defines one XML node for XmlSerializer with three amounts, a set of child positions and a
 * repeatable list of detail entries. Each decimal amount is exposed to XML through a string twin
 * that writes invariant two-decimal text and keeps the old value when parsing fails. Null children
 * and a null list produce no elements, and a zero third amount is omitted.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;
using DefTypSprFin;

namespace XMLSprFinWspolne
{
    public class Pasywa_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Uses invariant formatting with two decimals. For example, 10.1m is written as
            // "10.10" and -0.004m rounds to "0.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Text such as "n/a" or an empty element fails to parse, so KwotaA keeps its
                // current value rather than being reset or raising an error.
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
        /// The first position uses the common type, while the next four use dedicated classes with
        /// their own nested content.
        /// </summary>
        public KwotyPozycji Pasywa_A_I { get; set; }
        public Pasywa_A_II Pasywa_A_II { get; set; }
        public Pasywa_A_III Pasywa_A_III { get; set; }
        public Pasywa_A_IV Pasywa_A_IV { get; set; }
        public Pasywa_A_V Pasywa_A_V { get; set; }

        /// <summary>
        /// Because this is XmlElement rather than XmlArray, each list item becomes its own sibling
        /// element named PozycjaUszczegolawiajaca_6, with no wrapping element. It sits between
        /// Pasywa_A_V and Pasywa_A_VI in declaration order.
        /// </summary>
        [XmlElement(ElementName = "PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
        /// <summary>
        /// Only a null list is suppressed here. An empty list passes this check but still writes no
        /// item elements, so both cases leave no trace in the XML.
        /// </summary>
        public bool ShouldSerializePozycjaUszczegolawiajaca_6() => PozycjaUszczegolawiajaca_6 != null;

        /// <summary>
        /// These two positions come after the detail list in declaration order, so reordering
        /// members can change the element order in the output.
        /// </summary>
        public KwotyPozycji Pasywa_A_VI { get; set; }
        public KwotyPozycji Pasywa_A_VII { get; set; }

        /// <summary>
        /// By the ShouldSerialize naming convention, a zero KwotaB1 keeps its element out of the
        /// output.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
