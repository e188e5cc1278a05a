// Stand-in for the app's web service: the sign-up state. Prepaid cards sold with a security code
// (each activates one account, before it expires), the countries members may join from, and the
// subscriptions members have paid for.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TapServer
{
    public class PrepaidCard
    {
        public int CardID { get; set; }
        public string CardNumber { get; set; }           // the full number: the corporate id (its first 3 digits), then the rest
        public string SecurityCode { get; set; }
        public DateTime DateExpiry { get; set; }
        public string UsedBy { get; set; } = "";         // the user name of the account it activated; "" = unused

        public bool Used => UsedBy != "";
    }

    public class Country
    {
        public string Code { get; set; }                 // 2 letters, as members type it
        public string Name { get; set; }
        public string Currency { get; set; }
    }

    public class Subscription
    {
        public string UserName { get; set; }
        public DateTime DateSubscribed { get; set; }
        public DateTime DateExpiry { get; set; }
    }

    public partial class Store
    {
        public const string CorporateID = "520";         // the first 3 digits of the cards the service issues to card-less members
        public const string CityQuestion = "In what city were you born?";

        public List<PrepaidCard> Cards { get; set; } = new List<PrepaidCard>();
        public List<Country> Countries { get; set; } = new List<Country>();
        public List<Subscription> Subscriptions { get; set; } = new List<Subscription>();

        public PrepaidCard FindPrepaidCard(string cardNumber)
        {
            string number = CardNumberOf(cardNumber);
            return Cards.FirstOrDefault(c => c.CardNumber == number);
        }

        public Country FindCountry(string code)
        {
            return Countries.FirstOrDefault(c => string.Equals(c.Code, code?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public Member FindEmail(string email)
        {
            return Members.FirstOrDefault(m => string.Equals(m.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public string NextMemberID()
        {
            return (Members.Select(m => long.TryParse(m.MemberID, out long id) ? id : 0).DefaultIfEmpty(100000).Max() + 1).ToString();
        }

        // Marks the member subscribed (UniMatrix activated, with a place in the matrix) or not
        public void Subscribe(Member member, bool subscribed, DateTime dateSubscribed, DateTime dateExpiry)
        {
            member.UniMatrixActivated = subscribed;
            if (subscribed && member.MatrixID == 0)
                member.MatrixID = Members.Max(m => m.MatrixID) + 1;
            Subscriptions.Add(new Subscription { UserName = member.UserName, DateSubscribed = dateSubscribed, DateExpiry = subscribed ? dateExpiry : dateSubscribed });
        }
    }
}
