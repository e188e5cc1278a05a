    using System;
    
    
    public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetNotifications(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNotifications(AccessCode, UserName, DateStart, DateEnd, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.Notifications IService1TAP.EndGetNotifications(System.IAsyncResult result) {
            return base.Channel.EndGetNotifications(result);
        }
        
        private System.IAsyncResult OnBeginGetNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            System.DateTime DateStart = ((System.DateTime)(inValues[2]));
            System.DateTime DateEnd = ((System.DateTime)(inValues[3]));
            return ((IService1TAP)(this)).BeginGetNotifications(AccessCode, UserName, DateStart, DateEnd, callback, asyncState);
        }
        
        private object[] OnEndGetNotifications(System.IAsyncResult result) {
            syviRel.Notifications retVal = ((IService1TAP)(this)).EndGetNotifications(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNotificationsCompleted(object state) {
            if ((this.GetNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNotificationsCompleted(this, new GetNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNotificationsAsync(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd) {
            this.GetNotificationsAsync(AccessCode, UserName, DateStart, DateEnd, null);
        }
        
        public void GetNotificationsAsync(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, object userState) {
            if ((this.onBeginGetNotificationsDelegate == null)) {
                this.onBeginGetNotificationsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetNotifications);
            }
            if ((this.onEndGetNotificationsDelegate == null)) {
                this.onEndGetNotificationsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetNotifications);
            }
            if ((this.onGetNotificationsCompletedDelegate == null)) {
                this.onGetNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNotificationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetNotificationsDelegate, new object[] {
                        AccessCode,
                        UserName,
                        DateStart,
                        DateEnd}, this.onEndGetNotificationsDelegate, this.onGetNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetOffersList(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOffersList(AccessCode, MemberID, OfferType, LastOfferID, MaxCount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.OffersList IService1TAP.EndGetOffersList(System.IAsyncResult result) {
            return base.Channel.EndGetOffersList(result);
        }
        
        private System.IAsyncResult OnBeginGetOffersList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string MemberID = ((string)(inValues[1]));
            short OfferType = ((short)(inValues[2]));
            int LastOfferID = ((int)(inValues[3]));
            int MaxCount = ((int)(inValues[4]));
            return ((IService1TAP)(this)).BeginGetOffersList(AccessCode, MemberID, OfferType, LastOfferID, MaxCount, callback, asyncState);
        }
        
        private object[] OnEndGetOffersList(System.IAsyncResult result) {
            syviRel.OffersList retVal = ((IService1TAP)(this)).EndGetOffersList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOffersListCompleted(object state) {
            if ((this.GetOffersListCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOffersListCompleted(this, new GetOffersListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOffersListAsync(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount) {
            this.GetOffersListAsync(AccessCode, MemberID, OfferType, LastOfferID, MaxCount, null);
        }
        
        public void GetOffersListAsync(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount, object userState) {
            if ((this.onBeginGetOffersListDelegate == null)) {
                this.onBeginGetOffersListDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetOffersList);
            }
            if ((this.onEndGetOffersListDelegate == null)) {
                this.onEndGetOffersListDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetOffersList);
            }
            if ((this.onGetOffersListCompletedDelegate == null)) {
                this.onGetOffersListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOffersListCompleted);
            }
            base.InvokeAsync(this.onBeginGetOffersListDelegate, new object[] {
                        AccessCode,
                        MemberID,
                        OfferType,
                        LastOfferID,
                        MaxCount}, this.onEndGetOffersListDelegate, this.onGetOffersListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetRewardsTransaction(string AccessCode, int TransactionID, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRewardsTransaction(AccessCode, TransactionID, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.RewardsDetails IService1TAP.EndGetRewardsTransaction(System.IAsyncResult result) {
            return base.Channel.EndGetRewardsTransaction(result);
        }
        
        private System.IAsyncResult OnBeginGetRewardsTransaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int TransactionID = ((int)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return ((IService1TAP)(this)).BeginGetRewardsTransaction(AccessCode, TransactionID, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetRewardsTransaction(System.IAsyncResult result) {
            syviRel.RewardsDetails retVal = ((IService1TAP)(this)).EndGetRewardsTransaction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRewardsTransactionCompleted(object state) {
            if ((this.GetRewardsTransactionCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRewardsTransactionCompleted(this, new GetRewardsTransactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRewardsTransactionAsync(string AccessCode, int TransactionID, string UserName) {
            this.GetRewardsTransactionAsync(AccessCode, TransactionID, UserName, null);
        }
        
        public void GetRewardsTransactionAsync(string AccessCode, int TransactionID, string UserName, object userState) {
            if ((this.onBeginGetRewardsTransactionDelegate == null)) {
                this.onBeginGetRewardsTransactionDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetRewardsTransaction);
            }
            if ((this.onEndGetRewardsTransactionDelegate == null)) {
                this.onEndGetRewardsTransactionDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetRewardsTransaction);
            }
            if ((this.onGetRewardsTransactionCompletedDelegate == null)) {
                this.onGetRewardsTransactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRewardsTransactionCompleted);
            }
            base.InvokeAsync(this.onBeginGetRewardsTransactionDelegate, new object[] {
                        AccessCode,
                        TransactionID,
                        UserName}, this.onEndGetRewardsTransactionDelegate, this.onGetRewardsTransactionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetRewardsDetails(string AccessCode, int MerchantID, string CardNumber, string Currency, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRewardsDetails(AccessCode, MerchantID, CardNumber, Currency, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.RewardsDetails IService1TAP.EndGetRewardsDetails(System.IAsyncResult result) {
            return base.Channel.EndGetRewardsDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetRewardsDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int MerchantID = ((int)(inValues[1]));
            string CardNumber = ((string)(inValues[2]));
            string Currency = ((string)(inValues[3]));
            return ((IService1TAP)(this)).BeginGetRewardsDetails(AccessCode, MerchantID, CardNumber, Currency, callback, asyncState);
        }
        
        private object[] OnEndGetRewardsDetails(System.IAsyncResult result) {
            syviRel.RewardsDetails retVal = ((IService1TAP)(this)).EndGetRewardsDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRewardsDetailsCompleted(object state) {
            if ((this.GetRewardsDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRewardsDetailsCompleted(this, new GetRewardsDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRewardsDetailsAsync(string AccessCode, int MerchantID, string CardNumber, string Currency) {
            this.GetRewardsDetailsAsync(AccessCode, MerchantID, CardNumber, Currency, null);
        }
        
        public void GetRewardsDetailsAsync(string AccessCode, int MerchantID, string CardNumber, string Currency, object userState) {
            if ((this.onBeginGetRewardsDetailsDelegate == null)) {
                this.onBeginGetRewardsDetailsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetRewardsDetails);
            }
            if ((this.onEndGetRewardsDetailsDelegate == null)) {
                this.onEndGetRewardsDetailsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetRewardsDetails);
            }
            if ((this.onGetRewardsDetailsCompletedDelegate == null)) {
                this.onGetRewardsDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRewardsDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRewardsDetailsDelegate, new object[] {
                        AccessCode,
                        MerchantID,
                        CardNumber,
                        Currency}, this.onEndGetRewardsDetailsDelegate, this.onGetRewardsDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetRewardsHistory(string AccessCode, int MerchantID, string UserName, System.DateTime DateStart, System.DateTime DateEnd, bool isMerchant, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRewardsHistory(AccessCode, MerchantID, UserName, DateStart, DateEnd, isMerchant, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.RewardsHistory IService1TAP.EndGetRewardsHistory(System.IAsyncResult result) {
            return base.Channel.EndGetRewardsHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetRewardsHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            int MerchantID = ((int)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            System.DateTime DateStart = ((System.DateTime)(inValues[3]));
            System.DateTime DateEnd = ((System.DateTime)(inValues[4]));
            bool isMerchant = ((bool)(inValues[5]));
            return ((IService1TAP)(this)).BeginGetRewardsHistory(AccessCode, MerchantID, UserName, DateStart, DateEnd, isMerchant, callback, asyncState);
        }
        
        private object[] OnEndGetRewardsHistory(System.IAsyncResult result) {
            syviRel.RewardsHistory retVal = ((IService1TAP)(this)).EndGetRewardsHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRewardsHistoryCompleted(object state) {
            if ((this.GetRewardsHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRewardsHistoryCompleted(this, new GetRewardsHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRewardsHistoryAsync(string AccessCode, int MerchantID, string UserName, System.DateTime DateStart, System.DateTime DateEnd, bool isMerchant) {
            this.GetRewardsHistoryAsync(AccessCode, MerchantID, UserName, DateStart, DateEnd, isMerchant, null);
        }
        
        public void GetRewardsHistoryAsync(string AccessCode, int MerchantID, string UserName, System.DateTime DateStart, System.DateTime DateEnd, bool isMerchant, object userState) {
            if ((this.onBeginGetRewardsHistoryDelegate == null)) {
                this.onBeginGetRewardsHistoryDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetRewardsHistory);
            }
            if ((this.onEndGetRewardsHistoryDelegate == null)) {
                this.onEndGetRewardsHistoryDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetRewardsHistory);
            }
            if ((this.onGetRewardsHistoryCompletedDelegate == null)) {
                this.onGetRewardsHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRewardsHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetRewardsHistoryDelegate, new object[] {
                        AccessCode,
                        MerchantID,
                        UserName,
                        DateStart,
                        DateEnd,
                        isMerchant}, this.onEndGetRewardsHistoryDelegate, this.onGetRewardsHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetUniLineTree(string AccessCode, string MemberID, int Levels, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUniLineTree(AccessCode, MemberID, Levels, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.UniLineTree IService1TAP.EndGetUniLineTree(System.IAsyncResult result) {
            return base.Channel.EndGetUniLineTree(result);
        }
        
        private System.IAsyncResult OnBeginGetUniLineTree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string MemberID = ((string)(inValues[1]));
            int Levels = ((int)(inValues[2]));
            return ((IService1TAP)(this)).BeginGetUniLineTree(AccessCode, MemberID, Levels, callback, asyncState);
        }
        
        private object[] OnEndGetUniLineTree(System.IAsyncResult result) {
            syviRel.UniLineTree retVal = ((IService1TAP)(this)).EndGetUniLineTree(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUniLineTreeCompleted(object state) {
            if ((this.GetUniLineTreeCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUniLineTreeCompleted(this, new GetUniLineTreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUniLineTreeAsync(string AccessCode, string MemberID, int Levels) {
            this.GetUniLineTreeAsync(AccessCode, MemberID, Levels, null);
        }
        
        public void GetUniLineTreeAsync(string AccessCode, string MemberID, int Levels, object userState) {
            if ((this.onBeginGetUniLineTreeDelegate == null)) {
                this.onBeginGetUniLineTreeDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetUniLineTree);
            }
            if ((this.onEndGetUniLineTreeDelegate == null)) {
                this.onEndGetUniLineTreeDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetUniLineTree);
            }
            if ((this.onGetUniLineTreeCompletedDelegate == null)) {
                this.onGetUniLineTreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUniLineTreeCompleted);
            }
            base.InvokeAsync(this.onBeginGetUniLineTreeDelegate, new object[] {
                        AccessCode,
                        MemberID,
                        Levels}, this.onEndGetUniLineTreeDelegate, this.onGetUniLineTreeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetUniMatrixTree(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUniMatrixTree(AccessCode, MemberID, MatrixID, Levels, SeachUserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.UniMatrixTree IService1TAP.EndGetUniMatrixTree(System.IAsyncResult result) {
            return base.Channel.EndGetUniMatrixTree(result);
        }
        
        private System.IAsyncResult OnBeginGetUniMatrixTree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string MemberID = ((string)(inValues[1]));
            long MatrixID = ((long)(inValues[2]));
            int Levels = ((int)(inValues[3]));
            string SeachUserName = ((string)(inValues[4]));
            return ((IService1TAP)(this)).BeginGetUniMatrixTree(AccessCode, MemberID, MatrixID, Levels, SeachUserName, callback, asyncState);
        }
        
        private object[] OnEndGetUniMatrixTree(System.IAsyncResult result) {
            syviRel.UniMatrixTree retVal = ((IService1TAP)(this)).EndGetUniMatrixTree(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUniMatrixTreeCompleted(object state) {
            if ((this.GetUniMatrixTreeCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUniMatrixTreeCompleted(this, new GetUniMatrixTreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUniMatrixTreeAsync(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName) {
            this.GetUniMatrixTreeAsync(AccessCode, MemberID, MatrixID, Levels, SeachUserName, null);
        }
        
        public void GetUniMatrixTreeAsync(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName, object userState) {
            if ((this.onBeginGetUniMatrixTreeDelegate == null)) {
                this.onBeginGetUniMatrixTreeDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetUniMatrixTree);
            }
            if ((this.onEndGetUniMatrixTreeDelegate == null)) {
                this.onEndGetUniMatrixTreeDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetUniMatrixTree);
            }
            if ((this.onGetUniMatrixTreeCompletedDelegate == null)) {
                this.onGetUniMatrixTreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUniMatrixTreeCompleted);
            }
            base.InvokeAsync(this.onBeginGetUniMatrixTreeDelegate, new object[] {
                        AccessCode,
                        MemberID,
                        MatrixID,
                        Levels,
                        SeachUserName}, this.onEndGetUniMatrixTreeDelegate, this.onGetUniMatrixTreeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetUserName(string AccessCode, string MemberID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserName(AccessCode, MemberID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndGetUserName(System.IAsyncResult result) {
            return base.Channel.EndGetUserName(result);
        }
        
        private System.IAsyncResult OnBeginGetUserName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string MemberID = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetUserName(AccessCode, MemberID, callback, asyncState);
        }
        
        private object[] OnEndGetUserName(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndGetUserName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserNameCompleted(object state) {
            if ((this.GetUserNameCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserNameCompleted(this, new GetUserNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserNameAsync(string AccessCode, string MemberID) {
            this.GetUserNameAsync(AccessCode, MemberID, null);
        }
        
        public void GetUserNameAsync(string AccessCode, string MemberID, object userState) {
            if ((this.onBeginGetUserNameDelegate == null)) {
                this.onBeginGetUserNameDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetUserName);
            }
            if ((this.onEndGetUserNameDelegate == null)) {
                this.onEndGetUserNameDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetUserName);
            }
            if ((this.onGetUserNameCompletedDelegate == null)) {
                this.onGetUserNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserNameDelegate, new object[] {
                        AccessCode,
                        MemberID}, this.onEndGetUserNameDelegate, this.onGetUserNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetWallet(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWallet(AccessCode, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.Wallet IService1TAP.EndGetWallet(System.IAsyncResult result) {
            return base.Channel.EndGetWallet(result);
        }
        
        private System.IAsyncResult OnBeginGetWallet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetWallet(AccessCode, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetWallet(System.IAsyncResult result) {
            syviRel.Wallet retVal = ((IService1TAP)(this)).EndGetWallet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWalletCompleted(object state) {
            if ((this.GetWalletCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWalletCompleted(this, new GetWalletCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWalletAsync(string AccessCode, string UserName) {
            this.GetWalletAsync(AccessCode, UserName, null);
        }
        
        public void GetWalletAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginGetWalletDelegate == null)) {
                this.onBeginGetWalletDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetWallet);
            }
            if ((this.onEndGetWalletDelegate == null)) {
                this.onEndGetWalletDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetWallet);
            }
            if ((this.onGetWalletCompletedDelegate == null)) {
                this.onGetWalletCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWalletCompleted);
            }
            base.InvokeAsync(this.onBeginGetWalletDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndGetWalletDelegate, this.onGetWalletCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginGetWalletAccount(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWalletAccount(AccessCode, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syviRel.WalletAccount IService1TAP.EndGetWalletAccount(System.IAsyncResult result) {
            return base.Channel.EndGetWalletAccount(result);
        }
        
        private System.IAsyncResult OnBeginGetWalletAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginGetWalletAccount(AccessCode, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetWalletAccount(System.IAsyncResult result) {
            syviRel.WalletAccount retVal = ((IService1TAP)(this)).EndGetWalletAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWalletAccountCompleted(object state) {
            if ((this.GetWalletAccountCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWalletAccountCompleted(this, new GetWalletAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWalletAccountAsync(string AccessCode, string UserName) {
            this.GetWalletAccountAsync(AccessCode, UserName, null);
        }
        
        public void GetWalletAccountAsync(string AccessCode, string UserName, object userState) {
            if ((this.onBeginGetWalletAccountDelegate == null)) {
                this.onBeginGetWalletAccountDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginGetWalletAccount);
            }
            if ((this.onEndGetWalletAccountDelegate == null)) {
                this.onEndGetWalletAccountDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndGetWalletAccount);
            }
            if ((this.onGetWalletAccountCompletedDelegate == null)) {
                this.onGetWalletAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWalletAccountCompleted);
            }
            base.InvokeAsync(this.onBeginGetWalletAccountDelegate, new object[] {
                        AccessCode,
                        UserName}, this.onEndGetWalletAccountDelegate, this.onGetWalletAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginisValidToken(string AccessCode, string Token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisValidToken(AccessCode, Token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndisValidToken(System.IAsyncResult result) {
            return base.Channel.EndisValidToken(result);
        }
    }
