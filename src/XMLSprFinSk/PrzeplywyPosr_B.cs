/*
 * Combines the composite B_I and B_II nodes with the plain item B_III.
 */
namespace XMLSprFinSk;

public class PrzeplywyPosr_B
{

    public PrzeplywyPosr_B_I B_I { get; set; }

    public PrzeplywyPosr_B_II B_II { get; set; }

    public KwotyPozycji B_III { get; set; }
}
