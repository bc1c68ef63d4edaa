using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJM
{
    // Wariant porównawczy (pozycje bazowe używają TKwotyPozycji)
    public class RZiSPor
    {
        /// <summary>
        /// A null position is left out of the XML, so a statement sets only the positions it
        /// reports.
        /// </summary>
        public RZiSPor_A A { get; set; }
        public RZiSPor_B B { get; set; }
        public TKwotyPozycji C { get; set; }
        public RZiSPor_D D { get; set; }
        public RZiSPor_E E { get; set; }
        public RZiSPor_F F { get; set; }
        public RZiSPor_G G { get; set; }
        public TKwotyPozycji H { get; set; }
        public TKwotyPozycji I { get; set; }
        public TKwotyPozycji J { get; set; }
    }

    public class RZiSPor_A : TKwotyPozycji
    {
        [XmlElement("A_I")]
        public TKwotyPozycji A_I { get; set; }
        [XmlElement("A_II")]
        public TKwotyPozycji A_II { get; set; }
        [XmlElement("A_III")]
        public TKwotyPozycji A_III { get; set; }
    }

    /// <summary>
    /// Position B has four leaf sub-items and two, B_V and B_VI, that each nest one more position.
    /// </summary>
    public class RZiSPor_B : TKwotyPozycji
    {
        [XmlElement("B_I")]
        public TKwotyPozycji B_I { get; set; }
        [XmlElement("B_II")]
        public TKwotyPozycji B_II { get; set; }
        [XmlElement("B_III")]
        public TKwotyPozycji B_III { get; set; }
        [XmlElement("B_IV")]
        public TKwotyPozycji B_IV { get; set; }
        [XmlElement("B_V")]
        public RZiSPor_B_V B_V { get; set; }
        [XmlElement("B_VI")]
        public RZiSPor_B_VI B_VI { get; set; }
    }

    public class RZiSPor_B_V : TKwotyPozycji
    {
        [XmlElement("B_V_1")]
        public TKwotyPozycji B_V_1 { get; set; }
    }

    public class RZiSPor_B_VI : TKwotyPozycji
    {
        [XmlElement("B_VI_1")]
        public TKwotyPozycji B_VI_1 { get; set; }
    }

    /// <summary>
    /// D and E each hold one sub-position, D_1 and E_1, alongside their own amounts.
    /// </summary>
    public class RZiSPor_D : TKwotyPozycji
    {
        [XmlElement("D_1")]
        public TKwotyPozycji D_1 { get; set; }
    }

    public class RZiSPor_E : TKwotyPozycji
    {
        [XmlElement("E_1")]
        public TKwotyPozycji E_1 { get; set; }
    }

    /// <summary>
    /// F has the same shape as RZiSKalk_H: three sub-items with one nested position each, and the
    /// leaf F_IV.
    /// </summary>
    public class RZiSPor_F : TKwotyPozycji
    {
        [XmlElement("F_I")]
        public RZiSPor_F_I F_I { get; set; }
        [XmlElement("F_II")]
        public RZiSPor_F_II F_II { get; set; }
        [XmlElement("F_III")]
        public RZiSPor_F_III F_III { get; set; }
        [XmlElement("F_IV")]
        public TKwotyPozycji F_IV { get; set; }
    }

    public class RZiSPor_F_I : TKwotyPozycji
    {
        [XmlElement("F_I_1")]
        public TKwotyPozycji F_I_1 { get; set; }
    }

    public class RZiSPor_F_II : TKwotyPozycji
    {
        [XmlElement("F_II_1")]
        public TKwotyPozycji F_II_1 { get; set; }
    }

    public class RZiSPor_F_III : TKwotyPozycji
    {
        [XmlElement("F_III_1")]
        public TKwotyPozycji F_III_1 { get; set; }
    }

    /// <summary>
    /// G has the same shape as RZiSKalk_I: G_I and G_II nest one position each, and G_III is a
    /// leaf.
    /// </summary>
    public class RZiSPor_G : TKwotyPozycji
    {
        [XmlElement("G_I")]
        public RZiSPor_G_I G_I { get; set; }
        [XmlElement("G_II")]
        public RZiSPor_G_II G_II { get; set; }
        [XmlElement("G_III")]
        public TKwotyPozycji G_III { get; set; }
    }

    public class RZiSPor_G_I : TKwotyPozycji
    {
        [XmlElement("G_I_1")]
        public TKwotyPozycji G_I_1 { get; set; }
    }

    public class RZiSPor_G_II : TKwotyPozycji
    {
        [XmlElement("G_II_1")]
        public TKwotyPozycji G_II_1 { get; set; }
    }
}
