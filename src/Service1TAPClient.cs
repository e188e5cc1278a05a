/// <summary>
/// Client for IService1TAP
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
    
    /// <remarks/>
    public event System.EventHandler<EmailErrorToAdminCompletedEventArgs> EmailErrorToAdminCompleted;
    
    /// <remarks/>
    public event System.EventHandler<EmailMessageCompletedEventArgs> EmailMessageCompleted;
    
    /// <remarks/>
    public event System.EventHandler<EmailPasswordCompletedEventArgs> EmailPasswordCompleted;
    
    /// <remarks/>
    public event System.EventHandler<EmailVerificationCompletedEventArgs> EmailVerificationCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetAccountDetailsCompletedEventArgs> GetAccountDetailsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetAffiliatesCompletedEventArgs> GetAffiliatesCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetCardDetailsCompletedEventArgs> GetCardDetailsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetCommissionReportCompletedEventArgs> GetCommissionReportCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetCustomerListCompletedEventArgs> GetCustomerListCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetExternalLinksCompletedEventArgs> GetExternalLinksCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetHelpDetailsCompletedEventArgs> GetHelpDetailsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetHelpListCompletedEventArgs> GetHelpListCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetLoginCredentialsCompletedEventArgs> GetLoginCredentialsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetMemberDetailsCompletedEventArgs> GetMemberDetailsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetMemberIDCompletedEventArgs> GetMemberIDCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetMerchantDetailsCompletedEventArgs> GetMerchantDetailsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetMerchantPointsCompletedEventArgs> GetMerchantPointsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetNotificationsCompletedEventArgs> GetNotificationsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetOffersListCompletedEventArgs> GetOffersListCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetRewardsTransactionCompletedEventArgs> GetRewardsTransactionCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetRewardsDetailsCompletedEventArgs> GetRewardsDetailsCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetRewardsHistoryCompletedEventArgs> GetRewardsHistoryCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetUniLineTreeCompletedEventArgs> GetUniLineTreeCompleted;
    
    /// <remarks/>
    public event System.EventHandler<GetUniMatrixTreeCompletedEventArgs> GetUniMatrixTreeCompleted;
}
