namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UniMatrix", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class UniMatrix {
        
        private System.DateTime dateActivatedField;
        
        private int frontLinersField;
        
        private string genderField;
        
        private int levelCountField;
        
        private long matrixIDField;
        
        private string memberIDField;
        
        private string memberNameField;
        
        private string profilePhotoField;
        
        private int totalDownlinesField;
        
        private long uplineMatrixIDField;
        
        private string uplineMemberIDField;
        
        private string userNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateActivated {
            get {
                return this.dateActivatedField;
            }
            set {
                this.dateActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FrontLiners {
            get {
                return this.frontLinersField;
            }
            set {
                this.frontLinersField = value;
            }
        }
        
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
        public int LevelCount {
            get {
                return this.levelCountField;
            }
            set {
                this.levelCountField = value;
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
        public int TotalDownlines {
            get {
                return this.totalDownlinesField;
            }
            set {
                this.totalDownlinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UplineMatrixID {
            get {
                return this.uplineMatrixIDField;
            }
            set {
                this.uplineMatrixIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UplineMemberID {
            get {
                return this.uplineMemberIDField;
            }
            set {
                this.uplineMemberIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
}
