/*
 * Gives XmlSerializer an object shape for one statement node that holds three amounts and two
 * KwotyPozycji children, Aktywa_A_V_1 and Aktywa_A_V_2. Each amount has a decimal property for
 * code and a string twin for the XML element of the same name. The two views share one field.
 * KwotaA and KwotaB are written on every serialization, while KwotaB1 is written only when it is
 * nonzero. The amounts and the children are independent, and nothing here adds the children up
 * into the parent's amounts.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Relies on the implicit public parameterless constructor, which XmlSerializer needs in order
    /// to create the object while reading.
    /// </summary>
    public class Aktywa_A_V {
        
        private decimal kwotaAField;
        
        /// <summary>
        /// Shared by KwotaB and KwotaBString; defaults to 0 until one of them sets it.
        /// </summary>
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_A_V_1Field;
        
        private KwotyPozycji aktywa_A_V_2Field;
        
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
        /// Ignored by the serializer, so reading and writing the XML never touch this property
        /// directly, only its string twin.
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
                // Negative amounts keep their sign in the output, so -7 is written as "-7.00".
                // Digits past the second decimal are rounded away on output but stay in the field.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // A trailing sign is allowed, so "250-" reads as -250. Exponent text such as "1E3"
                // fails because NumberStyles.Number does not allow exponents, and the field then
                // keeps its value.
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
        /// Compared by value, so 0 and 0.00 both count as zero and suppress the KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Plain reference holder with no checks. Null is allowed and simply produces no element.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_1 {
            get {
                return this.aktywa_A_V_1Field;
            }
            set {
                this.aktywa_A_V_1Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_V_2 {
            get {
                return this.aktywa_A_V_2Field;
            }
            set {
                this.aktywa_A_V_2Field = value;
            }
        }
    }
}
