/*
 * Holds the InformacjeUzupelniajaceDoBilansu entries as repeated sibling elements with no wrapper,
 * followed by one InformacjaDodatkowaDotyczacaPodatkuDochodowego element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

/// <summary>
/// InfUzupDoBilansuJM
/// </summary>
namespace XMLSprFinJMik
{
	public class InfUzupDoBilJM
	{
		[System.Xml.Serialization.XmlElement(ElementName = "InformacjeUzupelniajaceDoBilansu")]
		public List<TDodInfIObj> InformacjeUzupelniajaceDoBilansu { get; set; }

		public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
	}
}
