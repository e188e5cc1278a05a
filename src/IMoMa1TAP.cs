using System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IMoMa1TAP")]
public interface IMoMa1TAP {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/DetailsAdd", ReplyAction="http://tempuri.org/IMoMa1TAP/DetailsAddResponse")]
    System.IAsyncResult BeginDetailsAdd(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, System.AsyncCallback callback, object asyncState);
    
    string EndDetailsAdd(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/DetailsDelete", ReplyAction="http://tempuri.org/IMoMa1TAP/DetailsDeleteResponse")]
    System.IAsyncResult BeginDetailsDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID, System.AsyncCallback callback, object asyncState);
    
    string EndDetailsDelete(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/DetailsList", ReplyAction="http://tempuri.org/IMoMa1TAP/DetailsListResponse")]
    System.IAsyncResult BeginDetailsList(string AccessCode, string MemberID, int AccountID, System.DateTime DateStart, System.DateTime DateEnd, bool hideIncome, bool hideExpenses, System.AsyncCallback callback, object asyncState);
    
    syviRel.MoMaDetails EndDetailsList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/DetailsUpdate", ReplyAction="http://tempuri.org/IMoMa1TAP/DetailsUpdateResponse")]
    System.IAsyncResult BeginDetailsUpdate(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, System.AsyncCallback callback, object asyncState);
    
    string EndDetailsUpdate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/GetCategories", ReplyAction="http://tempuri.org/IMoMa1TAP/GetCategoriesResponse")]
    System.IAsyncResult BeginGetCategories(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly, System.AsyncCallback callback, object asyncState);
    
    syviRel.Categories EndGetCategories(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/HeaderCreate", ReplyAction="http://tempuri.org/IMoMa1TAP/HeaderCreateResponse")]
    System.IAsyncResult BeginHeaderCreate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, System.AsyncCallback callback, object asyncState);
    
    string EndHeaderCreate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/HeaderDelete", ReplyAction="http://tempuri.org/IMoMa1TAP/HeaderDeleteResponse")]
    System.IAsyncResult BeginHeaderDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, System.AsyncCallback callback, object asyncState);
    
    string EndHeaderDelete(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/HeadersList", ReplyAction="http://tempuri.org/IMoMa1TAP/HeadersListResponse")]
    System.IAsyncResult BeginHeadersList(string AccessCode, int MerchantID, string MemberID, System.AsyncCallback callback, object asyncState);
    
    syviRel.MoMaHeaders EndHeadersList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMoMa1TAP/HeaderUpdate", ReplyAction="http://tempuri.org/IMoMa1TAP/HeaderUpdateResponse")]
    System.IAsyncResult BeginHeaderUpdate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, System.AsyncCallback callback, object asyncState);
    
    string EndHeaderUpdate(System.IAsyncResult result);
}
