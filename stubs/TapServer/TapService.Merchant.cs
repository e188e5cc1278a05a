// Stand-in for the app's web service: the merchant operations (becoming a merchant, its profile,
// its reward transactions, a card's balances with it, its customers), computed from the Store.
using System;
using System.Linq;
using syviRel;

namespace TapServer
{
    public partial class TapService
    {
        const string MerchantNotFound = "404: Merchant not found.";

        // Makes the member a merchant (a trial for the days allowed) and answers its MerchantID
        public string ActivateMerchant(string AccessCode, string MemberID, bool TrialAccount, int DaysAllowed)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.Members.FirstOrDefault(m => m.MemberID == MemberID);
                if (member == null) return MemberNotFound;
                if (member.MerchantID > 0) return "409: You already have a Merchant Account.";

                var merchant = store.AddMerchant(member, TrialAccount, DaysAllowed);
                store.SentEmails.Add(new SentEmail
                {
                    To = member.Email,
                    Subject = "Your Merchant Account",
                    Body = "Hello " + member.MemberName + ", your merchant account " + merchant.MerchantCode + " is ready" +
                        (TrialAccount ? " for a trial until " + merchant.DateExpiry.ToString("MMMM dd, yyyy") : "") + "."
                });
                return "000: " + merchant.MerchantID;
            }
        }

        // The merchant that the member runs
        public MerchantProfile GetMerchantDetails(string AccessCode, string UserName)
        {
            if (Denied(AccessCode)) return new MerchantProfile { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new MerchantProfile { ReturnMessage = MemberNotFound };
                var merchant = store.FindMerchant(member.MerchantID);
                if (merchant == null) return new MerchantProfile { ReturnMessage = MerchantNotFound };

                bool expired = merchant.DateExpiry < DateTime.Now;
                return new MerchantProfile
                {
                    ReturnMessage = Success,
                    MerchantID = merchant.MerchantID,
                    MerchantName = merchant.MerchantName,
                    MerchantCode = merchant.MerchantCode,
                    MerchantLogo = merchant.MerchantLogo,
                    Currency = merchant.Currency,
                    RewardPointsLimit = merchant.RewardPointsLimit,
                    CashRebatesLimit = merchant.CashRebatesLimit,
                    UserID = merchant.UserID,
                    UserName = member.UserName,
                    isActiveAccount = merchant.Active,
                    isTrialAccount = merchant.TrialAccount,
                    isTrialExpired = merchant.TrialAccount && expired,
                    isSubscriptionExpired = !merchant.TrialAccount && expired
                };
            }
        }

        // The merchant's reward credits and debits in the range, newest first; a user name keeps that card holder's only
        public RewardsHistory GetRewardsHistory(string AccessCode, int MerchantID, string UserName, DateTime DateStart, DateTime DateEnd, bool isMerchant)
        {
            if (Denied(AccessCode)) return new RewardsHistory { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var merchant = store.FindMerchant(MerchantID);
                if (merchant == null) return new RewardsHistory { ReturnMessage = MerchantNotFound, HistoryRewards = new RewardsDetails[0] };

                var list = store.Transactions
                    .Where(t => t.MerchantID == MerchantID && t.TransactionType == Store.RewardPointsTransaction)
                    .Where(t => t.TransactionDate >= DateStart && t.TransactionDate <= DateEnd)
                    .Where(t => string.IsNullOrEmpty(UserName) || string.Equals(t.UserName, UserName, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(t => t.TransactionDate)
                    .Select(t =>
                    {
                        var holder = store.FindMember(t.UserName);
                        return new RewardsDetails
                        {
                            TransactionID = t.TransactionID,
                            TransactionDate = t.TransactionDate,
                            MerchantID = t.MerchantID,
                            MerchantName = merchant.MerchantName,
                            UserID = t.UserID,
                            MemberID = holder?.MemberID ?? "",
                            MemberName = holder?.MemberName ?? "",
                            CardNumber = holder?.CardNumber ?? "",
                            Currency = t.Currency,
                            RewardPoints = t.RewardPoints,
                            CashRebates = t.CashAmount,
                            Remarks = t.Description ?? ""
                        };
                    })
                    .ToArray();
                return new RewardsHistory { ReturnMessage = Success, Count = list.Length, HistoryRewards = list };
            }
        }

        // The card holder and the points and cash rebates the holder keeps with the merchant
        public RewardsDetails GetRewardsDetails(string AccessCode, int MerchantID, string CardNumber, string Currency)
        {
            if (Denied(AccessCode)) return new RewardsDetails { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var merchant = store.FindMerchant(MerchantID);
                if (merchant == null) return new RewardsDetails { ReturnMessage = MerchantNotFound };
                var member = store.FindCard(CardNumber);
                if (member == null) return new RewardsDetails { ReturnMessage = "404: Card number not found." };

                var balance = store.FindBalance(member.UserName, MerchantID);
                return new RewardsDetails
                {
                    ReturnMessage = Success,
                    MerchantID = merchant.MerchantID,
                    MerchantName = merchant.MerchantName,
                    MemberID = member.MemberID,
                    MemberName = member.MemberName,
                    CardNumber = member.CardNumber,
                    Currency = merchant.Currency,
                    RewardPoints = balance?.RewardPoints ?? 0,
                    CashRebates = balance?.CashRebates ?? 0
                };
            }
        }

        // The members who hold a balance with the merchant, then the customers it keeps who are not members
        public CustomersList GetCustomerList(string AccessCode, int MerchantID)
        {
            if (Denied(AccessCode)) return new CustomersList { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                if (store.FindMerchant(MerchantID) == null) return new CustomersList { ReturnMessage = MerchantNotFound, ListCustomer = new Customer[0] };

                var members = store.Balances.Where(b => b.MerchantID == MerchantID)
                    .Select(b => store.FindMember(b.UserName))
                    .Where(m => m != null)
                    .OrderBy(m => m.MemberName)
                    .Select(m => new Customer
                    {
                        CustomerID = Convert.ToInt32(m.MemberID),
                        CustomerName = m.MemberName,
                        MemberID = m.MemberID,
                        UserName = m.UserName,
                        Gender = m.Gender,
                        PhoneNumber = m.PhoneNumber,
                        Email = m.Email,
                        CardNumber = m.CardNumber,
                        ProfilePhoto = m.ProfilePhoto,
                        DateAdded = store.Transactions.Where(t => t.MerchantID == MerchantID && string.Equals(t.UserName, m.UserName, StringComparison.OrdinalIgnoreCase))
                            .Select(t => t.TransactionDate).DefaultIfEmpty(m.DateRegistered).Min()
                    });
                var others = store.Customers.Where(c => c.MerchantID == MerchantID)
                    .OrderBy(c => c.CustomerName)
                    .Select(c => new Customer
                    {
                        CustomerID = c.CustomerID,
                        CustomerName = c.CustomerName,
                        MemberID = "",
                        UserName = "",
                        Gender = c.Gender,
                        PhoneNumber = c.PhoneNumber,
                        Email = c.Email,
                        CardNumber = "",
                        ProfilePhoto = "",
                        DateAdded = c.DateAdded
                    });
                return new CustomersList { ReturnMessage = Success, ListCustomer = members.Concat(others).ToArray() };
            }
        }
    }
}
