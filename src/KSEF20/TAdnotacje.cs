/*
 * Holds nested objects and byte flags for serialization; P_16, P_17, P_18 and P_18A default to 2,
 * while P_23 defaults to 0.
 */
namespace KSEF20;

using System.Xml.Serialization;

public class TAdnotacje
{
    public TZwolnienie Zwolnienie { get; set; }
    public TNoweSrodkiTransportu NoweSrodkiTransportu { get; set; }
    public byte P_16 { get; set; } = 2;
    public byte P_17 { get; set; } = 2;
    public byte P_18 { get; set; } = 2;
    public byte P_18A { get; set; } = 2;
    public byte P_23 { get; set; }
    public TPMarzy PMarzy { get; set; }
}
