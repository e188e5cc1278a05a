namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MoMaDetails", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class MoMaDetails {
        
        private dotPOS.LibraryDataMoMaDetails[] moMaDetailsListField;
        
        private string returnMessageField;
        
        private decimal totalExpensesField;
        
        private decimal totalIncomeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public dotPOS.LibraryDataMoMaDetails[] MoMaDetailsList {
            get {
                return this.moMaDetailsListField;
            }
            set {
                this.moMaDetailsListField = value;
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
        public decimal TotalExpenses {
            get {
                return this.totalExpensesField;
            }
            set {
                this.totalExpensesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalIncome {
            get {
                return this.totalIncomeField;
            }
            set {
                this.totalIncomeField = value;
            }
        }
    }
}
