namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadFile", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class UploadFile {
        
        private byte[] byteArrayField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] byteArray {
            get {
                return this.byteArrayField;
            }
            set {
                this.byteArrayField = value;
            }
        }
    }
}
