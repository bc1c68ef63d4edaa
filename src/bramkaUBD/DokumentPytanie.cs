namespace bramkaUBD {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentZalacznikBinarnyPytanie))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public class DokumentPytanie {
        
        private byte[] dokumentField;
        
        private DokumentPytanieJezyk jezykField;
        
        private bool jezykFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DokumentPytanieJezyk Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JezykSpecified {
            get {
                return this.jezykFieldSpecified;
            }
            set {
                this.jezykFieldSpecified = value;
            }
        }
    }
}
