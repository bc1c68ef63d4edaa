/*
 * Maps nested elements of an XML document onto classes that XmlSerializer can read and write, one
 * class per element and one property per child element. Most classes carry the same three amounts,
 * KwotaA, KwotaB and KwotaB1. Each amount is stored as a decimal and paired with a string property
 * that owns the element name. The string property writes the value with two decimals in the
 * invariant culture and parses it back on read. PrzeplywyBezp and PrzeplywyPosr head two trees
 * with children A to G; under PrzeplywyBezp these branch into further classes whose leaves are
 * DefTypSprFin.KwotyPozycji objects. KwotaB1 is written only when nonzero, through the
 * serializer's ShouldSerialize naming convention.
 */
namespace XMLSprFinWspolne {
    
    
    /// <summary>
    /// Holds three amounts and one nested G_I_B_1 item. Each decimal property and its string twin
    /// read and write the same backing field, so a value set through either one is always seen by
    /// the other.
    /// </summary>
    public class RZiSPor_G_I_B {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAAsString. It starts at 0m, so an object nobody fills writes
        /// 0.00 for KwotaA.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Stays null until assigned. XmlSerializer leaves a null element reference out of the
        /// output, so G_I_B_1 is then absent from the written XML.
        /// </summary>
        private DefTypSprFin.KwotyPozycji rZiSPor_G_I_B_1Field;
        
