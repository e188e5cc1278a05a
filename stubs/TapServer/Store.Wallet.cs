// Stand-in for the app's web service: the wallet's state. Each member's payout account, where
// withdrawals are paid, and the wallet's rates. Balances and transactions are in Store.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TapServer
{
    // A member's payout account; AccountType is the app's account type 1..9 (1 = bank)
    public class PayoutAccount
    {
        public int AccountID { get; set; }
        public string UserName { get; set; }
        public short AccountType { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string BankName { get; set; } = "";
    }

    public partial class Store
    {
        public const short WithdrawTransaction = 6;             // enumTransactionType.WithdrawPurchase
        public const short CashSentTransaction = 11;
        public const short CashReceivedTransaction = 12;
        public const short PointsConversionTransaction = 17;    // a type the app has no name for
        public const int PointsPerConversion = 5000;
        public const decimal WithdrawalFee = 0.05M;

        public List<PayoutAccount> PayoutAccounts { get; set; } = new List<PayoutAccount>();

        public PayoutAccount PayoutAccountOf(string userName)
        {
            return PayoutAccounts.FirstOrDefault(a => string.Equals(a.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }

        // The cash that 5,000 points convert to, and the least a member can withdraw, both in the member's currency
        public static decimal ConversionCash(string currency)
        {
            return currency == "PHP" ? 500 : 10;
        }

        public static decimal MinimumWithdrawal(string currency)
        {
            return currency == "PHP" ? 500 : 10;
        }
    }
}
