/*
 * Gives XmlSerializer an object for a statement node with three amounts, a typed child
 * Aktywa_B_II_2_A and a KwotyPozycji child Aktywa_B_II_2_B. Each amount pairs an ignored decimal
 * property with a string property. The string property writes two decimals in invariant form and
 * reads text back, keeping the old value when parsing fails. ShouldSerializeKwotaB1String hides
 * KwotaB1 when it is zero. The children are nested in this element and are not summed into the
 * parent's amounts.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Parameterless construction is implicit, which XmlSerializer relies on when reading.
    /// </summary>
    public class Aktywa_B_II_2 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Holds the typed child. Null until assigned or read from XML.
        /// </summary>
        private Aktywa_B_II_2_A aktywa_B_II_2_AField;
        
        private KwotyPozycji aktywa_B_II_2_BField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parseKwotyTemp) == true)) {
                    this.kwotaAField = parseKwotyTemp;
                }
            }
        }
        
        /// <summary>
        /// Code-facing view of kwotaBField. The XML carries the same value through KwotaBString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // A value such as 99.999 is written as "100.00", since the format rounds to two
                // decimals.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // Because the setter swallows failures, a malformed KwotaB element does not stop
                // reading the rest of the document. The amount simply stays at its previous value,
                // 0 on a new object.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parseKwotyTemp) == true)) {
                    this.kwotaBField = parseKwotyTemp;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parseKwotyTemp) == true)) {
                    this.kwotaB1Field = parseKwotyTemp;
                }
            }
        }

        /// <summary>
        /// Returns false only for an exact zero, so the serializer writes KwotaB1 for any other
        /// value, including negatives.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Typed child whose members follow the same amount pattern one level down.
        /// </summary>
        public Aktywa_B_II_2_A Aktywa_B_II_2_A {
            get {
                return this.aktywa_B_II_2_AField;
            }
            set {
                this.aktywa_B_II_2_AField = value;
            }
        }
        
        /// <summary>
        /// Null leaves this child out of the XML.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_2_B {
            get {
                return this.aktywa_B_II_2_BField;
            }
            set {
                this.aktywa_B_II_2_BField = value;
            }
        }
    }
}
