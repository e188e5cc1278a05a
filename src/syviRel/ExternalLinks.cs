namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalLinks", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class ExternalLinks {
        
        private ExternalLink[] linksExternalField;
        
        private string returnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExternalLink[] LinksExternal {
            get {
                return this.linksExternalField;
            }
            set {
                this.linksExternalField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalLink", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class ExternalLink {
        
        private System.DateTime datePostedField;
        
        private string descriptionField;
        
        private string iconURLField;
        
        private string imageURLField;
        
        private int linkIDField;
        
        private string linkTitleField;
        
        private short linkTypeField;
        
        private string linkURLField;
        
        private string referrerIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DatePosted {
            get {
                return this.datePostedField;
            }
            set {
                this.datePostedField = value;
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
        public string IconURL {
            get {
                return this.iconURLField;
            }
            set {
                this.iconURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageURL {
            get {
                return this.imageURLField;
            }
            set {
                this.imageURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LinkID {
            get {
                return this.linkIDField;
            }
            set {
                this.linkIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkTitle {
            get {
                return this.linkTitleField;
            }
            set {
                this.linkTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short LinkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkURL {
            get {
                return this.linkURLField;
            }
            set {
                this.linkURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferrerID {
            get {
                return this.referrerIDField;
            }
            set {
                this.referrerIDField = value;
            }
        }
    }
}
