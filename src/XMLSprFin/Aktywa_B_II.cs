/*
 * Serializes a statement node whose three amounts sit alongside three typed children,
 * Aktywa_B_II_1, Aktywa_B_II_2 and Aktywa_B_II_3. Each child repeats the same three-amount pattern
 * and carries its own subitems, so the XML forms a tree that XmlSerializer walks property by
 * property. Amounts go through string properties that fix two decimals and the invariant culture,
 * backed by decimal fields used by code. No code links a parent's amounts to its children's.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_II {
        
        /// <summary>
        /// Backing field for KwotaA, read by both the decimal and the string property.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Aktywa_B_II_1 aktywa_B_II_1Field;
        
        private Aktywa_B_II_2 aktywa_B_II_2Field;
        
        private Aktywa_B_II_3 aktywa_B_II_3Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// The XML element is named KwotaA even though the property is KwotaAString, because the
        /// attribute supplies the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Because the culture is invariant, a thread culture that uses a comma separator
                // still produces "3.50" rather than "3,50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // The out variable is overwritten by TryParse in every case, and it is copied into
                // the field only when parsing succeeds.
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
        /// Only KwotaB1 has a ShouldSerialize method, so KwotaA and KwotaB are written even when
        /// zero, while KwotaB1 is written only when nonzero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// The property shares its type's name, which C# allows. Inside this class the name
        /// resolves to whichever the context needs.
        /// </summary>
        public Aktywa_B_II_1 Aktywa_B_II_1 {
            get {
                return this.aktywa_B_II_1Field;
            }
            set {
                this.aktywa_B_II_1Field = value;
            }
        }
        
        public Aktywa_B_II_2 Aktywa_B_II_2 {
            get {
                return this.aktywa_B_II_2Field;
            }
            set {
                this.aktywa_B_II_2Field = value;
            }
        }
        
        /// <summary>
        /// Null by default, and a null child is written as no element at all.
        /// </summary>
        public Aktywa_B_II_3 Aktywa_B_II_3 {
            get {
                return this.aktywa_B_II_3Field;
            }
            set {
                this.aktywa_B_II_3Field = value;
            }
        }
    }
}
