/*
 * Root object of the XML document. It holds a header, the entity, and the sales and purchase rows,
 * each row list followed by a control block that is written only when its list has rows.
 */
namespace JPK_VAT {
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlRoot("JPK" , Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
	public class JPK_VAT_2
	{
		public TNaglowek Naglowek { get; set; } = new TNaglowek();

		public JPKPodmiot1 Podmiot1 { get; set; } = new JPKPodmiot1();

		/// <summary>
		/// Each row is written as a repeated SprzedazWiersz element directly under the root, with
		/// no wrapping element; an empty list writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SprzedazWiersz")]
		public System.Collections.Generic.List<JPKSprzedazWiersz> SprzedazWiersz { get; set; } = new System.Collections.Generic.List<JPKSprzedazWiersz>();

		public bool ShouldSerializeSprzedazCtrl() {
			return (SprzedazWiersz != null && SprzedazWiersz.Count > 0);
		}

		[XmlSkipIfNullOrEmpty(nameof(SprzedazWiersz))]
		public JPKSprzedazCtrl SprzedazCtrl { get; set; } = new JPKSprzedazCtrl();

		[System.Xml.Serialization.XmlElement("ZakupWiersz")]
		public System.Collections.Generic.List<JPKZakupWiersz> ZakupWiersz { get; set; } = new System.Collections.Generic.List<JPKZakupWiersz>();

		public bool ShouldSerializeZakupCtrl() {
			return (ZakupWiersz != null && ZakupWiersz.Count > 0);
		}

		[XmlSkipIfNullOrEmpty(nameof(ZakupWiersz))]
		public JPKZakupCtrl ZakupCtrl { get; set; } = new JPKZakupCtrl();
	}
}
