namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MerchantProfile", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class MerchantProfile {
        
        private string applicationCodeField;
        
        private decimal cashRebatesLimitField;
        
        private string corporateCodeField;
        
        private string currencyField;
        
        private decimal exchangeRateField;
        
        private string merchantCodeField;
        
        private int merchantIDField;
        
        private string merchantLogoField;
        
        private string merchantNameField;
        
        private string returnMessageField;
        
        private int rewardPointsLimitField;
        
        private int userIDField;
        
        private string userNameField;
        
        private short userRoleField;
        
        private bool isActiveAccountField;
        
        private bool isSubscriptionExpiredField;
        
        private bool isTrialAccountField;
        
        private bool isTrialExpiredField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationCode {
            get {
                return this.applicationCodeField;
            }
            set {
                this.applicationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CashRebatesLimit {
            get {
                return this.cashRebatesLimitField;
            }
            set {
                this.cashRebatesLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorporateCode {
            get {
                return this.corporateCodeField;
            }
            set {
                this.corporateCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantCode {
            get {
                return this.merchantCodeField;
            }
            set {
                this.merchantCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantLogo {
            get {
                return this.merchantLogoField;
            }
            set {
                this.merchantLogoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantName {
            get {
                return this.merchantNameField;
            }
            set {
                this.merchantNameField = value;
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
        public int RewardPointsLimit {
            get {
                return this.rewardPointsLimitField;
            }
            set {
                this.rewardPointsLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isActiveAccount {
            get {
                return this.isActiveAccountField;
            }
            set {
                this.isActiveAccountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isSubscriptionExpired {
            get {
                return this.isSubscriptionExpiredField;
            }
            set {
                this.isSubscriptionExpiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isTrialAccount {
            get {
                return this.isTrialAccountField;
            }
            set {
                this.isTrialAccountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isTrialExpired {
            get {
                return this.isTrialExpiredField;
            }
            set {
                this.isTrialExpiredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MerchantList", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class MerchantList {
        
        private string returnMessageField;
        
        private MerchantPoints[] merchantPointsField;
        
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
        public MerchantPoints[] merchantPoints {
            get {
                return this.merchantPointsField;
            }
            set {
                this.merchantPointsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MerchantPoints", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class MerchantPoints {
        
        private string cardNumberField;
        
        private decimal cashRebatesField;
        
        private string currencyField;
        
        private string memberIDField;
        
        private string memberNameField;
        
        private int merchantIDField;
        
        private string merchantNameField;
        
        private string returnMessageField;
        
        private int rewardPointsField;
        
        private string userNameField;
        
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
        public decimal CashRebates {
            get {
                return this.cashRebatesField;
            }
            set {
                this.cashRebatesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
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
        public int MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantName {
            get {
                return this.merchantNameField;
            }
            set {
                this.merchantNameField = value;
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
        public int RewardPoints {
            get {
                return this.rewardPointsField;
            }
            set {
                this.rewardPointsField = value;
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
