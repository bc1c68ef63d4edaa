/*
 * Maps a statement node with three amounts and two KwotyPozycji children, Aktywa_B_II_1_A_1 and
 * Aktywa_B_II_1_A_2, for XmlSerializer. The amounts are stored as decimals, and the serializer
 * sees them only as strings with exactly two decimals in invariant-culture form. Parsing failures
 * are swallowed and leave the previous amount. The KwotaB1 element appears only when that amount
 * is nonzero.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Created by XmlSerializer through the implicit parameterless constructor when it meets this
    /// node under Aktywa_B_II_1.
    /// </summary>
    public class Aktywa_B_II_1_A {
        
        /// <summary>
        /// Single source for KwotaA. Both property views read and write this field and nothing
        /// else.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_II_1_A_1Field;
        
        private KwotyPozycji aktywa_B_II_1_A_2Field;
        
        /// <summary>
        /// XmlIgnore keeps this decimal view out of the XML, so the element is not written twice.
        /// </summary>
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
                // Rounds to two places on output only. For example, 0.004 is written as "0.00"
                // though the field still holds 0.004.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // Leading and trailing spaces are accepted, so " 15.20 " reads as 15.20. A comma
                // used as the decimal mark may be taken as a group separator instead of causing a
                // failure.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parseKwotyTemp) == true)) {
                    this.kwotaAField = parseKwotyTemp;
                }
            }
        }
        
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
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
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
        /// A value of 0.004 counts as nonzero, so the element is written even though it reads
        /// "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// No validation on assignment. The child is written only when it is not null.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_1_A_1 {
            get {
                return this.aktywa_B_II_1_A_1Field;
            }
            set {
                this.aktywa_B_II_1_A_1Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_II_1_A_2 {
            get {
                return this.aktywa_B_II_1_A_2Field;
            }
            set {
                this.aktywa_B_II_1_A_2Field = value;
            }
        }
    }
}
