namespace bramkaUBD {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public class DokumentZalacznikBinarnyPytanie : DokumentPytanie {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public enum DokumentPytanieJezyk {
        pl,
        en,
        de,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public class DokumentOdpowiedz {
        
        private string refIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId {
            get {
                return this.refIdField;
            }
            set {
                this.refIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public enum PobierzUpoPytanieJezyk {
        pl,
        en,
        de,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public class PobierzUpoPytanie {
        
        private string numerReferencyjnyField;
        
        private PobierzUpoPytanieJezyk jezykField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NumerReferencyjny {
            get {
                return this.numerReferencyjnyField;
            }
            set {
                this.numerReferencyjnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PobierzUpoPytanieJezyk Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05")]
    public class PobierzUpoOdpowiedz {
        
        private int statusField;
        
        private string statusOpisField;
        
        private string upoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StatusOpis {
            get {
                return this.statusOpisField;
            }
            set {
                this.statusOpisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Upo {
            get {
                return this.upoField;
            }
            set {
                this.upoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mf.gov.pl/uslugi/DI/UslugiUBD/2013/11/05", ConfigurationName="bramkaUBD.UslugiUBD")]
    public interface UslugiUBD {
        
        [System.ServiceModel.OperationContractAttribute(Action="WyslijDokumentZbiorczy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WyslijDokumentZbiorczyResponse WyslijDokumentZbiorczy(WyslijDokumentZbiorczyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PobierzUpo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PobierzUpoResponse PobierzUpo(PobierzUpoRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class WyslijDokumentZbiorczyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05", Order=0)]
        public bramkaUBD.DokumentPytanie WyslijDokumentZbiorczyPytanie;
        
        public WyslijDokumentZbiorczyRequest() {
        }
        
        public WyslijDokumentZbiorczyRequest(bramkaUBD.DokumentPytanie WyslijDokumentZbiorczyPytanie) {
            this.WyslijDokumentZbiorczyPytanie = WyslijDokumentZbiorczyPytanie;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class WyslijDokumentZbiorczyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05", Order=0)]
        public bramkaUBD.DokumentOdpowiedz WyslijDokumentZbiorczyOdpowiedz;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzUpoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05", Order=0)]
        public bramkaUBD.PobierzUpoPytanie PobierzUpoPytanie;
        
        public PobierzUpoRequest() {
        }
        
        public PobierzUpoRequest(bramkaUBD.PobierzUpoPytanie PobierzUpoPytanie) {
            this.PobierzUpoPytanie = PobierzUpoPytanie;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzUpoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/schematy/DI/UslugiUBD/2013/11/05", Order=0)]
        public bramkaUBD.PobierzUpoOdpowiedz PobierzUpoOdpowiedz;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public interface UslugiUBDChannel : bramkaUBD.UslugiUBD, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class UslugiUBDClient : System.ServiceModel.ClientBase<bramkaUBD.UslugiUBD>, bramkaUBD.UslugiUBD {
        
        public UslugiUBDClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(UslugiUBDClient.GetBindingForEndpoint(endpointConfiguration, remoteAddress), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        WyslijDokumentZbiorczyResponse bramkaUBD.UslugiUBD.WyslijDokumentZbiorczy(WyslijDokumentZbiorczyRequest request) {
            return base.Channel.WyslijDokumentZbiorczy(request);
        }
        
        public bramkaUBD.DokumentOdpowiedz WyslijDokumentZbiorczy(bramkaUBD.DokumentPytanie WyslijDokumentZbiorczyPytanie) {
            WyslijDokumentZbiorczyRequest inValue = new WyslijDokumentZbiorczyRequest(WyslijDokumentZbiorczyPytanie);
            WyslijDokumentZbiorczyResponse retVal = ((bramkaUBD.UslugiUBD)(this)).WyslijDokumentZbiorczy(inValue);
            return retVal.WyslijDokumentZbiorczyOdpowiedz;
        }
        
        PobierzUpoResponse bramkaUBD.UslugiUBD.PobierzUpo(PobierzUpoRequest request) {
            return base.Channel.PobierzUpo(request);
        }
        
        public bramkaUBD.PobierzUpoOdpowiedz PobierzUpo(bramkaUBD.PobierzUpoPytanie PobierzUpoPytanie) {
            PobierzUpoRequest inValue = new PobierzUpoRequest(PobierzUpoPytanie);
            PobierzUpoResponse retVal = ((bramkaUBD.UslugiUBD)(this)).PobierzUpo(inValue);
            return retVal.PobierzUpoOdpowiedz;
        }
        
        // The transport follows the address's scheme, so an http address (a gateway on this machine) works too.
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration, string remoteAddress) {
            if ((endpointConfiguration == EndpointConfiguration.UslugiUBD11Port)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                if (remoteAddress.StartsWith("https", System.StringComparison.OrdinalIgnoreCase)) {
                    result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                }
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            UslugiUBD11Port,
        }
    }
}
