namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountDetails", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class AccountDetails {
        
        private CardDetails cardDetailsField;
        
        private string countryField;
        
        private string firstNameField;
        
        private string genderField;
        
        private string lastNameField;
        
        private LoginCredentials loginCredentialsField;
        
        private string memberIDField;
        
        private string passwordField;
        
        private string sponsorUserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CardDetails CardDetails {
            get {
                return this.cardDetailsField;
            }
            set {
                this.cardDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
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
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LoginCredentials LoginCredentials {
            get {
                return this.loginCredentialsField;
            }
            set {
                this.loginCredentialsField = value;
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
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SponsorUserName {
            get {
                return this.sponsorUserNameField;
            }
            set {
                this.sponsorUserNameField = value;
            }
        }
    }
}
