/// <summary>
/// The publicly available Web service methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IService1TAP")]
public interface IService1TAP {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/ApplicationVersion", ReplyAction="http://tempuri.org/IService1TAP/ApplicationVersionResponse")]
    System.IAsyncResult BeginApplicationVersion(string AccessCode, System.AsyncCallback callback, object asyncState);
    
    string EndApplicationVersion(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/AccountActivate", ReplyAction="http://tempuri.org/IService1TAP/AccountActivateResponse")]
    System.IAsyncResult BeginAccountActivate(string AccessCode, syviRel.AccountDetails accountDetails, System.AsyncCallback callback, object asyncState);
    
    string EndAccountActivate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/ActivateCardLess", ReplyAction="http://tempuri.org/IService1TAP/ActivateCardLessResponse")]
    System.IAsyncResult BeginActivateCardLess(string AccessCode, syviRel.AccountDetails accountDetails, bool Paid, System.AsyncCallback callback, object asyncState);
    
    string EndActivateCardLess(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/ActivateMerchant", ReplyAction="http://tempuri.org/IService1TAP/ActivateMerchantResponse")]
    System.IAsyncResult BeginActivateMerchant(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed, System.AsyncCallback callback, object asyncState);
    
    string EndActivateMerchant(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/ChangePassword", ReplyAction="http://tempuri.org/IService1TAP/ChangePasswordResponse")]
    System.IAsyncResult BeginChangePassword(string AccessCode, syviRel.LoginCredentials loginCredentials, System.AsyncCallback callback, object asyncState);
    
    string EndChangePassword(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/CreditMerchantPoints", ReplyAction="http://tempuri.org/IService1TAP/CreditMerchantPointsResponse")]
    System.IAsyncResult BeginCreditMerchantPoints(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks, System.AsyncCallback callback, object asyncState);
    
    string EndCreditMerchantPoints(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/DeviceTokenGet", ReplyAction="http://tempuri.org/IService1TAP/DeviceTokenGetResponse")]
    System.IAsyncResult BeginDeviceTokenGet(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    string EndDeviceTokenGet(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/DeviceTokenSave", ReplyAction="http://tempuri.org/IService1TAP/DeviceTokenSaveResponse")]
    System.IAsyncResult BeginDeviceTokenSave(string AccessCode, string UserName, string DeviceTokenGCM, System.AsyncCallback callback, object asyncState);
    
    string EndDeviceTokenSave(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/EmailErrorToAdmin", ReplyAction="http://tempuri.org/IService1TAP/EmailErrorToAdminResponse")]
    System.IAsyncResult BeginEmailErrorToAdmin(string AccessCode, string Message, System.AsyncCallback callback, object asyncState);
    
    string EndEmailErrorToAdmin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/EmailMessage", ReplyAction="http://tempuri.org/IService1TAP/EmailMessageResponse")]
    System.IAsyncResult BeginEmailMessage(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message, System.AsyncCallback callback, object asyncState);
    
    string EndEmailMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/EmailPassword", ReplyAction="http://tempuri.org/IService1TAP/EmailPasswordResponse")]
    System.IAsyncResult BeginEmailPassword(string AccessCode, string UserName, string MemberID, bool PasswordChange, System.AsyncCallback callback, object asyncState);
    
    string EndEmailPassword(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/EmailVerification", ReplyAction="http://tempuri.org/IService1TAP/EmailVerificationResponse")]
    System.IAsyncResult BeginEmailVerification(string AccessCode, string Email, System.AsyncCallback callback, object asyncState);
    
    string EndEmailVerification(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetAccountDetails", ReplyAction="http://tempuri.org/IService1TAP/GetAccountDetailsResponse")]
    System.IAsyncResult BeginGetAccountDetails(string AccessCode, string UserName, string CountryCode, System.AsyncCallback callback, object asyncState);
    
    syviRel.AccountDetails EndGetAccountDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetAffiliates", ReplyAction="http://tempuri.org/IService1TAP/GetAffiliatesResponse")]
    System.IAsyncResult BeginGetAffiliates(string AccessCode, string UplineUserName, string UserName, int Levels, System.AsyncCallback callback, object asyncState);
    
    syviRel.Affiliates EndGetAffiliates(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetCardDetails", ReplyAction="http://tempuri.org/IService1TAP/GetCardDetailsResponse")]
    System.IAsyncResult BeginGetCardDetails(string AccessCode, string CardNumber, string SecurityCode, System.AsyncCallback callback, object asyncState);
    
    syviRel.CardDetails EndGetCardDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetCommissionReport", ReplyAction="http://tempuri.org/IService1TAP/GetCommissionReportResponse")]
    System.IAsyncResult BeginGetCommissionReport(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, System.AsyncCallback callback, object asyncState);
    
    syviRel.CommissionReport EndGetCommissionReport(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetCustomerList", ReplyAction="http://tempuri.org/IService1TAP/GetCustomerListResponse")]
    System.IAsyncResult BeginGetCustomerList(string AccessCode, int MerchantID, System.AsyncCallback callback, object asyncState);
    
    syviRel.CustomersList EndGetCustomerList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetExternalLinks", ReplyAction="http://tempuri.org/IService1TAP/GetExternalLinksResponse")]
    System.IAsyncResult BeginGetExternalLinks(string AccessCode, short LinkType, int LastLinkID, int MaxCount, System.AsyncCallback callback, object asyncState);
    
    syviRel.ExternalLinks EndGetExternalLinks(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetHelpDetails", ReplyAction="http://tempuri.org/IService1TAP/GetHelpDetailsResponse")]
    System.IAsyncResult BeginGetHelpDetails(string AccessCode, int CategoryID, int HelpID, System.AsyncCallback callback, object asyncState);
    
    syviRel.HelpDetails EndGetHelpDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetHelpList", ReplyAction="http://tempuri.org/IService1TAP/GetHelpListResponse")]
    System.IAsyncResult BeginGetHelpList(string AccessCode, int CategoryID, System.AsyncCallback callback, object asyncState);
    
    syviRel.HelpList EndGetHelpList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetLoginCredentials", ReplyAction="http://tempuri.org/IService1TAP/GetLoginCredentialsResponse")]
    System.IAsyncResult BeginGetLoginCredentials(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.LoginCredentials EndGetLoginCredentials(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetMemberDetails", ReplyAction="http://tempuri.org/IService1TAP/GetMemberDetailsResponse")]
    System.IAsyncResult BeginGetMemberDetails(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.MemberProfile EndGetMemberDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetMemberID", ReplyAction="http://tempuri.org/IService1TAP/GetMemberIDResponse")]
    System.IAsyncResult BeginGetMemberID(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    string EndGetMemberID(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetMerchantDetails", ReplyAction="http://tempuri.org/IService1TAP/GetMerchantDetailsResponse")]
    System.IAsyncResult BeginGetMerchantDetails(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.MerchantProfile EndGetMerchantDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetMerchantPoints", ReplyAction="http://tempuri.org/IService1TAP/GetMerchantPointsResponse")]
    System.IAsyncResult BeginGetMerchantPoints(string AccessCode, int MerchantID, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.MerchantList EndGetMerchantPoints(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetNotifications", ReplyAction="http://tempuri.org/IService1TAP/GetNotificationsResponse")]
    System.IAsyncResult BeginGetNotifications(string AccessCode, string UserName, System.DateTime DateStart, System.DateTime DateEnd, System.AsyncCallback callback, object asyncState);
    
    syviRel.Notifications EndGetNotifications(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetOffersList", ReplyAction="http://tempuri.org/IService1TAP/GetOffersListResponse")]
    System.IAsyncResult BeginGetOffersList(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount, System.AsyncCallback callback, object asyncState);
    
    syviRel.OffersList EndGetOffersList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetRewardsTransaction", ReplyAction="http://tempuri.org/IService1TAP/GetRewardsTransactionResponse")]
    System.IAsyncResult BeginGetRewardsTransaction(string AccessCode, int TransactionID, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.RewardsDetails EndGetRewardsTransaction(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetRewardsDetails", ReplyAction="http://tempuri.org/IService1TAP/GetRewardsDetailsResponse")]
    System.IAsyncResult BeginGetRewardsDetails(string AccessCode, int MerchantID, string CardNumber, string Currency, System.AsyncCallback callback, object asyncState);
    
    syviRel.RewardsDetails EndGetRewardsDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetRewardsHistory", ReplyAction="http://tempuri.org/IService1TAP/GetRewardsHistoryResponse")]
    System.IAsyncResult BeginGetRewardsHistory(string AccessCode, int MerchantID, string UserName, System.DateTime DateStart, System.DateTime DateEnd, bool isMerchant, System.AsyncCallback callback, object asyncState);
    
    syviRel.RewardsHistory EndGetRewardsHistory(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetUniLineTree", ReplyAction="http://tempuri.org/IService1TAP/GetUniLineTreeResponse")]
    System.IAsyncResult BeginGetUniLineTree(string AccessCode, string MemberID, int Levels, System.AsyncCallback callback, object asyncState);
    
    syviRel.UniLineTree EndGetUniLineTree(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetUniMatrixTree", ReplyAction="http://tempuri.org/IService1TAP/GetUniMatrixTreeResponse")]
    System.IAsyncResult BeginGetUniMatrixTree(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.UniMatrixTree EndGetUniMatrixTree(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetUserName", ReplyAction="http://tempuri.org/IService1TAP/GetUserNameResponse")]
    System.IAsyncResult BeginGetUserName(string AccessCode, string MemberID, System.AsyncCallback callback, object asyncState);
    
    string EndGetUserName(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetWallet", ReplyAction="http://tempuri.org/IService1TAP/GetWalletResponse")]
    System.IAsyncResult BeginGetWallet(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.Wallet EndGetWallet(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/GetWalletAccount", ReplyAction="http://tempuri.org/IService1TAP/GetWalletAccountResponse")]
    System.IAsyncResult BeginGetWalletAccount(string AccessCode, string UserName, System.AsyncCallback callback, object asyncState);
    
    syviRel.WalletAccount EndGetWalletAccount(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/isValidToken", ReplyAction="http://tempuri.org/IService1TAP/isValidTokenResponse")]
    System.IAsyncResult BeginisValidToken(string AccessCode, string Token, System.AsyncCallback callback, object asyncState);
    
    string EndisValidToken(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/Login", ReplyAction="http://tempuri.org/IService1TAP/LoginResponse")]
    System.IAsyncResult BeginLogin(string AccessCode, string UserName, string Password, System.AsyncCallback callback, object asyncState);
    
    string EndLogin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SaveBalanceTransfer", ReplyAction="http://tempuri.org/IService1TAP/SaveBalanceTransferResponse")]
    System.IAsyncResult BeginSaveBalanceTransfer(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode, System.AsyncCallback callback, object asyncState);
    
    string EndSaveBalanceTransfer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SaveFundWithdrawal", ReplyAction="http://tempuri.org/IService1TAP/SaveFundWithdrawalResponse")]
    System.IAsyncResult BeginSaveFundWithdrawal(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode, System.AsyncCallback callback, object asyncState);
    
    string EndSaveFundWithdrawal(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SavePointsConversion", ReplyAction="http://tempuri.org/IService1TAP/SavePointsConversionResponse")]
    System.IAsyncResult BeginSavePointsConversion(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency, System.AsyncCallback callback, object asyncState);
    
    string EndSavePointsConversion(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SaveWalletAccount", ReplyAction="http://tempuri.org/IService1TAP/SaveWalletAccountResponse")]
    System.IAsyncResult BeginSaveWalletAccount(string AccessCode, string UserName, syviRel.WalletAccount walletAccount, System.AsyncCallback callback, object asyncState);
    
    string EndSaveWalletAccount(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SetLastRewards", ReplyAction="http://tempuri.org/IService1TAP/SetLastRewardsResponse")]
    System.IAsyncResult BeginSetLastRewards(string AccessCode, string UserName, System.DateTime LastRewardDate, System.AsyncCallback callback, object asyncState);
    
    string EndSetLastRewards(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SetSubscription", ReplyAction="http://tempuri.org/IService1TAP/SetSubscriptionResponse")]
    System.IAsyncResult BeginSetSubscription(string AccessCode, string UserName, bool Subscribed, System.DateTime DateSubscribed, System.DateTime DateExpiry, System.AsyncCallback callback, object asyncState);
    
    string EndSetSubscription(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/SubscribeOffer", ReplyAction="http://tempuri.org/IService1TAP/SubscribeOfferResponse")]
    System.IAsyncResult BeginSubscribeOffer(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks, System.AsyncCallback callback, object asyncState);
    
    string EndSubscribeOffer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1TAP/UploadProfilePhoto", ReplyAction="http://tempuri.org/IService1TAP/UploadProfilePhotoResponse")]
    System.IAsyncResult BeginUploadProfilePhoto(string AccessCode, string UserName, syviRel.UploadFile fileUpload, System.AsyncCallback callback, object asyncState);
    
    string EndUploadProfilePhoto(System.IAsyncResult result);
}

namespace selleRel {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Library.Data.OfferType", Namespace="http://schemas.datacontract.org/2004/07/selleRel")]
    public enum LibraryDataOfferType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ElearningCourse = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductDiscount = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceDiscount = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AndroidApps = 4,
    }
}
