// Stand-in for the app's web service: the money manager's nine operations (IMoMa1TAP), computing
// every reply from the members' accounts, entries and categories in the Store. The money manager
// reads its lists before their ReturnMessage, so a list reply always carries an array.
using System;
using System.Linq;
using dotPOS;
using syviRel;

namespace TapServer
{
    public partial class TapService
    {
        const string AccountNotFound = "404: Account not found.";
        const string EntryNotFound = "404: Entry not found.";

        // The member's accounts: the opening balance and the totals of all the account's entries
        public MoMaHeaders HeadersList(string AccessCode, int MerchantID, string MemberID)
        {
            var none = new LibraryDataMoMaHeader[0];
            if (Denied(AccessCode)) return new MoMaHeaders { ReturnMessage = InvalidAccessCode, MoMaHeadersList = none };
            lock (store)
            {
                if (!store.Members.Any(m => m.MemberID == MemberID)) return new MoMaHeaders { ReturnMessage = MemberNotFound, MoMaHeadersList = none };

                var list = store.MoMaAccounts.Where(a => a.MemberID == MemberID)
                    .OrderBy(a => a.AccountID)
                    .Select(a => new LibraryDataMoMaHeader
                    {
                        MemberID = a.MemberID,
                        AccountID = a.AccountID,
                        AccountName = a.AccountName,
                        Currency = a.Currency,
                        DateStarted = a.DateStarted,
                        Balance = a.Balance,
                        TotalIncome = store.MoMaEntriesOf(a.AccountID).Where(e => e.isIncome).Sum(e => e.Amount),
                        TotalExpenses = store.MoMaEntriesOf(a.AccountID).Where(e => !e.isIncome).Sum(e => e.Amount)
                    })
                    .ToArray();
                return new MoMaHeaders { ReturnMessage = Success, MoMaHeadersList = list };
            }
        }

        // A new account; a member without a UniMatrix account (MatrixID 0) may keep only one
        public string HeaderCreate(string AccessCode, LibraryDataMoMaHeader momaHeader)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.Members.FirstOrDefault(m => m.MemberID == momaHeader?.MemberID);
                if (member == null) return MemberNotFound;
                string invalid = InvalidHeader(momaHeader);
                if (invalid != null) return invalid;
                if (member.MatrixID == 0 && store.MoMaAccounts.Any(a => a.MemberID == member.MemberID))
                    return "402: Only Paid Subscribers can create multiple MoMa Accounts.";

