// Stand-in for the app's web service: its contract. One sync contract answers both of the app's
// clients at one address: the IService1TAP operations that the app calls (src/selleRel/Reference.cs)
// and the 9 IMoMa1TAP operations (src/IMoMa1TAP.cs), which keep their own SOAP actions. Parameter
// names are the wire names, so they stay exactly as the clients send them.
using System;
using System.ServiceModel;
using syviRel;

namespace TapServer
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "IService1TAP")]
    public interface ITapService
    {
        [OperationContract]
        string ApplicationVersion(string AccessCode);
        [OperationContract]
        string AccountActivate(string AccessCode, AccountDetails accountDetails);
        [OperationContract]
        string ActivateCardLess(string AccessCode, AccountDetails accountDetails, bool Paid);
        [OperationContract]
        string ActivateMerchant(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed);
        [OperationContract]
        string ChangePassword(string AccessCode, LoginCredentials loginCredentials);
        [OperationContract]
        string CreditMerchantPoints(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks);
        [OperationContract]
        string DeviceTokenSave(string AccessCode, string UserName, string DeviceTokenGCM);
        [OperationContract]
        string EmailMessage(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message);
        [OperationContract]
        string EmailPassword(string AccessCode, string UserName, string MemberID, bool PasswordChange);
        [OperationContract]
        string EmailVerification(string AccessCode, string Email);
        [OperationContract]
        AccountDetails GetAccountDetails(string AccessCode, string UserName, string CountryCode);
        [OperationContract]
        Affiliates GetAffiliates(string AccessCode, string UplineUserName, string UserName, int Levels);
        [OperationContract]
        CardDetails GetCardDetails(string AccessCode, string CardNumber, string SecurityCode);
        [OperationContract]
        CommissionReport GetCommissionReport(string AccessCode, string UserName, DateTime DateStart, DateTime DateEnd);
        [OperationContract]
        CustomersList GetCustomerList(string AccessCode, int MerchantID);
        [OperationContract]
        ExternalLinks GetExternalLinks(string AccessCode, short LinkType, int LastLinkID, int MaxCount);
        [OperationContract]
        HelpDetails GetHelpDetails(string AccessCode, int CategoryID, int HelpID);
        [OperationContract]
        HelpList GetHelpList(string AccessCode, int CategoryID);
        [OperationContract]
        LoginCredentials GetLoginCredentials(string AccessCode, string UserName);
        [OperationContract]
        MemberProfile GetMemberDetails(string AccessCode, string UserName);
        [OperationContract]
        MerchantProfile GetMerchantDetails(string AccessCode, string UserName);
        [OperationContract]
        MerchantList GetMerchantPoints(string AccessCode, int MerchantID, string UserName);
        [OperationContract]
        Notifications GetNotifications(string AccessCode, string UserName, DateTime DateStart, DateTime DateEnd);
        [OperationContract]
        OffersList GetOffersList(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount);
        [OperationContract]
        RewardsDetails GetRewardsDetails(string AccessCode, int MerchantID, string CardNumber, string Currency);
        [OperationContract]
        RewardsHistory GetRewardsHistory(string AccessCode, int MerchantID, string UserName, DateTime DateStart, DateTime DateEnd, bool isMerchant);
        [OperationContract]
        UniLineTree GetUniLineTree(string AccessCode, string MemberID, int Levels);
        [OperationContract]
        UniMatrixTree GetUniMatrixTree(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName);
        [OperationContract]
        Wallet GetWallet(string AccessCode, string UserName);
        [OperationContract]
        WalletAccount GetWalletAccount(string AccessCode, string UserName);
        [OperationContract]
        string isValidToken(string AccessCode, string Token);
        [OperationContract]
        string Login(string AccessCode, string UserName, string Password);
        [OperationContract]
        string SaveBalanceTransfer(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode);
        [OperationContract]
        string SaveFundWithdrawal(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode);
        [OperationContract]
        string SavePointsConversion(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency);
        [OperationContract]
        string SaveWalletAccount(string AccessCode, string UserName, WalletAccount walletAccount);
        [OperationContract]
        string SetLastRewards(string AccessCode, string UserName, DateTime LastRewardDate);
        [OperationContract]
        string SetSubscription(string AccessCode, string UserName, bool Subscribed, DateTime DateSubscribed, DateTime DateExpiry);
        [OperationContract]
        string SubscribeOffer(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks);
        [OperationContract]
        string UploadProfilePhoto(string AccessCode, string UserName, UploadFile fileUpload);

        // IMoMa1TAP, the money manager
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/DetailsAdd", ReplyAction = "http://tempuri.org/IMoMa1TAP/DetailsAddResponse")]
        string DetailsAdd(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/DetailsDelete", ReplyAction = "http://tempuri.org/IMoMa1TAP/DetailsDeleteResponse")]
        string DetailsDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/DetailsList", ReplyAction = "http://tempuri.org/IMoMa1TAP/DetailsListResponse")]
        MoMaDetails DetailsList(string AccessCode, string MemberID, int AccountID, DateTime DateStart, DateTime DateEnd, bool hideIncome, bool hideExpenses);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/DetailsUpdate", ReplyAction = "http://tempuri.org/IMoMa1TAP/DetailsUpdateResponse")]
        string DetailsUpdate(string AccessCode, int MerchantID, string MemberID, dotPOS.LibraryDataMoMaDetails momaDetails);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/GetCategories", ReplyAction = "http://tempuri.org/IMoMa1TAP/GetCategoriesResponse")]
        Categories GetCategories(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/HeaderCreate", ReplyAction = "http://tempuri.org/IMoMa1TAP/HeaderCreateResponse")]
        string HeaderCreate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/HeaderDelete", ReplyAction = "http://tempuri.org/IMoMa1TAP/HeaderDeleteResponse")]
        string HeaderDelete(string AccessCode, int MerchantID, string MemberID, int AccountID);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/HeadersList", ReplyAction = "http://tempuri.org/IMoMa1TAP/HeadersListResponse")]
        MoMaHeaders HeadersList(string AccessCode, int MerchantID, string MemberID);
        [OperationContract(Action = "http://tempuri.org/IMoMa1TAP/HeaderUpdate", ReplyAction = "http://tempuri.org/IMoMa1TAP/HeaderUpdateResponse")]
        string HeaderUpdate(string AccessCode, dotPOS.LibraryDataMoMaHeader momaHeader);
    }
}
