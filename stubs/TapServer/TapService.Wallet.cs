// Stand-in for the app's web service: the wallet operations. Balances, the payout account,
// points conversion, withdrawal and balance transfer; every movement of money changes the
// balances in the Store and is recorded as a transaction in the member's history.
using System;
using System.Linq;
using System.ServiceModel;
using syviRel;

namespace TapServer
{
    public partial class TapService
    {
        const string InvalidSecurityCode = "403: Invalid security code.";

        // The member's wallet: what the member holds with merchant 1
        public Wallet GetWallet(string AccessCode, string UserName)
        {
            if (Denied(AccessCode)) return new Wallet { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new Wallet { ReturnMessage = MemberNotFound };

                var wallet = store.BalanceOf(member.UserName, Store.WalletMerchantID);
                return new Wallet { ReturnMessage = Success, CardNumber = member.CardNumber, RewardPoints = wallet.RewardPoints, CashBalance = wallet.CashRebates };
            }
        }

        // The merchants the member holds points or cash rebates with; MerchantID 0 = all of them
        public MerchantList GetMerchantPoints(string AccessCode, int MerchantID, string UserName)
        {
            if (Denied(AccessCode)) return new MerchantList { ReturnMessage = InvalidAccessCode, merchantPoints = new MerchantPoints[0] };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new MerchantList { ReturnMessage = MemberNotFound, merchantPoints = new MerchantPoints[0] };

                var list = store.Balances
                    .Where(b => string.Equals(b.UserName, member.UserName, StringComparison.OrdinalIgnoreCase) && (MerchantID == 0 || b.MerchantID == MerchantID) && (b.RewardPoints != 0 || b.CashRebates != 0))
                    .Join(store.Merchants, b => b.MerchantID, m => m.MerchantID, (b, m) => new MerchantPoints
                    {
                        ReturnMessage = Success,
                        MerchantID = m.MerchantID,
                        MerchantName = m.MerchantName,
                        Currency = m.Currency,
                        RewardPoints = b.RewardPoints,
                        CashRebates = b.CashRebates,
                        CardNumber = member.CardNumber,
                        MemberID = member.MemberID,
                        UserName = member.UserName,
                        MemberName = member.MemberName
                    })
                    .OrderBy(p => p.MerchantID)
                    .ToArray();
                return new MerchantList { ReturnMessage = list.Length == 0 ? "404: No merchants found." : Success, merchantPoints = list };
            }
        }

        // The member's payout account; AccountID 0 when none is assigned. The reply has no
        // ReturnMessage, so a refused call is a fault.
        public WalletAccount GetWalletAccount(string AccessCode, string UserName)
        {
            if (Denied(AccessCode)) throw new FaultException(InvalidAccessCode);
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) throw new FaultException(MemberNotFound);

