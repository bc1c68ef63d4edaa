/*
 * Defines the System.Xml.Serialization object model for a nested tree of amount items with two
 * branches, RZiSKalk and RZiSPor, that JednostkaInnaRZiS holds side by side. Each branch is a
 * plain container whose properties map one to one onto child elements, and each item is either a
 * bare TKwotyPozycji (a leaf) or a class derived from it that adds further child elements. Reading
 * walks this tree top down: the serializer matches each element name within its parent and builds
 * the declared type for that property. Writing walks the same tree, and any property left null is
 * omitted. Both branch properties may be set or null at once, since nothing here requires exactly
 * one.
 */
namespace XMLSprFinJIN
{
    using System.Xml.Serialization;


    /// <summary>
    /// XSD Type: JednostkaInnaRZiS
    /// </summary>
    public class JednostkaInnaRZiS
    {
        
        /// <summary>
        /// Only the two properties in this class name an XML namespace. The string is split into
        /// two literals that are joined at compile time, so it stays a constant, as an attribute
        /// argument must. Elements further down the tree give no Namespace of their own, so the
        /// serializer's defaults decide theirs. If a document uses a different namespace here, the
        /// serializer does not match the element, and this property stays null after reading.
        /// </summary>
        [XmlElement("RZiSKalk", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktur" +
            "y/")]
        public RZiSKalk RZiSKalk { get; set; }
        
