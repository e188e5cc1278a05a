/*
 * Gives a WCF client event-style open and close and sends each shown contract operation through a
 * nested channel that invokes operations by name. OpenAsync and CloseAsync each create three
 * delegates on first use, cache them in fields, and pass them to ClientBase.InvokeAsync.
 * InvokeAsync runs the begin step, runs the end step when the operation finishes, then posts the
 * completion step to the synchronization context it captured. The completion step turns the base
 * class's result object into AsyncCompletedEventArgs and raises OpenCompleted or CloseCompleted.
 * Each Begin method packs its arguments into an object array, and each End method casts
 * EndInvoke's return value.
 */
using System;


public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
    
    /// <summary>
    /// Runs as the SendOrPostCallback that InvokeAsync posts once the open finishes. The base class
    /// passes its InvokeAsyncCompletedEventArgs as state, so for calls started by OpenAsync the
    /// cast below holds. With no subscriber the outcome is dropped, including any Error.
    /// </summary>
    private void OnOpenCompleted(object state) {
        if ((this.OpenCompleted != null)) {
            System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
            // Only Error, Cancelled and UserState are passed on, and the base args' Results array
            // is not forwarded. UserState is the object given to OpenAsync(userState), so a
            // handler can tell overlapping opens apart by it.
            this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Starts an open with no user state, so the completed event reports UserState as null.
    /// </summary>
    public void OpenAsync() {
        this.OpenAsync(null);
    }
    
    /// <summary>
    /// Each of the three delegates is created on the first call and kept in its field, so later
    /// opens reuse the same instances.
    /// </summary>
    public void OpenAsync(object userState) {
        if ((this.onBeginOpenDelegate == null)) {
            this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginOpen);
        }
        if ((this.onEndOpenDelegate == null)) {
            this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndOpen);
        }
        if ((this.onOpenCompletedDelegate == null)) {
            this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
        }
        // inValues is null because no operation arguments are passed. InvokeAsync calls
        // onBeginOpenDelegate, then calls onEndOpenDelegate when that IAsyncResult completes. It
        // then posts onOpenCompletedDelegate with userState attached.
        base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Begin step for CloseAsync. inValues is ignored, and the close is started through the
    /// ICommunicationObject interface of this client. callback and asyncState are handed through
    /// unchanged so InvokeAsync can detect completion.
    /// </summary>
    private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
    }
    
    /// <summary>
    /// End step for CloseAsync. Finishing the close rethrows any error it hit, and InvokeAsync
    /// reports that error through the completed event's Error. It returns null because a close
    /// yields no result values.
    /// </summary>
    private object[] OnEndClose(System.IAsyncResult result) {
        ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
        return null;
    }
    
    /// <summary>
    /// Same mapping as the open handler, but it raises CloseCompleted. Nothing happens when no
    /// handler is attached.
    /// </summary>
    private void OnCloseCompleted(object state) {
        if ((this.CloseCompleted != null)) {
            System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
            this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Closes with a null user state, which the completed event then reports.
    /// </summary>
    public void CloseAsync() {
        this.CloseAsync(null);
    }
    
    /// <summary>
    /// Builds the close delegates lazily and caches them exactly as OpenAsync does, but points them
    /// at the close steps.
    /// </summary>
    public void CloseAsync(object userState) {
        if ((this.onBeginCloseDelegate == null)) {
            this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginClose);
        }
        if ((this.onEndCloseDelegate == null)) {
            this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndClose);
        }
        if ((this.onCloseCompletedDelegate == null)) {
            this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
        }
        // Passing null for inValues is harmless because OnBeginClose never reads it. The
        // completion callback runs through the synchronization context captured for this
        // operation, for example a UI thread.
        base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
    }
    
    /// <summary>
    /// ClientBase uses this override when it needs its channel, so contract calls made through this
    /// client run through the nested class's BeginInvoke and EndInvoke wrappers.
    /// </summary>
    protected override IService1TAP CreateChannel() {
        return new Service1TAPClientChannel(this);
    }
    
    private partial class Service1TAPClientChannel : ChannelBase<IService1TAP>, IService1TAP {
        
        /// <summary>
        /// Hands the owning client to ChannelBase, so every BeginInvoke and EndInvoke below runs
        /// over that client's channel.
        /// </summary>
        public Service1TAPClientChannel(System.ServiceModel.ClientBase<IService1TAP> client) : 
                base(client) {
        }
        
        /// <summary>
        /// Every Begin method follows the same pattern. It copies the contract arguments into an
        /// object array in declared order, then BeginInvoke starts the operation named by the
        /// string, which must match the contract's operation name exactly. callback and asyncState
        /// flow through to the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginApplicationVersion(string AccessCode, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = AccessCode;
            System.IAsyncResult _result = base.BeginInvoke("ApplicationVersion", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Every End method follows the same pattern. The empty array means there are no out or ref
        /// values to copy back. EndInvoke returns the reply, which is cast to the declared type.
        /// Errors raised by the call surface here rather than in Begin. result must come from the
        /// matching Begin call.
        /// </summary>
        public string EndApplicationVersion(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("ApplicationVersion", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two slots: the access code first, then the AccountDetails object, which is sent as part
        /// of the request message.
        /// </summary>
        public System.IAsyncResult BeginAccountActivate(string AccessCode, syviRel.AccountDetails accountDetails, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = accountDetails;
            System.IAsyncResult _result = base.BeginInvoke("AccountActivate", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// A null reply stays null through the cast; a reply of another type would throw
        /// InvalidCastException here.
        /// </summary>
        public string EndAccountActivate(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("AccountActivate", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Paid is boxed into the array. For example, ("abc", details, true) becomes { "abc",
        /// details, true }, and the slot order must match the operation's parameter order.
        /// </summary>
        public System.IAsyncResult BeginActivateCardLess(string AccessCode, syviRel.AccountDetails accountDetails, bool Paid, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = accountDetails;
            _args[2] = Paid;
            System.IAsyncResult _result = base.BeginInvoke("ActivateCardLess", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Same string-returning end step, keyed to the ActivateCardLess name so EndInvoke matches
        /// it to the right operation.
        /// </summary>
        public string EndActivateCardLess(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("ActivateCardLess", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Four slots in the order AccessCode, MemberID, TrialAccount, DaysAllowed. The bool and
        /// int are boxed, so TrialAccount false with DaysAllowed 30 still sends 30 in slot 3.
        /// </summary>
        public System.IAsyncResult BeginActivateMerchant(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            _args[2] = TrialAccount;
            _args[3] = DaysAllowed;
            System.IAsyncResult _result = base.BeginInvoke("ActivateMerchant", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the reply string from ActivateMerchant; an error reported by the call is raised
        /// here.
        /// </summary>
        public string EndActivateMerchant(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("ActivateMerchant", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// The LoginCredentials object in slot 1 is serialized with the request. The access code
        /// always sits in slot 0 in every Begin method shown.
        /// </summary>
        public System.IAsyncResult BeginChangePassword(string AccessCode, syviRel.LoginCredentials loginCredentials, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = loginCredentials;
            System.IAsyncResult _result = base.BeginInvoke("ChangePassword", _args, callback, asyncState);
            return _result;
        }
        
        public string EndChangePassword(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("ChangePassword", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Nine slots, so the array length has to equal the operation's parameter count. A
        /// parameter added to the contract needs a larger array and a slot at its position.
        /// CashRebates is boxed as a decimal and keeps exact values such as 12.50m.
        /// </summary>
        public System.IAsyncResult BeginCreditMerchantPoints(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[9];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = UserID;
            _args[3] = RewardPoints;
            _args[4] = CashRebates;
            _args[5] = Currency;
            _args[6] = CardNumber;
            _args[7] = SecurityCode;
            _args[8] = Remarks;
            System.IAsyncResult _result = base.BeginInvoke("CreditMerchantPoints", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the CreditMerchantPoints reply to string; the caller gets whatever text the
        /// service sends back.
        /// </summary>
        public string EndCreditMerchantPoints(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("CreditMerchantPoints", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots, AccessCode then UserName.
        /// </summary>
        public System.IAsyncResult BeginDeviceTokenGet(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("DeviceTokenGet", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// The DeviceTokenGet reply comes back as a plain string.
        /// </summary>
        public string EndDeviceTokenGet(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("DeviceTokenGet", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three string slots, with DeviceTokenGCM last; a null token is placed in the array as
        /// null.
        /// </summary>
        public System.IAsyncResult BeginDeviceTokenSave(string AccessCode, string UserName, string DeviceTokenGCM, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = DeviceTokenGCM;
            System.IAsyncResult _result = base.BeginInvoke("DeviceTokenSave", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Same string end step for DeviceTokenSave.
        /// </summary>
        public string EndDeviceTokenSave(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("DeviceTokenSave", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two slots: AccessCode and the Message text.
        /// </summary>
        public System.IAsyncResult BeginEmailErrorToAdmin(string AccessCode, string Message, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = Message;
            System.IAsyncResult _result = base.BeginInvoke("EmailErrorToAdmin", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// The EmailErrorToAdmin reply is cast to string.
        /// </summary>
        public string EndEmailErrorToAdmin(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("EmailErrorToAdmin", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Six string slots. Their order (MemberID, MemberName, Email, Subject, Message) is what
        /// keeps each value on the right parameter, because the array carries no names.
        /// </summary>
        public System.IAsyncResult BeginEmailMessage(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[6];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            _args[2] = MemberName;
            _args[3] = Email;
            _args[4] = Subject;
            _args[5] = Message;
            System.IAsyncResult _result = base.BeginInvoke("EmailMessage", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the EmailMessage reply string.
        /// </summary>
        public string EndEmailMessage(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("EmailMessage", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Four slots, and the PasswordChange bool is boxed into slot 3.
        /// </summary>
        public System.IAsyncResult BeginEmailPassword(string AccessCode, string UserName, string MemberID, bool PasswordChange, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = MemberID;
            _args[3] = PasswordChange;
            System.IAsyncResult _result = base.BeginInvoke("EmailPassword", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// The EmailPassword reply is returned as a string.
        /// </summary>
        public string EndEmailPassword(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("EmailPassword", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two slots: AccessCode and the Email address.
        /// </summary>
        public System.IAsyncResult BeginEmailVerification(string AccessCode, string Email, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = Email;
            System.IAsyncResult _result = base.BeginInvoke("EmailVerification", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the EmailVerification reply string.
        /// </summary>
        public string EndEmailVerification(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("EmailVerification", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three string slots, ending with CountryCode.
        /// </summary>
        public System.IAsyncResult BeginGetAccountDetails(string AccessCode, string UserName, string CountryCode, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = CountryCode;
            System.IAsyncResult _result = base.BeginInvoke("GetAccountDetails", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// This is the first shown end step with a data-object reply. EndInvoke's result is cast to
        /// syviRel.AccountDetails, and a null reply gives a null object.
        /// </summary>
        public syviRel.AccountDetails EndGetAccountDetails(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.AccountDetails _result = ((syviRel.AccountDetails)(base.EndInvoke("GetAccountDetails", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Four slots; Levels is boxed into slot 3 after the two user names.
        /// </summary>
        public System.IAsyncResult BeginGetAffiliates(string AccessCode, string UplineUserName, string UserName, int Levels, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = UplineUserName;
            _args[2] = UserName;
            _args[3] = Levels;
            System.IAsyncResult _result = base.BeginInvoke("GetAffiliates", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.Affiliates.
        /// </summary>
        public syviRel.Affiliates EndGetAffiliates(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.Affiliates _result = ((syviRel.Affiliates)(base.EndInvoke("GetAffiliates", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three string slots: AccessCode, CardNumber, SecurityCode.
        /// </summary>
        public System.IAsyncResult BeginGetCardDetails(string AccessCode, string CardNumber, string SecurityCode, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = CardNumber;
            _args[2] = SecurityCode;
            System.IAsyncResult _result = base.BeginInvoke("GetCardDetails", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.CardDetails.
        /// </summary>
        public syviRel.CardDetails EndGetCardDetails(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.CardDetails _result = ((syviRel.CardDetails)(base.EndInvoke("GetCardDetails", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// DateStart and DateEnd are boxed DateTime values in slots 2 and 3. Swapping them in the
        /// array would swap the range sent to the service.
        /// </summary>
        public System.IAsyncResult BeginGetCommissionReport(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = DateStart;
            _args[3] = DateEnd;
            System.IAsyncResult _result = base.BeginInvoke("GetCommissionReport", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.CommissionReport.
        /// </summary>
        public syviRel.CommissionReport EndGetCommissionReport(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.CommissionReport _result = ((syviRel.CommissionReport)(base.EndInvoke("GetCommissionReport", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two slots, with MerchantID boxed as an int.
        /// </summary>
        public System.IAsyncResult BeginGetCustomerList(string AccessCode, int MerchantID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            System.IAsyncResult _result = base.BeginInvoke("GetCustomerList", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.CustomersList.
        /// </summary>
        public syviRel.CustomersList EndGetCustomerList(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.CustomersList _result = ((syviRel.CustomersList)(base.EndInvoke("GetCustomerList", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// LinkType is boxed as a short, not an int. LastLinkID and MaxCount follow it as ints in
        /// slots 2 and 3.
        /// </summary>
        public System.IAsyncResult BeginGetExternalLinks(string AccessCode, short LinkType, int LastLinkID, int MaxCount, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = LinkType;
            _args[2] = LastLinkID;
            _args[3] = MaxCount;
            System.IAsyncResult _result = base.BeginInvoke("GetExternalLinks", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.ExternalLinks.
        /// </summary>
        public syviRel.ExternalLinks EndGetExternalLinks(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.ExternalLinks _result = ((syviRel.ExternalLinks)(base.EndInvoke("GetExternalLinks", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three slots: AccessCode, CategoryID, HelpID.
        /// </summary>
        public System.IAsyncResult BeginGetHelpDetails(string AccessCode, int CategoryID, int HelpID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = CategoryID;
            _args[2] = HelpID;
            System.IAsyncResult _result = base.BeginInvoke("GetHelpDetails", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.HelpDetails.
        /// </summary>
        public syviRel.HelpDetails EndGetHelpDetails(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.HelpDetails _result = ((syviRel.HelpDetails)(base.EndInvoke("GetHelpDetails", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two slots: AccessCode and CategoryID.
        /// </summary>
        public System.IAsyncResult BeginGetHelpList(string AccessCode, int CategoryID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = CategoryID;
            System.IAsyncResult _result = base.BeginInvoke("GetHelpList", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.HelpList.
        /// </summary>
        public syviRel.HelpList EndGetHelpList(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.HelpList _result = ((syviRel.HelpList)(base.EndInvoke("GetHelpList", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots: AccessCode and UserName.
        /// </summary>
        public System.IAsyncResult BeginGetLoginCredentials(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetLoginCredentials", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.LoginCredentials.
        /// </summary>
        public syviRel.LoginCredentials EndGetLoginCredentials(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.LoginCredentials _result = ((syviRel.LoginCredentials)(base.EndInvoke("GetLoginCredentials", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots: AccessCode and UserName.
        /// </summary>
        public System.IAsyncResult BeginGetMemberDetails(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetMemberDetails", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// The operation is named GetMemberDetails, but its reply is cast to syviRel.MemberProfile.
        /// </summary>
        public syviRel.MemberProfile EndGetMemberDetails(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.MemberProfile _result = ((syviRel.MemberProfile)(base.EndInvoke("GetMemberDetails", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots: AccessCode and UserName.
        /// </summary>
        public System.IAsyncResult BeginGetMemberID(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetMemberID", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the GetMemberID reply as a string, not as a number.
        /// </summary>
        public string EndGetMemberID(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetMemberID", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots: AccessCode and UserName.
        /// </summary>
        public System.IAsyncResult BeginGetMerchantDetails(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetMerchantDetails", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.MerchantProfile.
        /// </summary>
        public syviRel.MerchantProfile EndGetMerchantDetails(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.MerchantProfile _result = ((syviRel.MerchantProfile)(base.EndInvoke("GetMerchantDetails", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three slots, with the int MerchantID before the UserName string.
        /// </summary>
        public System.IAsyncResult BeginGetMerchantPoints(string AccessCode, int MerchantID, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetMerchantPoints", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// The reply of GetMerchantPoints is cast to syviRel.MerchantList.
        /// </summary>
        public syviRel.MerchantList EndGetMerchantPoints(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.MerchantList _result = ((syviRel.MerchantList)(base.EndInvoke("GetMerchantPoints", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Four slots with the same layout as GetCommissionReport: the user name, then start and
        /// end DateTime values.
        /// </summary>
        public System.IAsyncResult BeginGetNotifications(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = DateStart;
            _args[3] = DateEnd;
            System.IAsyncResult _result = base.BeginInvoke("GetNotifications", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.Notifications.
        /// </summary>
        public syviRel.Notifications EndGetNotifications(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.Notifications _result = ((syviRel.Notifications)(base.EndInvoke("GetNotifications", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Five slots. OfferType is boxed as a short, followed by LastOfferID and MaxCount as ints.
        /// </summary>
        public System.IAsyncResult BeginGetOffersList(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            _args[2] = OfferType;
            _args[3] = LastOfferID;
            _args[4] = MaxCount;
            System.IAsyncResult _result = base.BeginInvoke("GetOffersList", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.OffersList.
        /// </summary>
        public syviRel.OffersList EndGetOffersList(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.OffersList _result = ((syviRel.OffersList)(base.EndInvoke("GetOffersList", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three slots, with the int TransactionID before UserName.
        /// </summary>
        public System.IAsyncResult BeginGetRewardsTransaction(string AccessCode, int TransactionID, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = TransactionID;
            _args[2] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetRewardsTransaction", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.RewardsDetails, the same type GetRewardsDetails returns. The
        /// two calls stay distinct only through their operation-name strings.
        /// </summary>
        public syviRel.RewardsDetails EndGetRewardsTransaction(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.RewardsDetails _result = ((syviRel.RewardsDetails)(base.EndInvoke("GetRewardsTransaction", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Four slots: AccessCode, MerchantID, CardNumber, Currency.
        /// </summary>
        public System.IAsyncResult BeginGetRewardsDetails(string AccessCode, int MerchantID, string CardNumber, string Currency, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = CardNumber;
            _args[3] = Currency;
            System.IAsyncResult _result = base.BeginInvoke("GetRewardsDetails", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// The GetRewardsDetails name must match the one used in BeginGetRewardsDetails so the
        /// reply is read for the right operation.
        /// </summary>
        public syviRel.RewardsDetails EndGetRewardsDetails(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.RewardsDetails _result = ((syviRel.RewardsDetails)(base.EndInvoke("GetRewardsDetails", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Six slots. The date range sits in slots 3 and 4, and the isMerchant bool is boxed last
        /// in slot 5.
        /// </summary>
        public System.IAsyncResult BeginGetRewardsHistory(string AccessCode, int MerchantID, string UserName, System.DateTime DateStart, System.DateTime DateEnd, bool isMerchant, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[6];
            _args[0] = AccessCode;
            _args[1] = MerchantID;
            _args[2] = UserName;
            _args[3] = DateStart;
            _args[4] = DateEnd;
            _args[5] = isMerchant;
            System.IAsyncResult _result = base.BeginInvoke("GetRewardsHistory", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.RewardsHistory.
        /// </summary>
        public syviRel.RewardsHistory EndGetRewardsHistory(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.RewardsHistory _result = ((syviRel.RewardsHistory)(base.EndInvoke("GetRewardsHistory", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three slots, with Levels boxed as an int in slot 2.
        /// </summary>
        public System.IAsyncResult BeginGetUniLineTree(string AccessCode, string MemberID, int Levels, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            _args[2] = Levels;
            System.IAsyncResult _result = base.BeginInvoke("GetUniLineTree", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.UniLineTree.
        /// </summary>
        public syviRel.UniLineTree EndGetUniLineTree(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.UniLineTree _result = ((syviRel.UniLineTree)(base.EndInvoke("GetUniLineTree", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Five slots. MatrixID is boxed as a long, and SeachUserName is sent under that spelling's
        /// position in slot 4.
        /// </summary>
        public System.IAsyncResult BeginGetUniMatrixTree(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            _args[2] = MatrixID;
            _args[3] = Levels;
            _args[4] = SeachUserName;
            System.IAsyncResult _result = base.BeginInvoke("GetUniMatrixTree", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.UniMatrixTree.
        /// </summary>
        public syviRel.UniMatrixTree EndGetUniMatrixTree(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.UniMatrixTree _result = ((syviRel.UniMatrixTree)(base.EndInvoke("GetUniMatrixTree", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots: AccessCode and MemberID.
        /// </summary>
        public System.IAsyncResult BeginGetUserName(string AccessCode, string MemberID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = MemberID;
            System.IAsyncResult _result = base.BeginInvoke("GetUserName", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the GetUserName reply string.
        /// </summary>
        public string EndGetUserName(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetUserName", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots: AccessCode and UserName.
        /// </summary>
        public System.IAsyncResult BeginGetWallet(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetWallet", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.Wallet.
        /// </summary>
        public syviRel.Wallet EndGetWallet(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.Wallet _result = ((syviRel.Wallet)(base.EndInvoke("GetWallet", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Two string slots, the same layout as GetWallet but under the GetWalletAccount operation
        /// name.
        /// </summary>
        public System.IAsyncResult BeginGetWalletAccount(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = UserName;
            System.IAsyncResult _result = base.BeginInvoke("GetWalletAccount", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Casts the reply to syviRel.WalletAccount.
        /// </summary>
        public syviRel.WalletAccount EndGetWalletAccount(System.IAsyncResult result) {
            object[] _args = new object[0];
            syviRel.WalletAccount _result = ((syviRel.WalletAccount)(base.EndInvoke("GetWalletAccount", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// The operation name starts with a lowercase i, and the string has to keep that exact case
        /// to match the contract.
        /// </summary>
        public System.IAsyncResult BeginisValidToken(string AccessCode, string Token, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = AccessCode;
            _args[1] = Token;
            System.IAsyncResult _result = base.BeginInvoke("isValidToken", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the isValidToken reply as a string, not as a bool.
        /// </summary>
        public string EndisValidToken(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("isValidToken", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three string slots: AccessCode, UserName, Password.
        /// </summary>
        public System.IAsyncResult BeginLogin(string AccessCode, string UserName, string Password, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = Password;
            System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the Login reply string.
        /// </summary>
        public string EndLogin(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("Login", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Eight slots. The RewardPoints int and CashRebates decimal are boxed in slots 3 and 4,
        /// and RecipientCardNumber and SecurityCode take the last two.
        /// </summary>
        public System.IAsyncResult BeginSaveBalanceTransfer(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[8];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = MerchantID;
            _args[3] = RewardPoints;
            _args[4] = CashRebates;
            _args[5] = Currency;
            _args[6] = RecipientCardNumber;
            _args[7] = SecurityCode;
            System.IAsyncResult _result = base.BeginInvoke("SaveBalanceTransfer", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the SaveBalanceTransfer reply string.
        /// </summary>
        public string EndSaveBalanceTransfer(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SaveBalanceTransfer", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Five slots, with Amount boxed as a decimal in slot 2.
        /// </summary>
        public System.IAsyncResult BeginSaveFundWithdrawal(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = Amount;
            _args[3] = Currency;
            _args[4] = SecurityCode;
            System.IAsyncResult _result = base.BeginInvoke("SaveFundWithdrawal", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the SaveFundWithdrawal reply string.
        /// </summary>
        public string EndSaveFundWithdrawal(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SaveFundWithdrawal", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Five slots. PointsToDeduct (int) and AmountToCredit (decimal) are boxed in slots 2 and
        /// 3.
        /// </summary>
        public System.IAsyncResult BeginSavePointsConversion(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = PointsToDeduct;
            _args[3] = AmountToCredit;
            _args[4] = Currency;
            System.IAsyncResult _result = base.BeginInvoke("SavePointsConversion", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the SavePointsConversion reply string.
        /// </summary>
        public string EndSavePointsConversion(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SavePointsConversion", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three slots, with the WalletAccount object serialized from slot 2.
        /// </summary>
        public System.IAsyncResult BeginSaveWalletAccount(string AccessCode, string UserName, syviRel.WalletAccount walletAccount, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = walletAccount;
            System.IAsyncResult _result = base.BeginInvoke("SaveWalletAccount", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the SaveWalletAccount reply string.
        /// </summary>
        public string EndSaveWalletAccount(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SaveWalletAccount", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Three slots, with LastRewardDate boxed as a DateTime.
        /// </summary>
        public System.IAsyncResult BeginSetLastRewards(string AccessCode, string UserName, System.DateTime LastRewardDate, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = LastRewardDate;
            System.IAsyncResult _result = base.BeginInvoke("SetLastRewards", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the SetLastRewards reply string.
        /// </summary>
        public string EndSetLastRewards(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SetLastRewards", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Five slots. The Subscribed bool comes before the DateSubscribed and DateExpiry values.
        /// </summary>
        public System.IAsyncResult BeginSetSubscription(string AccessCode, string UserName, bool Subscribed, System.DateTime DateSubscribed, System.DateTime DateExpiry, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = Subscribed;
            _args[3] = DateSubscribed;
            _args[4] = DateExpiry;
            System.IAsyncResult _result = base.BeginInvoke("SetSubscription", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Returns the SetSubscription reply string.
        /// </summary>
        public string EndSetSubscription(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SetSubscription", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Five slots: AccessCode, UserName, OfferID, RewardPoints, Remarks, with both ints boxed.
        /// </summary>
        public System.IAsyncResult BeginSubscribeOffer(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = OfferID;
            _args[3] = RewardPoints;
            _args[4] = Remarks;
            System.IAsyncResult _result = base.BeginInvoke("SubscribeOffer", _args, callback, asyncState);
            return _result;
        }
    }
}
