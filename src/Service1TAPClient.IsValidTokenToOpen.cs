    
    
    /// <remarks/>
    public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
        private System.IAsyncResult OnBeginisValidToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string Token = ((string)(inValues[1]));
            return ((IService1TAP)(this)).BeginisValidToken(AccessCode, Token, callback, asyncState);
        }
        
        private object[] OnEndisValidToken(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndisValidToken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnisValidTokenCompleted(object state) {
            if ((this.isValidTokenCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.isValidTokenCompleted(this, new isValidTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void isValidTokenAsync(string AccessCode, string Token) {
            this.isValidTokenAsync(AccessCode, Token, null);
        }
        
        /// <remarks/>
        public void isValidTokenAsync(string AccessCode, string Token, object userState) {
            if ((this.onBeginisValidTokenDelegate == null)) {
                this.onBeginisValidTokenDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginisValidToken);
            }
            if ((this.onEndisValidTokenDelegate == null)) {
                this.onEndisValidTokenDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndisValidToken);
            }
            if ((this.onisValidTokenCompletedDelegate == null)) {
                this.onisValidTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisValidTokenCompleted);
            }
            base.InvokeAsync(this.onBeginisValidTokenDelegate, new object[] {
                        AccessCode,
                        Token}, this.onEndisValidTokenDelegate, this.onisValidTokenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginLogin(string AccessCode, string UserName, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(AccessCode, UserName, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string Password = ((string)(inValues[2]));
            return ((IService1TAP)(this)).BeginLogin(AccessCode, UserName, Password, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LoginAsync(string AccessCode, string UserName, string Password) {
            this.LoginAsync(AccessCode, UserName, Password, null);
        }
        
        /// <remarks/>
        public void LoginAsync(string AccessCode, string UserName, string Password, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        AccessCode,
                        UserName,
                        Password}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSaveBalanceTransfer(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBalanceTransfer(AccessCode, UserName, MerchantID, RewardPoints, CashRebates, Currency, RecipientCardNumber, SecurityCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSaveBalanceTransfer(System.IAsyncResult result) {
            return base.Channel.EndSaveBalanceTransfer(result);
        }
        
        private System.IAsyncResult OnBeginSaveBalanceTransfer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            int MerchantID = ((int)(inValues[2]));
            int RewardPoints = ((int)(inValues[3]));
            decimal CashRebates = ((decimal)(inValues[4]));
            string Currency = ((string)(inValues[5]));
            string RecipientCardNumber = ((string)(inValues[6]));
            string SecurityCode = ((string)(inValues[7]));
            return ((IService1TAP)(this)).BeginSaveBalanceTransfer(AccessCode, UserName, MerchantID, RewardPoints, CashRebates, Currency, RecipientCardNumber, SecurityCode, callback, asyncState);
        }
        
        private object[] OnEndSaveBalanceTransfer(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSaveBalanceTransfer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBalanceTransferCompleted(object state) {
            if ((this.SaveBalanceTransferCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveBalanceTransferCompleted(this, new SaveBalanceTransferCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveBalanceTransferAsync(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode) {
            this.SaveBalanceTransferAsync(AccessCode, UserName, MerchantID, RewardPoints, CashRebates, Currency, RecipientCardNumber, SecurityCode, null);
        }
        
        /// <remarks/>
        public void SaveBalanceTransferAsync(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode, object userState) {
            if ((this.onBeginSaveBalanceTransferDelegate == null)) {
                this.onBeginSaveBalanceTransferDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSaveBalanceTransfer);
            }
            if ((this.onEndSaveBalanceTransferDelegate == null)) {
                this.onEndSaveBalanceTransferDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSaveBalanceTransfer);
            }
            if ((this.onSaveBalanceTransferCompletedDelegate == null)) {
                this.onSaveBalanceTransferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBalanceTransferCompleted);
            }
            base.InvokeAsync(this.onBeginSaveBalanceTransferDelegate, new object[] {
                        AccessCode,
                        UserName,
                        MerchantID,
                        RewardPoints,
                        CashRebates,
                        Currency,
                        RecipientCardNumber,
                        SecurityCode}, this.onEndSaveBalanceTransferDelegate, this.onSaveBalanceTransferCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSaveFundWithdrawal(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFundWithdrawal(AccessCode, UserName, Amount, Currency, SecurityCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSaveFundWithdrawal(System.IAsyncResult result) {
            return base.Channel.EndSaveFundWithdrawal(result);
        }
        
        private System.IAsyncResult OnBeginSaveFundWithdrawal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            decimal Amount = ((decimal)(inValues[2]));
            string Currency = ((string)(inValues[3]));
            string SecurityCode = ((string)(inValues[4]));
            return ((IService1TAP)(this)).BeginSaveFundWithdrawal(AccessCode, UserName, Amount, Currency, SecurityCode, callback, asyncState);
        }
        
        private object[] OnEndSaveFundWithdrawal(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSaveFundWithdrawal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFundWithdrawalCompleted(object state) {
            if ((this.SaveFundWithdrawalCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFundWithdrawalCompleted(this, new SaveFundWithdrawalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveFundWithdrawalAsync(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode) {
            this.SaveFundWithdrawalAsync(AccessCode, UserName, Amount, Currency, SecurityCode, null);
        }
        
        /// <remarks/>
        public void SaveFundWithdrawalAsync(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode, object userState) {
            if ((this.onBeginSaveFundWithdrawalDelegate == null)) {
                this.onBeginSaveFundWithdrawalDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSaveFundWithdrawal);
            }
            if ((this.onEndSaveFundWithdrawalDelegate == null)) {
                this.onEndSaveFundWithdrawalDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSaveFundWithdrawal);
            }
            if ((this.onSaveFundWithdrawalCompletedDelegate == null)) {
                this.onSaveFundWithdrawalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFundWithdrawalCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFundWithdrawalDelegate, new object[] {
                        AccessCode,
                        UserName,
                        Amount,
                        Currency,
                        SecurityCode}, this.onEndSaveFundWithdrawalDelegate, this.onSaveFundWithdrawalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSavePointsConversion(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePointsConversion(AccessCode, UserName, PointsToDeduct, AmountToCredit, Currency, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSavePointsConversion(System.IAsyncResult result) {
            return base.Channel.EndSavePointsConversion(result);
        }
        
        private System.IAsyncResult OnBeginSavePointsConversion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            int PointsToDeduct = ((int)(inValues[2]));
            decimal AmountToCredit = ((decimal)(inValues[3]));
            string Currency = ((string)(inValues[4]));
            return ((IService1TAP)(this)).BeginSavePointsConversion(AccessCode, UserName, PointsToDeduct, AmountToCredit, Currency, callback, asyncState);
        }
        
        private object[] OnEndSavePointsConversion(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSavePointsConversion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePointsConversionCompleted(object state) {
            if ((this.SavePointsConversionCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePointsConversionCompleted(this, new SavePointsConversionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePointsConversionAsync(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency) {
            this.SavePointsConversionAsync(AccessCode, UserName, PointsToDeduct, AmountToCredit, Currency, null);
        }
        
        /// <remarks/>
        public void SavePointsConversionAsync(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency, object userState) {
            if ((this.onBeginSavePointsConversionDelegate == null)) {
                this.onBeginSavePointsConversionDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSavePointsConversion);
            }
            if ((this.onEndSavePointsConversionDelegate == null)) {
                this.onEndSavePointsConversionDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSavePointsConversion);
            }
            if ((this.onSavePointsConversionCompletedDelegate == null)) {
                this.onSavePointsConversionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePointsConversionCompleted);
            }
            base.InvokeAsync(this.onBeginSavePointsConversionDelegate, new object[] {
                        AccessCode,
                        UserName,
                        PointsToDeduct,
                        AmountToCredit,
                        Currency}, this.onEndSavePointsConversionDelegate, this.onSavePointsConversionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSaveWalletAccount(string AccessCode, string UserName, syviRel.WalletAccount walletAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveWalletAccount(AccessCode, UserName, walletAccount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSaveWalletAccount(System.IAsyncResult result) {
            return base.Channel.EndSaveWalletAccount(result);
        }
        
        private System.IAsyncResult OnBeginSaveWalletAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            syviRel.WalletAccount walletAccount = ((syviRel.WalletAccount)(inValues[2]));
            return ((IService1TAP)(this)).BeginSaveWalletAccount(AccessCode, UserName, walletAccount, callback, asyncState);
        }
        
        private object[] OnEndSaveWalletAccount(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSaveWalletAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveWalletAccountCompleted(object state) {
            if ((this.SaveWalletAccountCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveWalletAccountCompleted(this, new SaveWalletAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveWalletAccountAsync(string AccessCode, string UserName, syviRel.WalletAccount walletAccount) {
            this.SaveWalletAccountAsync(AccessCode, UserName, walletAccount, null);
        }
        
        /// <remarks/>
        public void SaveWalletAccountAsync(string AccessCode, string UserName, syviRel.WalletAccount walletAccount, object userState) {
            if ((this.onBeginSaveWalletAccountDelegate == null)) {
                this.onBeginSaveWalletAccountDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSaveWalletAccount);
            }
            if ((this.onEndSaveWalletAccountDelegate == null)) {
                this.onEndSaveWalletAccountDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSaveWalletAccount);
            }
            if ((this.onSaveWalletAccountCompletedDelegate == null)) {
                this.onSaveWalletAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveWalletAccountCompleted);
            }
            base.InvokeAsync(this.onBeginSaveWalletAccountDelegate, new object[] {
                        AccessCode,
                        UserName,
                        walletAccount}, this.onEndSaveWalletAccountDelegate, this.onSaveWalletAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSetLastRewards(string AccessCode, string UserName, System.DateTime LastRewardDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLastRewards(AccessCode, UserName, LastRewardDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSetLastRewards(System.IAsyncResult result) {
            return base.Channel.EndSetLastRewards(result);
        }
        
        private System.IAsyncResult OnBeginSetLastRewards(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            System.DateTime LastRewardDate = ((System.DateTime)(inValues[2]));
            return ((IService1TAP)(this)).BeginSetLastRewards(AccessCode, UserName, LastRewardDate, callback, asyncState);
        }
        
        private object[] OnEndSetLastRewards(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSetLastRewards(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetLastRewardsCompleted(object state) {
            if ((this.SetLastRewardsCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLastRewardsCompleted(this, new SetLastRewardsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetLastRewardsAsync(string AccessCode, string UserName, System.DateTime LastRewardDate) {
            this.SetLastRewardsAsync(AccessCode, UserName, LastRewardDate, null);
        }
        
        /// <remarks/>
        public void SetLastRewardsAsync(string AccessCode, string UserName, System.DateTime LastRewardDate, object userState) {
            if ((this.onBeginSetLastRewardsDelegate == null)) {
                this.onBeginSetLastRewardsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSetLastRewards);
            }
            if ((this.onEndSetLastRewardsDelegate == null)) {
                this.onEndSetLastRewardsDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSetLastRewards);
            }
            if ((this.onSetLastRewardsCompletedDelegate == null)) {
                this.onSetLastRewardsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLastRewardsCompleted);
            }
            base.InvokeAsync(this.onBeginSetLastRewardsDelegate, new object[] {
                        AccessCode,
                        UserName,
                        LastRewardDate}, this.onEndSetLastRewardsDelegate, this.onSetLastRewardsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSetSubscription(string AccessCode, string UserName, bool Subscribed, System.DateTime DateSubscribed, System.DateTime DateExpiry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSubscription(AccessCode, UserName, Subscribed, DateSubscribed, DateExpiry, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSetSubscription(System.IAsyncResult result) {
            return base.Channel.EndSetSubscription(result);
        }
        
        private System.IAsyncResult OnBeginSetSubscription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            bool Subscribed = ((bool)(inValues[2]));
            System.DateTime DateSubscribed = ((System.DateTime)(inValues[3]));
            System.DateTime DateExpiry = ((System.DateTime)(inValues[4]));
            return ((IService1TAP)(this)).BeginSetSubscription(AccessCode, UserName, Subscribed, DateSubscribed, DateExpiry, callback, asyncState);
        }
        
        private object[] OnEndSetSubscription(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSetSubscription(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetSubscriptionCompleted(object state) {
            if ((this.SetSubscriptionCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SetSubscriptionCompleted(this, new SetSubscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetSubscriptionAsync(string AccessCode, string UserName, bool Subscribed, System.DateTime DateSubscribed, System.DateTime DateExpiry) {
            this.SetSubscriptionAsync(AccessCode, UserName, Subscribed, DateSubscribed, DateExpiry, null);
        }
        
        /// <remarks/>
        public void SetSubscriptionAsync(string AccessCode, string UserName, bool Subscribed, System.DateTime DateSubscribed, System.DateTime DateExpiry, object userState) {
            if ((this.onBeginSetSubscriptionDelegate == null)) {
                this.onBeginSetSubscriptionDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSetSubscription);
            }
            if ((this.onEndSetSubscriptionDelegate == null)) {
                this.onEndSetSubscriptionDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSetSubscription);
            }
            if ((this.onSetSubscriptionCompletedDelegate == null)) {
                this.onSetSubscriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSubscriptionCompleted);
            }
            base.InvokeAsync(this.onBeginSetSubscriptionDelegate, new object[] {
                        AccessCode,
                        UserName,
                        Subscribed,
                        DateSubscribed,
                        DateExpiry}, this.onEndSetSubscriptionDelegate, this.onSetSubscriptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginSubscribeOffer(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubscribeOffer(AccessCode, UserName, OfferID, RewardPoints, Remarks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndSubscribeOffer(System.IAsyncResult result) {
            return base.Channel.EndSubscribeOffer(result);
        }
        
        private System.IAsyncResult OnBeginSubscribeOffer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            int OfferID = ((int)(inValues[2]));
            int RewardPoints = ((int)(inValues[3]));
            string Remarks = ((string)(inValues[4]));
            return ((IService1TAP)(this)).BeginSubscribeOffer(AccessCode, UserName, OfferID, RewardPoints, Remarks, callback, asyncState);
        }
        
        private object[] OnEndSubscribeOffer(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndSubscribeOffer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubscribeOfferCompleted(object state) {
            if ((this.SubscribeOfferCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeOfferCompleted(this, new SubscribeOfferCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SubscribeOfferAsync(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks) {
            this.SubscribeOfferAsync(AccessCode, UserName, OfferID, RewardPoints, Remarks, null);
        }
        
        /// <remarks/>
        public void SubscribeOfferAsync(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks, object userState) {
            if ((this.onBeginSubscribeOfferDelegate == null)) {
                this.onBeginSubscribeOfferDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginSubscribeOffer);
            }
            if ((this.onEndSubscribeOfferDelegate == null)) {
                this.onEndSubscribeOfferDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndSubscribeOffer);
            }
            if ((this.onSubscribeOfferCompletedDelegate == null)) {
                this.onSubscribeOfferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubscribeOfferCompleted);
            }
            base.InvokeAsync(this.onBeginSubscribeOfferDelegate, new object[] {
                        AccessCode,
                        UserName,
                        OfferID,
                        RewardPoints,
                        Remarks}, this.onEndSubscribeOfferDelegate, this.onSubscribeOfferCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1TAP.BeginUploadProfilePhoto(string AccessCode, string UserName, syviRel.UploadFile fileUpload, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadProfilePhoto(AccessCode, UserName, fileUpload, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IService1TAP.EndUploadProfilePhoto(System.IAsyncResult result) {
            return base.Channel.EndUploadProfilePhoto(result);
        }
        
        private System.IAsyncResult OnBeginUploadProfilePhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccessCode = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            syviRel.UploadFile fileUpload = ((syviRel.UploadFile)(inValues[2]));
            return ((IService1TAP)(this)).BeginUploadProfilePhoto(AccessCode, UserName, fileUpload, callback, asyncState);
        }
        
        private object[] OnEndUploadProfilePhoto(System.IAsyncResult result) {
            string retVal = ((IService1TAP)(this)).EndUploadProfilePhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadProfilePhotoCompleted(object state) {
            if ((this.UploadProfilePhotoCompleted != null)) {
                System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1TAP>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadProfilePhotoCompleted(this, new UploadProfilePhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UploadProfilePhotoAsync(string AccessCode, string UserName, syviRel.UploadFile fileUpload) {
            this.UploadProfilePhotoAsync(AccessCode, UserName, fileUpload, null);
        }
        
        /// <remarks/>
        public void UploadProfilePhotoAsync(string AccessCode, string UserName, syviRel.UploadFile fileUpload, object userState) {
            if ((this.onBeginUploadProfilePhotoDelegate == null)) {
                this.onBeginUploadProfilePhotoDelegate = new System.ServiceModel.ClientBase<IService1TAP>.BeginOperationDelegate(this.OnBeginUploadProfilePhoto);
            }
            if ((this.onEndUploadProfilePhotoDelegate == null)) {
                this.onEndUploadProfilePhotoDelegate = new System.ServiceModel.ClientBase<IService1TAP>.EndOperationDelegate(this.OnEndUploadProfilePhoto);
            }
            if ((this.onUploadProfilePhotoCompletedDelegate == null)) {
                this.onUploadProfilePhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadProfilePhotoCompleted);
            }
            base.InvokeAsync(this.onBeginUploadProfilePhotoDelegate, new object[] {
                        AccessCode,
                        UserName,
                        fileUpload}, this.onEndUploadProfilePhotoDelegate, this.onUploadProfilePhotoCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
    }
