/*
 * Combines a PrzeplywyBezp_C_I, a PrzeplywyBezp_C_II and a KwotyPozycji as XML child elements.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_C
    {
        public PrzeplywyBezp_C_I C_I { get; set; }
        public PrzeplywyBezp_C_II C_II { get; set; }
        public KwotyPozycji C_III { get; set; }
    }
}
