/*
 * Maps a document tree for XmlSerializer. BilansJM_1_3 holds an AktywaJM and a PasywaJM under one
 * namespace URI, and AktywaJM nests an Aktywa_B part. AktywaJM, Aktywa_B and PasywaJM each carry
 * the KwotaA, KwotaB and KwotaB1 amounts in the same form as the sections in Schemat.cs: a decimal
 * paired with a string property that holds the element name and uses the invariant "0.00" format.
 * A failed parse keeps the old value, and KwotaB1 is dropped from output when zero. Their
 * sub-items carry no XML attributes, so each is written under its property name, and a null one is
 * left out.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace XMLSprFinMikro
{
    /// <summary>
    /// Has the same two members as BilansJM but tags them with a different namespace URI, so the
    /// same AktywaJM and PasywaJM objects can be written under either document form.
    /// </summary>
    public class BilansJM_1_3
    {
        /// <summary>
        /// The URI applies only to the Aktywa and Pasywa elements themselves; the amounts inside
        /// them keep the namespace named on their own attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaM" +
            "ikroStruktury")]
        public AktywaJM Aktywa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaM" +
            "ikroStruktury")]
        public PasywaJM Pasywa { get; set; }
    }

    /// <summary>
    /// Holds the amount trio followed by four parts, of which only Aktywa_B is a nested type from
    /// this file. Aktywa_A, Aktywa_C and Aktywa_D are DefTypSprFin.KwotyPozycji values, written
    /// with the full type name because this file has no using for that namespace.
    /// </summary>
    public class AktywaJM
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Invariant formatting keeps the dot even on a machine whose culture uses a
                // decimal comma, so 2500.4m is always "2500.40".
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // A parse failure leaves KwotaA unchanged, and nothing signals the error to the
                // caller.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        /// <summary>
        /// Optional amount, written only while nonzero, as decided by
        /// ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                // Reading "0" or "0.00" sets KwotaB1 to zero, so the element is omitted on the
                // next write even though the input contained it.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        /// <summary>
        /// With no XmlElement attribute, the element is named Aktywa_A and gets no namespace of its
        /// own; a null value writes nothing.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A { get; set; }

        /// <summary>
        /// Nested part with its own amount trio and two sub-items.
        /// </summary>
        public Aktywa_B Aktywa_B { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }

        /// <summary>
        /// Must stay named after KwotaB1AsString for XmlSerializer to find it. At 0m the element is
        /// omitted, and at 3.5m it is written as "3.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Holds the amount trio plus Aktywa_B_1 and Aktywa_B_2, both KwotyPozycji values written under
    /// their property names when not null.
    /// </summary>
    public class Aktywa_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_B_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_B_2 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Holds the amount trio followed by two parts, Pasywa_A and Pasywa_B, each written under its
    /// property name when not null.
    /// </summary>
    public class PasywaJM
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaA = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB = v;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set {
                decimal v;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out v)) {
                    KwotaB1 = v;
                }
            }
        }

        public Pasywa_A Pasywa_A { get; set; }

        public Pasywa_B Pasywa_B { get; set; }

        /// <summary>
        /// Same zero test as AktywaJM: only an exact zero suppresses the KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0;
        }
    }

}