                var account = store.PayoutAccountOf(member.UserName);
                if (account == null) return new WalletAccount { AccountName = "", AccountNumber = "", BankName = "" };
                return new WalletAccount
                {
                    AccountID = account.AccountID,
                    AccountType = account.AccountType,
                    AccountName = account.AccountName,
                    AccountNumber = account.AccountNumber,
                    BankName = account.BankName
                };
            }
        }

        // Adds or replaces the member's payout account
        public string SaveWalletAccount(string AccessCode, string UserName, WalletAccount walletAccount)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                if (walletAccount == null || walletAccount.AccountType < 1 || walletAccount.AccountType > 9) return "400: Please choose an Account Type!";
                if (string.IsNullOrWhiteSpace(walletAccount.AccountName) || string.IsNullOrWhiteSpace(walletAccount.AccountNumber)
                    || (walletAccount.AccountType == 1 && string.IsNullOrWhiteSpace(walletAccount.BankName)))
                    return "400: The account details are incomplete.";

                var account = store.PayoutAccountOf(member.UserName);
                if (account == null)
                {
                    account = new PayoutAccount { AccountID = store.PayoutAccounts.Count == 0 ? 1 : store.PayoutAccounts.Max(a => a.AccountID) + 1, UserName = member.UserName };
                    store.PayoutAccounts.Add(account);
                }
                account.AccountType = walletAccount.AccountType;
                account.AccountName = walletAccount.AccountName.Trim();
                account.AccountNumber = walletAccount.AccountNumber.Trim();
                account.BankName = (walletAccount.BankName ?? "").Trim();
                return "000: Your Payout Account has been updated!";
            }
        }

        // Turns wallet points into wallet cash, 5,000 points at a time, at the rate of the member's currency
        public string SavePointsConversion(string AccessCode, string UserName, int PointsToDeduct, decimal AmountToCredit, string Currency)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                if (PointsToDeduct < Store.PointsPerConversion || PointsToDeduct % Store.PointsPerConversion != 0)
                    return "400: Points are converted " + Store.PointsPerConversion.ToString("#,0") + " at a time.";
                decimal cash = PointsToDeduct / Store.PointsPerConversion * Store.ConversionCash(member.Currency);
                if (AmountToCredit != cash) return "400: The amount to credit does not match the conversion rate.";

                if (store.BalanceOf(member.UserName, Store.WalletMerchantID).RewardPoints < PointsToDeduct) return "402: You do not have enough Points to convert.";

                store.Post(new Transaction
                {
                    UserName = member.UserName,
                    TransactionType = Store.PointsConversionTransaction,
                    MerchantID = Store.WalletMerchantID,
                    Currency = member.Currency,
                    CashAmount = cash,
                    RewardPoints = -PointsToDeduct,
                    Description = "Converted " + PointsToDeduct.ToString("#,0") + " points to " + member.Currency + " " + cash.ToString("N")
                });
                return "000: Your e-Wallet has been credited " + member.Currency + " " + cash.ToString("N") + ".";
            }
        }

        // Takes the amount from the wallet's cash for payout to the member's payout account, less the
        // withdrawal fee; the withdrawal stays pending until it is paid out
        public string SaveFundWithdrawal(string AccessCode, string UserName, decimal Amount, string Currency, string SecurityCode)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                if (SecurityCode != member.SecurityCode) return InvalidSecurityCode;
                var account = store.PayoutAccountOf(member.UserName);
                if (account == null) return "404: You have not assigned a Payout Account.";
                decimal minimum = Store.MinimumWithdrawal(member.Currency);
                if (Amount < minimum) return "400: The minimum you can withdraw is " + member.Currency + " " + minimum.ToString("N");

                if (store.BalanceOf(member.UserName, Store.WalletMerchantID).CashRebates < Amount) return "402: You don't have enough balance for the requested amount!";

                store.Post(new Transaction
                {
                    UserName = member.UserName,
                    TransactionType = Store.WithdrawTransaction,
                    MerchantID = Store.WalletMerchantID,
                    Currency = member.Currency,
                    CashAmount = -Amount,
                    Description = "Payout of " + member.Currency + " " + Math.Round(Amount * (1 - Store.WithdrawalFee), 2).ToString("N") + " to " + account.AccountNumber,
                    Status = false
                });
                return "000: Your withdrawal is pending.";
            }
        }

        // Moves points and cash rebates held with the merchant from the member to the card's holder;
        // answers with the recipient's name
        public string SaveBalanceTransfer(string AccessCode, string UserName, int MerchantID, int RewardPoints, decimal CashRebates, string Currency, string RecipientCardNumber, string SecurityCode)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var sender = store.FindMember(UserName);
                if (sender == null) return MemberNotFound;
                if (SecurityCode != sender.SecurityCode) return InvalidSecurityCode;
                var recipient = store.FindCard(RecipientCardNumber);
                if (recipient == null) return "404: Card number not found.";
                if (recipient == sender) return "400: The recipient's Card Number can not be the same as the sender's Card Number!";
                if (RewardPoints < 0 || CashRebates < 0 || (RewardPoints == 0 && CashRebates == 0)) return "400: Enter valid amounts!";
                var merchant = store.FindMerchant(MerchantID);
                if (merchant == null) return "404: Merchant not found.";

                var from = store.BalanceOf(sender.UserName, MerchantID);
                if (from.RewardPoints < RewardPoints || from.CashRebates < CashRebates) return "402: You don't have enough balance for the amounts entered!";

                store.Post(new Transaction
                {
                    UserName = sender.UserName,
                    TransactionType = Store.CashSentTransaction,
                    MerchantID = MerchantID,
                    Currency = merchant.Currency,
                    CashAmount = -CashRebates,
                    RewardPoints = -RewardPoints,
                    Description = "Balance with " + merchant.MerchantName + " sent to " + recipient.CardNumber,
                    MemberID = recipient.MemberID,
                    MemberName = recipient.MemberName
                });
                store.Post(new Transaction
                {
                    UserName = recipient.UserName,
                    TransactionType = Store.CashReceivedTransaction,
                    MerchantID = MerchantID,
                    Currency = merchant.Currency,
                    CashAmount = CashRebates,
                    RewardPoints = RewardPoints,
                    Description = "Balance with " + merchant.MerchantName + " received from " + sender.CardNumber,
                    MemberID = sender.MemberID,
                    MemberName = sender.MemberName
                });
                return "000: " + recipient.MemberName;
            }
        }
    }
}
