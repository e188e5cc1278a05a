namespace syviRel {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Categories", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class Categories {
        
        private Category[] categoriesListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Category[] CategoriesList {
            get {
                return this.categoriesListField;
            }
            set {
                this.categoriesListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Category", Namespace="http://schemas.datacontract.org/2004/07/syviRel")]
    public class Category {
        
        private int categoryIDField;
        
        private string descriptionField;
        
        private bool incomeField;
        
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
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Income {
            get {
                return this.incomeField;
            }
            set {
                this.incomeField = value;
            }
        }
    }
}
