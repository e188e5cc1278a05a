namespace dotPOS {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Library.Data.MoMaDetails", Namespace="http://schemas.datacontract.org/2004/07/dotPOS")]
    public class LibraryDataMoMaDetails {
        
        private int accountIDField;
        
        private decimal amountField;
        
        private int categoryIDField;
        
        private System.DateTime dateEntryField;
        
        private string descriptionField;
        
        private int entryIDField;
        
        private bool isIncomeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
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
        public System.DateTime DateEntry {
            get {
                return this.dateEntryField;
            }
            set {
                this.dateEntryField = value;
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
        public int EntryID {
            get {
                return this.entryIDField;
            }
            set {
                this.entryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isIncome {
            get {
                return this.isIncomeField;
            }
            set {
                this.isIncomeField = value;
            }
        }
    }
}
