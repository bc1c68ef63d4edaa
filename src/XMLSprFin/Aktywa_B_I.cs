/*
 * Serializes one statement node that has three amounts and five KwotyPozycji children,
 * Aktywa_B_I_1 to Aktywa_B_I_5, through XmlSerializer. Every amount is held once as a decimal and
 * exposed twice: as an ignored decimal property for code, and as a string property that the
 * serializer formats with two decimals and parses with the invariant culture. Writing skips
 * KwotaB1 when it equals zero. Reading text that cannot be parsed leaves the old amount in place
 * instead of failing. The class does no arithmetic and does not check the amounts against the
 * children.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Public with an implicit parameterless constructor, the shape XmlSerializer requires to build
    /// instances while reading.
    /// </summary>
    public class Aktywa_B_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Backing value for KwotaB1. When it is zero, ShouldSerializeKwotaB1String keeps the
        /// KwotaB1 element out of the XML.
        /// </summary>
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_I_1Field;
        
        private KwotyPozycji aktywa_B_I_2Field;
        
        private KwotyPozycji aktywa_B_I_3Field;
        
        private KwotyPozycji aktywa_B_I_4Field;
        
        private KwotyPozycji aktywa_B_I_5Field;
        
        /// <summary>
        /// The serializer skips this property because of XmlIgnore. Code sets the amount here, and
        /// KwotaAString turns it into text.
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
                // Output loses digits beyond two decimals. For example, a field set to 1.239 is
                // written as "1.24", so a round trip through XML returns 1.24, not 1.239.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // Text outside the decimal range, such as a run of 32 nines, makes TryParse return
                // false, so the field keeps its earlier value rather than overflowing.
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
        /// The serializer calls this method before writing KwotaB1String. Returning false, when the
        /// amount is zero, leaves the element out entirely.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Each child setter stores the reference it is given without copying or validation.
        /// </summary>
        public KwotyPozycji Aktywa_B_I_1 {
            get {
                return this.aktywa_B_I_1Field;
            }
            set {
                this.aktywa_B_I_1Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_I_2 {
            get {
                return this.aktywa_B_I_2Field;
            }
            set {
                this.aktywa_B_I_2Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_I_3 {
            get {
                return this.aktywa_B_I_3Field;
            }
            set {
                this.aktywa_B_I_3Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_I_4 {
            get {
                return this.aktywa_B_I_4Field;
            }
            set {
                this.aktywa_B_I_4Field = value;
            }
        }
        
        /// <summary>
        /// Last of the five KwotyPozycji children. Like the others, it is omitted from the XML when
        /// null.
        /// </summary>
        public KwotyPozycji Aktywa_B_I_5 {
            get {
                return this.aktywa_B_I_5Field;
            }
            set {
                this.aktywa_B_I_5Field = value;
            }
        }
    }
}
