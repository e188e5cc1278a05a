#pragma warning disable 1591

    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndChangePassword(System.IAsyncResult result) {
            return base.Channel.EndChangePassword(result);
        }

        private System.IAsyncResult OnBeginChangePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            syviRel.LoginCredentials loginCredentials = ((syviRel.LoginCredentials)(inValues[1]));
            return ((IService1TAP)(this)).BeginChangePassword(AccessCode, loginCredentials, callback, asyncState);
        }
        
        private object[] OnEndChangePassword(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndChangePassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChangePasswordCompleted(object state) {
            if ((this.ChangePasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void ChangePasswordAsync(string AccessCode, syviRel.LoginCredentials loginCredentials) {
            this.ChangePasswordAsync(AccessCode, loginCredentials, null);
        }
        
        public void ChangePasswordAsync(string AccessCode, syviRel.LoginCredentials loginCredentials, object userState) {
            if ((this.onBeginChangePasswordDelegate == null)) {
                this.onBeginChangePasswordDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginChangePassword);
            }
            if ((this.onEndChangePasswordDelegate == null)) {
                this.onEndChangePasswordDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndChangePassword);
            }
            if ((this.onChangePasswordCompletedDelegate == null)) {
                this.onChangePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePasswordCompleted);
            }
            base.InvokeAsync(this.onBeginChangePasswordDelegate, new object[] {
                        AccessCode,
                        loginCredentials}, this.onEndChangePasswordDelegate, this.onChangePasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginCreditMerchantPoints(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreditMerchantPoints(AccessCode, MerchantID, UserID, RewardPoints, CashRebates, Currency, CardNumber, SecurityCode, Remarks, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndCreditMerchantPoints(System.IAsyncResult result) {
            return base.Channel.EndCreditMerchantPoints(result);
        }
        
        private System.IAsyncResult OnBeginCreditMerchantPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int MerchantID = ((int)(inValues[1]));
            int UserID = ((int)(inValues[2]));
            int RewardPoints = ((int)(inValues[3]));
            decimal CashRebates = ((decimal)(inValues[4]));
            string Currency = ((string)(inValues[5]));
            string CardNumber = ((string)(inValues[6]));
            string SecurityCode = ((string)(inValues[7]));
            string Remarks = ((string)(inValues[8]));
            return ((IService1TAP)(this)).BeginCreditMerchantPoints(AccessCode, MerchantID, UserID, RewardPoints, CashRebates, Currency, CardNumber, SecurityCode, Remarks, callback, asyncState);
        }
        
        private object[] OnEndCreditMerchantPoints(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndCreditMerchantPoints(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreditMerchantPointsCompleted(object state) {
            if ((this.CreditMerchantPointsCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.CreditMerchantPointsCompleted(this, new CreditMerchantPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void CreditMerchantPointsAsync(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks) {
            this.CreditMerchantPointsAsync(AccessCode, MerchantID, UserID, RewardPoints, CashRebates, Currency, CardNumber, SecurityCode, Remarks, null);
        }
        
        public void CreditMerchantPointsAsync(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks, object userState) {
            if ((this.onBeginCreditMerchantPointsDelegate == null)) {
                this.onBeginCreditMerchantPointsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginCreditMerchantPoints);
            }
            if ((this.onEndCreditMerchantPointsDelegate == null)) {
                this.onEndCreditMerchantPointsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndCreditMerchantPoints);
            }
            if ((this.onCreditMerchantPointsCompletedDelegate == null)) {
                this.onCreditMerchantPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreditMerchantPointsCompleted);
            }
            base.InvokeAsync(this.onBeginCreditMerchantPointsDelegate, new object[] {
                        AccessCode,
                        MerchantID,
                        UserID,
                        RewardPoints,
                        CashRebates,
                        Currency,
                        CardNumber,
                        SecurityCode,
                        Remarks}, this.onEndCreditMerchantPointsDelegate, this.onCreditMerchantPointsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginDeviceTokenGet(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeviceTokenGet(AccessCode, UserName, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndDeviceTokenGet(System.IAsyncResult result) {
            return base.Channel.EndDeviceTokenGet(result);
        }
        
        private System.IAsyncResult OnBeginDeviceTokenGet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginDeviceTokenGet(AccessCode, UserName, callback, asyncState);
        }
        
        private object[] OnEndDeviceTokenGet(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndDeviceTokenGet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeviceTokenGetCompleted(object state) {
            if ((this.DeviceTokenGetCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.DeviceTokenGetCompleted(this, new DeviceTokenGetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void DeviceTokenGetAsync(string AccessCode, string UserName) {
            this.DeviceTokenGetAsync(AccessCode, UserName, null);
        }
        
        public void DeviceTokenGetAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginDeviceTokenGetDelegate == null)) {
                this.onBeginDeviceTokenGetDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginDeviceTokenGet);
            }
            if ((this.onEndDeviceTokenGetDelegate == null)) {
                this.onEndDeviceTokenGetDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndDeviceTokenGet);
            }
            if ((this.onDeviceTokenGetCompletedDelegate == null)) {
                this.onDeviceTokenGetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeviceTokenGetCompleted);
            }
            base.InvokeAsync(this.onBeginDeviceTokenGetDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndDeviceTokenGetDelegate, this.onDeviceTokenGetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginDeviceTokenSave(string AccessCode, string UserName, string DeviceTokenGCM, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeviceTokenSave(AccessCode, UserName, DeviceTokenGCM, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndDeviceTokenSave(System.IAsyncResult result) {
            return base.Channel.EndDeviceTokenSave(result);
        }
        
        private System.IAsyncResult OnBeginDeviceTokenSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string DeviceTokenGCM = ((string)(inValues[2]));
            return ((IService1TAP)(this)).BeginDeviceTokenSave(AccessCode, UserName, DeviceTokenGCM, callback, asyncState);
        }
        
        private object[] OnEndDeviceTokenSave(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndDeviceTokenSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeviceTokenSaveCompleted(object state) {
            if ((this.DeviceTokenSaveCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.DeviceTokenSaveCompleted(this, new DeviceTokenSaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void DeviceTokenSaveAsync(string AccessCode, string UserName, string DeviceTokenGCM) {
            this.DeviceTokenSaveAsync(AccessCode, UserName, DeviceTokenGCM, null);
        }
        
        public void DeviceTokenSaveAsync(string AccessCode, string UserName, string DeviceTokenGCM, object userState) {
            if ((this.onBeginDeviceTokenSaveDelegate == null)) {
                this.onBeginDeviceTokenSaveDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginDeviceTokenSave);
            }
            if ((this.onEndDeviceTokenSaveDelegate == null)) {
                this.onEndDeviceTokenSaveDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndDeviceTokenSave);
            }
            if ((this.onDeviceTokenSaveCompletedDelegate == null)) {
                this.onDeviceTokenSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeviceTokenSaveCompleted);
            }
            base.InvokeAsync(this.onBeginDeviceTokenSaveDelegate, new object[] {
                        AccessCode,
                        UserName,
                        DeviceTokenGCM}, this.onEndDeviceTokenSaveDelegate, this.onDeviceTokenSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginEmailErrorToAdmin(string AccessCode, string Message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmailErrorToAdmin(AccessCode, Message, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndEmailErrorToAdmin(System.IAsyncResult result) {
            return base.Channel.EndEmailErrorToAdmin(result);
        }
        
        private System.IAsyncResult OnBeginEmailErrorToAdmin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string Message = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginEmailErrorToAdmin(AccessCode, Message, callback, asyncState);
        }
        
        private object[] OnEndEmailErrorToAdmin(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndEmailErrorToAdmin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmailErrorToAdminCompleted(object state) {
            if ((this.EmailErrorToAdminCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.EmailErrorToAdminCompleted(this, new EmailErrorToAdminCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void EmailErrorToAdminAsync(string AccessCode, string Message) {
            this.EmailErrorToAdminAsync(AccessCode, Message, null);
        }
        
        public void EmailErrorToAdminAsync(string AccessCode, string Message, object userState) {
            if ((this.onBeginEmailErrorToAdminDelegate == null)) {
                this.onBeginEmailErrorToAdminDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginEmailErrorToAdmin);
            }
            if ((this.onEndEmailErrorToAdminDelegate == null)) {
                this.onEndEmailErrorToAdminDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndEmailErrorToAdmin);
            }
            if ((this.onEmailErrorToAdminCompletedDelegate == null)) {
                this.onEmailErrorToAdminCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmailErrorToAdminCompleted);
            }
            base.InvokeAsync(this.onBeginEmailErrorToAdminDelegate, new object[] {
                        AccessCode,
                        Message}, this.onEndEmailErrorToAdminDelegate, this.onEmailErrorToAdminCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginEmailMessage(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmailMessage(AccessCode, MemberID, MemberName, Email, Subject, Message, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndEmailMessage(System.IAsyncResult result) {
            return base.Channel.EndEmailMessage(result);
        }
        
        private System.IAsyncResult OnBeginEmailMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string MemberID = ((string)(inValues[1]));
            string MemberName = ((string)(inValues[2]));
            string Email = ((string)(inValues[3]));
            string Subject = ((string)(inValues[4]));
            string Message = ((string)(inValues[5]));
            return ((IService1TAP)(this)).BeginEmailMessage(AccessCode, MemberID, MemberName, Email, Subject, Message, callback, asyncState);
        }
        
        private object[] OnEndEmailMessage(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndEmailMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmailMessageCompleted(object state) {
            if ((this.EmailMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.EmailMessageCompleted(this, new EmailMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void EmailMessageAsync(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message) {
            this.EmailMessageAsync(AccessCode, MemberID, MemberName, Email, Subject, Message, null);
        }
        
        public void EmailMessageAsync(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message, object userState) {
            if ((this.onBeginEmailMessageDelegate == null)) {
                this.onBeginEmailMessageDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginEmailMessage);
            }
            if ((this.onEndEmailMessageDelegate == null)) {
                this.onEndEmailMessageDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndEmailMessage);
            }
            if ((this.onEmailMessageCompletedDelegate == null)) {
                this.onEmailMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmailMessageCompleted);
            }
            base.InvokeAsync(this.onBeginEmailMessageDelegate, new object[] {
                        AccessCode,
                        MemberID,
                        MemberName,
                        Email,
                        Subject,
                        Message}, this.onEndEmailMessageDelegate, this.onEmailMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginEmailPassword(string AccessCode, string UserName, string MemberID, bool PasswordChange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmailPassword(AccessCode, UserName, MemberID, PasswordChange, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndEmailPassword(System.IAsyncResult result) {
            return base.Channel.EndEmailPassword(result);
        }
        
        private System.IAsyncResult OnBeginEmailPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string MemberID = ((string)(inValues[2]));
            bool PasswordChange = ((bool)(inValues[3]));
            return ((IService1TAP)(this)).BeginEmailPassword(AccessCode, UserName, MemberID, PasswordChange, callback, asyncState);
        }
        
        private object[] OnEndEmailPassword(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndEmailPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmailPasswordCompleted(object state) {
            if ((this.EmailPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.EmailPasswordCompleted(this, new EmailPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void EmailPasswordAsync(string AccessCode, string UserName, string MemberID, bool PasswordChange) {
            this.EmailPasswordAsync(AccessCode, UserName, MemberID, PasswordChange, null);
        }
        
        public void EmailPasswordAsync(string AccessCode, string UserName, string MemberID, bool PasswordChange, object userState) {
            if ((this.onBeginEmailPasswordDelegate == null)) {
                this.onBeginEmailPasswordDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginEmailPassword);
            }
            if ((this.onEndEmailPasswordDelegate == null)) {
                this.onEndEmailPasswordDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndEmailPassword);
            }
            if ((this.onEmailPasswordCompletedDelegate == null)) {
                this.onEmailPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmailPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginEmailPasswordDelegate, new object[] {
                        AccessCode,
                        UserName,
                        MemberID,
                        PasswordChange}, this.onEndEmailPasswordDelegate, this.onEmailPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginEmailVerification(string AccessCode, string Email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmailVerification(AccessCode, Email, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndEmailVerification(System.IAsyncResult result) {
            return base.Channel.EndEmailVerification(result);
        }
        
        private System.IAsyncResult OnBeginEmailVerification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string Email = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginEmailVerification(AccessCode, Email, callback, asyncState);
        }
        
        private object[] OnEndEmailVerification(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndEmailVerification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmailVerificationCompleted(object state) {
            if ((this.EmailVerificationCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.EmailVerificationCompleted(this, new EmailVerificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void EmailVerificationAsync(string AccessCode, string Email) {
            this.EmailVerificationAsync(AccessCode, Email, null);
        }
        
        public void EmailVerificationAsync(string AccessCode, string Email, object userState) {
            if ((this.onBeginEmailVerificationDelegate == null)) {
                this.onBeginEmailVerificationDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginEmailVerification);
            }
            if ((this.onEndEmailVerificationDelegate == null)) {
                this.onEndEmailVerificationDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndEmailVerification);
            }
            if ((this.onEmailVerificationCompletedDelegate == null)) {
                this.onEmailVerificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmailVerificationCompleted);
            }
            base.InvokeAsync(this.onBeginEmailVerificationDelegate, new object[] {
                        AccessCode,
                        Email}, this.onEndEmailVerificationDelegate, this.onEmailVerificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetAccountDetails(string AccessCode, string UserName, string CountryCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountDetails(AccessCode, UserName, CountryCode, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.AccountDetails IService1TAP.EndGetAccountDetails(System.IAsyncResult result) {
            return base.Channel.EndGetAccountDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string CountryCode = ((string)(inValues[2]));
            return ((IService1TAP)(this)).BeginGetAccountDetails(AccessCode, UserName, CountryCode, callback, asyncState);
        }
        
        private object[] OnEndGetAccountDetails(System.IAsyncResult result) {
            syviRel.AccountDetails retVal = ((IService1TAP)(this)).EndGetAccountDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountDetailsCompleted(object state) {
            if ((this.GetAccountDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountDetailsCompleted(this, new GetAccountDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void GetAccountDetailsAsync(string AccessCode, string UserName, string CountryCode) {
            this.GetAccountDetailsAsync(AccessCode, UserName, CountryCode, null);
        }
        
        public void GetAccountDetailsAsync(string AccessCode, string UserName, string CountryCode, object userState) {
            if ((this.onBeginGetAccountDetailsDelegate == null)) {
                this.onBeginGetAccountDetailsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetAccountDetails);
            }
            if ((this.onEndGetAccountDetailsDelegate == null)) {
                this.onEndGetAccountDetailsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetAccountDetails);
            }
            if ((this.onGetAccountDetailsCompletedDelegate == null)) {
                this.onGetAccountDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountDetailsDelegate, new object[] {
                        AccessCode,
                        UserName,
                        CountryCode}, this.onEndGetAccountDetailsDelegate, this.onGetAccountDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetAffiliates(string AccessCode, string UplineUserName, string UserName, int Levels, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAffiliates(AccessCode, UplineUserName, UserName, Levels, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.Affiliates IService1TAP.EndGetAffiliates(System.IAsyncResult result) {
            return base.Channel.EndGetAffiliates(result);
        }
        
        private System.IAsyncResult OnBeginGetAffiliates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UplineUserName = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            int Levels = ((int)(inValues[3]));
            return ((IService1TAP)(this)).BeginGetAffiliates(AccessCode, UplineUserName, UserName, Levels, callback, asyncState);
        }
        
        private object[] OnEndGetAffiliates(System.IAsyncResult result) {
            syviRel.Affiliates retVal = ((IService1TAP)(this)).EndGetAffiliates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAffiliatesCompleted(object state) {
            if ((this.GetAffiliatesCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAffiliatesCompleted(this, new GetAffiliatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
		
		public void GetAffiliatesAsync(string AccessCode, string UplineUserName, string UserName, int Levels) {
            this.GetAffiliatesAsync(AccessCode, UplineUserName, UserName, Levels, null);
        }
        
        public void GetAffiliatesAsync(string AccessCode, string UplineUserName, string UserName, int Levels, object userState) {
            if ((this.onBeginGetAffiliatesDelegate == null)) {
                this.onBeginGetAffiliatesDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetAffiliates);
            }
            if ((this.onEndGetAffiliatesDelegate == null)) {
                this.onEndGetAffiliatesDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetAffiliates);
            }
            if ((this.onGetAffiliatesCompletedDelegate == null)) {
                this.onGetAffiliatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAffiliatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAffiliatesDelegate, new object[] {
                        AccessCode,
                        UplineUserName,
                        UserName,
                        Levels}, this.onEndGetAffiliatesDelegate, this.onGetAffiliatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetCardDetails(string AccessCode, string CardNumber, string SecurityCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCardDetails(AccessCode, CardNumber, SecurityCode, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.CardDetails IService1TAP.EndGetCardDetails(System.IAsyncResult result) {
            return base.Channel.EndGetCardDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetCardDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string CardNumber = ((string)(inValues[1]));
            string SecurityCode = ((string)(inValues[2]));
            return ((IService1TAP)(this)).BeginGetCardDetails(AccessCode, CardNumber, SecurityCode, callback, asyncState);
        }
        
        private object[] OnEndGetCardDetails(System.IAsyncResult result) {
            syviRel.CardDetails retVal = ((IService1TAP)(this)).EndGetCardDetails(result);
            return new object[] {
                    retVal};
        }
    }
#pragma warning restore 1591