        /// <summary>
        /// This branch shares the namespace string above. When the property is null, no RZiSPor
        /// element is written, and a document without that element leaves the property null.
        /// </summary>
        [XmlElement("RZiSPor", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktur" +
            "y/")]
        public RZiSPor RZiSPor { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk
    /// </summary>
    public class RZiSKalk
    {
        
        /// <summary>
        /// In this class and the others, only the text in XmlElement reaches the XML, and the
        /// property name does not. Renaming a property such as RZiSKalk_A leaves documents
        /// unchanged, but editing the quoted name breaks reading of existing files. This class has
        /// fifteen items, A to O. Items with sub-items, such as A, use a derived class, and the
        /// rest use TKwotyPozycji directly.
        /// </summary>
        [XmlElement("A")]
        public RZiSKalk_A RZiSKalk_A { get; set; }
        
        [XmlElement("B")]
        public RZiSKalk_B RZiSKalk_B { get; set; }
        
        /// <summary>
        /// C is a bare TKwotyPozycji, so it can carry only what the base type serializes and has no
        /// child elements. Giving it sub-items means introducing a derived class like RZiSKalk_A
        /// and changing this property's type.
        /// </summary>
        [XmlElement("C")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_C { get; set; }
        
        [XmlElement("D")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_D { get; set; }
        
        [XmlElement("E")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_E { get; set; }
        
        [XmlElement("F")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_F { get; set; }
        
        /// <summary>
        /// G and H are derived types whose children are all leaves, while J and K below nest one or
        /// two levels deeper.
        /// </summary>
        [XmlElement("G")]
        public RZiSKalk_G RZiSKalk_G { get; set; }
        
        [XmlElement("H")]
        public RZiSKalk_H RZiSKalk_H { get; set; }
        
        [XmlElement("I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_I { get; set; }
        
        [XmlElement("J")]
        public RZiSKalk_J RZiSKalk_J { get; set; }
        
        [XmlElement("K")]
        public RZiSKalk_K RZiSKalk_K { get; set; }
        
        [XmlElement("L")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_L { get; set; }
        
        [XmlElement("M")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_M { get; set; }
        
        [XmlElement("N")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_N { get; set; }
        
        [XmlElement("O")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_O { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.A
    /// </summary>
    public class RZiSKalk_A : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// Because RZiSKalk_A derives from TKwotyPozycji, the A element carries the base type's own
        /// serialized amounts plus these three optional children. The serializer emits inherited
        /// members ahead of the ones declared here. A_J is declared before A_I and A_II, and with
        /// no Order given the serializer follows member order, so moving this property moves A_J in
        /// the output.
        /// </summary>
        [XmlElement("A_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_A_J { get; set; }
        
        [XmlElement("A_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_A_I { get; set; }
        
        [XmlElement("A_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_A_II { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.B
    /// </summary>
    public class RZiSKalk_B : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// These child names repeat A's pattern with a B prefix. Element names only need to be
        /// unique within their parent, so B_J and A_J would not clash even without the prefix.
        /// </summary>
        [XmlElement("B_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_B_J { get; set; }
        
        [XmlElement("B_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_B_I { get; set; }
        
        [XmlElement("B_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_B_II { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.G
    /// </summary>
    public class RZiSKalk_G : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// Unlike A and B, G has no "_J" child, only four numbered leaves, G_I to G_IV.
        /// </summary>
        [XmlElement("G_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_G_I { get; set; }
        
        [XmlElement("G_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_G_II { get; set; }
        
        [XmlElement("G_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_G_III { get; set; }
        
        [XmlElement("G_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_G_IV { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.H
    /// </summary>
    public class RZiSKalk_H : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// H has three leaf children, and any of them may be null and is then omitted from the
        /// output.
        /// </summary>
        [XmlElement("H_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_H_I { get; set; }
        
        [XmlElement("H_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_H_II { get; set; }
        
        [XmlElement("H_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_H_III { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.J
    /// </summary>
    public class RZiSKalk_J : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// J mixes shapes: J_I to J_III are derived classes with their own children, while J_IV and
        /// J_V are leaves. The longest path in this branch runs through here: RZiSKalk, J, J_I,
        /// J_I_A, J_I_A_1.
        /// </summary>
        [XmlElement("J_I")]
        public RZiSKalk_J_I RZiSKalk_J_I { get; set; }
        
        [XmlElement("J_II")]
        public RZiSKalk_J_II RZiSKalk_J_II { get; set; }
        
        [XmlElement("J_III")]
        public RZiSKalk_J_III RZiSKalk_J_III { get; set; }
        
        [XmlElement("J_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_J_IV { get; set; }
        
        [XmlElement("J_V")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_J_V { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.K
    /// </summary>
    public class RZiSKalk_K : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// K follows the same split as J, with two nested items, K_I and K_II, and two leaves,
        /// K_III and K_IV.
        /// </summary>
        [XmlElement("K_I")]
        public RZiSKalk_K_I RZiSKalk_K_I { get; set; }
        
        [XmlElement("K_II")]
        public RZiSKalk_K_II RZiSKalk_K_II { get; set; }
        
        [XmlElement("K_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_K_III { get; set; }
        
        [XmlElement("K_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_K_IV { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.J_I
    /// </summary>
    public class RZiSKalk_J_I : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// Both children of J_I are derived types, which makes J_I the only item in RZiSKalk whose
        /// children nest again.
        /// </summary>
        [XmlElement("J_I_A")]
        public RZiSKalk_J_I_A RZiSKalk_J_I_A { get; set; }
        
        [XmlElement("J_I_B")]
        public RZiSKalk_J_I_B RZiSKalk_J_I_B { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.J_II
    /// </summary>
    public class RZiSKalk_J_II : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// J_II has a single child. A J_II element without J_II_J still deserializes, and this
        /// property is then null.
        /// </summary>
        [XmlElement("J_II_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_J_II_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.J_III
    /// </summary>
    public class RZiSKalk_J_III : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// This has the same single-child shape as J_II, and the "_J" suffix is used here as in A_J
        /// and B_J.
        /// </summary>
        [XmlElement("J_III_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_J_III_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.J_I.A
    /// </summary>
    public class RZiSKalk_J_I_A : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// J_I_A_1 is a leaf at the fourth level below RZiSKalk. Its name repeats the full path
        /// prefix, which keeps it unique across the whole tree, though uniqueness is only needed
        /// within J_I_A.
        /// </summary>
        [XmlElement("J_I_A_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_J_I_A_1 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.J_I.B
    /// </summary>
    public class RZiSKalk_J_I_B : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// This mirrors J_I_A: one leaf child, with the name carrying the full path.
        /// </summary>
        [XmlElement("J_I_B_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_J_I_B_1 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.K_I
    /// </summary>
    public class RZiSKalk_K_I : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// K_I has a single "_J" leaf, the same shape as J_II and J_III.
        /// </summary>
        [XmlElement("K_I_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_K_I_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSKalk.K_II
    /// </summary>
    public class RZiSKalk_K_II : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// K_II has the same shape as K_I, and a missing K_II_J element leaves this null.
        /// </summary>
        [XmlElement("K_II_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSKalk_K_II_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor
    /// </summary>
    public class RZiSPor
    {
        
        /// <summary>
        /// RZiSPor has twelve items, A to L, reusing the same single-letter element names as
        /// RZiSKalk with different types and children. Only the parent decides whether an "A"
        /// element is read into RZiSKalk_A or RZiSPor_A.
        /// </summary>
        [XmlElement("A")]
        public RZiSPor_A RZiSPor_A { get; set; }
        
        [XmlElement("B")]
        public RZiSPor_B RZiSPor_B { get; set; }
        
        [XmlElement("C")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_C { get; set; }
        
        /// <summary>
        /// D and E are derived types here, while in RZiSKalk they are bare leaves. Documents with
        /// children under D or E therefore fit only this branch.
        /// </summary>
        [XmlElement("D")]
        public RZiSPor_D RZiSPor_D { get; set; }
        
        [XmlElement("E")]
        public RZiSPor_E RZiSPor_E { get; set; }
        
        [XmlElement("F")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_F { get; set; }
        
        [XmlElement("G")]
        public RZiSPor_G RZiSPor_G { get; set; }
        
        [XmlElement("H")]
        public RZiSPor_H RZiSPor_H { get; set; }
        
        [XmlElement("I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_I { get; set; }
        
        [XmlElement("J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_J { get; set; }
        
        [XmlElement("K")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_K { get; set; }
        
        [XmlElement("L")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_L { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.A
    /// </summary>
    public class RZiSPor_A : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// Here A has five leaf children, including A_III and A_IV, which RZiSKalk_A lacks, and A_J
        /// again comes first.
        /// </summary>
        [XmlElement("A_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_A_J { get; set; }
        
        [XmlElement("A_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_A_I { get; set; }
        
        [XmlElement("A_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_A_II { get; set; }
        
        [XmlElement("A_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_A_III { get; set; }
        
        [XmlElement("A_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_A_IV { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.B
    /// </summary>
    public class RZiSPor_B : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// B has eight children. Only B_IV and B_VI are derived types with children of their own,
        /// and the rest are leaves.
        /// </summary>
        [XmlElement("B_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_I { get; set; }
        
        [XmlElement("B_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_II { get; set; }
        
        [XmlElement("B_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_III { get; set; }
        
        [XmlElement("B_IV")]
        public RZiSPor_B_IV RZiSPor_B_IV { get; set; }
        
        [XmlElement("B_V")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_V { get; set; }
        
        [XmlElement("B_VI")]
        public RZiSPor_B_VI RZiSPor_B_VI { get; set; }
        
        [XmlElement("B_VII")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_VII { get; set; }
        
        [XmlElement("B_VIII")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_VIII { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.D
    /// </summary>
    public class RZiSPor_D : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// D's four children are all leaves, so nothing in this subtree nests deeper.
        /// </summary>
        [XmlElement("D_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_D_I { get; set; }
        
        [XmlElement("D_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_D_II { get; set; }
        
        [XmlElement("D_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_D_III { get; set; }
        
        [XmlElement("D_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_D_IV { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.E
    /// </summary>
    public class RZiSPor_E : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// E has three leaf children, the same shape as RZiSKalk_H.
        /// </summary>
        [XmlElement("E_I")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_E_I { get; set; }
        
        [XmlElement("E_II")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_E_II { get; set; }
        
        [XmlElement("E_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_E_III { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.G
    /// </summary>
    public class RZiSPor_G : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// G follows the same shape as RZiSKalk_J: three nested items followed by two leaves. The
        /// longest path in RZiSPor passes through here: RZiSPor, G, G_I, G_I_A, G_I_A_1.
        /// </summary>
        [XmlElement("G_I")]
        public RZiSPor_G_I RZiSPor_G_I { get; set; }
        
        [XmlElement("G_II")]
        public RZiSPor_G_II RZiSPor_G_II { get; set; }
        
        [XmlElement("G_III")]
        public RZiSPor_G_III RZiSPor_G_III { get; set; }
        
        [XmlElement("G_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_G_IV { get; set; }
        
        [XmlElement("G_V")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_G_V { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.H
    /// </summary>
    public class RZiSPor_H : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// H follows the same shape as RZiSKalk_K: two nested items, H_I and H_II, and two leaves,
        /// H_III and H_IV.
        /// </summary>
        [XmlElement("H_I")]
        public RZiSPor_H_I RZiSPor_H_I { get; set; }
        
        [XmlElement("H_II")]
        public RZiSPor_H_II RZiSPor_H_II { get; set; }
        
        [XmlElement("H_III")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_H_III { get; set; }
        
        [XmlElement("H_IV")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_H_IV { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.B.IV
    /// </summary>
    public class RZiSPor_B_IV : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// B_IV has a single child, and the "_1" suffix is used for numbered sub-items, unlike the
        /// "_J" children elsewhere.
        /// </summary>
        [XmlElement("B_IV_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_IV_1 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.B.VI
    /// </summary>
    public class RZiSPor_B_VI : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// This has the same shape as B_IV, and a B_VI element with no B_VI_1 leaves this null.
        /// </summary>
        [XmlElement("B_VI_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_B_VI_1 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.G.I
    /// </summary>
    public class RZiSPor_G_I : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// Both children of G_I are derived types, so G_I is the only item in RZiSPor whose
        /// children nest again.
        /// </summary>
        [XmlElement("G_I_A")]
        public RZiSPor_G_I_A RZiSPor_G_I_A { get; set; }
        
        [XmlElement("G_I_B")]
        public RZiSPor_G_I_B RZiSPor_G_I_B { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.G.II
    /// </summary>
    public class RZiSPor_G_II : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// G_II has a single "_J" leaf.
        /// </summary>
        [XmlElement("G_II_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_G_II_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.H.I
    /// </summary>
    public class RZiSPor_H_I : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// H_I has one leaf child, with the same shape as RZiSKalk_K_I.
        /// </summary>
        [XmlElement("H_I_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_H_I_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.H.II
    /// </summary>
    public class RZiSPor_H_II : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// H_II has the same shape as H_I.
        /// </summary>
        [XmlElement("H_II_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_H_II_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.G.III
    /// </summary>
    public class RZiSPor_G_III : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// This class is declared after the H classes, but class order in the file has no effect,
        /// because only property types link classes into the tree.
        /// </summary>
        [XmlElement("G_III_J")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_G_III_J { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.G.I.A
    /// </summary>
    public class RZiSPor_G_I_A : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// G_I_A_1 is a fourth-level leaf, the counterpart of RZiSKalk_J_I_A_1.
        /// </summary>
        [XmlElement("G_I_A_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_G_I_A_1 { get; set; }
    }
    
    /// <summary>
    /// XSD Type: RZiSPor.G.I.B
    /// </summary>
    public class RZiSPor_G_I_B : XMLStrukturyDanychSprFin.TKwotyPozycji
    {
        
        /// <summary>
        /// This is the last leaf of the RZiSPor tree, with the same shape as G_I_A_1.
        /// </summary>
        [XmlElement("G_I_B_1")]
        public XMLStrukturyDanychSprFin.TKwotyPozycji RZiSPor_G_I_B_1 { get; set; }
    }
}
