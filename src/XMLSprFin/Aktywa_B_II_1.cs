/*
 * Models a statement node with three amounts, a typed child Aktywa_B_II_1_A and a KwotyPozycji
 * child Aktywa_B_II_1_B, for XmlSerializer. Each amount's decimal field is reached by code through
 * an ignored decimal property and by the serializer through a string property. The string property
 * writes two decimals and parses invariant-culture text, keeping the old value when parsing fails.
 * KwotaB1 is left out of the output when it is zero.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Needs its implicit public parameterless constructor so XmlSerializer can create it while
    /// reading a parent Aktywa_B_II.
    /// </summary>
    public class Aktywa_B_II_1 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Starts at 0, so a new object writes no KwotaB1 element until a nonzero value is set.
        /// </summary>
        private decimal kwotaB1Field;
        
        private Aktywa_B_II_1_A aktywa_B_II_1_AField;
        
        private KwotyPozycji aktywa_B_II_1_BField;
        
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
        /// Setting KwotaB here changes what KwotaBString writes, because both use kwotaBField.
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
                // For example, 0 is written as "0.00" and 1000000 as "1000000.00". The format has
                // no group separators.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // Input with group separators, such as "1,000,000.00", still parses to 1000000
                // under NumberStyles.Number. Text such as "abc" leaves the field unchanged.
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
        /// A negative KwotaB1 also counts as nonzero, so only an exact zero hides the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Typed child whose own amounts and subitems are serialized inside this node's element.
        /// </summary>
        public Aktywa_B_II_1_A Aktywa_B_II_1_A {
            get {
                return this.aktywa_B_II_1_AField;
            }
            set {
                this.aktywa_B_II_1_AField = value;
            }
        }
        
        /// <summary>
        /// Reference set as given. When null, no element is produced for it.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_1_B {
            get {
                return this.aktywa_B_II_1_BField;
            }
            set {
                this.aktywa_B_II_1_BField = value;
            }
        }
    }
}