                store.MoMaAccounts.Add(new MoMaAccount
                {
                    AccountID = store.MoMaAccounts.Count == 0 ? 1 : store.MoMaAccounts.Max(a => a.AccountID) + 1,
                    MemberID = member.MemberID,
                    AccountName = momaHeader.AccountName.Trim(),
                    Currency = momaHeader.Currency.Trim().ToUpperInvariant(),
                    Balance = momaHeader.Balance,
                    DateStarted = momaHeader.DateStarted
                });
                return "000: Your account has been created.";
            }
        }

        public string HeaderUpdate(string AccessCode, LibraryDataMoMaHeader momaHeader)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var account = store.FindMoMaAccount(momaHeader?.MemberID, momaHeader?.AccountID ?? 0);
                if (account == null) return AccountNotFound;
                string invalid = InvalidHeader(momaHeader);
                if (invalid != null) return invalid;

                account.AccountName = momaHeader.AccountName.Trim();
                account.Currency = momaHeader.Currency.Trim().ToUpperInvariant();
                account.Balance = momaHeader.Balance;
                account.DateStarted = momaHeader.DateStarted;
                return "000: Your account has been updated.";
            }
        }

        // The account and all its entries
        public string HeaderDelete(string AccessCode, int MerchantID, string MemberID, int AccountID)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var account = store.FindMoMaAccount(MemberID, AccountID);
                if (account == null) return AccountNotFound;
                store.MoMaEntries.RemoveAll(e => e.AccountID == account.AccountID);
                store.MoMaAccounts.Remove(account);
                return "000: Your account has been deleted.";
            }
        }

        static string InvalidHeader(LibraryDataMoMaHeader header)
        {
            if (string.IsNullOrWhiteSpace(header.AccountName)) return "400: Please enter an Account Name!";
            if ((header.Currency ?? "").Trim().Length < 3) return "400: Enter a 3-character Currency Code!";
            if (header.DateStarted > DateTime.Now) return "400: Date Started must be earlier than today!";
            return null;
        }

        // The account's entries in a date range, the newest first, with the range's income and expense totals
        public MoMaDetails DetailsList(string AccessCode, string MemberID, int AccountID, DateTime DateStart, DateTime DateEnd, bool hideIncome, bool hideExpenses)
        {
            var none = new LibraryDataMoMaDetails[0];
            if (Denied(AccessCode)) return new MoMaDetails { ReturnMessage = InvalidAccessCode, MoMaDetailsList = none };
            lock (store)
            {
                var account = store.FindMoMaAccount(MemberID, AccountID);
                if (account == null) return new MoMaDetails { ReturnMessage = AccountNotFound, MoMaDetailsList = none };

                var list = store.MoMaEntriesOf(account.AccountID)
                    .Where(e => e.DateEntry >= DateStart && e.DateEntry <= DateEnd)
                    .Where(e => e.isIncome ? !hideIncome : !hideExpenses)
                    .OrderByDescending(e => e.DateEntry).ThenByDescending(e => e.EntryID)
                    .Select(e => new LibraryDataMoMaDetails
                    {
                        EntryID = e.EntryID,
                        AccountID = e.AccountID,
                        CategoryID = e.CategoryID,
                        Description = e.Description,
                        isIncome = e.isIncome,
                        DateEntry = e.DateEntry,
                        Amount = e.Amount
                    })
                    .ToArray();
                return new MoMaDetails
                {
                    ReturnMessage = Success,
                    MoMaDetailsList = list,
                    TotalIncome = list.Where(e => e.isIncome).Sum(e => e.Amount),
                    TotalExpenses = list.Where(e => !e.isIncome).Sum(e => e.Amount)
                };
            }
        }

        public string DetailsAdd(string AccessCode, int MerchantID, string MemberID, LibraryDataMoMaDetails momaDetails)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var account = store.FindMoMaAccount(MemberID, momaDetails?.AccountID ?? 0);
                if (account == null) return AccountNotFound;
                string invalid = InvalidEntry(momaDetails);
                if (invalid != null) return invalid;

                var entry = new MoMaEntry { EntryID = store.MoMaEntries.Count == 0 ? 1 : store.MoMaEntries.Max(e => e.EntryID) + 1, AccountID = account.AccountID };
                CopyEntry(momaDetails, entry);
                store.MoMaEntries.Add(entry);
                return "000: Your transaction has been saved.";
            }
        }

        public string DetailsUpdate(string AccessCode, int MerchantID, string MemberID, LibraryDataMoMaDetails momaDetails)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var account = store.FindMoMaAccount(MemberID, momaDetails?.AccountID ?? 0);
                if (account == null) return AccountNotFound;
                var entry = store.MoMaEntriesOf(account.AccountID).FirstOrDefault(e => e.EntryID == momaDetails.EntryID);
                if (entry == null) return EntryNotFound;
                string invalid = InvalidEntry(momaDetails);
                if (invalid != null) return invalid;

                CopyEntry(momaDetails, entry);
                return "000: Your transaction has been updated.";
            }
        }

        public string DetailsDelete(string AccessCode, int MerchantID, string MemberID, int AccountID, int EntryID)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var account = store.FindMoMaAccount(MemberID, AccountID);
                if (account == null) return AccountNotFound;
                var entry = store.MoMaEntriesOf(account.AccountID).FirstOrDefault(e => e.EntryID == EntryID);
                if (entry == null) return EntryNotFound;

                store.MoMaEntries.Remove(entry);
                return "000: Your transaction has been deleted.";
            }
        }

        // An entry needs a category of its own kind (income or expense), an amount above 0 and a date not in the future
        string InvalidEntry(LibraryDataMoMaDetails details)
        {
            if (!store.MoMaCategories.Any(c => c.CategoryID == details.CategoryID && c.Income == details.isIncome)) return "400: Please choose a category.";
            if (details.Amount <= 0) return "400: Enter a valid amount!";
            if (details.DateEntry > DateTime.Now) return "400: Entry Date can not be in the future!";
            return null;
        }

        static void CopyEntry(LibraryDataMoMaDetails details, MoMaEntry entry)
        {
            entry.CategoryID = details.CategoryID;
            entry.Description = details.Description ?? "";
            entry.isIncome = details.isIncome;
            entry.DateEntry = details.DateEntry;
            entry.Amount = details.Amount;
        }

        // Every category with its income/expense flag; the reply has no ReturnMessage, so a refused call gets none
        public Categories GetCategories(string AccessCode, int MerchantID, int ParentID, bool includeAll, bool ExludeIncomeExpense, bool IncomeOnly, bool ExpenseOnly)
        {
            if (Denied(AccessCode)) return new Categories { CategoriesList = new Category[0] };
            lock (store)
            {
                var list = store.MoMaCategories
                    .Select(c => new Category { CategoryID = c.CategoryID, Description = c.Description, Income = c.Income })
                    .ToArray();
                return new Categories { CategoriesList = list };
            }
        }
    }
}
