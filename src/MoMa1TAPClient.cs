[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class MoMa1TAPClient : System.ServiceModel.ClientBase<IMoMa1TAP>, IMoMa1TAP {
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginDetailsAddDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndDetailsAddDelegate;
    
    private System.Threading.SendOrPostCallback onDetailsAddCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginDetailsDeleteDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndDetailsDeleteDelegate;
    
    private System.Threading.SendOrPostCallback onDetailsDeleteCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginDetailsListDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndDetailsListDelegate;
    
    private System.Threading.SendOrPostCallback onDetailsListCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginDetailsUpdateDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndDetailsUpdateDelegate;
    
    private System.Threading.SendOrPostCallback onDetailsUpdateCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginGetCategoriesDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndGetCategoriesDelegate;
    
    private System.Threading.SendOrPostCallback onGetCategoriesCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginHeaderCreateDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndHeaderCreateDelegate;
    
    private System.Threading.SendOrPostCallback onHeaderCreateCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginHeaderDeleteDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndHeaderDeleteDelegate;
    
    private System.Threading.SendOrPostCallback onHeaderDeleteCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginHeadersListDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndHeadersListDelegate;
    
    private System.Threading.SendOrPostCallback onHeadersListCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginHeaderUpdateDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndHeaderUpdateDelegate;
    
    private System.Threading.SendOrPostCallback onHeaderUpdateCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginOpenDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndOpenDelegate;
    
    private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate onBeginCloseDelegate;
    
    private System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate onEndCloseDelegate;
    
    private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    
    public MoMa1TAPClient() {
    }
    
    public MoMa1TAPClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public System.Net.CookieContainer CookieContainer {
        get {
            System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
            if ((httpCookieContainerManager != null)) {
                return httpCookieContainerManager.CookieContainer;
            }
            else {
                return null;
            }
        }
        set {
            System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
            if ((httpCookieContainerManager != null)) {
                httpCookieContainerManager.CookieContainer = value;
            }
            else {
                throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieConta" +
                        "inerBindingElement.");
            }
        }
    }
    
    public event System.EventHandler<DetailsAddCompletedEventArgs> DetailsAddCompleted;
    
    public event System.EventHandler<DetailsDeleteCompletedEventArgs> DetailsDeleteCompleted;
    
    public event System.EventHandler<DetailsListCompletedEventArgs> DetailsListCompleted;
    
    public event System.EventHandler<DetailsUpdateCompletedEventArgs> DetailsUpdateCompleted;
    
    public event System.EventHandler<GetCategoriesCompletedEventArgs> GetCategoriesCompleted;
    
    public event System.EventHandler<HeaderCreateCompletedEventArgs> HeaderCreateCompleted;
    
    public event System.EventHandler<HeaderDeleteCompletedEventArgs> HeaderDeleteCompleted;
    
    public event System.EventHandler<HeadersListCompletedEventArgs> HeadersListCompleted;
    
    public event System.EventHandler<HeaderUpdateCompletedEventArgs> HeaderUpdateCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginDetailsAdd(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDetailsAdd(AccessCode, MerchantID, MemberID, momaDetails, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMoMa1TAP.EndDetailsAdd(System.IAsyncResult result) {
        return base.Channel.EndDetailsAdd(result);
    }
    
    private System.IAsyncResult OnBeginDetailsAdd(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        int MerchantID = ((int)(inValues[1]));
        string MemberID = ((string)(inValues[2]));
        dotPOS.LibraryDataMoMaDetails momaDetails = ((dotPOS.LibraryDataMoMaDetails)(inValues[3]));
        return ((IMoMa1TAP)(this)).BeginDetailsAdd(AccessCode, MerchantID, MemberID, momaDetails, callback, asyncState);
    }
    
    private object[] OnEndDetailsAdd(System.IAsyncResult result) {
        string retVal = ((IMoMa1TAP)(this)).EndDetailsAdd(result);
        return new object[] {
                retVal};
    }
    
    private void OnDetailsAddCompleted(object state) {
        if ((this.DetailsAddCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.DetailsAddCompleted(this, new DetailsAddCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DetailsAddAsync(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails) {
        this.DetailsAddAsync(AccessCode, MerchantID, MemberID, momaDetails, null);
    }
    
    public void DetailsAddAsync(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, object userState) {
        if ((this.onBeginDetailsAddDelegate == null)) {
            this.onBeginDetailsAddDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginDetailsAdd);
        }
        if ((this.onEndDetailsAddDelegate == null)) {
            this.onEndDetailsAddDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndDetailsAdd);
        }
        if ((this.onDetailsAddCompletedDelegate == null)) {
            this.onDetailsAddCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDetailsAddCompleted);
        }
        base.InvokeAsync(this.onBeginDetailsAddDelegate, new object[] {
                    AccessCode,
                    MerchantID,
                    MemberID,
                    momaDetails}, this.onEndDetailsAddDelegate, this.onDetailsAddCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginDetailsDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDetailsDelete(AccessCode, MerchantID, MemberID, AccountID, EntryID, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMoMa1TAP.EndDetailsDelete(System.IAsyncResult result) {
        return base.Channel.EndDetailsDelete(result);
    }
    
    private System.IAsyncResult OnBeginDetailsDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        int MerchantID = ((int)(inValues[1]));
        string MemberID = ((string)(inValues[2]));
        int AccountID = ((int)(inValues[3]));
        int EntryID = ((int)(inValues[4]));
        return ((IMoMa1TAP)(this)).BeginDetailsDelete(AccessCode, MerchantID, MemberID, AccountID, EntryID, callback, asyncState);
    }
    
    private object[] OnEndDetailsDelete(System.IAsyncResult result) {
        string retVal = ((IMoMa1TAP)(this)).EndDetailsDelete(result);
        return new object[] {
                retVal};
    }
    
    private void OnDetailsDeleteCompleted(object state) {
        if ((this.DetailsDeleteCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.DetailsDeleteCompleted(this, new DetailsDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DetailsDeleteAsync(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID) {
        this.DetailsDeleteAsync(AccessCode, MerchantID, MemberID, AccountID, EntryID, null);
    }
    
    public void DetailsDeleteAsync(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID, object userState) {
        if ((this.onBeginDetailsDeleteDelegate == null)) {
            this.onBeginDetailsDeleteDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginDetailsDelete);
        }
        if ((this.onEndDetailsDeleteDelegate == null)) {
            this.onEndDetailsDeleteDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndDetailsDelete);
        }
        if ((this.onDetailsDeleteCompletedDelegate == null)) {
            this.onDetailsDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDetailsDeleteCompleted);
        }
        base.InvokeAsync(this.onBeginDetailsDeleteDelegate, new object[] {
                    AccessCode,
                    MerchantID,
                    MemberID,
                    AccountID,
                    EntryID}, this.onEndDetailsDeleteDelegate, this.onDetailsDeleteCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginDetailsList(string AccessCode, string MemberID, int AccountID, System.DateTime DateStart, System.DateTime DateEnd, bool hideIncome, bool hideExpenses, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDetailsList(AccessCode, MemberID, AccountID, DateStart, DateEnd, hideIncome, hideExpenses, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    syviRel.MoMaDetails IMoMa1TAP.EndDetailsList(System.IAsyncResult result) {
        return base.Channel.EndDetailsList(result);
    }
    
    private System.IAsyncResult OnBeginDetailsList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        string MemberID = ((string)(inValues[1]));
        int AccountID = ((int)(inValues[2]));
        System.DateTime DateStart = ((System.DateTime)(inValues[3]));
        System.DateTime DateEnd = ((System.DateTime)(inValues[4]));
        bool hideIncome = ((bool)(inValues[5]));
        bool hideExpenses = ((bool)(inValues[6]));
        return ((IMoMa1TAP)(this)).BeginDetailsList(AccessCode, MemberID, AccountID, DateStart, DateEnd, hideIncome, hideExpenses, callback, asyncState);
    }
    
    private object[] OnEndDetailsList(System.IAsyncResult result) {
        syviRel.MoMaDetails retVal = ((IMoMa1TAP)(this)).EndDetailsList(result);
        return new object[] {
                retVal};
    }
    
    private void OnDetailsListCompleted(object state) {
        if ((this.DetailsListCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.DetailsListCompleted(this, new DetailsListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DetailsListAsync(string AccessCode, string MemberID, int AccountID, System.DateTime DateStart, System.DateTime DateEnd, bool hideIncome, bool hideExpenses) {
        this.DetailsListAsync(AccessCode, MemberID, AccountID, DateStart, DateEnd, hideIncome, hideExpenses, null);
    }
    
    public void DetailsListAsync(string AccessCode, string MemberID, int AccountID, System.DateTime DateStart, System.DateTime DateEnd, bool hideIncome, bool hideExpenses, object userState) {
        if ((this.onBeginDetailsListDelegate == null)) {
            this.onBeginDetailsListDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginDetailsList);
        }
        if ((this.onEndDetailsListDelegate == null)) {
            this.onEndDetailsListDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndDetailsList);
        }
        if ((this.onDetailsListCompletedDelegate == null)) {
            this.onDetailsListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDetailsListCompleted);
        }
        base.InvokeAsync(this.onBeginDetailsListDelegate, new object[] {
                    AccessCode,
                    MemberID,
                    AccountID,
                    DateStart,
                    DateEnd,
                    hideIncome,
                    hideExpenses}, this.onEndDetailsListDelegate, this.onDetailsListCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginDetailsUpdate(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDetailsUpdate(AccessCode, MerchantID, MemberID, momaDetails, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMoMa1TAP.EndDetailsUpdate(System.IAsyncResult result) {
        return base.Channel.EndDetailsUpdate(result);
    }
    
    private System.IAsyncResult OnBeginDetailsUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        int MerchantID = ((int)(inValues[1]));
        string MemberID = ((string)(inValues[2]));
        dotPOS.LibraryDataMoMaDetails momaDetails = ((dotPOS.LibraryDataMoMaDetails)(inValues[3]));
        return ((IMoMa1TAP)(this)).BeginDetailsUpdate(AccessCode, MerchantID, MemberID, momaDetails, callback, asyncState);
    }
    
    private object[] OnEndDetailsUpdate(System.IAsyncResult result) {
        string retVal = ((IMoMa1TAP)(this)).EndDetailsUpdate(result);
        return new object[] {
                retVal};
    }
    
    private void OnDetailsUpdateCompleted(object state) {
        if ((this.DetailsUpdateCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.DetailsUpdateCompleted(this, new DetailsUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DetailsUpdateAsync(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails) {
        this.DetailsUpdateAsync(AccessCode, MerchantID, MemberID, momaDetails, null);
    }
    
    public void DetailsUpdateAsync(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, object userState) {
        if ((this.onBeginDetailsUpdateDelegate == null)) {
            this.onBeginDetailsUpdateDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginDetailsUpdate);
        }
        if ((this.onEndDetailsUpdateDelegate == null)) {
            this.onEndDetailsUpdateDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndDetailsUpdate);
        }
        if ((this.onDetailsUpdateCompletedDelegate == null)) {
            this.onDetailsUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDetailsUpdateCompleted);
        }
        base.InvokeAsync(this.onBeginDetailsUpdateDelegate, new object[] {
                    AccessCode,
                    MerchantID,
                    MemberID,
                    momaDetails}, this.onEndDetailsUpdateDelegate, this.onDetailsUpdateCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginGetCategories(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetCategories(AccessCode, MerchantID, ParentID, includeAll, ExludeIncomeExpense, IncomeOnly, ExpenseOnly, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    syviRel.Categories IMoMa1TAP.EndGetCategories(System.IAsyncResult result) {
        return base.Channel.EndGetCategories(result);
    }
    
    private System.IAsyncResult OnBeginGetCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        int MerchantID = ((int)(inValues[1]));
        int ParentID = ((int)(inValues[2]));
        bool includeAll = ((bool)(inValues[3]));
        bool ExludeIncomeExpense = ((bool)(inValues[4]));
        bool IncomeOnly = ((bool)(inValues[5]));
        bool ExpenseOnly = ((bool)(inValues[6]));
        return ((IMoMa1TAP)(this)).BeginGetCategories(AccessCode, MerchantID, ParentID, includeAll, ExludeIncomeExpense, IncomeOnly, ExpenseOnly, callback, asyncState);
    }
    
    private object[] OnEndGetCategories(System.IAsyncResult result) {
        syviRel.Categories retVal = ((IMoMa1TAP)(this)).EndGetCategories(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetCategoriesCompleted(object state) {
        if ((this.GetCategoriesCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.GetCategoriesCompleted(this, new GetCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetCategoriesAsync(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly) {
        this.GetCategoriesAsync(AccessCode, MerchantID, ParentID, includeAll, ExludeIncomeExpense, IncomeOnly, ExpenseOnly, null);
    }
    
    public void GetCategoriesAsync(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly, object userState) {
        if ((this.onBeginGetCategoriesDelegate == null)) {
            this.onBeginGetCategoriesDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginGetCategories);
        }
        if ((this.onEndGetCategoriesDelegate == null)) {
            this.onEndGetCategoriesDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndGetCategories);
        }
        if ((this.onGetCategoriesCompletedDelegate == null)) {
            this.onGetCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCategoriesCompleted);
        }
        base.InvokeAsync(this.onBeginGetCategoriesDelegate, new object[] {
                    AccessCode,
                    MerchantID,
                    ParentID,
                    includeAll,
                    ExludeIncomeExpense,
                    IncomeOnly,
                    ExpenseOnly}, this.onEndGetCategoriesDelegate, this.onGetCategoriesCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginHeaderCreate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginHeaderCreate(AccessCode, momaHeader, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMoMa1TAP.EndHeaderCreate(System.IAsyncResult result) {
        return base.Channel.EndHeaderCreate(result);
    }
    
    private System.IAsyncResult OnBeginHeaderCreate(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        dotPOS.LibraryDataMoMaHeader momaHeader = ((dotPOS.LibraryDataMoMaHeader)(inValues[1]));
        return ((IMoMa1TAP)(this)).BeginHeaderCreate(AccessCode, momaHeader, callback, asyncState);
    }
    
    private object[] OnEndHeaderCreate(System.IAsyncResult result) {
        string retVal = ((IMoMa1TAP)(this)).EndHeaderCreate(result);
        return new object[] {
                retVal};
    }
    
    private void OnHeaderCreateCompleted(object state) {
        if ((this.HeaderCreateCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.HeaderCreateCompleted(this, new HeaderCreateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void HeaderCreateAsync(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader) {
        this.HeaderCreateAsync(AccessCode, momaHeader, null);
    }
    
    public void HeaderCreateAsync(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, object userState) {
        if ((this.onBeginHeaderCreateDelegate == null)) {
            this.onBeginHeaderCreateDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginHeaderCreate);
        }
        if ((this.onEndHeaderCreateDelegate == null)) {
            this.onEndHeaderCreateDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndHeaderCreate);
        }
        if ((this.onHeaderCreateCompletedDelegate == null)) {
            this.onHeaderCreateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeaderCreateCompleted);
        }
        base.InvokeAsync(this.onBeginHeaderCreateDelegate, new object[] {
                    AccessCode,
                    momaHeader}, this.onEndHeaderCreateDelegate, this.onHeaderCreateCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginHeaderDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginHeaderDelete(AccessCode, MerchantID, MemberID, AccountID, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMoMa1TAP.EndHeaderDelete(System.IAsyncResult result) {
        return base.Channel.EndHeaderDelete(result);
    }
    
    private System.IAsyncResult OnBeginHeaderDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        int MerchantID = ((int)(inValues[1]));
        string MemberID = ((string)(inValues[2]));
        int AccountID = ((int)(inValues[3]));
        return ((IMoMa1TAP)(this)).BeginHeaderDelete(AccessCode, MerchantID, MemberID, AccountID, callback, asyncState);
    }
    
    private object[] OnEndHeaderDelete(System.IAsyncResult result) {
        string retVal = ((IMoMa1TAP)(this)).EndHeaderDelete(result);
        return new object[] {
                retVal};
    }
    
    private void OnHeaderDeleteCompleted(object state) {
        if ((this.HeaderDeleteCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.HeaderDeleteCompleted(this, new HeaderDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void HeaderDeleteAsync(string AccessCode, int MerchantID, string MemberID, int AccountID) {
        this.HeaderDeleteAsync(AccessCode, MerchantID, MemberID, AccountID, null);
    }
    
    public void HeaderDeleteAsync(string AccessCode, int MerchantID, string MemberID, int AccountID, object userState) {
        if ((this.onBeginHeaderDeleteDelegate == null)) {
            this.onBeginHeaderDeleteDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginHeaderDelete);
        }
        if ((this.onEndHeaderDeleteDelegate == null)) {
            this.onEndHeaderDeleteDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndHeaderDelete);
        }
        if ((this.onHeaderDeleteCompletedDelegate == null)) {
            this.onHeaderDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeaderDeleteCompleted);
        }
        base.InvokeAsync(this.onBeginHeaderDeleteDelegate, new object[] {
                    AccessCode,
                    MerchantID,
                    MemberID,
                    AccountID}, this.onEndHeaderDeleteDelegate, this.onHeaderDeleteCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginHeadersList(string AccessCode, int MerchantID, string MemberID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginHeadersList(AccessCode, MerchantID, MemberID, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    syviRel.MoMaHeaders IMoMa1TAP.EndHeadersList(System.IAsyncResult result) {
        return base.Channel.EndHeadersList(result);
    }
    
    private System.IAsyncResult OnBeginHeadersList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        int MerchantID = ((int)(inValues[1]));
        string MemberID = ((string)(inValues[2]));
        return ((IMoMa1TAP)(this)).BeginHeadersList(AccessCode, MerchantID, MemberID, callback, asyncState);
    }
    
    private object[] OnEndHeadersList(System.IAsyncResult result) {
        syviRel.MoMaHeaders retVal = ((IMoMa1TAP)(this)).EndHeadersList(result);
        return new object[] {
                retVal};
    }
    
    private void OnHeadersListCompleted(object state) {
        if ((this.HeadersListCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.HeadersListCompleted(this, new HeadersListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void HeadersListAsync(string AccessCode, int MerchantID, string MemberID) {
        this.HeadersListAsync(AccessCode, MerchantID, MemberID, null);
    }
    
    public void HeadersListAsync(string AccessCode, int MerchantID, string MemberID, object userState) {
        if ((this.onBeginHeadersListDelegate == null)) {
            this.onBeginHeadersListDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginHeadersList);
        }
        if ((this.onEndHeadersListDelegate == null)) {
            this.onEndHeadersListDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndHeadersList);
        }
        if ((this.onHeadersListCompletedDelegate == null)) {
            this.onHeadersListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeadersListCompleted);
        }
        base.InvokeAsync(this.onBeginHeadersListDelegate, new object[] {
                    AccessCode,
                    MerchantID,
                    MemberID}, this.onEndHeadersListDelegate, this.onHeadersListCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMoMa1TAP.BeginHeaderUpdate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginHeaderUpdate(AccessCode, momaHeader, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMoMa1TAP.EndHeaderUpdate(System.IAsyncResult result) {
        return base.Channel.EndHeaderUpdate(result);
    }
    
    private System.IAsyncResult OnBeginHeaderUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string AccessCode = ((string)(inValues[0]));
        dotPOS.LibraryDataMoMaHeader momaHeader = ((dotPOS.LibraryDataMoMaHeader)(inValues[1]));
        return ((IMoMa1TAP)(this)).BeginHeaderUpdate(AccessCode, momaHeader, callback, asyncState);
    }
    
    private object[] OnEndHeaderUpdate(System.IAsyncResult result) {
        string retVal = ((IMoMa1TAP)(this)).EndHeaderUpdate(result);
        return new object[] {
                retVal};
    }
    
    private void OnHeaderUpdateCompleted(object state) {
        if ((this.HeaderUpdateCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.HeaderUpdateCompleted(this, new HeaderUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void HeaderUpdateAsync(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader) {
        this.HeaderUpdateAsync(AccessCode, momaHeader, null);
    }
    
    public void HeaderUpdateAsync(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, object userState) {
        if ((this.onBeginHeaderUpdateDelegate == null)) {
            this.onBeginHeaderUpdateDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginHeaderUpdate);
        }
        if ((this.onEndHeaderUpdateDelegate == null)) {
            this.onEndHeaderUpdateDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndHeaderUpdate);
        }
        if ((this.onHeaderUpdateCompletedDelegate == null)) {
            this.onHeaderUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeaderUpdateCompleted);
        }
        base.InvokeAsync(this.onBeginHeaderUpdateDelegate, new object[] {
                    AccessCode,
                    momaHeader}, this.onEndHeaderUpdateDelegate, this.onHeaderUpdateCompletedDelegate, userState);
    }
    
    private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
    }
    
    private object[] OnEndOpen(System.IAsyncResult result) {
        ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
        return null;
    }
    
    private void OnOpenCompleted(object state) {
        if ((this.OpenCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void OpenAsync() {
        this.OpenAsync(null);
    }
    
    public void OpenAsync(object userState) {
        if ((this.onBeginOpenDelegate == null)) {
            this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginOpen);
        }
        if ((this.onEndOpenDelegate == null)) {
            this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndOpen);
        }
        if ((this.onOpenCompletedDelegate == null)) {
            this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
        }
        base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
    }
    
    private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
    }
    
    private object[] OnEndClose(System.IAsyncResult result) {
        ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
        return null;
    }
    
    private void OnCloseCompleted(object state) {
        if ((this.CloseCompleted != null)) {
            System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMoMa1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void CloseAsync() {
        this.CloseAsync(null);
    }
    
    public void CloseAsync(object userState) {
        if ((this.onBeginCloseDelegate == null)) {
            this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.BeginOperationDelegate(this.OnBeginClose);
        }
        if ((this.onEndCloseDelegate == null)) {
            this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMoMa1TAP>.EndOperationDelegate(this.OnEndClose);
        }
        if ((this.onCloseCompletedDelegate == null)) {
            this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
        }
        base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
    }
    
    protected override IMoMa1TAP CreateChannel() {
        return new MoMa1TAPClientChannel(this);
    }
    
    private class MoMa1TAPClientChannel : System.ServiceModel.ClientBase<IMoMa1TAP>.ChannelBase<IMoMa1TAP>, IMoMa1TAP {
        
        public MoMa1TAPClientChannel(System.ServiceModel.ClientBase<IMoMa1TAP> client) : 
                base(client) {
        }
        
        public System.IAsyncResult BeginDetailsAdd(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = MemberID;
            _args[3] = momaDetails;
            System.IAsyncResult _result = base.BeginInvoke("DetailsAdd", _args, callback, asyncState);
            return _result;
        }
        
        public string EndDetailsAdd(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("DetailsAdd", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginDetailsDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = MemberID;
            _args[3] = AccountID;
            _args[4] = EntryID;
            System.IAsyncResult _result = base.BeginInvoke("DetailsDelete", _args, callback, asyncState);
            return _result;
        }
        
        public string EndDetailsDelete(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("DetailsDelete", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginDetailsList(string AccessCode, string MemberID, int AccountID, System.DateTime DateStart, System.DateTime DateEnd, bool hideIncome, bool hideExpenses, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[7];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            _args[2] = AccountID;
            _args[3] = DateStart;
            _args[4] = DateEnd;
            _args[5] = hideIncome;
            _args[6] = hideExpenses;
            System.IAsyncResult _result = base.BeginInvoke("DetailsList", _args, callback, asyncState);
            return _result;
        }
        
        public syviRel.MoMaDetails EndDetailsList(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.MoMaDetails _result = ((syviRel.MoMaDetails)(base.EndInvoke("DetailsList", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginDetailsUpdate(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = MemberID;
            _args[3] = momaDetails;
            System.IAsyncResult _result = base.BeginInvoke("DetailsUpdate", _args, callback, asyncState);
            return _result;
        }
        
        public string EndDetailsUpdate(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("DetailsUpdate", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetCategories(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[7];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = ParentID;
            _args[3] = includeAll;
            _args[4] = ExludeIncomeExpense;
            _args[5] = IncomeOnly;
            _args[6] = ExpenseOnly;
            System.IAsyncResult _result = base.BeginInvoke("GetCategories", _args, callback, asyncState);
            return _result;
        }
        
        public syviRel.Categories EndGetCategories(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.Categories _result = ((syviRel.Categories)(base.EndInvoke("GetCategories", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginHeaderCreate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = momaHeader;
            System.IAsyncResult _result = base.BeginInvoke("HeaderCreate", _args, callback, asyncState);
            return _result;
        }
        
        public string EndHeaderCreate(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("HeaderCreate", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginHeaderDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = MemberID;
            _args[3] = AccountID;
            System.IAsyncResult _result = base.BeginInvoke("HeaderDelete", _args, callback, asyncState);
            return _result;
        }
        
        public string EndHeaderDelete(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("HeaderDelete", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginHeadersList(string AccessCode, int MerchantID, string MemberID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = MemberID;
            System.IAsyncResult _result = base.BeginInvoke("HeadersList", _args, callback, asyncState);
            return _result;
        }
        
        public syviRel.MoMaHeaders EndHeadersList(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.MoMaHeaders _result = ((syviRel.MoMaHeaders)(base.EndInvoke("HeadersList", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginHeaderUpdate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = momaHeader;
            System.IAsyncResult _result = base.BeginInvoke("HeaderUpdate", _args, callback, asyncState);
            return _result;
        }
        
        public string EndHeaderUpdate(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("HeaderUpdate", _args, result)));
            return _result;
        }
    }
}
