using System.Xml.Serialization;

namespace JPK_V7M_3 {
  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(ElementName="JPK", Namespace="http://crd.gov.pl/wzor/2025/12/19/14090/")]
  public class JPK_V7M {
    /// <remarks/>
    public TNaglowek Naglowek { get; set; }

    /// <remarks/>
    public JPKPodmiot1 Podmiot1 { get; set; }

    /// <remarks/>
    public TDeklaracja Deklaracja { get; set; }

    /// <remarks/>
    public TEwidencja Ewidencja { get; set; }
  }
}
