/*
 * Lays out a tree of nested amount positions for XML reading and writing with
 * System.Xml.Serialization. Each class extends TKwotyPozycji and adds child elements that
 * alternate between lists of PozycjaUszczegolawiajaca_N detail items and one named sub-position. A
 * nested class stands in the place of any sub-position that goes deeper, and TKwotyPozycji or
 * TPozycjaSprawozdania ends each branch, so paths such as IA_2 → IA_2_1 → IA_2_1_A → IA_2_1_A_1
 * arise. The serializer finds all of this by reflection over the public get/set properties, so no
 * method here runs. The XmlElementAttribute strings, not the C# property names, fix the element
 * names.
 */
namespace XMLSprFinJIN
{
   public partial class ZestZmianWKapitaleJednostkaInna_IA_2 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// The attribute sits on a List, so the serializer writes one PozycjaUszczegolawiajaca_1
      /// element per item straight inside the IA_2 element, with no wrapper element for the list.
      /// On reading, each such element becomes one item here. For example, a list of two items
      /// gives two sibling PozycjaUszczegolawiajaca_1 elements, and a null list writes nothing.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// Element IA_2_1 is backed by the nested ZestZmianWKapitaleJednostkaInna_IA_2_1 class
      /// declared further down in this file. That class brings its own detail lists and two more
      /// levels, A and B. When this property is null, the serializer leaves the IA_2_1 element out
      /// entirely.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1")]
      public ZestZmianWKapitaleJednostkaInna_IA_2_1 ZestZmianWKapitaleJednostkaInna_IA_2_1
      {
         get;
         set;
      }

      /// <summary>
      /// The numeric suffix keeps each detail list's element name distinct within one parent, and
      /// that distinct name is how reading sends an item back to the right list. Renaming this
      /// property leaves the XML unchanged. Editing the attribute string changes the element name,
      /// so documents already written would no longer match.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// This sub-position is typed as the plain base TKwotyPozycji rather than a nested class, so
      /// no further IA_ level from this file hangs beneath IA_2_2.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_2")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_2
      {
         get;
         set;
      }

