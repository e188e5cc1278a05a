// Stand-in for the app's web service: the money manager's state. Each member keeps accounts
// (an opening balance from a start date) and their income and expense entries, each filed
// under a category that is either an income or an expense one.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TapServer
{
    public class MoMaAccount
    {
        public int AccountID { get; set; }
        public string MemberID { get; set; }
        public string AccountName { get; set; }
        public string Currency { get; set; }
        public decimal Balance { get; set; }             // the opening balance, as the member entered it
        public DateTime DateStarted { get; set; }
    }

    public class MoMaEntry
    {
        public int EntryID { get; set; }
        public int AccountID { get; set; }
        public int CategoryID { get; set; }
        public string Description { get; set; }
        public bool isIncome { get; set; }
        public DateTime DateEntry { get; set; }
        public decimal Amount { get; set; }
    }

    public class MoMaCategory
    {
        public int CategoryID { get; set; }
        public string Description { get; set; }
        public bool Income { get; set; }
    }

    public partial class Store
    {
        public List<MoMaAccount> MoMaAccounts { get; set; } = new List<MoMaAccount>();
        public List<MoMaEntry> MoMaEntries { get; set; } = new List<MoMaEntry>();
        public List<MoMaCategory> MoMaCategories { get; set; } = new List<MoMaCategory>();

        // The member's account with this id, or null
        public MoMaAccount FindMoMaAccount(string memberID, int accountID)
        {
            return MoMaAccounts.FirstOrDefault(a => a.AccountID == accountID && a.MemberID == memberID);
        }

        public IEnumerable<MoMaEntry> MoMaEntriesOf(int accountID)
        {
            return MoMaEntries.Where(e => e.AccountID == accountID);
        }
    }
}
