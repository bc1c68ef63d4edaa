/*
 * Holds a nullable byte and two strings, each optional; XmlSerializer writes either string only
 * when its ShouldSerialize method finds it non-empty.
 */
using System.Xml.Serialization;

namespace KSEF20
{
    public class TFakturaZaliczkowa
    {


        [XmlSkipIfNull]
        public byte? NrKSeFZN { get; set; }


        [XmlSkipIfNullOrEmpty]
        public string NrFaZaliczkowej { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string NrKSeFFaZaliczkowej { get; set; }


        public bool ShouldSerializeNrFaZaliczkowej() => !string.IsNullOrEmpty(NrFaZaliczkowej);
        public bool ShouldSerializeNrKSeFFaZaliczkowej() => !string.IsNullOrEmpty(NrKSeFFaZaliczkowej);
    }



}
