namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MoMaHeaders", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class MoMaHeaders {
        
        private dotPOS.LibraryDataMoMaHeader[] moMaHeadersListField;
        
        private string returnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public dotPOS.LibraryDataMoMaHeader[] MoMaHeadersList {
            get {
                return this.moMaHeadersListField;
            }
            set {
                this.moMaHeadersListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
}
