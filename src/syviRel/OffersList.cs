namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OffersList", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class OffersList {
        
        private int countField;
        
        private selleRel.LibraryDataOfferDetails[] listOffersField;
        
        private int[] listSubscriptionsField;
        
        private string returnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public selleRel.LibraryDataOfferDetails[] ListOffers {
            get {
                return this.listOffersField;
            }
            set {
                this.listOffersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ListSubscriptions {
            get {
                return this.listSubscriptionsField;
            }
            set {
                this.listSubscriptionsField = value;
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
}
