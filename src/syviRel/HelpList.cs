namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HelpList", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class HelpList {
        
        private HelpTopic[] listHelpField;
        
        private string returnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HelpTopic[] ListHelp {
            get {
                return this.listHelpField;
            }
            set {
                this.listHelpField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HelpTopic", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class HelpTopic {
        
        private int categoryIDField;
        
        private string descriptionField;
        
        private int helpIDField;
        
        private string titleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HelpID {
            get {
                return this.helpIDField;
            }
            set {
                this.helpIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}
