// Stand-in for the app's web service: the merchants' accounts and the customers they keep.
// A member becomes a merchant's customer by holding a balance with it; a merchant also keeps
// customers who are not members (seed.json "customers").
using System;
using System.Collections.Generic;
using System.Linq;

namespace TapServer
{
    public partial class Merchant
    {
        public bool TrialAccount { get; set; }
        public DateTime DateExpiry { get; set; } = DateTime.MaxValue;   // the end of the trial or of the subscription
        public bool Active { get; set; } = true;

        // Each merchant has one user here, who makes its transactions
        public int UserID => MerchantID;
    }

    // A customer a merchant keeps who is not a member
    public class MerchantCustomer
    {
        public int CustomerID { get; set; }
        public int MerchantID { get; set; }
        public string CustomerName { get; set; }
        public string Gender { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public DateTime DateAdded { get; set; }
    }

    public partial class Store
    {
        public const int TrialRewardPointsLimit = 1000;
        public const decimal TrialCashRebatesLimit = 500;

        public List<MerchantCustomer> Customers { get; set; } = new List<MerchantCustomer>();

        // The member's balance with a merchant, or null if the member holds none
        public Balance FindBalance(string userName, int merchantID)
        {
            return Balances.FirstOrDefault(b => b.MerchantID == merchantID && string.Equals(b.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }

        // A new merchant run by the member, with the trial limits, open for the days allowed
        public Merchant AddMerchant(Member member, bool trialAccount, int daysAllowed)
        {
            var merchant = new Merchant
            {
                MerchantID = Merchants.Max(m => m.MerchantID) + 1,
                MerchantName = member.MemberName,
                UserName = member.UserName,
                Currency = member.Currency,
                RewardPointsLimit = TrialRewardPointsLimit,
                CashRebatesLimit = TrialCashRebatesLimit,
                TrialAccount = trialAccount,
                DateExpiry = DateTime.Now.AddDays(daysAllowed)
            };
            merchant.MerchantCode = member.UserName.ToUpperInvariant().PadRight(3, 'X').Substring(0, 3) + merchant.MerchantID.ToString("000");
            Merchants.Add(merchant);
            member.MerchantID = merchant.MerchantID;
            return merchant;
        }
    }
}
