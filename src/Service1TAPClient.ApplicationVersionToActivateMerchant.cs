using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP
{
    
    public event System.EventHandler<GetUserNameCompletedEventArgs> GetUserNameCompleted;
    
    public event System.EventHandler<GetWalletCompletedEventArgs> GetWalletCompleted;
    
    public event System.EventHandler<GetWalletAccountCompletedEventArgs> GetWalletAccountCompleted;
    
    public event System.EventHandler<isValidTokenCompletedEventArgs> isValidTokenCompleted;
    
    public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
    
    public event System.EventHandler<SaveBalanceTransferCompletedEventArgs> SaveBalanceTransferCompleted;
    
    public event System.EventHandler<SaveFundWithdrawalCompletedEventArgs> SaveFundWithdrawalCompleted;
    
    public event System.EventHandler<SavePointsConversionCompletedEventArgs> SavePointsConversionCompleted;
    
    public event System.EventHandler<SaveWalletAccountCompletedEventArgs> SaveWalletAccountCompleted;
    
    public event System.EventHandler<SetLastRewardsCompletedEventArgs> SetLastRewardsCompleted;
    
    public event System.EventHandler<SetSubscriptionCompletedEventArgs> SetSubscriptionCompleted;
    
    public event System.EventHandler<SubscribeOfferCompletedEventArgs> SubscribeOfferCompleted;
    
    public event System.EventHandler<UploadProfilePhotoCompletedEventArgs> UploadProfilePhotoCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IService1TAP.BeginApplicationVersion(string AccessCode, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginApplicationVersion(AccessCode, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IService1TAP.EndApplicationVersion(System.IAsyncResult result)
    {
        return base.Channel.EndApplicationVersion(result);
    }
    
    private System.IAsyncResult OnBeginApplicationVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string AccessCode = ((string)(inValues[0]));
        return ((IService1TAP)(this)).BeginApplicationVersion(AccessCode, callback, asyncState);
    }
    
    private object[] OnEndApplicationVersion(System.IAsyncResult result)
    {
        string retVal = ((IService1TAP)(this)).EndApplicationVersion(result);
        return new object[] {
                retVal};
    }
    
    private void OnApplicationVersionCompleted(object state)
    {
        if ((this.ApplicationVersionCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ApplicationVersionCompleted(this, new ApplicationVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ApplicationVersionAsync(string AccessCode)
    {
        this.ApplicationVersionAsync(AccessCode, null);
    }
    
    public void ApplicationVersionAsync(string AccessCode, object userState)
    {
        if ((this.onBeginApplicationVersionDelegate == null))
        {
            this.onBeginApplicationVersionDelegate = new BeginOperationDelegate(this.OnBeginApplicationVersion);
        }
        if ((this.onEndApplicationVersionDelegate == null))
        {
            this.onEndApplicationVersionDelegate = new EndOperationDelegate(this.OnEndApplicationVersion);
        }
        if ((this.onApplicationVersionCompletedDelegate == null))
        {
            this.onApplicationVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplicationVersionCompleted);
        }
        base.InvokeAsync(this.onBeginApplicationVersionDelegate, new object[] {
                    AccessCode}, this.onEndApplicationVersionDelegate, this.onApplicationVersionCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IService1TAP.BeginAccountActivate(string AccessCode, syviRel.AccountDetails accountDetails, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginAccountActivate(AccessCode, accountDetails, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IService1TAP.EndAccountActivate(System.IAsyncResult result)
    {
        return base.Channel.EndAccountActivate(result);
    }
    
    private System.IAsyncResult OnBeginAccountActivate(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string AccessCode = ((string)(inValues[0]));
        syviRel.AccountDetails accountDetails = ((syviRel.AccountDetails)(inValues[1]));
        return ((IService1TAP)(this)).BeginAccountActivate(AccessCode, accountDetails, callback, asyncState);
    }
    
    private object[] OnEndAccountActivate(System.IAsyncResult result)
    {
        string retVal = ((IService1TAP)(this)).EndAccountActivate(result);
        return new object[] {
                retVal};
    }
    
    private void OnAccountActivateCompleted(object state)
    {
        if ((this.AccountActivateCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.AccountActivateCompleted(this, new AccountActivateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void AccountActivateAsync(string AccessCode, syviRel.AccountDetails accountDetails)
    {
        this.AccountActivateAsync(AccessCode, accountDetails, null);
    }
    
    public void AccountActivateAsync(string AccessCode, syviRel.AccountDetails accountDetails, object userState)
    {
        if ((this.onBeginAccountActivateDelegate == null))
        {
            this.onBeginAccountActivateDelegate = new BeginOperationDelegate(this.OnBeginAccountActivate);
        }
        if ((this.onEndAccountActivateDelegate == null))
        {
            this.onEndAccountActivateDelegate = new EndOperationDelegate(this.OnEndAccountActivate);
        }
        if ((this.onAccountActivateCompletedDelegate == null))
        {
            this.onAccountActivateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccountActivateCompleted);
        }
        base.InvokeAsync(this.onBeginAccountActivateDelegate, new object[] {
                    AccessCode,
                    accountDetails}, this.onEndAccountActivateDelegate, this.onAccountActivateCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IService1TAP.BeginActivateCardLess(string AccessCode, syviRel.AccountDetails accountDetails, bool Paid, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginActivateCardLess(AccessCode, accountDetails, Paid, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IService1TAP.EndActivateCardLess(System.IAsyncResult result)
    {
        return base.Channel.EndActivateCardLess(result);
    }
    
    private System.IAsyncResult OnBeginActivateCardLess(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string AccessCode = ((string)(inValues[0]));
        syviRel.AccountDetails accountDetails = ((syviRel.AccountDetails)(inValues[1]));
        bool Paid = ((bool)(inValues[2]));
        return ((IService1TAP)(this)).BeginActivateCardLess(AccessCode, accountDetails, Paid, callback, asyncState);
    }
    
    private object[] OnEndActivateCardLess(System.IAsyncResult result)
    {
        string retVal = ((IService1TAP)(this)).EndActivateCardLess(result);
        return new object[] {
                retVal};
    }
    
    private void OnActivateCardLessCompleted(object state)
    {
        if ((this.ActivateCardLessCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ActivateCardLessCompleted(this, new ActivateCardLessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ActivateCardLessAsync(string AccessCode, syviRel.AccountDetails accountDetails, bool Paid)
    {
        this.ActivateCardLessAsync(AccessCode, accountDetails, Paid, null);
    }
    
    public void ActivateCardLessAsync(string AccessCode, syviRel.AccountDetails accountDetails, bool Paid, object userState)
    {
        if ((this.onBeginActivateCardLessDelegate == null))
        {
            this.onBeginActivateCardLessDelegate = new BeginOperationDelegate(this.OnBeginActivateCardLess);
        }
        if ((this.onEndActivateCardLessDelegate == null))
        {
            this.onEndActivateCardLessDelegate = new EndOperationDelegate(this.OnEndActivateCardLess);
        }
        if ((this.onActivateCardLessCompletedDelegate == null))
        {
            this.onActivateCardLessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateCardLessCompleted);
        }
        base.InvokeAsync(this.onBeginActivateCardLessDelegate, new object[] {
                    AccessCode,
                    accountDetails,
                    Paid}, this.onEndActivateCardLessDelegate, this.onActivateCardLessCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IService1TAP.BeginActivateMerchant(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginActivateMerchant(AccessCode, MemberID, TrialAccount, DaysAllowed, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IService1TAP.EndActivateMerchant(System.IAsyncResult result)
    {
        return base.Channel.EndActivateMerchant(result);
    }
    
    private System.IAsyncResult OnBeginActivateMerchant(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string AccessCode = ((string)(inValues[0]));
        string MemberID = ((string)(inValues[1]));
        bool TrialAccount = ((bool)(inValues[2]));
        int DaysAllowed = ((int)(inValues[3]));
        return ((IService1TAP)(this)).BeginActivateMerchant(AccessCode, MemberID, TrialAccount, DaysAllowed, callback, asyncState);
    }
    
    private object[] OnEndActivateMerchant(System.IAsyncResult result)
    {
        string retVal = ((IService1TAP)(this)).EndActivateMerchant(result);
        return new object[] {
                retVal};
    }
    
    private void OnActivateMerchantCompleted(object state)
    {
        if ((this.ActivateMerchantCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ActivateMerchantCompleted(this, new ActivateMerchantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ActivateMerchantAsync(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed)
    {
        this.ActivateMerchantAsync(AccessCode, MemberID, TrialAccount, DaysAllowed, null);
    }
    
    public void ActivateMerchantAsync(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed, object userState)
    {
        if ((this.onBeginActivateMerchantDelegate == null))
        {
            this.onBeginActivateMerchantDelegate = new BeginOperationDelegate(this.OnBeginActivateMerchant);
        }
        if ((this.onEndActivateMerchantDelegate == null))
        {
            this.onEndActivateMerchantDelegate = new EndOperationDelegate(this.OnEndActivateMerchant);
        }
        if ((this.onActivateMerchantCompletedDelegate == null))
        {
            this.onActivateMerchantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateMerchantCompleted);
        }
        base.InvokeAsync(this.onBeginActivateMerchantDelegate, new object[] {
                    AccessCode,
                    MemberID,
                    TrialAccount,
                    DaysAllowed}, this.onEndActivateMerchantDelegate, this.onActivateMerchantCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IService1TAP.BeginChangePassword(string AccessCode, syviRel.LoginCredentials loginCredentials, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginChangePassword(AccessCode, loginCredentials, callback, asyncState);
    }
}
