namespace selleRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Library.Data.OfferDetails", Namespace="http://schemas.datacontract.org/2004/07/selleRel")]
    public class LibraryDataOfferDetails {
        
        private string currencyField;
        
        private System.DateTime dateExpiryField;
        
        private System.DateTime datePostedField;
        
        private string descriptionField;
        
        private string iconURLField;
        
        private string imageURLField;
        
        private decimal listPriceField;
        
        private int offerIDField;
        
        private decimal offerPriceField;
        
        private string offerTitleField;
        
        private LibraryDataOfferType offerTypeField;
        
        private string offerURLField;
        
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
        public System.DateTime DateExpiry {
            get {
                return this.dateExpiryField;
            }
            set {
                this.dateExpiryField = value;
            }
        }
        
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
        public decimal ListPrice {
            get {
                return this.listPriceField;
            }
            set {
                this.listPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OfferID {
            get {
                return this.offerIDField;
            }
            set {
                this.offerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OfferTitle {
            get {
                return this.offerTitleField;
            }
            set {
                this.offerTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LibraryDataOfferType OfferType {
            get {
                return this.offerTypeField;
            }
            set {
                this.offerTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OfferURL {
            get {
                return this.offerURLField;
            }
            set {
                this.offerURLField = value;
            }
        }
    }
}
