/*
 * Describes additional information about income tax as eleven positions, P_ID_1 through P_ID_11,
 * for XmlSerializer. Every position is placed in the common definitions namespace shared with the
 * statement headers, so the element names stay in that namespace whichever statement document
 * contains this class. The amount and item types are defined elsewhere, and this class only sets
 * the element names and namespace for each of them.
 */
namespace XMLSprFinWspolne;

public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
{
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public KwotaOkres P_ID_1{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_2{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_3{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_4{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_5{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_6{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_7{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej2 P_ID_8{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public PozycjaInformacjiDodatkowej P_ID_9{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public KwotaOkres P_ID_10{ get; set; }
  [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
  public KwotaOkres P_ID_11{ get; set; }
}
