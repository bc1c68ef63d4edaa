/*
 * Maps one node of a financial statement XML document onto an object that XmlSerializer can read
 * and write. The node carries three amounts, KwotaA, KwotaB and KwotaB1, and four child items
 * Aktywa_A_IV_3_C_1 to Aktywa_A_IV_3_C_4 of type KwotyPozycji. Each amount is kept in one decimal
 * field. Code works with that field through the ignored decimal property. The serializer goes
 * through the paired string property, which writes exactly two decimals and reads text with the
 * invariant culture.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// No constructor is declared, so XmlSerializer uses the implicit public parameterless one. A
    /// fresh instance starts with every amount at 0 and every child at null.
    /// </summary>
    public class Aktywa_A_IV_3_C {
        
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString, so a value set through either property
        /// is seen by the other.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_A_IV_3_C_1Field;
        
        private KwotyPozycji aktywa_A_IV_3_C_2Field;
        
        private KwotyPozycji aktywa_A_IV_3_C_3Field;
        
        private KwotyPozycji aktywa_A_IV_3_C_4Field;
        
        /// <summary>
        /// Marked ignored so the serializer reaches this amount only as text through KwotaAString,
        /// never as a raw decimal.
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
                // The "0.00" pattern with the invariant culture gives a dot and exactly two
                // decimals whatever the thread culture. For example, 1234.5 becomes "1234.50" and
                // 12.3456 becomes "12.35".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parseKwotyTemp;
                parseKwotyTemp = new decimal();
                // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, a
                // dot and comma group separators, so "1,234.50" reads as 1234.50. On failure,
                // including null or empty text, the setter returns quietly and the field keeps its
                // earlier value.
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
        /// XmlSerializer finds this method by its ShouldSerialize name pattern, so KwotaB1 is
        /// written only when it is nonzero. A document without KwotaB1 reads back as 0, which keeps
        /// it absent on the next write.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Stores the given reference as is. A null child is left out of the XML by the
        /// serializer's default handling.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_3_C_1 {
            get {
                return this.aktywa_A_IV_3_C_1Field;
            }
            set {
                this.aktywa_A_IV_3_C_1Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_IV_3_C_2 {
            get {
                return this.aktywa_A_IV_3_C_2Field;
            }
            set {
                this.aktywa_A_IV_3_C_2Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_IV_3_C_3 {
            get {
                return this.aktywa_A_IV_3_C_3Field;
            }
            set {
                this.aktywa_A_IV_3_C_3Field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_IV_3_C_4 {
            get {
                return this.aktywa_A_IV_3_C_4Field;
            }
            set {
                this.aktywa_A_IV_3_C_4Field = value;
            }
        }
    }
}