      /// <summary>
      /// A detail list comes after the last sub-position as well, which gives IA_2 three lists
      /// around its two sub-positions.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_3 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_3 repeats the IA_2 layout: three detail lists around two sub-positions. The first
      /// sub-position is a nested class and the second is plain TKwotyPozycji.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// IA_3_1 leads one level further down through its B child, so an amount can sit as deep as
      /// IA_3 → IA_3_1 → IA_3_1_B → IA_3_1_B_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_3_1")]
      public ZestZmianWKapitaleJednostkaInna_IA_3_1 ZestZmianWKapitaleJednostkaInna_IA_3_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// This is a leaf sub-position typed as TKwotyPozycji; a null value omits the IA_3_2 element.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_3_2")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_4 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_4 has the same three-list, two-sub-position layout. Only the IA_4_1 branch below
      /// differs, because its children use TPozycjaSprawozdania instead of TKwotyPozycji.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This element is backed by the nested IA_4_1 class, whose lettered children have a
      /// different type from those of the other nested classes in this file.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_4_1")]
      public ZestZmianWKapitaleJednostkaInna_IA_4_1 ZestZmianWKapitaleJednostkaInna_IA_4_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("IA_4_2")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5 is the widest class here: eight detail lists interleave with seven sub-positions,
      /// IA_5_1 to IA_5_7. Sub-positions 1, 2, 4 and 5 are nested classes, while 3, 6 and 7 are
      /// plain TKwotyPozycji. Each list's suffix N sits just before sub-position N, and list 8
      /// closes the sequence.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// The nested IA_5_1 class holds two numbered leaves, IA_5_1_1 and IA_5_1_2, rather than
      /// lettered ones.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_1")]
      public ZestZmianWKapitaleJednostkaInna_IA_5_1 ZestZmianWKapitaleJednostkaInna_IA_5_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// The IA_5_2 branch is mixed: its A child is a nested class that goes one level further,
      /// while its B child is a plain leaf.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_2")]
      public ZestZmianWKapitaleJednostkaInna_IA_5_2 ZestZmianWKapitaleJednostkaInna_IA_5_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }

      /// <summary>
      /// IA_5_3 is a leaf, so this property is the only nested-class gap between IA_5_2 and IA_5_4;
      /// it has no _3 class in this file.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_3")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_3
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
      {
         get;
         set;
      }

      /// <summary>
      /// The nested IA_5_4 class holds two numbered leaves, IA_5_4_1 and IA_5_4_2.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_4")]
      public ZestZmianWKapitaleJednostkaInna_IA_5_4 ZestZmianWKapitaleJednostkaInna_IA_5_4
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
      {
         get;
         set;
      }

      /// <summary>
      /// IA_5_5 mirrors IA_5_2: a nested A child that goes one level deeper and a plain B leaf.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_5")]
      public ZestZmianWKapitaleJednostkaInna_IA_5_5 ZestZmianWKapitaleJednostkaInna_IA_5_5
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
      {
         get;
         set;
      }

      /// <summary>
      /// This is a leaf sub-position; together with IA_5_7 it ends IA_5 with two plain
      /// TKwotyPozycji children.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_6")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_6
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7
      {
         get;
         set;
      }

      /// <summary>
      /// This is the last sub-position of IA_5. Only PozycjaUszczegolawiajaca_8 follows it.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_7")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_7
      {
         get;
         set;
      }

      /// <summary>
      /// The trailing detail list sits after IA_5_7. A null list adds no element.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_6 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// The sub-positions here are lettered A, B and C instead of numbered, and all three are
      /// plain TKwotyPozycji. As a result, no nested class from this file sits beneath IA_6. Four
      /// detail lists surround the three letters.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// Element name IA_6_A follows the lettered scheme; the property name only repeats it with
      /// the long prefix.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_6_A")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// IA_6_B is a leaf like A and C, so any further detail for it can only go into the
      /// surrounding detail lists.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_6_B")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }

      /// <summary>
      /// IA_6_C is the last lettered sub-position, followed only by PozycjaUszczegolawiajaca_4.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_6_C")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_C
      {
         get;
         set;
      }

      /// <summary>
      /// The trailing detail list comes after IA_6_C.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_1_1 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_1_1 is a second-level class with two lettered sub-positions between three detail lists.
      /// Both sub-positions are nested classes, and each of them holds one numbered leaf.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This element is backed by the nested IA_1_1_A class, which has a single leaf, IA_1_1_A_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_1_1_A")]
      public ZestZmianWKapitaleJednostkaInna_IA_1_1_A ZestZmianWKapitaleJednostkaInna_IA_1_1_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// This element is backed by the nested IA_1_1_B class, which has a single leaf, IA_1_1_B_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_1_1_B")]
      public ZestZmianWKapitaleJednostkaInna_IA_1_1_B ZestZmianWKapitaleJednostkaInna_IA_1_1_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_2_1 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_2_1 is reached from IA_2 through its IA_2_1 property. Its A child holds three numbered
      /// leaves and its B child holds one.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// IA_2_1_A is the largest lettered class here, with four detail lists around three leaves.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A")]
      public ZestZmianWKapitaleJednostkaInna_IA_2_1_A ZestZmianWKapitaleJednostkaInna_IA_2_1_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// IA_2_1_B is a nested class with a single leaf, IA_2_1_B_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1_B")]
      public ZestZmianWKapitaleJednostkaInna_IA_2_1_B ZestZmianWKapitaleJednostkaInna_IA_2_1_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_3_1 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_3_1 is reached from IA_3. Its A child is a plain leaf and its B child is a nested
      /// class, so only the B branch goes deeper.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This is a leaf typed as TKwotyPozycji; nothing from this file nests under IA_3_1_A.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_3_1_A")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// The nested IA_3_1_B class holds one leaf, IA_3_1_B_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_3_1_B")]
      public ZestZmianWKapitaleJednostkaInna_IA_3_1_B ZestZmianWKapitaleJednostkaInna_IA_3_1_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_4_1 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_4_1 is reached from IA_4. It keeps the three-list, two-child layout, but both children
      /// use a different type from every other lettered leaf in this file.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This property is typed TPozycjaSprawozdania rather than TKwotyPozycji, so code that fills
      /// IA_4_1 must assign that type here. The serializer reads this element into a
      /// TPozycjaSprawozdania as well.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_4_1_A")]
      public XMLStrukturyDanychSprFin.TPozycjaSprawozdania ZestZmianWKapitaleJednostkaInna_IA_4_1_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// The B child also uses TPozycjaSprawozdania. Both children of IA_4_1 must therefore be
      /// built with the same type.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_4_1_B")]
      public XMLStrukturyDanychSprFin.TPozycjaSprawozdania ZestZmianWKapitaleJednostkaInna_IA_4_1_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5_1 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5_1 is reached from IA_5. Both of its children are numbered leaves of type
      /// TKwotyPozycji, separated by detail lists.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// Element IA_5_1_1 is the first numbered leaf. A null value omits it.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_1_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_1_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("IA_5_1_2")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_1_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5_2 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5_2 is reached from IA_5. Its A child nests once more, while its B child is a leaf.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// The nested IA_5_2_A class holds one leaf, IA_5_2_A_1, between two detail lists.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_2_A")]
      public ZestZmianWKapitaleJednostkaInna_IA_5_2_A ZestZmianWKapitaleJednostkaInna_IA_5_2_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// This is a leaf sub-position, so the IA_5_2 branch goes deeper only through A.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_2_B")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5_4 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5_4 is reached from IA_5 and has the same layout as IA_5_1: two numbered TKwotyPozycji
      /// leaves between three detail lists.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// Element IA_5_4_1 is the first numbered leaf of this class.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_4_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_4_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("IA_5_4_2")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_4_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5_5 : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5_5 is reached from IA_5 and mirrors IA_5_2, with a nested A child and a leaf B child.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// The nested IA_5_5_A class holds one leaf, IA_5_5_A_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_5_A")]
      public ZestZmianWKapitaleJednostkaInna_IA_5_5_A ZestZmianWKapitaleJednostkaInna_IA_5_5_A
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// This is a leaf sub-position of type TKwotyPozycji.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_5_B")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_B
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_1_1_A : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_1_1_A is the smallest layout in the file: one leaf between two detail lists. Most of
      /// the single-leaf classes below share this shape.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This leaf is the deepest point of the IA_1_1_A branch.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_1_1_A_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_1_A_1
      {
         get;
         set;
      }

      /// <summary>
      /// The detail list after the leaf shares its element name with lists in other classes. That
      /// causes no clash, because the serializer matches each name only among the children of the
      /// enclosing element.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_1_1_B : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_1_1_B has the same one-leaf layout as IA_1_1_A.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This leaf is the deepest point of the IA_1_1_B branch.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_1_1_B_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_1_B_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_2_1_A : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_2_1_A has three numbered leaves and four detail lists, where list N comes just before
      /// leaf N and list 4 closes the sequence.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// The first numbered leaf; a null value omits the IA_2_1_A_1 element.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }

      /// <summary>
      /// The second numbered leaf, placed between detail lists 2 and 3.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A_2")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_2
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
      {
         get;
         set;
      }

      /// <summary>
      /// The third and last numbered leaf of IA_2_1_A.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A_3")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_3
      {
         get;
         set;
      }

      /// <summary>
      /// This trailing detail list comes after IA_2_1_A_3.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_2_1_B : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_2_1_B has the one-leaf layout.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This leaf is the deepest point of the IA_2_1_B branch.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_2_1_B_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_B_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_3_1_B : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_3_1_B has the one-leaf layout and is the only nested child of IA_3_1.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This leaf is the deepest point reachable under IA_3.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_3_1_B_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_B_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5_2_A : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5_2_A has the one-leaf layout and sits under IA_5_2.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This leaf is the deepest point of the IA_5_2 branch.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_2_A_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_A_1
      {
         get;
         set;
      }

      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }
   }




   public partial class ZestZmianWKapitaleJednostkaInna_IA_5_5_A : XMLStrukturyDanychSprFin.TKwotyPozycji
   {
      /// <summary>
      /// IA_5_5_A has the one-leaf layout and sits under IA_5_5.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
      {
         get;
         set;
      }

      /// <summary>
      /// This leaf is the deepest point of the IA_5_5 branch.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("IA_5_5_A_1")]
      public XMLStrukturyDanychSprFin.TKwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_A_1
      {
         get;
         set;
      }

      /// <summary>
      /// This trailing detail list ends the last class in the file. Like every list here, it writes
      /// nothing when it is null.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
      {
         get;
         set;
      }
   }
}
