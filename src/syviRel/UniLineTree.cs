namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UniLineTree", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class UniLineTree {
        
        private UniLine[] queueListField;
        
        private int queuedAccountsField;
        
        private string returnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UniLine[] QueueList {
            get {
                return this.queueListField;
            }
            set {
                this.queueListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QueuedAccounts {
            get {
                return this.queuedAccountsField;
            }
            set {
                this.queuedAccountsField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UniLine", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class UniLine {
        
        private string genderField;
        
        private long matrixIDField;
        
        private string memberIDField;
        
        private string memberNameField;
        
        private string profilePhotoField;
        
        private System.DateTime queueDateField;
        
        private long queueIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MatrixID {
            get {
                return this.matrixIDField;
            }
            set {
                this.matrixIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfilePhoto {
            get {
                return this.profilePhotoField;
            }
            set {
                this.profilePhotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime QueueDate {
            get {
                return this.queueDateField;
            }
            set {
                this.queueDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long QueueID {
            get {
                return this.queueIDField;
            }
            set {
                this.queueIDField = value;
            }
        }
    }
}
