/*
 * Places the item amounts A_I and A_III around the composite A_II node.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_A
{

    public KwotyPozycji A_I { get; set; }

    public PrzeplywyPosr_A_II A_II { get; set; }

    public KwotyPozycji A_III { get; set; }
}
