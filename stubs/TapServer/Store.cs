// Stand-in for the app's web service: its state. An in-memory store of members, merchants,
// balances, transactions and login tokens, seeded at start from seed.json. Tests read it
// through TapHost.Store; take the store's lock when reading while the app is running.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace TapServer
{
    public class Member
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string SecurityQuestion { get; set; }
        public string SecurityAnswer { get; set; }      // kept upper-case: the app compares it with the upper-cased input
        public string MemberID { get; set; }
        public string CardNumber { get; set; }
        public string SecurityCode { get; set; }
        public string Currency { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string City { get; set; }
        public string Sponsor { get; set; }              // the sponsor's user name; "" for the root member
        public DateTime DateRegistered { get; set; }
        public bool UniMatrixActivated { get; set; }
        public long MatrixID { get; set; }
        public int MerchantID { get; set; }              // the merchant this member runs; 0 = none
        public DateTime LastReward { get; set; }
        public string ProfilePhoto { get; set; } = "";   // file name under /photos/; "" = none
        public int VisitorCount { get; set; }

        public string MemberName => FirstName + " " + LastName;
    }

    public partial class Merchant
    {
        public int MerchantID { get; set; }
        public string MerchantName { get; set; }
        public string MerchantCode { get; set; }
        public string UserName { get; set; }             // the owner's user name; "" for the app's own merchant
        public string Currency { get; set; }
        public int RewardPointsLimit { get; set; }
        public decimal CashRebatesLimit { get; set; }
        public string MerchantLogo { get; set; } = "";
    }

    // What a member holds with one merchant. Merchant 1 (the app's own) is the member's wallet.
    public class Balance
    {
        public string UserName { get; set; }
        public int MerchantID { get; set; }
        public int RewardPoints { get; set; }
        public decimal CashRebates { get; set; }
    }

    public class Transaction
    {
        public int TransactionID { get; set; }
        public string UserName { get; set; }             // whose history it is in
        public short TransactionType { get; set; }       // the app's coreObjects.enumTransactionType
        public DateTime TransactionDate { get; set; }
        public int MerchantID { get; set; }
        public int UserID { get; set; }                  // the merchant's user who made it
        public string Currency { get; set; }
        public decimal CashAmount { get; set; }
        public int RewardPoints { get; set; }
        public string Description { get; set; }
        public string MemberID { get; set; } = "";       // the other party
        public string MemberName { get; set; } = "";
        public string ImageURL { get; set; } = "";
        public bool Status { get; set; } = true;
    }

    // A UniMatrix account: a member's place in the matrix, under its upline's account
    public class MatrixEntry
    {
        public long MatrixID { get; set; }
        public string UserName { get; set; }
        public long UplineMatrixID { get; set; }         // 0 at the top
        public DateTime DateActivated { get; set; }
    }

    // A place in the UniLine queue: one of a member's UniMatrix accounts waiting for its turn
    public class QueueEntry
    {
        public long QueueID { get; set; }
        public string UserName { get; set; }
        public long MatrixID { get; set; }
        public DateTime QueueDate { get; set; }
    }

    // A help entry. Category 0 holds the categories: there HelpID is the category's id.
    public class HelpEntry
    {
        public int CategoryID { get; set; }
        public int HelpID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    // An e-mail the service has sent: a password to a member, or a member's message to support
    public class SentEmail
    {
        public string To { get; set; }
        public string FromName { get; set; } = "";
        public string FromEmail { get; set; } = "";
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    public partial class Store
    {
        public const int WalletMerchantID = 1;
        public const short RewardPointsTransaction = 16;    // a merchant's credit or debit, or points spent on an offer: a type the app has no name for
        public const short CashPurchaseTransaction = 4;

        public string AccessCode { get; set; }
        public string AppVersion { get; set; }
        public string PhotoFolder { get; set; }
        public List<Member> Members { get; set; } = new List<Member>();
        public List<Merchant> Merchants { get; set; } = new List<Merchant>();
        public List<Balance> Balances { get; set; } = new List<Balance>();
        public List<Transaction> Transactions { get; set; } = new List<Transaction>();
        public List<HelpEntry> Help { get; set; } = new List<HelpEntry>();
        public Dictionary<string, List<syviRel.Commission>> Commissions { get; set; } = new Dictionary<string, List<syviRel.Commission>>();  // user name -> income reports
        public List<MatrixEntry> Matrix { get; set; } = new List<MatrixEntry>();
        public List<QueueEntry> Queue { get; set; } = new List<QueueEntry>();
        public List<SentEmail> SentEmails { get; set; } = new List<SentEmail>();
        public string SupportEmail { get; set; } = "";
        public Dictionary<string, string> Tokens { get; set; } = new Dictionary<string, string>();        // token -> user name
        public Dictionary<string, string> DeviceTokens { get; set; } = new Dictionary<string, string>();  // user name -> push token

        public static Store Load(string seedFile)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(seedFile), options);
        }

        public Member FindMember(string userName)
        {
            return Members.FirstOrDefault(m => string.Equals(m.UserName, userName?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public Member FindCard(string cardNumber)
        {
            string number = CardNumberOf(cardNumber);
            return Members.FirstOrDefault(m => m.CardNumber == number);
        }

        // A card number as typed or printed ("520-10000002"), without its dashes and spaces
        public static string CardNumberOf(string typed)
        {
            return (typed ?? "").Replace("-", "").Replace(" ", "");
        }

        public Merchant FindMerchant(int merchantID)
        {
            return Merchants.FirstOrDefault(m => m.MerchantID == merchantID);
        }

        // The member's balance with a merchant, added at zero the first time it is asked for
        public Balance BalanceOf(string userName, int merchantID)
        {
            var balance = FindBalance(userName, merchantID);
            if (balance == null)
            {
                balance = new Balance { UserName = userName, MerchantID = merchantID };
                Balances.Add(balance);
            }
            return balance;
        }

        // Posts a transaction now: its points and cash move the member's balance with its merchant,
        // and it goes into the member's history
        public void Post(Transaction transaction)
        {
            var balance = BalanceOf(transaction.UserName, transaction.MerchantID);
            balance.RewardPoints += transaction.RewardPoints;
            balance.CashRebates += transaction.CashAmount;
            transaction.TransactionDate = DateTime.Now;
            transaction.TransactionID = Transactions.Count == 0 ? 1 : Transactions.Max(t => t.TransactionID) + 1;
            Transactions.Add(transaction);
        }

        public List<syviRel.Commission> CommissionsOf(string userName)
        {
            return Commissions.TryGetValue(userName, out var list) ? list : new List<syviRel.Commission>();
        }

        public IEnumerable<Transaction> TransactionsOf(string userName)
        {
            return Transactions.Where(t => string.Equals(t.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }

        // Everyone below the member in the sponsor tree
        public IEnumerable<Member> Downline(string userName)
        {
            foreach (var referral in Members.Where(m => string.Equals(m.Sponsor, userName, StringComparison.OrdinalIgnoreCase)))
            {
                yield return referral;
                foreach (var member in Downline(referral.UserName))
                    yield return member;
            }
        }
    }
}
