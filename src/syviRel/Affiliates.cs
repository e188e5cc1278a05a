namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Affiliates", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class Affiliates {
        
        private AccountProfile accountProfileField;
        
        private Affiliate[] affiliateListField;
        
        private string currencyCodeField;
        
        private string memberNameField;
        
        private string returnMessageField;
        
        private string sponsorUserNameField;
        
        private string userNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AccountProfile AccountProfile {
            get {
                return this.accountProfileField;
            }
            set {
                this.accountProfileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Affiliate[] AffiliateList {
            get {
                return this.affiliateListField;
            }
            set {
                this.affiliateListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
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
        public string ReturnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Affiliate", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class Affiliate {
        
        private System.DateTime dateRegisteredField;
        
        private short entryTypeField;
        
        private int levelCountField;
        
        private string memberNameField;
        
        private string sponsorUserNameField;
        
        private int totalAffiliatesField;
        
        private string userNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateRegistered {
            get {
                return this.dateRegisteredField;
            }
            set {
                this.dateRegisteredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short EntryType {
            get {
                return this.entryTypeField;
            }
            set {
                this.entryTypeField = value;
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
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAffiliates {
            get {
                return this.totalAffiliatesField;
            }
            set {
                this.totalAffiliatesField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountProfile", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class AccountProfile {
        
        private decimal cashPurchasesField;
        
        private System.DateTime dateRegisteredField;
        
        private short entryTypeField;
        
        private string sponsorNameField;
        
        private string sponsorUserNameField;
        
        private int totalAffiliatesField;
        
        private decimal totalEarningsField;
        
        private int totalReferralsField;
        
        private int uniMatrixAccountsField;
        
        private int uniMatrixDownlinesField;
        
        private int uniMatrixQueuedCountField;
        
        private long uniMatrixRootIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CashPurchases {
            get {
                return this.cashPurchasesField;
            }
            set {
                this.cashPurchasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateRegistered {
            get {
                return this.dateRegisteredField;
            }
            set {
                this.dateRegisteredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short EntryType {
            get {
                return this.entryTypeField;
            }
            set {
                this.entryTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SponsorName {
            get {
                return this.sponsorNameField;
            }
            set {
                this.sponsorNameField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAffiliates {
            get {
                return this.totalAffiliatesField;
            }
            set {
                this.totalAffiliatesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalEarnings {
            get {
                return this.totalEarningsField;
            }
            set {
                this.totalEarningsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalReferrals {
            get {
                return this.totalReferralsField;
            }
            set {
                this.totalReferralsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UniMatrixAccounts {
            get {
                return this.uniMatrixAccountsField;
            }
            set {
                this.uniMatrixAccountsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UniMatrixDownlines {
            get {
                return this.uniMatrixDownlinesField;
            }
            set {
                this.uniMatrixDownlinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UniMatrixQueuedCount {
            get {
                return this.uniMatrixQueuedCountField;
            }
            set {
                this.uniMatrixQueuedCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UniMatrixRootID {
            get {
                return this.uniMatrixRootIDField;
            }
            set {
                this.uniMatrixRootIDField = value;
            }
        }
    }
}
