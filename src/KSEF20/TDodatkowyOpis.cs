/*
 * Pairs Klucz with Wartosc plus an optional NrWiersza, which ShouldSerializeNrWiersza leaves out
 * of the XML when it is zero.
 */
namespace KSEF20;

using System.Xml.Serialization;

public class TDodatkowyOpis
{
    [XmlSkipIfZero]
    public int NrWiersza { get; set; }
    public string Klucz { get; set; }
    public string Wartosc { get; set; }

    public bool ShouldSerializeNrWiersza() => NrWiersza != 0;
}
