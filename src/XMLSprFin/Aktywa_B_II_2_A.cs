/*
 * Maps a statement node with three amounts and two KwotyPozycji children, Aktywa_B_II_2_A_1 and
 * Aktywa_B_II_2_A_2, for XmlSerializer. Code handles the amounts as decimals, while the serializer
 * sees only the string properties, which fix two decimals and the invariant culture. Unparsable
 * text leaves an amount unchanged. KwotaB1 is dropped from the output when it equals zero.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Instances are created through the implicit public parameterless constructor, as
    /// XmlSerializer requires.
    /// </summary>
    public class Aktywa_B_II_2_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Backing field for KwotaB1. Its zero default also means a new object omits the KwotaB1
        /// element.
        /// </summary>
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_II_2_A_1Field;
        
        private KwotyPozycji aktywa_B_II_2_A_2Field;
        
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
        /// The XmlIgnore attribute keeps this decimal out of the XML. The value reaches the
        /// document only through KwotaBString.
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
                // Output never depends on the machine's regional settings, so two machines write
                // the same text for the same value.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // A leading plus sign is accepted, so "+42.10" reads as 42.10. Anything TryParse
                // rejects is discarded silently.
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
        /// Picked up by name by XmlSerializer. Renaming either this method or KwotaB1String breaks
        /// the link, and KwotaB1 would then be written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Stores the reference unchanged. A null child produces no element.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_2_A_1 {
            get {
                return this.aktywa_B_II_2_A_1Field;
            }
            set {
                this.aktywa_B_II_2_A_1Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_II_2_A_2 {
            get {
                return this.aktywa_B_II_2_A_2Field;
            }
            set {
                this.aktywa_B_II_2_A_2Field = value;
            }
        }
    }
}
