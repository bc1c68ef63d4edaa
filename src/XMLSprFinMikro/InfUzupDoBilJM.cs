/*
 * Groups supplementary balance-sheet notes as repeated InformacjeUzupelniajaceDoBilansu elements,
 * plus an optional income-tax note. Null members are not written.
 */
using DefTypSprFin;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace XMLSprFinMikro
{
    public class InfUzupDoBilJM
    {
        [XmlElement(ElementName = "InformacjeUzupelniajaceDoBilansu")]
        public List<InformacjaDodatkowa>? InformacjeUzupelniajaceDoBilansu { get; set; }

        public InformacjaDodatkowaDotyczacaPodatkuDochodowego? InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }
}
