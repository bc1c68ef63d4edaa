namespace bramkaUBDs {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendDocument {
        
        private byte[] documentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendDocumentResponse {
        
        private string refIdField;
        
        private int statusField;
        
        private string statusOpisField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId {
            get {
                return this.refIdField;
            }
            set {
                this.refIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusOpis {
            get {
                return this.statusOpisField;
            }
            set {
                this.statusOpisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public enum requestUPOLanguage {
        pl,
        de,
        en,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class requestUPO {
        
        private string refIdField;
        
        private requestUPOLanguage languageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId {
            get {
                return this.refIdField;
            }
            set {
                this.refIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public requestUPOLanguage language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class requestUPOResponse {
        
        private string upoField;
        
        private int statusField;
        
        private string statusOpisField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string upo {
            get {
                return this.upoField;
            }
            set {
                this.upoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusOpis {
            get {
                return this.statusOpisField;
            }
            set {
                this.statusOpisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/", ConfigurationName="bramkaUBDs.GateServicePortType")]
    public interface GateServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://bramka.e-deklaracje.mf.gov.pl/sendDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendDocumentResponse1 sendDocument(sendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://bramka.e-deklaracje.mf.gov.pl/requestUPO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        requestUPOResponse1 requestUPO(requestUPORequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public bramkaUBDs.sendDocument sendDocument;
        
        public sendDocumentRequest() {
        }
        
        public sendDocumentRequest(bramkaUBDs.sendDocument sendDocument) {
            this.sendDocument = sendDocument;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public bramkaUBDs.sendDocumentResponse sendDocumentResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestUPORequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public bramkaUBDs.requestUPO requestUPO;
        
        public requestUPORequest() {
        }
        
        public requestUPORequest(bramkaUBDs.requestUPO requestUPO) {
            this.requestUPO = requestUPO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestUPOResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public bramkaUBDs.requestUPOResponse requestUPOResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public interface GateServicePortTypeChannel : bramkaUBDs.GateServicePortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class GateServicePortTypeClient : System.ServiceModel.ClientBase<bramkaUBDs.GateServicePortType>, bramkaUBDs.GateServicePortType {
        
        public GateServicePortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GateServicePortTypeClient.GetBindingForEndpoint(endpointConfiguration, remoteAddress), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        sendDocumentResponse1 bramkaUBDs.GateServicePortType.sendDocument(sendDocumentRequest request) {
            return base.Channel.sendDocument(request);
        }
        
        public bramkaUBDs.sendDocumentResponse sendDocument(bramkaUBDs.sendDocument sendDocument1) {
            sendDocumentRequest inValue = new sendDocumentRequest(sendDocument1);
            sendDocumentResponse1 retVal = ((bramkaUBDs.GateServicePortType)(this)).sendDocument(inValue);
            return retVal.sendDocumentResponse;
        }
        
        requestUPOResponse1 bramkaUBDs.GateServicePortType.requestUPO(requestUPORequest request) {
            return base.Channel.requestUPO(request);
        }
        
        public bramkaUBDs.requestUPOResponse requestUPO(bramkaUBDs.requestUPO requestUPO1) {
            requestUPORequest inValue = new requestUPORequest(requestUPO1);
            requestUPOResponse1 retVal = ((bramkaUBDs.GateServicePortType)(this)).requestUPO(inValue);
            return retVal.requestUPOResponse;
        }
        
        // The transport follows the address's scheme, so an http address (a gateway on this machine) works too.
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration, string remoteAddress) {
            if ((endpointConfiguration == EndpointConfiguration.GateServiceSOAP12port)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement = remoteAddress.StartsWith("https", System.StringComparison.OrdinalIgnoreCase) ? new System.ServiceModel.Channels.HttpsTransportBindingElement() : new System.ServiceModel.Channels.HttpTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = int.MaxValue;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            GateServiceSOAP12port,
        }
    }
}
