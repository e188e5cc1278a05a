namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CardDetails", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class CardDetails {
        
        private int cardIDField;
        
        private string cardNumberField;
        
        private string corporateIDField;
        
        private System.DateTime dateExpiryField;
        
        private string returnMessageField;
        
        private string securityCodeField;
        
        private bool usedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorporateID {
            get {
                return this.corporateIDField;
            }
            set {
                this.corporateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateExpiry {
            get {
                return this.dateExpiryField;
            }
            set {
                this.dateExpiryField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityCode {
            get {
                return this.securityCodeField;
            }
            set {
                this.securityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Used {
            get {
                return this.usedField;
            }
            set {
                this.usedField = value;
            }
        }
    }
}
