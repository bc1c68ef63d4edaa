/*
 * Holds the RZiSKalk and RZiSPor elements, both placed in the JednostkaMalaStruktury namespace;
 * XmlSerializer omits whichever one is left null.
 */
using System.Xml.Serialization;

namespace XMLSprFinJM
{
	public class RZISJM  //RZiSJM
	{
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/")]
		public RZiSKalk RZiSKalk { get; set; }

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/")]
		public RZiSPor RZiSPor { get; set; }
	}
}
