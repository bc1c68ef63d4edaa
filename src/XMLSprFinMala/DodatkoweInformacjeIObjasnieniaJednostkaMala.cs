/*
 * Holds the DodatkoweInformacjeIObjasnienia entries as repeated sibling elements without a
 * wrapper, followed by a single InformacjaDodatkowaDotyczacaPodatkuDochodowego element; a null
 * list writes no entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// DodatkoweInformacjeIObjasnieniaJednostkaMala
/// </summary>
namespace XMLSprFinMala
{
	public class DodatkoweInformacjeIObjasnieniaJednostkaMala
	{
		[System.Xml.Serialization.XmlElement (ElementName = "DodatkoweInformacjeIObjasnienia")]
		public List<DefTypSprFin.InformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; }

		public DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
	}
}
