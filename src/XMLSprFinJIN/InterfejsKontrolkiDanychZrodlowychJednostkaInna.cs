using System.Collections.Generic;
using XMLStrukturyDanychSprFin;
namespace XMLSprFinJIN
{
    /// <summary>
    /// Rachunek przepływów pieniężnych jednostki innej.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("RachunekPrzeplywowJednostkaInna", Namespace = "http://crd.gov.pl/wzor/2025/10/20/14343/", IsNullable = false)]
    public partial class RachPrzeplywowJednostkaInna
    {
        /// <summary>
        /// Przepływy pieniężne z działalności bezpośredniej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
        public PrzeplywyBezp PrzeplywyBezp { get; set; }

        /// <summary>
        /// Przepływy pieniężne z działalności pośredniej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
        public PrzeplywyPosr PrzeplywyPosr { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne z działalności bezpośredniej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp
    {
        /// <summary>
        /// Przepływy środków pieniężnych z działalności operacyjnej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public PrzeplywyBezp_A PrzeplywyBezp_A { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych z działalności inwestycyjnej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B")]
        public PrzeplywyBezp_B PrzeplywyBezp_B { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych z działalności finansowej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C")]
        public PrzeplywyBezp_C PrzeplywyBezp_C { get; set; }

        /// <summary>
        /// Przepływy pieniężne netto, razem (A.III +/- B.III +/- C.III)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D")]
        public TKwotyPozycji PrzeplywyBezp_D { get; set; }

        /// <summary>
        /// Środki pieniężne na początek okresu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E")]
        public PrzeplywyBezp_E PrzeplywyBezp_E { get; set; }

        /// <summary>
        /// Środki pieniężne na koniec okresu (F +/- D), z tego
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F")]
        public TKwotyPozycji PrzeplywyBezp_F { get; set; }

        /// <summary>
        /// Zmiana stanu środków pieniężnych, w tym
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G")]
        public PrzeplywyBezp_G PrzeplywyBezp_G { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne z działalności pośredniej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr
    {
        /// <summary>
        /// Przepływy środków pieniężnych z działalności operacyjnej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public PrzeplywyPosr_A PrzeplywyPosr_A { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych z działalności inwestycyjnej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B")]
        public PrzeplywyPosr_B PrzeplywyPosr_B { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych z działalności finansowej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C")]
        public PrzeplywyPosr_C PrzeplywyPosr_C { get; set; }

        /// <summary>
        /// Przepływy pieniężne netto, razem (A.III +/- B.III +/- C.III)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D")]
        public TKwotyPozycji PrzeplywyPosr_D { get; set; }

        /// <summary>
        /// Środki pieniężne na początek okresu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E")]
        public PrzeplywyPosr_E PrzeplywyPosr_E { get; set; }

        /// <summary>
        /// Środki pieniężne na koniec okresu (F +/- D), z tego
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F")]
        public TKwotyPozycji PrzeplywyPosr_F { get; set; }

        /// <summary>
        /// Zmiana stanu środków pieniężnych, w tym
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G")]
        public PrzeplywyPosr_G PrzeplywyPosr_G { get; set; }
    }

    /// <summary>
    /// Przepływy środków pieniężnych z działalności operacyjnej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_A
    {
        /// <summary>
        /// Przepływy pieniężne z działalności operacyjnej metodą bezpośrednią
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public PrzeplywyBezp_A_I PrzeplywyBezp_A_I { get; set; }

        /// <summary>
        /// Elementy uzgadniające zysk (stratę) netto do przepływów pieniężnych netto z działalności operacyjnej metodą pośrednią
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public PrzeplywyBezp_A_II PrzeplywyBezp_A_II { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych netto z działalności operacyjnej (A.I.10 +/- A.II.10)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public TKwotyPozycji PrzeplywyBezp_A_III { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne z działalności inwestycyjnej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B
    {
        /// <summary>
        /// Przepływy pieniężne wpływy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public PrzeplywyBezp_B_I PrzeplywyBezp_B_I { get; set; }

        /// <summary>
        /// Przepływy pieniężne wydatki
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public PrzeplywyBezp_B_II PrzeplywyBezp_B_II { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych netto z działalności inwestycyjnej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public TKwotyPozycji PrzeplywyBezp_B_III { get; set; }
    }

    /// <summary>
    /// Przepływy środków pieniężnych z działalności finansowej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_C
    {
        /// <summary>
        /// Przepływy pieniężne wpływy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I")]
        public PrzeplywyBezp_C_I PrzeplywyBezp_C_I { get; set; }

        /// <summary>
        /// Przepływy pieniężne wydatki
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II")]
        public PrzeplywyBezp_C_II PrzeplywyBezp_C_II { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych netto z działalności finansowej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_III")]
        public TKwotyPozycji PrzeplywyBezp_C_III { get; set; }
    }

    /// <summary>
    /// Środki pieniężne na początek okresu
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_E : TKwotyPozycji
    {
        /// <summary>
        /// Zmiana stanu środków pieniężnych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public TKwotyPozycji PrzeplywyBezp_E_I { get; set; }
    }

    /// <summary>
    /// Zmiana stanu środków pieniężnych, w tym
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_G : TKwotyPozycji
    {
        /// <summary>
        /// zmiana stanu środków pieniężnych w wyniku przeszczowej wyceny, w tym
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_1")]
        public TKwotyPozycji PrzeplywyBezp_G_I { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne z działalności operacyjnej metodą bezpośrednią
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_A_I : TKwotyPozycji
    {
        /// <summary>
        /// Wpływy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_I_1")]
        public TKwotyPozycji PrzeplywyBezp_A_I_1 { get; set; }

        /// <summary>
        /// Wydatki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_I_2")]
        public TKwotyPozycji PrzeplywyBezp_A_I_2 { get; set; }
    }

    /// <summary>
    /// Elementy uzgadniające zysk (stratę) netto do przepływów pieniężnych netto z działalności operacyjnej metodą pośrednią
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_A_II : TKwotyPozycji
    {
        /// <summary>
        /// Amortyzacja (+/-)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_1")]
        public TKwotyPozycji PrzeplywyBezp_A_II_1 { get; set; }

        /// <summary>
        /// (Zyski)/straty z tytułu różnic kursowych (+/-)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_2")]
        public TKwotyPozycji PrzeplywyBezp_A_II_2 { get; set; }

        /// <summary>
        /// Odsetki i udziały w zyskach (dywidendy) (+/-)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_3")]
        public TKwotyPozycji PrzeplywyBezp_A_II_3 { get; set; }

        /// <summary>
        /// (Zysk) strata z działalności inwestycyjnej (+/-)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_4")]
        public TKwotyPozycji PrzeplywyBezp_A_II_4 { get; set; }

        /// <summary>
        /// Zmiana stanu rezerw i aktywów z tytułu odroczonego podatku dochodowego (+/-)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_5")]
        public TKwotyPozycji PrzeplywyBezp_A_II_5 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wpływy
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B_I : TKwotyPozycji
    {
        /// <summary>
        /// Zbycie wartości niematerialnych i prawnych oraz rzeczowych aktywów trwałych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_1")]
        public TKwotyPozycji PrzeplywyBezp_B_I_1 { get; set; }

        /// <summary>
        /// Zbycie inwestycji w nieruchomości
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_2")]
        public TKwotyPozycji PrzeplywyBezp_B_I_2 { get; set; }

        /// <summary>
        /// Z aktywów finanowych, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3")]
        public PrzeplywyBezp_B_I_3 PrzeplywyBezp_B_I_3 { get; set; }

        /// <summary>
        /// Pozostałe wpływy inwestycyjne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_4")]
        public TKwotyPozycji PrzeplywyBezp_B_I_4 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wydatki
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B_II : TKwotyPozycji
    {
        /// <summary>
        /// Nabycie wartości niematerialnych i prawnych oraz rzeczowych aktywów trwałych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_1")]
        public TKwotyPozycji PrzeplywyBezp_B_II_1 { get; set; }

        /// <summary>
        /// Nabycie inwestycji w nieruchomości
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_2")]
        public TKwotyPozycji PrzeplywyBezp_B_II_2 { get; set; }

        /// <summary>
        /// Na aktywa finanowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3")]
        public PrzeplywyBezp_B_II_3 PrzeplywyBezp_B_II_3 { get; set; }

        /// <summary>
        /// Pozostałe wydatki inwestycyjne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_4")]
        public TKwotyPozycji PrzeplywyBezp_B_II_4 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wpływy
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_C_I : TKwotyPozycji
    {
        /// <summary>
        /// Wpływy netto z wydania udziałów (emisji akcji) i innych instrumentów zaliczanych do kapitału własnego
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_1")]
        public TKwotyPozycji PrzeplywyBezp_C_I_1 { get; set; }

        /// <summary>
        /// Wpływy netto z emisji dłużnych papierów wartościowych (nabycie własnych dłużnych papierów wartościowych)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_2")]
        public TKwotyPozycji PrzeplywyBezp_C_I_2 { get; set; }

        /// <summary>
        /// Otrzymane kredyty i pożyczki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_3")]
        public TKwotyPozycji PrzeplywyBezp_C_I_3 { get; set; }

        /// <summary>
        /// Inne wpływy finnsowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_4")]
        public TKwotyPozycji PrzeplywyBezp_C_I_4 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wydatki
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_C_II : TKwotyPozycji
    {
        /// <summary>
        /// Nabycie akcji własnych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_1")]
        public TKwotyPozycji PrzeplywyBezp_C_II_1 { get; set; }

        /// <summary>
        /// Spłaty kredytów i pożyczek
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_2")]
        public TKwotyPozycji PrzeplywyBezp_C_II_2 { get; set; }

        /// <summary>
        /// Wykup dłużnych papierów wartościowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_3")]
        public TKwotyPozycji PrzeplywyBezp_C_II_3 { get; set; }

        /// <summary>
        /// Z tytułu innych zobowiązań finansowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_4")]
        public TKwotyPozycji PrzeplywyBezp_C_II_4 { get; set; }

        /// <summary>
        /// Płatności zobowiązań z tytułu umów leasingu finansowego
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_5")]
        public TKwotyPozycji PrzeplywyBezp_C_II_5 { get; set; }

        /// <summary>
        /// Odsetki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_6")]
        public TKwotyPozycji PrzeplywyBezp_C_II_6 { get; set; }

        /// <summary>
        /// Dywidendy i udziały w zyskach
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_7")]
        public TKwotyPozycji PrzeplywyBezp_C_II_7 { get; set; }

        /// <summary>
        /// Wykup własnych dłużnych papierów wartościowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_8")]
        public TKwotyPozycji PrzeplywyBezp_C_II_8 { get; set; }

        /// <summary>
        /// Inne wydatki finansowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_9")]
        public TKwotyPozycji PrzeplywyBezp_C_II_9 { get; set; }
    }

    /// <summary>
    /// Z aktywów finanowych, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B_I_3 : TKwotyPozycji
    {
        /// <summary>
        /// Środki pieniężne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_A")]
        public TKwotyPozycji PrzeplywyBezp_B_I_3_A { get; set; }

        /// <summary>
        /// F-y finansowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B")]
        public PrzeplywyBezp_B_I_3_B PrzeplywyBezp_B_I_3_B { get; set; }
    }

    /// <summary>
    /// Na aktywa finanowe, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B_II_3 : TKwotyPozycji
    {
        /// <summary>
        /// Środki pieniężne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_A")]
        public TKwotyPozycji PrzeplywyBezp_B_II_3_A { get; set; }

        /// <summary>
        /// F-y finansowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B")]
        public PrzeplywyBezp_B_II_3_B PrzeplywyBezp_B_II_3_B { get; set; }
    }

    /// <summary>
    /// F-y finansowe, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B_I_3_B : TKwotyPozycji
    {
        /// <summary>
        /// wyceniane według wartości godziwej przez wynik finansowy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_1")]
        public TKwotyPozycji PrzeplywyBezp_B_I_3_B_1 { get; set; }

        /// <summary>
        /// wyceniane według wartości godziwej przez inne całkowite dochody
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_2")]
        public TKwotyPozycji PrzeplywyBezp_B_I_3_B_2 { get; set; }

        /// <summary>
        /// wyceniane według zamortyzowanego kosztu metodą efektywnego oprocentowania
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_3")]
        public TKwotyPozycji PrzeplywyBezp_B_I_3_B_3 { get; set; }

        /// <summary>
        /// inne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_4")]
        public TKwotyPozycji PrzeplywyBezp_B_I_3_B_4 { get; set; }

        /// <summary>
        /// Efekt zmiany zasad rachunkowości
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_5")]
        public TKwotyPozycji PrzeplywyBezp_B_I_3_B_5 { get; set; }
    }

    /// <summary>
    /// F-y finansowe, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyBezp_B_II_3_B : TKwotyPozycji
    {
        /// <summary>
        /// wyceniane według wartości godziwej przez wynik finansowy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_1")]
        public TKwotyPozycji PrzeplywyBezp_B_II_3_B_1 { get; set; }

        /// <summary>
        /// wyceniane według wartości godziwej przez inne całkowite dochody
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_2")]
        public TKwotyPozycji PrzeplywyBezp_B_II_3_B_2 { get; set; }
    }

    /// <summary>
    /// Przepływy środków pieniężnych z działalności operacyjnej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_A
    {
        /// <summary>
        /// Zysk (strata) netto
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public TKwotyPozycji PrzeplywyPosr_A_I { get; set; }

        /// <summary>
        /// Elementy uzgadniające zysk (stratę) netto do przepływów pieniężnych netto z działalności operacyjnej metodą pośrednią
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public PrzeplywyPosr_A_II PrzeplywyPosr_A_II { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych netto z działalności operacyjnej (A.I. +/- A.II.10)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public TKwotyPozycji PrzeplywyPosr_A_III { get; set; }
    }

    /// <summary>
    /// Przepływy środków pieniężnych z działalności inwestycyjnej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B
    {
        /// <summary>
        /// Przepływy pieniężne wpływy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public PrzeplywyPosr_B_I PrzeplywyPosr_B_I { get; set; }

        /// <summary>
        /// Przepływy pieniężne wydatki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public PrzeplywyPosr_B_II PrzeplywyPosr_B_II { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych netto z działalności inwestycyjnej
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public TKwotyPozycji PrzeplywyPosr_B_III { get; set; }
    }

    /// <summary>
    /// Przepływy środków pieniężnych z działalności finansowej
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_C
    {
        /// <summary>
        /// Przepływy pieniężne wpływy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I")]
        public PrzeplywyPosr_C_I PrzeplywyPosr_C_I { get; set; }

        /// <summary>
        /// Przepływy pieniężne wydatki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II")]
        public PrzeplywyPosr_C_II PrzeplywyPosr_C_II { get; set; }

        /// <summary>
        /// Przepływy środków pieniężnych netto z działalności finansowej
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_III")]
        public TKwotyPozycji PrzeplywyPosr_C_III { get; set; }
    }

    /// <summary>
    /// Środki pieniężne na początek okresu
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_E : TKwotyPozycji
    {
        /// <summary>
        /// Zmiana stanu środków pieniężnych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public TKwotyPozycji PrzeplywyPosr_E_I { get; set; }
    }

    /// <summary>
    /// Zmiana stanu środków pieniężnych, w tym
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_G : TKwotyPozycji
    {
        /// <summary>
        /// zmiana stanu środków pieniężnych w wyniku przeszczowej wyceny, w tym
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_1")]
        public TKwotyPozycji PrzeplywyPosr_G_I { get; set; }
    }

    /// <summary>
    /// Elementy uzgadniające zysk (stratę) netto do przepływów pieniężnych netto z działalności operacyjnej metodą pośrednią
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_A_II : TKwotyPozycji
    {
        /// <summary>
        /// Amortyzacja
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_1")]
        public TKwotyPozycji PrzeplywyPosr_A_II_1 { get; set; }

        /// <summary>
        /// (Zyski) straty z tytułu różnic kursowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_2")]
        public TKwotyPozycji PrzeplywyPosr_A_II_2 { get; set; }

        /// <summary>
        /// Odsetki i udziały w zyskach (dywidendy)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_3")]
        public TKwotyPozycji PrzeplywyPosr_A_II_3 { get; set; }

        /// <summary>
        /// (Zysk) strata z działalności inwestycyjnej
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_4")]
        public TKwotyPozycji PrzeplywyPosr_A_II_4 { get; set; }

        /// <summary>
        /// Zmiana stanu rezerw i aktywów z tytułu odroczonego podatku dochodowego (+/-)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_5")]
        public TKwotyPozycji PrzeplywyPosr_A_II_5 { get; set; }

        /// <summary>
        /// Zmiana stanu rozliczeń międzyokresowych (zmiana ujemna zwiększa wynik)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_6")]
        public TKwotyPozycji PrzeplywyPosr_A_II_6 { get; set; }

        /// <summary>
        /// Zmiana stanu należności (zmiana dodatnia zwiększa wynik)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_7")]
        public TKwotyPozycji PrzeplywyPosr_A_II_7 { get; set; }

        /// <summary>
        /// Zmiana stanu zapasów (zmiana dodatnia zwiększa wynik)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_8")]
        public TKwotyPozycji PrzeplywyPosr_A_II_8 { get; set; }

        /// <summary>
        /// Zmiana stanu zobowiązań krótkoterminowych (zmiana dodatnia zwiększa wynik)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_9")]
        public TKwotyPozycji PrzeplywyPosr_A_II_9 { get; set; }

        /// <summary>
        /// Pozostałe elementy uzgadniające zysk
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_10")]
        public TKwotyPozycji PrzeplywyPosr_A_II_10 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wpływy
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B_I : TKwotyPozycji
    {
        /// <summary>
        /// Zbycie wartości niematerialnych i prawnych oraz rzeczowych aktywów trwałych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_1")]
        public TKwotyPozycji PrzeplywyPosr_B_I_1 { get; set; }

        /// <summary>
        /// Zbycie inwestycji w nieruchomości
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_2")]
        public TKwotyPozycji PrzeplywyPosr_B_I_2 { get; set; }

        /// <summary>
        /// Z aktywów finanowych, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3")]
        public PrzeplywyPosr_B_I_3 PrzeplywyPosr_B_I_3 { get; set; }

        /// <summary>
        /// Pozostałe wpływy inwestycyjne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_4")]
        public TKwotyPozycji PrzeplywyPosr_B_I_4 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wydatki
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B_II : TKwotyPozycji
    {
        /// <summary>
        /// Nabycie wartości niematerialnych i prawnych oraz rzeczowych aktywów trwałych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_1")]
        public TKwotyPozycji PrzeplywyPosr_B_II_1 { get; set; }

        /// <summary>
        /// Nabycie inwestycji w nieruchomości
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_2")]
        public TKwotyPozycji PrzeplywyPosr_B_II_2 { get; set; }

        /// <summary>
        /// Na aktywa finanowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3")]
        public PrzeplywyPosr_B_II_3 PrzeplywyPosr_B_II_3 { get; set; }

        /// <summary>
        /// Pozostałe wydatki inwestycyjne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_4")]
        public TKwotyPozycji PrzeplywyPosr_B_II_4 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wpływy
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_C_I : TKwotyPozycji
    {
        /// <summary>
        /// Wpływy netto z wydania udziałów (emisji akcji) i innych instrumentów zaliczanych do kapitału własnego
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_1")]
        public TKwotyPozycji PrzeplywyPosr_C_I_1 { get; set; }

        /// <summary>
        /// Wpływy netto z emisji dłużnych papierów wartościowych (nabycie własnych dłużnych papierów wartościowych)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_2")]
        public TKwotyPozycji PrzeplywyPosr_C_I_2 { get; set; }

        /// <summary>
        /// Otrzymane kredyty i pożyczki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_3")]
        public TKwotyPozycji PrzeplywyPosr_C_I_3 { get; set; }

        /// <summary>
        /// Inne wpływy finansowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_4")]
        public TKwotyPozycji PrzeplywyPosr_C_I_4 { get; set; }
    }

    /// <summary>
    /// Przepływy pieniężne wydatki
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_C_II : TKwotyPozycji
    {
        /// <summary>
        /// Nabycie akcji własnych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_1")]
        public TKwotyPozycji PrzeplywyPosr_C_II_1 { get; set; }

        /// <summary>
        /// Spłaty kredytów i pożyczek
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_2")]
        public TKwotyPozycji PrzeplywyPosr_C_II_2 { get; set; }

        /// <summary>
        /// Wykup dłużnych papierów wartościowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_3")]
        public TKwotyPozycji PrzeplywyPosr_C_II_3 { get; set; }

        /// <summary>
        /// Z tytułu innych zobowiązań finansowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_4")]
        public TKwotyPozycji PrzeplywyPosr_C_II_4 { get; set; }

        /// <summary>
        /// Płatności zobowiązań z tytułu umów leasingu finansowego
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_5")]
        public TKwotyPozycji PrzeplywyPosr_C_II_5 { get; set; }

        /// <summary>
        /// Odsetki
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_6")]
        public TKwotyPozycji PrzeplywyPosr_C_II_6 { get; set; }

        /// <summary>
        /// Dywidendy i udziały w zyskach
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_7")]
        public TKwotyPozycji PrzeplywyPosr_C_II_7 { get; set; }

        /// <summary>
        /// Wykup własnych dłużnych papierów wartościowych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_8")]
        public TKwotyPozycji PrzeplywyPosr_C_II_8 { get; set; }

        /// <summary>
        /// Inne wydatki finansowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_9")]
        public TKwotyPozycji PrzeplywyPosr_C_II_9 { get; set; }
    }

    /// <summary>
    /// Z aktywów finanowych, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B_I_3 : TKwotyPozycji
    {
        /// <summary>
        /// Środki pieniężne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_A")]
        public TKwotyPozycji PrzeplywyPosr_B_I_3_A { get; set; }

        /// <summary>
        /// F-y finansowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B")]
        public PrzeplywyPosr_B_I_3_B PrzeplywyPosr_B_I_3_B { get; set; }
    }

    /// <summary>
    /// Na aktywa finanowe, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B_II_3 : TKwotyPozycji
    {
        /// <summary>
        /// Środki pieniężne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_A")]
        public TKwotyPozycji PrzeplywyPosr_B_II_3_A { get; set; }

        /// <summary>
        /// F-y finansowe, w tym:
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B")]
        public PrzeplywyPosr_B_II_3_B PrzeplywyPosr_B_II_3_B { get; set; }
    }

    /// <summary>
    /// F-y finansowe, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B_I_3_B : TKwotyPozycji
    {
        /// <summary>
        /// wyceniane według wartości godziwej przez wynik finansowy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_1")]
        public TKwotyPozycji PrzeplywyPosr_B_I_3_B_1 { get; set; }

        /// <summary>
        /// wyceniane według wartości godziwej przez inne całkowite dochody
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_2")]
        public TKwotyPozycji PrzeplywyPosr_B_I_3_B_2 { get; set; }

        /// <summary>
        /// wyceniane według zamortyzowanego kosztu metodą efektywnego oprocentowania
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_3")]
        public TKwotyPozycji PrzeplywyPosr_B_I_3_B_3 { get; set; }

        /// <summary>
        /// inne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_4")]
        public TKwotyPozycji PrzeplywyPosr_B_I_3_B_4 { get; set; }

        /// <summary>
        /// Efekt zmiany zasad rachunkowości
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_5")]
        public TKwotyPozycji PrzeplywyPosr_B_I_3_B_5 { get; set; }
    }

    /// <summary>
    /// F-y finansowe, w tym:
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class PrzeplywyPosr_B_II_3_B : TKwotyPozycji
    {
        /// <summary>
        /// wyceniane według wartości godziwej przez wynik finansowy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_1")]
        public TKwotyPozycji PrzeplywyPosr_B_II_3_B_1 { get; set; }

        /// <summary>
        /// wyceniane według wartości godziwej przez inne całkowite dochody
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_2")]
        public TKwotyPozycji PrzeplywyPosr_B_II_3_B_2 { get; set; }
    }

    /// <summary>
    /// Aktywa
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class Aktywa : TPozycjaSprawozdania
    {
        /// <summary>
        /// Aktywa cykulacyjne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_A Aktywa_A { get; set; }

        /// <summary>
        /// Aktywa trwałe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_B Aktywa_B { get; set; }

        /// <summary>
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public TKwotyPozycji Aktywa_C { get; set; }

        /// <summary>
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public TKwotyPozycji Aktywa_D { get; set; }
    }

    /// <summary>
    /// Pasywa
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class Pasywa : TPozycjaSprawozdania
    {
        /// <summary>
        /// Kapitał (fundusz) własny
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }

        /// <summary>
        /// Zobowiązania i rezerwy na zobowiązania
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Pasywa_B Pasywa_B { get; set; }
    }

    /// <summary>
    /// Aktywa cykulacyjne
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class Aktywa_A : TPozycjaSprawozdania
    {
        /// <summary>
        /// Środki pieniężne i inne aktywa pieniężne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_A_I Aktywa_A_I { get; set; }

        /// <summary>
        /// Aktywa z tytułu umów z klientami
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_A_II Aktywa_A_II { get; set; }

        /// <summary>
        /// Aktywa finansowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_A_III Aktywa_A_III { get; set; }

        /// <summary>
        /// Zapasy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_A_IV Aktywa_A_IV { get; set; }

        /// <summary>
        /// Inne aktywa
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_A_V Aktywa_A_V { get; set; }
    }

    /// <summary>
    /// Aktywa trwałe
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class Aktywa_B : TPozycjaSprawozdania
    {
        /// <summary>
        /// Wartości niemateralne i prawne
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_B_I Aktywa_B_I { get; set; }

        /// <summary>
        /// Rzeczowe aktywa trwałe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_B_II Aktywa_B_II { get; set; }

        /// <summary>
        /// Należności długoterminowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Aktywa_B_III Aktywa_B_III { get; set; }

        /// <summary>
        /// Aktywa z tytułu odroczonego podatku dochodowego
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public TKwotyPozycji Aktywa_B_IV { get; set; }
    }

    /// <summary>
    /// Kapitał (fundusz) własny
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class Pasywa_A : TPozycjaSprawozdania
    {
        /// <summary>
        /// Kapitał podstawowy (w tym zapłacona część kapitału)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pasywa_A_I")]
        public TKwotyPozycji Pasywa_A_I { get; set; }

        /// <summary>
        /// Kapitał zapasowy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pasywa_A_II")]
        public Pasywa_A_II Pasywa_A_II { get; set; }

        /// <summary>
        /// Kapitał rezerwowy
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pasywa_A_III")]
        public Pasywa_A_III Pasywa_A_III { get; set; }

        /// <summary>
        /// Zysk (strata) z lat ubiegłych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pasywa_A_IV")]
        public Pasywa_A_IV Pasywa_A_IV { get; set; }

        /// <summary>
        /// Zysk (strata) netto
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pasywa_A_V")]
        public Pasywa_A_V Pasywa_A_V { get; set; }

        /// <summary>
        /// Pozycje uszczegóławiające
        /// określono wielśc kolekcji: <br />  minOccurs == 0  <br />  maxOccurs == 1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6", IsNullable = false)]
        [XmlSkipIfNull(null)] public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        /// <summary>
        /// Odpisy z zysku w ciągę roku obrotowego (wielkość ujemna)
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public TKwotyPozycji Pasywa_A_VI { get; set; }

        /// <summary>
        /// Zysk (strata) z lat ubiegłych
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public TKwotyPozycji Pasywa_A_VII { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the exact property
        /// name, and calls it before writing PozycjaUszczegolawiajaca_6. If the property is renamed
        /// and this method is not renamed with it, the pairing breaks without any error, and the
        /// serializer falls back to its default handling of the list. The method must stay public
        /// and parameterless with a bool result for the serializer to pick it up. It only controls
        /// writing; reading an incoming document fills the list without calling it. The doc comment
        /// allows 0 to 1 occurrence of this block, so it is the one member of Pasywa_A that may be
        /// missing from the output, while the other members are marked minOccurs == 1. The list is
        /// marked with XmlElementAttribute, so each item is written as its own
        /// PozycjaUszczegolawiajaca_6 element with no wrapping element. That is why a non-null but
        /// empty list still produces no elements here.
        /// </summary>
        public bool ShouldSerializePozycjaUszczegolawiajaca_6()
        {
            // Only null counts as absent. For example, null gives false and the elements are left
            // out, while a list holding two items gives true and two PozycjaUszczegolawiajaca_6
            // elements are written in list order. An empty list also gives true, but it adds
            // nothing to the output. List<T> does not overload ==, so this is a plain reference
            // test against null, the same as writing != null. The items inside the list are not
            // examined at this point.
            return !(this.PozycjaUszczegolawiajaca_6 == null);
        }
    }

    /// <summary>
    /// Zobowiązania i rezerwy na zobowiązania
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class Pasywa_B : TPozycjaSprawozdania
    {
        /// <summary>
        /// Rezerwy na zobowiązania
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Pasywa_B_I Pasywa_B_I { get; set; }

        /// <summary>
        /// Zobowiązania długoterminowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Pasywa_B_II Pasywa_B_II { get; set; }

        /// <summary>
        /// Zobowiązania krótkoterminowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Pasywa_B_III Pasywa_B_III { get; set; }

        /// <summary>
        /// Rozliczenia międzyokresowe
        /// określono wielośc kolekcji: <br />  minOccurs == 1  <br />  maxOccurs == 1
        /// </summary>
        public Pasywa_B_IV Pasywa_B_IV { get; set; }
    }
}
