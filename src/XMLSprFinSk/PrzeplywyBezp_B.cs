/*
 * Groups two nested sections and a KwotyPozycji as XML child elements.
 */
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B
    {
        public PrzeplywyBezp_B_I B_I { get; set; }
        public PrzeplywyBezp_B_II B_II { get; set; }
        public KwotyPozycji B_III { get; set; }
    }
}
