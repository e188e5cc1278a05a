namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommissionReport", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class CommissionReport {
        
        private Commission[] commissionHeadersField;
        
        private string returnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Commission[] CommissionHeaders {
            get {
                return this.commissionHeadersField;
            }
            set {
                this.commissionHeadersField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Commission", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class Commission {
        
        private System.DateTime commissionDateField;
        
        private long commissionIDField;
        
        private decimal cycleBonusField;
        
        private long headerIDField;
        
        private decimal infinityBonusField;
        
        private decimal matrixBonusField;
        
        private decimal netAmountField;
        
        private decimal referralBonusField;
        
        private int referralsField;
        
        private int rewardPointsField;
        
        private decimal royaltyBonusField;
        
        private decimal taxAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CommissionDate {
            get {
                return this.commissionDateField;
            }
            set {
                this.commissionDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CommissionID {
            get {
                return this.commissionIDField;
            }
            set {
                this.commissionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CycleBonus {
            get {
                return this.cycleBonusField;
            }
            set {
                this.cycleBonusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long HeaderID {
            get {
                return this.headerIDField;
            }
            set {
                this.headerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InfinityBonus {
            get {
                return this.infinityBonusField;
            }
            set {
                this.infinityBonusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MatrixBonus {
            get {
                return this.matrixBonusField;
            }
            set {
                this.matrixBonusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NetAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ReferralBonus {
            get {
                return this.referralBonusField;
            }
            set {
                this.referralBonusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Referrals {
            get {
                return this.referralsField;
            }
            set {
                this.referralsField = value;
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
        public decimal RoyaltyBonus {
            get {
                return this.royaltyBonusField;
            }
            set {
                this.royaltyBonusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
    }
}
