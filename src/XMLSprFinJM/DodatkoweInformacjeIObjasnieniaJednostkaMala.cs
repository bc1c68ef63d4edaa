/*
 * Groups the additional information of a JednostkaMala report. Each TDodInfIObj item is written as
 * a separate DodatkoweInformacjeIObjasnienia element, and the
 * InformacjaDodatkowaDotyczacaPodatkuDochodowego element is written when set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using XMLStrukturyDanychSprFin;

namespace XMLSprFinJM
{
    public class DodatkoweInformacjeIObjasnieniaJednostkaMala
    {
        
        [XmlElement(ElementName = "DodatkoweInformacjeIObjasnienia")]
        public List<TDodInfIObj> DodatkoweInformacjeIObjasnienia { get; set; }
        public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }
}