        /// <summary>
        /// Custom attribute whose format and namespace arguments repeat the ones hard-coded in
        /// KwotaAAsString. Changing one without the other leaves the two out of step.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// This string property, not the decimal, carries the KwotaA element name and namespace for
        /// XmlSerializer. The element name is given explicitly, so renaming this property does not
        /// change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // The format "0.00" always gives exactly two decimals and no group separators. The
                // invariant culture uses a period whatever the thread culture is. For example,
                // 1234.5m is written as 1234.50 and -7m as -7.00. A value such as 2.346m is
                // written as 2.35 while the field keeps 2.346, so a write-then-read round trip
                // drops the extra digit.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // Parsing uses the invariant culture, so text written by the getter reads back the
                // same on any machine. If parsing fails, for instance on null or on text like abc,
                // the assignment is skipped. KwotaA then keeps its previous value, which is 0 on a
                // freshly created object.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        /// <summary>
        /// Same pairing as KwotaAAsString, but for the KwotaB element. KwotaB has no
        /// ShouldSerialize method here, so its element is written even when the value is zero, as
        /// 0.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // A failed parse leaves KwotaB unchanged rather than resetting it to zero.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// Marked skippable at zero as well as string-formatted. ShouldSerializeKwotaB1AsString
        /// applies the same zero test on the XmlSerializer side.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        /// <summary>
        /// The getter formats zero as 0.00 like the other amounts. Whether the element is written
        /// at all is decided separately, by ShouldSerializeKwotaB1AsString.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // When the KwotaB1 element is missing from the input, this setter is never called
                // and KwotaB1 stays 0m, matching what the writer would have omitted.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        /// <summary>
        /// Unlike the amount elements, this attribute gives only an element name with no namespace
        /// of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_B_1")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_I_B_1 {
            get {
                return this.rZiSPor_G_I_B_1Field;
            }
            set {
                this.rZiSPor_G_I_B_1Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus KwotaB1AsString, and
        /// omits the KwotaB1 element when it returns false. Both 0m and 0.00m compare equal to zero
        /// and are left out. 0.001m is nonzero, so it is written, and it appears as 0.00. Renaming
        /// either the method or the property breaks the link silently.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Top of one tree with seven child elements named A to G. D and F are
    /// DefTypSprFin.KwotyPozycji leaves; A, B, C, E and G are classes defined further on. Every
    /// child is a reference that is null until set, and null children are left out of the written
    /// XML.
    /// </summary>
    public class PrzeplywyBezp {
        
        private PrzeplywyBezp_A przeplywyBezp_AField;
        
        private PrzeplywyBezp_B przeplywyBezp_BField;
        
        private PrzeplywyBezp_C przeplywyBezp_CField;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_DField;
        
        private PrzeplywyBezp_E przeplywyBezp_EField;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_FField;
        
        private PrzeplywyBezp_G przeplywyBezp_GField;
        
        /// <summary>
        /// The element name is the single letter A rather than the property name. Editing this
        /// string changes the XML, while renaming the property does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public PrzeplywyBezp_A PrzeplywyBezp_A {
            get {
                return this.przeplywyBezp_AField;
            }
            set {
                this.przeplywyBezp_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B")]
        public PrzeplywyBezp_B PrzeplywyBezp_B {
            get {
                return this.przeplywyBezp_BField;
            }
            set {
                this.przeplywyBezp_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C")]
        public PrzeplywyBezp_C PrzeplywyBezp_C {
            get {
                return this.przeplywyBezp_CField;
            }
            set {
                this.przeplywyBezp_CField = value;
            }
        }
        
        /// <summary>
        /// D is a leaf item that sits directly between the composite C and E branches.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_D {
            get {
                return this.przeplywyBezp_DField;
            }
            set {
                this.przeplywyBezp_DField = value;
            }
        }
        
        /// <summary>
        /// E is a composite that carries its own three amounts plus one leaf; see PrzeplywyBezp_E.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E")]
        public PrzeplywyBezp_E PrzeplywyBezp_E {
            get {
                return this.przeplywyBezp_EField;
            }
            set {
                this.przeplywyBezp_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("F")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_F {
            get {
                return this.przeplywyBezp_FField;
            }
            set {
                this.przeplywyBezp_FField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("G")]
        public PrzeplywyBezp_G PrzeplywyBezp_G {
            get {
                return this.przeplywyBezp_GField;
            }
            set {
                this.przeplywyBezp_GField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same element names, A to G, as PrzeplywyBezp. Its A, B, C, E and G children use the
    /// PrzeplywyPosr_ types, so the two trees share only the DefTypSprFin.KwotyPozycji type used
    /// for D and F. The two are told apart in XML only by the element that contains them.
    /// </summary>
    public class PrzeplywyPosr {
        
        private PrzeplywyPosr_A przeplywyPosr_AField;
        
        private PrzeplywyPosr_B przeplywyPosr_BField;
        
        private PrzeplywyPosr_C przeplywyPosr_CField;
        
        private DefTypSprFin.KwotyPozycji przeplywyPosr_DField;
        
        private PrzeplywyPosr_E przeplywyPosr_EField;
        
        private DefTypSprFin.KwotyPozycji przeplywyPosr_FField;
        
        private PrzeplywyPosr_G przeplywyPosr_GField;
        
        /// <summary>
        /// Element A here has the same name as in PrzeplywyBezp but maps to PrzeplywyPosr_A, a
        /// different class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public PrzeplywyPosr_A PrzeplywyPosr_A {
            get {
                return this.przeplywyPosr_AField;
            }
            set {
                this.przeplywyPosr_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B")]
        public PrzeplywyPosr_B PrzeplywyPosr_B {
            get {
                return this.przeplywyPosr_BField;
            }
            set {
                this.przeplywyPosr_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C")]
        public PrzeplywyPosr_C PrzeplywyPosr_C {
            get {
                return this.przeplywyPosr_CField;
            }
            set {
                this.przeplywyPosr_CField = value;
            }
        }
        
        /// <summary>
        /// D and F are the leaves shared in type with PrzeplywyBezp.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_D {
            get {
                return this.przeplywyPosr_DField;
            }
            set {
                this.przeplywyPosr_DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("E")]
        public PrzeplywyPosr_E PrzeplywyPosr_E {
            get {
                return this.przeplywyPosr_EField;
            }
            set {
                this.przeplywyPosr_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("F")]
        public DefTypSprFin.KwotyPozycji PrzeplywyPosr_F {
            get {
                return this.przeplywyPosr_FField;
            }
            set {
                this.przeplywyPosr_FField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("G")]
        public PrzeplywyPosr_G PrzeplywyPosr_G {
            get {
                return this.przeplywyPosr_GField;
            }
            set {
                this.przeplywyPosr_GField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups two nested classes, A_I and A_II, with one leaf, A_III. It holds no amounts of its
    /// own, unlike the two classes it contains.
    /// </summary>
    public class PrzeplywyBezp_A {
        
        /// <summary>
        /// Null until assigned. When null, the A_I element and everything under it are left out of
        /// the output.
        /// </summary>
        private PrzeplywyBezp_A_I przeplywyBezp_A_IField;
        
        private PrzeplywyBezp_A_II przeplywyBezp_A_IIField;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_IIIField;
        
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public PrzeplywyBezp_A_I PrzeplywyBezp_A_I {
            get {
                return this.przeplywyBezp_A_IField;
            }
            set {
                this.przeplywyBezp_A_IField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public PrzeplywyBezp_A_II PrzeplywyBezp_A_II {
            get {
                return this.przeplywyBezp_A_IIField;
            }
            set {
                this.przeplywyBezp_A_IIField = value;
            }
        }
        
        /// <summary>
        /// A_III is a plain DefTypSprFin.KwotyPozycji leaf, not a further class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_III {
            get {
                return this.przeplywyBezp_A_IIIField;
            }
            set {
                this.przeplywyBezp_A_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as PrzeplywyBezp_A: two nested classes, B_I and B_II, and one leaf, B_III, with
    /// no amounts of its own.
    /// </summary>
    public class PrzeplywyBezp_B {
        
        private PrzeplywyBezp_B_I przeplywyBezp_B_IField;
        
        private PrzeplywyBezp_B_II przeplywyBezp_B_IIField;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_IIIField;
        
        /// <summary>
        /// Element names here are prefixed with B_, so they cannot be confused with the A_ elements
        /// under the sibling branch.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public PrzeplywyBezp_B_I PrzeplywyBezp_B_I {
            get {
                return this.przeplywyBezp_B_IField;
            }
            set {
                this.przeplywyBezp_B_IField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public PrzeplywyBezp_B_II PrzeplywyBezp_B_II {
            get {
                return this.przeplywyBezp_B_IIField;
            }
            set {
                this.przeplywyBezp_B_IIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_III {
            get {
                return this.przeplywyBezp_B_IIIField;
            }
            set {
                this.przeplywyBezp_B_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Same three-part layout as the A and B branches, with nested C_I and C_II and leaf C_III. The
    /// C_I and C_II types are not among the classes in this file's text.
    /// </summary>
    public class PrzeplywyBezp_C {
        
        private PrzeplywyBezp_C_I przeplywyBezp_C_IField;
        
        private PrzeplywyBezp_C_II przeplywyBezp_C_IIField;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_C_IIIField;
        
        [System.Xml.Serialization.XmlElementAttribute("C_I")]
        public PrzeplywyBezp_C_I PrzeplywyBezp_C_I {
            get {
                return this.przeplywyBezp_C_IField;
            }
            set {
                this.przeplywyBezp_C_IField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II")]
        public PrzeplywyBezp_C_II PrzeplywyBezp_C_II {
            get {
                return this.przeplywyBezp_C_IIField;
            }
            set {
                this.przeplywyBezp_C_IIField = value;
            }
        }
        
        /// <summary>
        /// C_III is the only leaf directly under C.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_III")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_III {
            get {
                return this.przeplywyBezp_C_IIIField;
            }
            set {
                this.przeplywyBezp_C_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries the same three amounts as RZiSPor_G_I_B, with the same string pairing and zero rule,
    /// plus one leaf.
    /// </summary>
    public class PrzeplywyBezp_E {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAAsString, with a default of 0m.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_E_IField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// Writes the amount as invariant text with two decimals; for example, 50m becomes 50.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // Text that fails to parse leaves KwotaA as it was.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Negative amounts keep their sign: -3.1m becomes -3.10.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// Skippable at zero; ShouldSerializeKwotaB1AsString enforces this for XmlSerializer.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // A parse failure skips the assignment, so KwotaB1 keeps its earlier value.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        /// <summary>
        /// The element is written as E_1, with the digit one, although the property name ends in
        /// _E_I. Code that locates the element by name must use E_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_E_I {
            get {
                return this.przeplywyBezp_E_IField;
            }
            set {
                this.przeplywyBezp_E_IField = value;
            }
        }
        
        /// <summary>
        /// Returns false only when KwotaB1 equals zero, so XmlSerializer then omits the KwotaB1
        /// element. With KwotaB1 = 5m it returns true, and KwotaB1 is written as 5.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Same shape as PrzeplywyBezp_E: three amounts and one leaf, here under element G.
    /// </summary>
    public class PrzeplywyBezp_G {
        
        /// <summary>
        /// Backing field shared by KwotaA and its string twin.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_G_IField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// Fixed two-decimal invariant output; 0.5m becomes 0.50 and 1000000m becomes 1000000.00,
        /// with no separators.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // Only a successful parse updates KwotaA.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        /// <summary>
        /// KwotaB is always written, including at zero, because this class has no ShouldSerialize
        /// method for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// The zero skip is repeated here and in ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            // Zero formats as 0.00, but ShouldSerializeKwotaB1AsString keeps that text from being
            // written.
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        /// <summary>
        /// Element name G_1 uses the digit one, while the property name ends in _G_I.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_G_I {
            get {
                return this.przeplywyBezp_G_IField;
            }
            set {
                this.przeplywyBezp_G_IField = value;
            }
        }
        
        /// <summary>
        /// A value of -0.01m is nonzero, so the KwotaB1 element is written as -0.01.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Carries the three amounts and two leaf items, A_I_1 and A_I_2.
    /// </summary>
    public class PrzeplywyBezp_A_I {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAAsString, starting at 0m.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_I_1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_I_2Field;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// Output is fixed at two decimals in the invariant culture, independent of thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // A failed parse leaves the previous KwotaA in place.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            // KwotaB is written in every case, including 0.00 at zero.
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// Paired with ShouldSerializeKwotaB1AsString for the zero skip.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // A parse failure leaves KwotaB1 unchanged.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        /// <summary>
        /// A_I_1 and A_I_2 are separate leaves. Each is omitted from the output while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_I_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_I_1 {
            get {
                return this.przeplywyBezp_A_I_1Field;
            }
            set {
                this.przeplywyBezp_A_I_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_I_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_I_2 {
            get {
                return this.przeplywyBezp_A_I_2Field;
            }
            set {
                this.przeplywyBezp_A_I_2Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer omits KwotaB1 when this method returns false, which happens exactly when
        /// KwotaB1 is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Carries the three amounts and five leaf items, A_II_1 to A_II_5. Every one of the five is
    /// optional in output, since a null leaf is not written.
    /// </summary>
    public class PrzeplywyBezp_A_II {
        
        /// <summary>
        /// Backing field shared by KwotaA and its string twin.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_II_1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_II_2Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_II_3Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_II_4Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_A_II_5Field;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// Two-decimal invariant text; 12.3456m is written as 12.35 while the field keeps 12.3456.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // Only a successful parse writes KwotaA.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            // KwotaB has no zero skip and is always written.
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// Zero skip handled through ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // On failure the earlier KwotaB1 stays.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        /// <summary>
        /// First of five leaf elements, A_II_1 to A_II_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_II_1 {
            get {
                return this.przeplywyBezp_A_II_1Field;
            }
            set {
                this.przeplywyBezp_A_II_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_II_2 {
            get {
                return this.przeplywyBezp_A_II_2Field;
            }
            set {
                this.przeplywyBezp_A_II_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_3")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_II_3 {
            get {
                return this.przeplywyBezp_A_II_3Field;
            }
            set {
                this.przeplywyBezp_A_II_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_II_4 {
            get {
                return this.przeplywyBezp_A_II_4Field;
            }
            set {
                this.przeplywyBezp_A_II_4Field = value;
            }
        }
        
        /// <summary>
        /// Last leaf; like the others, it is null until assigned and omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_5")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_II_5 {
            get {
                return this.przeplywyBezp_A_II_5Field;
            }
            set {
                this.przeplywyBezp_A_II_5Field = value;
            }
        }
        
        /// <summary>
        /// At zero this returns false and the KwotaB1 element is skipped.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Carries the three amounts and four children. B_I_3 is a nested class of type
    /// PrzeplywyBezp_B_I_3, while B_I_1, B_I_2 and B_I_4 are DefTypSprFin.KwotyPozycji leaves.
    /// </summary>
    public class PrzeplywyBezp_B_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_I_1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_I_2Field;
        
        /// <summary>
        /// This is the one child here that is a further class rather than a leaf item.
        /// </summary>
        private PrzeplywyBezp_B_I_3 przeplywyBezp_B_I_3Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_I_4Field;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// Writes KwotaA as two-decimal invariant text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // If parsing fails, KwotaA is not touched.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Always written, with zero shown as 0.00.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// Zero skip mirrored by ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // A parse failure leaves KwotaB1 as it was.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_1 {
            get {
                return this.przeplywyBezp_B_I_1Field;
            }
            set {
                this.przeplywyBezp_B_I_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_2 {
            get {
                return this.przeplywyBezp_B_I_2Field;
            }
            set {
                this.przeplywyBezp_B_I_2Field = value;
            }
        }
        
        /// <summary>
        /// The element name B_I_3 maps to the PrzeplywyBezp_B_I_3 class, not to a KwotyPozycji
        /// leaf.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3")]
        public PrzeplywyBezp_B_I_3 PrzeplywyBezp_B_I_3 {
            get {
                return this.przeplywyBezp_B_I_3Field;
            }
            set {
                this.przeplywyBezp_B_I_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_4 {
            get {
                return this.przeplywyBezp_B_I_4Field;
            }
            set {
                this.przeplywyBezp_B_I_4Field = value;
            }
        }
        
        /// <summary>
        /// Returns true for any nonzero KwotaB1, so KwotaB1 is written only in that case.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Mirrors PrzeplywyBezp_B_I: the three amounts, leaves B_II_1, B_II_2 and B_II_4, and a nested
    /// class of type PrzeplywyBezp_B_II_3.
    /// </summary>
    public class PrzeplywyBezp_B_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_II_1Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_II_2Field;
        
        /// <summary>
        /// The only child of this class that is a further class rather than a leaf.
        /// </summary>
        private PrzeplywyBezp_B_II_3 przeplywyBezp_B_II_3Field;
        
        private DefTypSprFin.KwotyPozycji przeplywyBezp_B_II_4Field;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// KwotaA is written as two-decimal invariant text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // Only a successful parse updates KwotaA.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaA = t;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Written even at zero, as 0.00.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB = t;
                }
            }
        }
        
        /// <summary>
        /// Zero skip enforced by ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal t;
                // A failed parse keeps the old KwotaB1.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out t) == true)) {
                    this.KwotaB1 = t;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_1")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_1 {
            get {
                return this.przeplywyBezp_B_II_1Field;
            }
            set {
                this.przeplywyBezp_B_II_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_2")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_2 {
            get {
                return this.przeplywyBezp_B_II_2Field;
            }
            set {
                this.przeplywyBezp_B_II_2Field = value;
            }
        }
        
        /// <summary>
        /// The element name B_II_3 maps to the PrzeplywyBezp_B_II_3 class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3")]
        public PrzeplywyBezp_B_II_3 PrzeplywyBezp_B_II_3 {
            get {
                return this.przeplywyBezp_B_II_3Field;
            }
            set {
                this.przeplywyBezp_B_II_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_4")]
        public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_4 {
            get {
                return this.przeplywyBezp_B_II_4Field;
            }
            set {
                this.przeplywyBezp_B_II_4Field = value;
            }
        }
        
        /// <summary>
        /// KwotaB1 is omitted when zero and written otherwise, e.g. 2m is written as 2.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return KwotaB1 != 0m;
        }
    }
}
