// Stand-in for the app's web service: the sign-up operations. Checking a prepaid card, a user name,
// country or inviter, e-mailing a verification code, activating an account with a card or without
// one, and marking a member subscribed after the store's payment.
using System;
using syviRel;

namespace TapServer
{
    public partial class TapService
    {
        // An unknown card, or a wrong security code, gives CardID 0
        public CardDetails GetCardDetails(string AccessCode, string CardNumber, string SecurityCode)
        {
            if (Denied(AccessCode)) return new CardDetails { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var card = store.FindPrepaidCard(CardNumber);
                if (card == null || card.SecurityCode != (SecurityCode ?? "").Trim()) return new CardDetails { ReturnMessage = Success, CardID = 0 };
                return new CardDetails
                {
                    ReturnMessage = Success,
                    CardID = card.CardID,
                    CorporateID = card.CardNumber.Substring(0, 3),
                    CardNumber = card.CardNumber.Remove(0, 3),
                    DateExpiry = card.DateExpiry,
                    Used = card.Used
                };
            }
        }

        // A member's details by user name. An unknown user gets MemberID "" and, in Country, the
        // CountryCode when it is one the members may join from ("" otherwise).
        public AccountDetails GetAccountDetails(string AccessCode, string UserName, string CountryCode)
        {
            if (Denied(AccessCode)) return new AccountDetails { MemberID = "", Country = "" };
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null)
                {
                    var country = store.FindCountry(CountryCode);
                    return new AccountDetails { MemberID = "", Country = country != null ? country.Code : "" };
                }
                return new AccountDetails
                {
                    MemberID = member.MemberID,
                    FirstName = member.FirstName,
                    LastName = member.LastName,
                    Country = member.CountryCode
                };
            }
        }

        // E-mails a verification code to an address no member uses yet, and gives the code to the app
        public string EmailVerification(string AccessCode, string Email)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            if (string.IsNullOrWhiteSpace(Email) || !Email.Contains("@")) return "400: Invalid e-mail address.";
            lock (store)
            {
                if (store.FindEmail(Email) != null) return "009: The e-mail has been used already.";
                string code = Random.Shared.Next(100000, 1000000).ToString();
                store.SentEmails.Add(new SentEmail { To = Email.Trim(), Subject = "Your verification code", Body = "Your verification code is " + code + "." });
                return "000: " + code;
            }
        }

        // Activates an account with a prepaid card, which is then used up
        public string AccountActivate(string AccessCode, AccountDetails accountDetails)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var cardDetails = accountDetails?.CardDetails;
                var card = cardDetails == null ? null : store.FindPrepaidCard(cardDetails.CorporateID + cardDetails.CardNumber);
                if (card == null || card.SecurityCode != cardDetails.SecurityCode) return "404: Invalid card number or security code.";
                if (card.Used) return "409: This card has been used already.";
                if (card.DateExpiry < DateTime.Now) return "410: This card has expired.";

                string error = AddMember(accountDetails, card.CardNumber, card.SecurityCode, out var member);
                if (error != null) return error;
                card.UsedBy = member.UserName;
                return "000: Your account has been activated.";
            }
        }

        // Activates an account without a card: the member gets a card number from the service
        public string ActivateCardLess(string AccessCode, AccountDetails accountDetails, bool Paid)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                string memberID = store.NextMemberID();
                string error = AddMember(accountDetails, Store.CorporateID + memberID.PadLeft(8, '0'), Random.Shared.Next(1000, 10000).ToString(), out _);
                if (error != null) return error;
                return "000: Your account has been activated.";
            }
        }

        public string SetSubscription(string AccessCode, string UserName, bool Subscribed, DateTime DateSubscribed, DateTime DateExpiry)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                store.Subscribe(member, Subscribed, DateSubscribed, DateExpiry);
                return Subscribed ? "000: Your subscription is active." : "000: Your subscription has ended.";
            }
        }

        // Adds the member that the sign-up screens describe, with the same checks they make first.
        // Gives the error reply, or null and the new member.
        string AddMember(AccountDetails details, string cardNumber, string securityCode, out Member member)
        {
            member = null;
            var credentials = details?.LoginCredentials;
            if (credentials == null || string.IsNullOrWhiteSpace(credentials.UserName)) return "400: Your preferred user name is required.";
            if (store.FindMember(credentials.UserName) != null) return "409: Your preferred user name has been used by someone else.";
            var country = store.FindCountry(details.Country);
            if (country == null) return "400: Invalid country code.";
            var sponsor = store.FindMember(details.SponsorUserName);
            if (sponsor == null) return "404: The inviter user name does not exist.";
            if (store.FindEmail(credentials.Email) != null) return "009: Your e-mail has been used by someone else.";

            member = new Member
            {
                UserName = credentials.UserName.Trim().ToLower(),
                Password = details.Password,
                FirstName = details.FirstName ?? "",
                LastName = details.LastName ?? "",
                Gender = details.Gender,
                Email = (credentials.Email ?? "").Trim(),
                PhoneNumber = "",
                SecurityQuestion = Store.CityQuestion,
                SecurityAnswer = (credentials.SecurityAnswer ?? "").Trim().ToUpper(),
                MemberID = store.NextMemberID(),
                CardNumber = cardNumber,
                SecurityCode = securityCode,
                Currency = country.Currency,
                Country = country.Name,
                CountryCode = country.Code,
                City = "",
                Sponsor = sponsor.UserName,
                DateRegistered = DateTime.Now
            };
            store.Members.Add(member);
            return null;
        }
    }
}
