// Stand-in for the app's web service: the operations, computing every reply from the Store.
// Replies follow the service's convention "NNN: text", "000" meaning success; object replies
// carry it in ReturnMessage. A call with another access code than the store's is refused.
using System;
using System.Linq;
using System.ServiceModel;
using syviRel;

namespace TapServer
{
    public partial class TapService : ITapService
    {
        const string Success = "000: Success.";
        const string InvalidAccessCode = "401: Invalid access code.";
        const string MemberNotFound = "404: Member not found.";

        readonly Store store;

        public TapService(Store store)
        {
            this.store = store;
        }

        bool Denied(string accessCode)
        {
            return accessCode != store.AccessCode;
        }

        public string ApplicationVersion(string AccessCode)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
                return "000: " + store.AppVersion;
        }

        public string Login(string AccessCode, string UserName, string Password)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null || member.Password != Password)
                    return "403: Invalid user name or password.";

                string token = Guid.NewGuid().ToString("N");
                store.Tokens[token] = member.UserName;
                return "000: " + token;
            }
        }

        public string isValidToken(string AccessCode, string Token)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
                return store.Tokens.ContainsKey(Token ?? "") ? "000: Valid token." : "403: Your session has expired. Please log in again.";
        }

        public MemberProfile GetMemberDetails(string AccessCode, string UserName)
        {
            if (Denied(AccessCode)) return new MemberProfile { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new MemberProfile { ReturnMessage = MemberNotFound };

                var transactions = store.TransactionsOf(member.UserName).ToList();
                var wallet = store.BalanceOf(member.UserName, Store.WalletMerchantID);

                return new MemberProfile
                {
                    ReturnMessage = Success,
                    UserName = member.UserName,
                    MemberID = member.MemberID,
                    MemberName = member.MemberName,
                    Gender = member.Gender,
                    Email = member.Email,
                    PhoneNumber = member.PhoneNumber,
                    City = member.City,
                    Country = member.Country,
                    CountryCode = member.CountryCode,
                    CurrencyCode = member.Currency,
                    ProfilePhoto = member.ProfilePhoto,
                    LastReward = member.LastReward,
                    MerchantID = member.MerchantID,
                    UniMatrixActivated = member.UniMatrixActivated,
                    VisitorCount = member.VisitorCount,
                    TransactionCount = transactions.Count(t => t.TransactionDate.Date == DateTime.Today),
                    Wallet = new Wallet
                    {
                        ReturnMessage = Success,
                        CardNumber = member.CardNumber,
                        CashBalance = wallet.CashRebates,
                        RewardPoints = wallet.RewardPoints
                    },
                    AccountProfile = ProfileOf(member)
                };
            }
        }

        // The account summary of a member, as the main screen and the affiliates screen show it
        AccountProfile ProfileOf(Member member)
        {
            var transactions = store.TransactionsOf(member.UserName).ToList();
            var downline = store.Downline(member.UserName).ToList();
            var sponsor = store.FindMember(member.Sponsor);
            return new AccountProfile
            {
                DateRegistered = member.DateRegistered,
                SponsorUserName = member.Sponsor,
                SponsorName = sponsor != null ? sponsor.MemberName : "",
                TotalReferrals = downline.Count(m => string.Equals(m.Sponsor, member.UserName, StringComparison.OrdinalIgnoreCase)),
                TotalAffiliates = downline.Count,
                CashPurchases = transactions.Where(t => t.TransactionType == Store.CashPurchaseTransaction).Sum(t => t.CashAmount),
                UniMatrixAccounts = member.UniMatrixActivated ? 1 : 0,
                UniMatrixDownlines = downline.Count(m => m.UniMatrixActivated),
                UniMatrixRootID = member.MatrixID,
                TotalEarnings = store.CommissionsOf(member.UserName).Sum(c => c.NetAmount),
                UniMatrixQueuedCount = store.Queue.Count(q => string.Equals(q.UserName, member.UserName, StringComparison.OrdinalIgnoreCase))
            };
        }

        public Notifications GetNotifications(string AccessCode, string UserName, DateTime DateStart, DateTime DateEnd)
        {
            if (Denied(AccessCode)) return new Notifications { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new Notifications { ReturnMessage = MemberNotFound };

                var list = store.TransactionsOf(member.UserName)
                    .Where(t => t.TransactionDate >= DateStart && t.TransactionDate <= DateEnd)
                    .OrderByDescending(t => t.TransactionDate)
                    .Select(t => new Notification
                    {
                        TransactionID = t.TransactionID,
                        TransactionType = t.TransactionType,
                        TransactionDate = t.TransactionDate,
                        Currency = t.Currency,
                        CashAmount = t.CashAmount,
                        RewardPoints = t.RewardPoints,
                        Description = t.Description,
                        MemberID = t.MemberID,
                        MemberName = t.MemberName,
                        ImageURL = t.ImageURL,
                        Status = t.Status
                    })
                    .ToArray();
                return new Notifications { ReturnMessage = Success, Count = list.Length, NotificationList = list };
            }
        }

        // A member of the asker's own sponsor tree (the asker or below) and that member's downline some levels deep
        public Affiliates GetAffiliates(string AccessCode, string UplineUserName, string UserName, int Levels)
        {
            if (Denied(AccessCode)) return new Affiliates { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var self = store.FindMember(UplineUserName);
                var member = store.FindMember(UserName);
                if (self == null || member == null) return new Affiliates { ReturnMessage = MemberNotFound };
                if (member != self && !store.Downline(self.UserName).Contains(member))
                    return new Affiliates { ReturnMessage = "404: Member not found in your downline." };

                var list = new System.Collections.Generic.List<Affiliate>();
                AddAffiliates(list, member.UserName, 1, Levels);
                return new Affiliates
                {
                    ReturnMessage = Success,
                    UserName = member.UserName,
                    MemberName = member.MemberName,
                    CurrencyCode = member.Currency,
                    SponsorUserName = member.Sponsor,
                    AccountProfile = ProfileOf(member),
                    AffiliateList = list.ToArray()
                };
            }
        }

        // The sponsor's referrals, each followed by its own down to the last level
        void AddAffiliates(System.Collections.Generic.List<Affiliate> list, string sponsor, int level, int levels)
        {
            if (level > levels) return;
            foreach (var referral in store.Members.Where(m => string.Equals(m.Sponsor, sponsor, StringComparison.OrdinalIgnoreCase)))
            {
                list.Add(new Affiliate
                {
                    LevelCount = level,
                    UserName = referral.UserName,
                    MemberName = referral.MemberName,
                    DateRegistered = referral.DateRegistered,
                    SponsorUserName = referral.Sponsor,
                    TotalAffiliates = store.Downline(referral.UserName).Count()
                });
                AddAffiliates(list, referral.UserName, level + 1, levels);
            }
        }

        // A matrix account (or, when searching, the first account of that user name below it) and the accounts
        // some levels below it
        public UniMatrixTree GetUniMatrixTree(string AccessCode, string MemberID, long MatrixID, int Levels, string SeachUserName)
        {
            if (Denied(AccessCode)) return new UniMatrixTree { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var start = store.Matrix.FirstOrDefault(x => x.MatrixID == MatrixID);
                if (start == null) return new UniMatrixTree { ReturnMessage = "404: Matrix account not found." };
                if ((SeachUserName ?? "").Trim() != "")
                {
                    start = MatrixBelow(start.MatrixID).FirstOrDefault(x => string.Equals(x.UserName, SeachUserName.Trim(), StringComparison.OrdinalIgnoreCase));
                    if (start == null) return new UniMatrixTree { ReturnMessage = "404: Member not found in your UniMatrix." };
                }

                var member = store.FindMember(start.UserName);
                var upline = store.Matrix.FirstOrDefault(x => x.MatrixID == start.UplineMatrixID);
                var list = new System.Collections.Generic.List<UniMatrix>();
                AddMatrix(list, start, 1, Levels);
                return new UniMatrixTree
                {
                    ReturnMessage = Success,
                    MemberID = member.MemberID,
                    MemberName = member.MemberName,
                    UserName = member.UserName,
                    Gender = member.Gender,
                    ProfilePhoto = member.ProfilePhoto,
                    MatrixID = start.MatrixID,
                    DateActivated = start.DateActivated,
                    Downlines = MatrixBelow(start.MatrixID).Count(),
                    FrontLines = store.Matrix.Count(x => x.UplineMatrixID == start.MatrixID),
                    UplineMatrixID = upline != null ? upline.MatrixID : 0,
                    UplineMemberID = upline != null ? store.FindMember(upline.UserName).MemberID : "",
                    DownlineList = list.ToArray()
                };
            }
        }

        // Every account below a matrix account
        System.Collections.Generic.IEnumerable<MatrixEntry> MatrixBelow(long matrixID)
        {
            foreach (var front in store.Matrix.Where(x => x.UplineMatrixID == matrixID))
            {
                yield return front;
                foreach (var below in MatrixBelow(front.MatrixID))
                    yield return below;
            }
        }

        // The accounts right under the upline, each followed by its own down to the last level
        void AddMatrix(System.Collections.Generic.List<UniMatrix> list, MatrixEntry upline, int level, int levels)
        {
            if (level > levels) return;
            var uplineMember = store.FindMember(upline.UserName);
            foreach (var front in store.Matrix.Where(x => x.UplineMatrixID == upline.MatrixID))
            {
                var member = store.FindMember(front.UserName);
                list.Add(new UniMatrix
                {
                    LevelCount = level,
                    MemberID = member.MemberID,
                    UserName = member.UserName,
                    MemberName = member.MemberName,
                    Gender = member.Gender,
                    ProfilePhoto = member.ProfilePhoto,
                    MatrixID = front.MatrixID,
                    DateActivated = front.DateActivated,
                    FrontLiners = store.Matrix.Count(x => x.UplineMatrixID == front.MatrixID),
                    TotalDownlines = MatrixBelow(front.MatrixID).Count(),
                    UplineMatrixID = upline.MatrixID,
                    UplineMemberID = uplineMember.MemberID
                });
                AddMatrix(list, front, level + 1, levels);
            }
        }

        // The member's income reports in a date range, the newest first
        public CommissionReport GetCommissionReport(string AccessCode, string UserName, DateTime DateStart, DateTime DateEnd)
        {
            if (Denied(AccessCode)) return new CommissionReport { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new CommissionReport { ReturnMessage = MemberNotFound };

                var list = store.CommissionsOf(member.UserName)
                    .Where(c => c.CommissionDate >= DateStart && c.CommissionDate <= DateEnd)
                    .OrderByDescending(c => c.CommissionDate)
                    .ToArray();
                return new CommissionReport { ReturnMessage = Success, CommissionHeaders = list };
            }
        }

        // The first places of the UniLine queue, and how many of them the member holds
        public UniLineTree GetUniLineTree(string AccessCode, string MemberID, int Levels)
        {
            if (Denied(AccessCode)) return new UniLineTree { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.Members.FirstOrDefault(m => m.MemberID == MemberID);
                if (member == null) return new UniLineTree { ReturnMessage = MemberNotFound };

                var list = store.Queue.OrderBy(q => q.QueueID).Take(Levels)
                    .Select(q => new { Entry = q, Member = store.FindMember(q.UserName) })
                    .Select(q => new UniLine
                    {
                        QueueID = q.Entry.QueueID,
                        QueueDate = q.Entry.QueueDate,
                        MatrixID = q.Entry.MatrixID,
                        MemberID = q.Member.MemberID,
                        MemberName = q.Member.MemberName,
                        Gender = q.Member.Gender,
                        ProfilePhoto = q.Member.ProfilePhoto
                    })
                    .ToArray();
                int queued = store.Queue.Count(q => string.Equals(q.UserName, member.UserName, StringComparison.OrdinalIgnoreCase));
                return new UniLineTree { ReturnMessage = Success, QueuedAccounts = queued, QueueList = list };
            }
        }

        // Credits (or, with negative amounts, debits) points and cash rebates that the card's holder
        // keeps with the merchant. A debit needs the card's security code and enough balance.
        public string CreditMerchantPoints(string AccessCode, int MerchantID, int UserID, int RewardPoints, decimal CashRebates, string Currency, string CardNumber, string SecurityCode, string Remarks)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var merchant = store.FindMerchant(MerchantID);
                if (merchant == null) return "404: Merchant not found.";
                var member = store.FindCard(CardNumber);
                if (member == null) return "404: Card number not found.";

                var balance = store.BalanceOf(member.UserName, MerchantID);
                if (RewardPoints < 0 || CashRebates < 0)
                {
                    if (SecurityCode != member.SecurityCode) return "403: Invalid security code.";
                    if (balance.RewardPoints + RewardPoints < 0 || balance.CashRebates + CashRebates < 0) return "402: Insufficient balance.";
                }

                store.Post(new Transaction
                {
                    UserName = member.UserName,
                    TransactionType = Store.RewardPointsTransaction,
                    MerchantID = MerchantID,
                    UserID = UserID,
                    Currency = Currency,
                    CashAmount = CashRebates,
                    RewardPoints = RewardPoints,
                    Description = Remarks,
                    MemberName = merchant.MerchantName,
                    ImageURL = merchant.MerchantLogo
                });
                if (RewardPoints < 0 || CashRebates < 0)
                    return "000: Deducted " + (-RewardPoints).ToString("#,0") + " points and " + Currency + " " + (-CashRebates).ToString("N") + " cash rebates from " + member.MemberName + ".";
                return "000: " + member.MemberName + " with " + RewardPoints.ToString("#,0") + " points and " + Currency + " " + CashRebates.ToString("N") + " cash rebates.";
            }
        }

        public string SetLastRewards(string AccessCode, string UserName, DateTime LastRewardDate)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                member.LastReward = LastRewardDate;
                return "000: Last reward date saved.";
            }
        }

        public string DeviceTokenSave(string AccessCode, string UserName, string DeviceTokenGCM)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                store.DeviceTokens[member.UserName] = DeviceTokenGCM;
                return "000: Device token saved.";
            }
        }

        // The member's credentials for the password screens, which check the security answer themselves.
        // An unknown user gets MemberID "" and the message.
        public LoginCredentials GetLoginCredentials(string AccessCode, string UserName)
        {
            if (Denied(AccessCode)) return new LoginCredentials { ReturnMessage = InvalidAccessCode, MemberID = "" };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return new LoginCredentials { ReturnMessage = MemberNotFound, MemberID = "" };
                return new LoginCredentials
                {
                    ReturnMessage = Success,
                    UserName = member.UserName,
                    MemberID = member.MemberID,
                    Email = member.Email,
                    SecurityQuestion = member.SecurityQuestion,
                    SecurityAnswer = member.SecurityAnswer
                };
            }
        }

        // Sends the member's password to the member's e-mail address
        public string EmailPassword(string AccessCode, string UserName, string MemberID, bool PasswordChange)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null || member.MemberID != MemberID) return MemberNotFound;
                store.SentEmails.Add(new SentEmail
                {
                    To = member.Email,
                    Subject = PasswordChange ? "Your password has been changed" : "Your password",
                    Body = "Hello " + member.MemberName + ", your password is " + member.Password + "."
                });
                return "000: Your password has been sent to your e-mail address.";
            }
        }

        public string ChangePassword(string AccessCode, LoginCredentials loginCredentials)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(loginCredentials?.UserName);
                if (member == null) return MemberNotFound;
                if (member.Password != loginCredentials.Password) return "403: Your old password is wrong.";
                if (string.IsNullOrEmpty(loginCredentials.NewPassword)) return "400: Please enter a new password.";
                member.Password = loginCredentials.NewPassword;
                return "000: Password changed.";
            }
        }

        // A message from the contact form, sent to the support address
        public string EmailMessage(string AccessCode, string MemberID, string MemberName, string Email, string Subject, string Message)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            if (string.IsNullOrWhiteSpace(Message)) return "400: Please enter your message.";
            lock (store)
            {
                store.SentEmails.Add(new SentEmail { To = store.SupportEmail, FromName = MemberName ?? "", FromEmail = Email ?? "", Subject = Subject ?? "", Body = Message });
                return "000: Your message has been sent.";
            }
        }

        // Category 0 lists the categories (CategoryID 0, HelpID = the category's id); another lists its topics
        public HelpList GetHelpList(string AccessCode, int CategoryID)
        {
            if (Denied(AccessCode)) return new HelpList { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var list = store.Help.Where(h => h.CategoryID == CategoryID)
                    .Select(h => new HelpTopic { CategoryID = h.CategoryID, HelpID = h.HelpID, Title = h.Title, Description = h.Description })
                    .ToArray();
                return new HelpList { ReturnMessage = list.Length == 0 ? "404: No help topics found." : Success, ListHelp = list };
            }
        }

        public HelpDetails GetHelpDetails(string AccessCode, int CategoryID, int HelpID)
        {
            if (Denied(AccessCode)) return new HelpDetails { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var help = store.Help.FirstOrDefault(h => h.CategoryID == CategoryID && h.HelpID == HelpID);
                if (help == null) return new HelpDetails { ReturnMessage = "404: Help topic not found." };
                return new HelpDetails { ReturnMessage = Success, Title = help.Title, Description = help.Description };
            }
        }
    }
}
