/*
 * Holds the purchase-control summary. The tax total is kept as a decimal and crosses XML only
 * through its two-decimal invariant string twin.
 */
using System.Xml.Serialization;

namespace JPK_VAT_3 {
  public class JPKZakupCtrl {
    /// <remarks/>
    public string LiczbaWierszyZakupow { get; set; }

    /// <remarks/>
    [XmlAsString("0.00", TryParse = true)]
    public decimal PodatekNaliczony { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "PodatekNaliczony")]
    public string PodatekNaliczonyAsString
    {
      get => PodatekNaliczony.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        // A failed parse is ignored, so the previous total is kept.
        if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          PodatekNaliczony = result;
        }
      }
    }
  }
}
