/*
 * Turns each service operation into an event-based asynchronous call built on WCF's ClientBase. A
 * public XxxAsync method packs its arguments into an object array and passes three cached
 * delegates to ClientBase.InvokeAsync. The begin handler unpacks that array by position and calls
 * the explicit IService1TAP Begin method. The end handler calls the matching End method and wraps
 * its result in a one-element array. The completion callback turns the
 * InvokeAsyncCompletedEventArgs it receives into typed event args and raises that operation's
 * Completed event. The delegate fields and events belong to the client instance, and the delegates
 * are created lazily on the first call of each operation.
 */
    using System;
    
    
    public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
        
        /// <summary>
        /// Completion callback for the card-details call, invoked by ClientBase with state set to
        /// the InvokeAsyncCompletedEventArgs it built. It copies Results, Error, Cancelled and
        /// UserState one-to-one into the typed args. With no handler attached, the outcome,
        /// including any error, is dropped without being seen anywhere.
        /// </summary>
        private void OnGetCardDetailsCompleted(object state) {
            if ((this.GetCardDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The cast on the line above only holds because ClientBase passes its own
                // completed-event args as state; calling this method directly with any other
                // object would throw InvalidCastException.
                this.GetCardDetailsCompleted(this, new GetCardDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers receive null in e.UserState and cannot use it to
        /// tell overlapping card-detail calls apart.
        /// </summary>
        public void GetCardDetailsAsync(string AccessCode, string CardNumber, string SecurityCode) {
            this.GetCardDetailsAsync(AccessCode, CardNumber, SecurityCode, null);
        }
        
        /// <summary>
        /// The three delegates are built only when their field is still null and are then reused by
        /// every later call on this client. The argument array order AccessCode, CardNumber,
        /// SecurityCode is the contract the begin handler reads back by index.
        /// </summary>
        public void GetCardDetailsAsync(string AccessCode, string CardNumber, string SecurityCode, object userState) {
            if ((this.onBeginGetCardDetailsDelegate == null)) {
                this.onBeginGetCardDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetCardDetails);
            }
            if ((this.onEndGetCardDetailsDelegate == null)) {
                this.onEndGetCardDetailsDelegate = new EndOperationDelegate(this.OnEndGetCardDetails);
            }
            if ((this.onGetCardDetailsCompletedDelegate == null)) {
                this.onGetCardDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCardDetailsCompleted);
            }
            // InvokeAsync returns immediately. ClientBase calls the begin delegate with the array
            // and its own callback, runs the end delegate when the channel completes, and posts
            // the completion delegate through the synchronization context captured here. Handlers
            // therefore run on the context of the thread that started the call. An exception
            // thrown by the end step reaches handlers as e.Error instead of propagating from this
            // method.
            base.InvokeAsync(this.onBeginGetCardDetailsDelegate, new object[] {
                        AccessCode,
                        CardNumber,
                        SecurityCode}, this.onEndGetCardDetailsDelegate, this.onGetCardDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from default IntelliSense by the Advanced
        /// attribute. It forwards unchanged to the channel proxy held by ClientBase. Because it is
        /// explicit, code in this class can reach it only through an IService1TAP cast, as the
        /// begin handler below does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetCommissionReport(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommissionReport(AccessCode, UserName, DateStart, DateEnd, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.CommissionReport IService1TAP.EndGetCommissionReport(System.IAsyncResult result) {
            return base.Channel.EndGetCommissionReport(result);
        }
        
        /// <summary>
        /// Reads positions 0 to 3 in exactly the order GetCommissionReportAsync stores them. The
        /// DateTime casts are unboxing conversions, so if the array order changed and a string
        /// landed at index 2, the cast would throw InvalidCastException. The callback received here
        /// is ClientBase's, which later drives the end delegate.
        /// </summary>
        private System.IAsyncResult OnBeginGetCommissionReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            System.DateTime DateStart = ((System.DateTime)(inValues[2]));
            System.DateTime DateEnd = ((System.DateTime)(inValues[3]));
            return ((IService1TAP)(this)).BeginGetCommissionReport(AccessCode, UserName, DateStart, DateEnd, callback, asyncState);
        }
        
        private object[] OnEndGetCommissionReport(System.IAsyncResult result) {
            // Runs on the completion path set up by InvokeAsync. A fault returned by the service
            // surfaces as an exception here and ends up in e.Error.
            syviRel.CommissionReport retVal = ((IService1TAP)(this)).EndGetCommissionReport(result);
            // ClientBase stores this array as e.Results. A null report from the service becomes a
            // one-element array holding null, not an empty array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for commission reports. It mirrors the card-details callback: the result
        /// array, error, cancellation flag and user state all pass through unchanged.
        /// </summary>
        private void OnGetCommissionReportCompleted(object state) {
            if ((this.GetCommissionReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommissionReportCompleted(this, new GetCommissionReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommissionReportAsync(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd) {
            this.GetCommissionReportAsync(AccessCode, UserName, DateStart, DateEnd, null);
        }
        
        /// <summary>
        /// DateStart and DateEnd are boxed into the array unchanged. This code does not check that
        /// the start comes before the end, so any such range rule is left to the service.
        /// </summary>
        public void GetCommissionReportAsync(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, object userState) {
            if ((this.onBeginGetCommissionReportDelegate == null)) {
                this.onBeginGetCommissionReportDelegate = new BeginOperationDelegate(this.OnBeginGetCommissionReport);
            }
            if ((this.onEndGetCommissionReportDelegate == null)) {
                this.onEndGetCommissionReportDelegate = new EndOperationDelegate(this.OnEndGetCommissionReport);
            }
            if ((this.onGetCommissionReportCompletedDelegate == null)) {
                this.onGetCommissionReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommissionReportCompleted);
            }
            // Index order AccessCode, UserName, DateStart, DateEnd must stay in step with
            // OnBeginGetCommissionReport, because the two methods share no other contract.
            base.InvokeAsync(this.onBeginGetCommissionReportDelegate, new object[] {
                        AccessCode,
                        UserName,
                        DateStart,
                        DateEnd}, this.onEndGetCommissionReportDelegate, this.onGetCommissionReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetCustomerList(string AccessCode, int MerchantID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerList(AccessCode, MerchantID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.CustomersList IService1TAP.EndGetCustomerList(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerList(result);
        }
        
        /// <summary>
        /// The int cast at index 1 unboxes the MerchantID that GetCustomerListAsync boxed. For
        /// example, 42 stored as a boxed int comes back as 42, while a boxed long in that slot
        /// would throw even if its value fit.
        /// </summary>
        private System.IAsyncResult OnBeginGetCustomerList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int MerchantID = ((int)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetCustomerList(AccessCode, MerchantID, callback, asyncState);
        }
        
        /// <summary>
        /// CustomersList from the End call is wrapped alone so that it travels in e.Results like
        /// every other operation's result.
        /// </summary>
        private object[] OnEndGetCustomerList(System.IAsyncResult result) {
            syviRel.CustomersList retVal = ((IService1TAP)(this)).EndGetCustomerList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCustomerListCompleted on the captured synchronization context. Handlers
        /// attached after the call started still receive it, because the event field is read only
        /// at completion time.
        /// </summary>
        private void OnGetCustomerListCompleted(object state) {
            if ((this.GetCustomerListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerListCompleted(this, new GetCustomerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerListAsync(string AccessCode, int MerchantID) {
            this.GetCustomerListAsync(AccessCode, MerchantID, null);
        }
        
        /// <summary>
        /// Caches its three delegates in fields separate from those of the other operations.
        /// Starting a customer-list call therefore leaves the other operations' cached delegates
        /// untouched.
        /// </summary>
        public void GetCustomerListAsync(string AccessCode, int MerchantID, object userState) {
            if ((this.onBeginGetCustomerListDelegate == null)) {
                this.onBeginGetCustomerListDelegate = new BeginOperationDelegate(this.OnBeginGetCustomerList);
            }
            if ((this.onEndGetCustomerListDelegate == null)) {
                this.onEndGetCustomerListDelegate = new EndOperationDelegate(this.OnEndGetCustomerList);
            }
            if ((this.onGetCustomerListCompletedDelegate == null)) {
                this.onGetCustomerListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerListDelegate, new object[] {
                        AccessCode,
                        MerchantID}, this.onEndGetCustomerListDelegate, this.onGetCustomerListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetExternalLinks(string AccessCode, short LinkType, int LastLinkID, int MaxCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExternalLinks(AccessCode, LinkType, LastLinkID, MaxCount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.ExternalLinks IService1TAP.EndGetExternalLinks(System.IAsyncResult result) {
            return base.Channel.EndGetExternalLinks(result);
        }
        
        /// <summary>
        /// Index 1 must hold a boxed short. GetExternalLinksAsync boxes its short parameter, so the
        /// unbox succeeds. A boxed int 3 in that slot would throw InvalidCastException even though
        /// 3 fits in a short, because unboxing requires the exact type.
        /// </summary>
        private System.IAsyncResult OnBeginGetExternalLinks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            short LinkType = ((short)(inValues[1]));
            int LastLinkID = ((int)(inValues[2]));
            int MaxCount = ((int)(inValues[3]));
            return ((IService1TAP)(this)).BeginGetExternalLinks(AccessCode, LinkType, LastLinkID, MaxCount, callback, asyncState);
        }
        
        /// <summary>
        /// Hands the ExternalLinks object on as the single element of the result array.
        /// </summary>
        private object[] OnEndGetExternalLinks(System.IAsyncResult result) {
            syviRel.ExternalLinks retVal = ((IService1TAP)(this)).EndGetExternalLinks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for external links. It builds GetExternalLinksCompletedEventArgs from
        /// the same four values ClientBase collected.
        /// </summary>
        private void OnGetExternalLinksCompleted(object state) {
            if ((this.GetExternalLinksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetExternalLinksCompleted(this, new GetExternalLinksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExternalLinksAsync(string AccessCode, short LinkType, int LastLinkID, int MaxCount) {
            this.GetExternalLinksAsync(AccessCode, LinkType, LastLinkID, MaxCount, null);
        }
        
        /// <summary>
        /// Array order is AccessCode, LinkType, LastLinkID, MaxCount. LastLinkID and MaxCount are
        /// both ints, so swapping them here would compile and cast without error but send the
        /// service the wrong values.
        /// </summary>
        public void GetExternalLinksAsync(string AccessCode, short LinkType, int LastLinkID, int MaxCount, object userState) {
            if ((this.onBeginGetExternalLinksDelegate == null)) {
                this.onBeginGetExternalLinksDelegate = new BeginOperationDelegate(this.OnBeginGetExternalLinks);
            }
            if ((this.onEndGetExternalLinksDelegate == null)) {
                this.onEndGetExternalLinksDelegate = new EndOperationDelegate(this.OnEndGetExternalLinks);
            }
            if ((this.onGetExternalLinksCompletedDelegate == null)) {
                this.onGetExternalLinksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExternalLinksCompleted);
            }
            base.InvokeAsync(this.onBeginGetExternalLinksDelegate, new object[] {
                        AccessCode,
                        LinkType,
                        LastLinkID,
                        MaxCount}, this.onEndGetExternalLinksDelegate, this.onGetExternalLinksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetHelpDetails(string AccessCode, int CategoryID, int HelpID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHelpDetails(AccessCode, CategoryID, HelpID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.HelpDetails IService1TAP.EndGetHelpDetails(System.IAsyncResult result) {
            return base.Channel.EndGetHelpDetails(result);
        }
        
        /// <summary>
        /// CategoryID comes from index 1 and HelpID from index 2. Both are ints, so a swapped array
        /// would not throw. Instead, a call for CategoryID 5 and HelpID 12 would silently reach the
        /// service as 12 and 5.
        /// </summary>
        private System.IAsyncResult OnBeginGetHelpDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int CategoryID = ((int)(inValues[1]));
            int HelpID = ((int)(inValues[2]));
            return ((IService1TAP)(this)).BeginGetHelpDetails(AccessCode, CategoryID, HelpID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the HelpDetails result. When End throws, this return is skipped and ClientBase
        /// reports the exception through e.Error.
        /// </summary>
        private object[] OnEndGetHelpDetails(System.IAsyncResult result) {
            syviRel.HelpDetails retVal = ((IService1TAP)(this)).EndGetHelpDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetHelpDetailsCompleted only when a handler is attached; otherwise the fetched
        /// details are discarded.
        /// </summary>
        private void OnGetHelpDetailsCompleted(object state) {
            if ((this.GetHelpDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHelpDetailsCompleted(this, new GetHelpDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHelpDetailsAsync(string AccessCode, int CategoryID, int HelpID) {
            this.GetHelpDetailsAsync(AccessCode, CategoryID, HelpID, null);
        }
        
        /// <summary>
        /// Stores its arguments in the fixed order AccessCode, CategoryID, HelpID that
        /// OnBeginGetHelpDetails depends on.
        /// </summary>
        public void GetHelpDetailsAsync(string AccessCode, int CategoryID, int HelpID, object userState) {
            if ((this.onBeginGetHelpDetailsDelegate == null)) {
                this.onBeginGetHelpDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetHelpDetails);
            }
            if ((this.onEndGetHelpDetailsDelegate == null)) {
                this.onEndGetHelpDetailsDelegate = new EndOperationDelegate(this.OnEndGetHelpDetails);
            }
            if ((this.onGetHelpDetailsCompletedDelegate == null)) {
                this.onGetHelpDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHelpDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetHelpDetailsDelegate, new object[] {
                        AccessCode,
                        CategoryID,
                        HelpID}, this.onEndGetHelpDetailsDelegate, this.onGetHelpDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetHelpList(string AccessCode, int CategoryID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHelpList(AccessCode, CategoryID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.HelpList IService1TAP.EndGetHelpList(System.IAsyncResult result) {
            return base.Channel.EndGetHelpList(result);
        }
        
        /// <summary>
        /// Two-slot array: the access code at 0 and the category as a boxed int at 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetHelpList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int CategoryID = ((int)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetHelpList(AccessCode, CategoryID, callback, asyncState);
        }
        
        /// <summary>
        /// The HelpList result is returned as a one-element array, matching what
        /// GetHelpListCompletedEventArgs is constructed from.
        /// </summary>
        private object[] OnEndGetHelpList(System.IAsyncResult result) {
            syviRel.HelpList retVal = ((IService1TAP)(this)).EndGetHelpList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the help list, running on the synchronization context captured when
        /// GetHelpListAsync was called.
        /// </summary>
        private void OnGetHelpListCompleted(object state) {
            if ((this.GetHelpListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHelpListCompleted(this, new GetHelpListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHelpListAsync(string AccessCode, int CategoryID) {
            this.GetHelpListAsync(AccessCode, CategoryID, null);
        }
        
        /// <summary>
        /// Reuses the cached begin, end and completion delegates after the first call. Each call
        /// still allocates a fresh argument array.
        /// </summary>
        public void GetHelpListAsync(string AccessCode, int CategoryID, object userState) {
            if ((this.onBeginGetHelpListDelegate == null)) {
                this.onBeginGetHelpListDelegate = new BeginOperationDelegate(this.OnBeginGetHelpList);
            }
            if ((this.onEndGetHelpListDelegate == null)) {
                this.onEndGetHelpListDelegate = new EndOperationDelegate(this.OnEndGetHelpList);
            }
            if ((this.onGetHelpListCompletedDelegate == null)) {
                this.onGetHelpListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHelpListCompleted);
            }
            base.InvokeAsync(this.onBeginGetHelpListDelegate, new object[] {
                        AccessCode,
                        CategoryID}, this.onEndGetHelpListDelegate, this.onGetHelpListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetLoginCredentials(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLoginCredentials(AccessCode, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.LoginCredentials IService1TAP.EndGetLoginCredentials(System.IAsyncResult result) {
            return base.Channel.EndGetLoginCredentials(result);
        }
        
        /// <summary>
        /// Both slots are strings, so the casts cannot catch a swapped order. AccessCode must stay
        /// at index 0 and UserName at index 1, or the service receives them reversed.
        /// </summary>
        private System.IAsyncResult OnBeginGetLoginCredentials(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetLoginCredentials(AccessCode, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the LoginCredentials returned by the service for delivery through e.Results.
        /// </summary>
        private object[] OnEndGetLoginCredentials(System.IAsyncResult result) {
            syviRel.LoginCredentials retVal = ((IService1TAP)(this)).EndGetLoginCredentials(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLoginCredentialsCompleted. The credentials reach handlers only through the
        /// event args built here.
        /// </summary>
        private void OnGetLoginCredentialsCompleted(object state) {
            if ((this.GetLoginCredentialsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLoginCredentialsCompleted(this, new GetLoginCredentialsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLoginCredentialsAsync(string AccessCode, string UserName) {
            this.GetLoginCredentialsAsync(AccessCode, UserName, null);
        }
        
        /// <summary>
        /// Same lazy-delegate setup as the other operations. The user state passed here is handed
        /// back unchanged in e.UserState.
        /// </summary>
        public void GetLoginCredentialsAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginGetLoginCredentialsDelegate == null)) {
                this.onBeginGetLoginCredentialsDelegate = new BeginOperationDelegate(this.OnBeginGetLoginCredentials);
            }
            if ((this.onEndGetLoginCredentialsDelegate == null)) {
                this.onEndGetLoginCredentialsDelegate = new EndOperationDelegate(this.OnEndGetLoginCredentials);
            }
            if ((this.onGetLoginCredentialsCompletedDelegate == null)) {
                this.onGetLoginCredentialsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLoginCredentialsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLoginCredentialsDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndGetLoginCredentialsDelegate, this.onGetLoginCredentialsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetMemberDetails(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMemberDetails(AccessCode, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.MemberProfile IService1TAP.EndGetMemberDetails(System.IAsyncResult result) {
            return base.Channel.EndGetMemberDetails(result);
        }
        
        /// <summary>
        /// Reads the two string arguments back by position; the cast order mirrors
        /// GetMemberDetailsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMemberDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetMemberDetails(AccessCode, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the MemberProfile so that handlers find it as the single entry of e.Results.
        /// </summary>
        private object[] OnEndGetMemberDetails(System.IAsyncResult result) {
            syviRel.MemberProfile retVal = ((IService1TAP)(this)).EndGetMemberDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for member details, passing through the error and cancellation flags
        /// untouched.
        /// </summary>
        private void OnGetMemberDetailsCompleted(object state) {
            if ((this.GetMemberDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMemberDetailsCompleted(this, new GetMemberDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMemberDetailsAsync(string AccessCode, string UserName) {
            this.GetMemberDetailsAsync(AccessCode, UserName, null);
        }
        
        /// <summary>
        /// Caches its own delegate trio, separate from the member-ID and merchant-details
        /// operations that take the same two strings.
        /// </summary>
        public void GetMemberDetailsAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginGetMemberDetailsDelegate == null)) {
                this.onBeginGetMemberDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetMemberDetails);
            }
            if ((this.onEndGetMemberDetailsDelegate == null)) {
                this.onEndGetMemberDetailsDelegate = new EndOperationDelegate(this.OnEndGetMemberDetails);
            }
            if ((this.onGetMemberDetailsCompletedDelegate == null)) {
                this.onGetMemberDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMemberDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMemberDetailsDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndGetMemberDetailsDelegate, this.onGetMemberDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetMemberID(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMemberID(AccessCode, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndGetMemberID(System.IAsyncResult result) {
            return base.Channel.EndGetMemberID(result);
        }
        
        private System.IAsyncResult OnBeginGetMemberID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetMemberID(AccessCode, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is boxed into the array like any other object. A null ID becomes a
        /// single null element.
        /// </summary>
        private object[] OnEndGetMemberID(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndGetMemberID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMemberIDCompleted with the wrapped string in e.Results.
        /// </summary>
        private void OnGetMemberIDCompleted(object state) {
            if ((this.GetMemberIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMemberIDCompleted(this, new GetMemberIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMemberIDAsync(string AccessCode, string UserName) {
            this.GetMemberIDAsync(AccessCode, UserName, null);
        }
        
        /// <summary>
        /// Argument order AccessCode, UserName, read back by OnBeginGetMemberID.
        /// </summary>
        public void GetMemberIDAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginGetMemberIDDelegate == null)) {
                this.onBeginGetMemberIDDelegate = new BeginOperationDelegate(this.OnBeginGetMemberID);
            }
            if ((this.onEndGetMemberIDDelegate == null)) {
                this.onEndGetMemberIDDelegate = new EndOperationDelegate(this.OnEndGetMemberID);
            }
            if ((this.onGetMemberIDCompletedDelegate == null)) {
                this.onGetMemberIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMemberIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetMemberIDDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndGetMemberIDDelegate, this.onGetMemberIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetMerchantDetails(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMerchantDetails(AccessCode, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.MerchantProfile IService1TAP.EndGetMerchantDetails(System.IAsyncResult result) {
            return base.Channel.EndGetMerchantDetails(result);
        }
        
        /// <summary>
        /// Same two-string unpacking as the member calls. Only the Begin method it reaches differs.
        /// </summary>
        private System.IAsyncResult OnBeginGetMerchantDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetMerchantDetails(AccessCode, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MerchantProfile as the single array element.
        /// </summary>
        private object[] OnEndGetMerchantDetails(System.IAsyncResult result) {
            syviRel.MerchantProfile retVal = ((IService1TAP)(this)).EndGetMerchantDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for merchant details, invoked on the captured synchronization context.
        /// </summary>
        private void OnGetMerchantDetailsCompleted(object state) {
            if ((this.GetMerchantDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMerchantDetailsCompleted(this, new GetMerchantDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMerchantDetailsAsync(string AccessCode, string UserName) {
            this.GetMerchantDetailsAsync(AccessCode, UserName, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the merchant-details delegates, then starts the call.
        /// </summary>
        public void GetMerchantDetailsAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginGetMerchantDetailsDelegate == null)) {
                this.onBeginGetMerchantDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetMerchantDetails);
            }
            if ((this.onEndGetMerchantDetailsDelegate == null)) {
                this.onEndGetMerchantDetailsDelegate = new EndOperationDelegate(this.OnEndGetMerchantDetails);
            }
            if ((this.onGetMerchantDetailsCompletedDelegate == null)) {
                this.onGetMerchantDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMerchantDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMerchantDetailsDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndGetMerchantDetailsDelegate, this.onGetMerchantDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetMerchantPoints(string AccessCode, int MerchantID, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMerchantPoints(AccessCode, MerchantID, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.MerchantList IService1TAP.EndGetMerchantPoints(System.IAsyncResult result) {
            return base.Channel.EndGetMerchantPoints(result);
        }
        
        /// <summary>
        /// Expects a string at 0, a boxed int at 1 and a string at 2. Moving UserName to index 1
        /// would make the int unbox throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetMerchantPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int MerchantID = ((int)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return ((IService1TAP)(this)).BeginGetMerchantPoints(AccessCode, MerchantID, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// The End call yields a MerchantList, which is wrapped alone for e.Results.
        /// </summary>
        private object[] OnEndGetMerchantPoints(System.IAsyncResult result) {
            syviRel.MerchantList retVal = ((IService1TAP)(this)).EndGetMerchantPoints(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMerchantPointsCompleted, passing the MerchantList array, error, cancellation
        /// flag and user state through.
        /// </summary>
        private void OnGetMerchantPointsCompleted(object state) {
            if ((this.GetMerchantPointsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMerchantPointsCompleted(this, new GetMerchantPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMerchantPointsAsync(string AccessCode, int MerchantID, string UserName) {
            this.GetMerchantPointsAsync(AccessCode, MerchantID, UserName, null);
        }
        
        /// <summary>
        /// The last operation follows the same lazy-delegate and InvokeAsync pattern. The array
        /// order AccessCode, MerchantID, UserName must match OnBeginGetMerchantPoints.
        /// </summary>
        public void GetMerchantPointsAsync(string AccessCode, int MerchantID, string UserName, object userState) {
            if ((this.onBeginGetMerchantPointsDelegate == null)) {
                this.onBeginGetMerchantPointsDelegate = new BeginOperationDelegate(this.OnBeginGetMerchantPoints);
            }
            if ((this.onEndGetMerchantPointsDelegate == null)) {
                this.onEndGetMerchantPointsDelegate = new EndOperationDelegate(this.OnEndGetMerchantPoints);
            }
            if ((this.onGetMerchantPointsCompletedDelegate == null)) {
                this.onGetMerchantPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMerchantPointsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMerchantPointsDelegate, new object[] {
                        AccessCode,
                        MerchantID,
                        UserName}, this.onEndGetMerchantPointsDelegate, this.onGetMerchantPointsCompletedDelegate, userState);
        }
    }
