/*
 * Models the balance sheet of a JednostkaMala report as a tree of nested positions for
 * XmlSerializer. Each node class derives from TKwotyPozycji and adds its sub-positions as
 * properties, while leaf positions are plain TKwotyPozycji. The inner properties have no
 * XmlElement, so each element takes the property name, and null positions are left out.
 */
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJM
{
    public class BilansJM
    {
        /// <summary>
        /// The element is named Aktywa after the property, although its type is AktywaJM. Only
        /// these two top-level elements set the JednostkaMala structures namespace explicitly.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/")]
        public AktywaJM Aktywa { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/")]
        public PasywaJM Pasywa { get; set; }
    }

    /// <summary>
    /// Top of the asset side: it has its own amounts from TKwotyPozycji and sections A to D below
    /// it, of which only A and B nest further.
    /// </summary>
    public class AktywaJM : TKwotyPozycji
    {
        public Aktywa_A Aktywa_A { get; set; }
        public Aktywa_B Aktywa_B { get; set; }
        public TKwotyPozycji Aktywa_C { get; set; }
        public TKwotyPozycji Aktywa_D { get; set; }
    }

    public class Aktywa_A : TKwotyPozycji
    {
        public TKwotyPozycji Aktywa_A_I { get; set; }
        public Aktywa_A_II Aktywa_A_II { get; set; }
        public TKwotyPozycji Aktywa_A_III { get; set; }
        public Aktywa_A_IV Aktywa_A_IV { get; set; }
        public TKwotyPozycji Aktywa_A_V { get; set; }
    }

    public class Aktywa_A_II : TKwotyPozycji
    {
        public TKwotyPozycji Aktywa_A_II_1 { get; set; }
        public TKwotyPozycji Aktywa_A_II_2 { get; set; }
    }

    public class Aktywa_A_IV : TKwotyPozycji
    {
        public TKwotyPozycji Aktywa_A_IV_1 { get; set; }
        public TKwotyPozycji Aktywa_A_IV_2 { get; set; }
    }

    /// <summary>
    /// Section B mixes the leaves B_I and B_IV with the nested positions B_II and B_III. How deep a
    /// position nests follows from its property type, not its name.
    /// </summary>
    public class Aktywa_B : TKwotyPozycji
    {
        public TKwotyPozycji Aktywa_B_I { get; set; }
        public Aktywa_B_II Aktywa_B_II { get; set; }
        public Aktywa_B_III Aktywa_B_III { get; set; }
        public TKwotyPozycji Aktywa_B_IV { get; set; }
    }

    /// <summary>
    /// Holds one sub-position, so the path to a leaf is Aktywa_B, Aktywa_B_II, Aktywa_B_II_A, then
    /// Aktywa_B_II_A_1 or Aktywa_B_II_A_2.
    /// </summary>
    public class Aktywa_B_II : TKwotyPozycji
    {
        public Aktywa_B_II_A Aktywa_B_II_A { get; set; }
    }

    public class Aktywa_B_II_A : TKwotyPozycji
    {
        public TKwotyPozycji Aktywa_B_II_A_1 { get; set; }
        public TKwotyPozycji Aktywa_B_II_A_2 { get; set; }
    }

    public class Aktywa_B_III : TKwotyPozycji
    {
        public Aktywa_B_III_A Aktywa_B_III_A { get; set; }
    }

    public class Aktywa_B_III_A : TKwotyPozycji
    {
        public TKwotyPozycji Aktywa_B_III_A_1 { get; set; }
    }

    /// <summary>
    /// Liability side with two sections. Pasywa_A has seven direct positions, of which only II and
    /// III nest further.
    /// </summary>
    public class PasywaJM : TKwotyPozycji
    {
        public Pasywa_A Pasywa_A { get; set; }
        public Pasywa_B Pasywa_B { get; set; }
    }

    public class Pasywa_A : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_A_I { get; set; }
        public Pasywa_A_II Pasywa_A_II { get; set; }
        public Pasywa_A_III Pasywa_A_III { get; set; }
        public TKwotyPozycji Pasywa_A_IV { get; set; }
        public TKwotyPozycji Pasywa_A_V { get; set; }
        public TKwotyPozycji Pasywa_A_VI { get; set; }
        public TKwotyPozycji Pasywa_A_VII { get; set; }
    }

    public class Pasywa_A_II : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_A_II_1 { get; set; }
    }

    public class Pasywa_A_III : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_A_III_1 { get; set; }
    }

    public class Pasywa_B : TKwotyPozycji
    {
        public Pasywa_B_I Pasywa_B_I { get; set; }
        public Pasywa_B_II Pasywa_B_II { get; set; }
        public Pasywa_B_III Pasywa_B_III { get; set; }
        public TKwotyPozycji Pasywa_B_IV { get; set; }
    }

    public class Pasywa_B_I : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_B_I_1 { get; set; }
    }

    public class Pasywa_B_II : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_B_II_1 { get; set; }
    }

    /// <summary>
    /// Pasywa_B_III_A and Pasywa_B_III_C are leaves, while Pasywa_B_III_B nests two more positions.
    /// </summary>
    public class Pasywa_B_III : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_B_III_A { get; set; }
        public Pasywa_B_III_B Pasywa_B_III_B { get; set; }
        public TKwotyPozycji Pasywa_B_III_C { get; set; }
    }

    public class Pasywa_B_III_B : TKwotyPozycji
    {
        public TKwotyPozycji Pasywa_B_III_B_1 { get; set; }
        public TKwotyPozycji Pasywa_B_III_B_2 { get; set; }
    }
}
