// Stand-in for the app's web service: its state for special offers, the members' subscriptions to
// them and the external links (money making programs), seeded from seed.json.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TapServer
{
    public class Offer
    {
        public int OfferID { get; set; }
        public short OfferType { get; set; }             // selleRel.LibraryDataOfferType: 1 course, 2 product, 3 service, 4 Android app
        public string OfferTitle { get; set; }
        public string Description { get; set; }
        public string OfferURL { get; set; }
        public string Currency { get; set; }
        public decimal ListPrice { get; set; }
        public decimal OfferPrice { get; set; }
        public DateTime DatePosted { get; set; }
        public DateTime DateExpiry { get; set; }
        public string IconURL { get; set; } = "";        // file name under /photos/; "" = none
        public string ImageURL { get; set; } = "";
    }

    // A member's subscription to an offer, with the reward points it took (0 = a subscription credit)
    public class OfferSubscription
    {
        public string UserName { get; set; }
        public int OfferID { get; set; }
        public int RewardPoints { get; set; }
        public string Remarks { get; set; }
        public DateTime DateSubscribed { get; set; }
    }

    public class Link
    {
        public int LinkID { get; set; }
        public short LinkType { get; set; }              // 4 Android app, 5 iOS app, else app or web site
        public string LinkTitle { get; set; }
        public string Description { get; set; }
        public string LinkURL { get; set; }
        public string ReferrerID { get; set; } = "";     // "" = not required
        public DateTime DatePosted { get; set; }
        public string IconURL { get; set; } = "";        // file name under /photos/; "" = none
        public string ImageURL { get; set; } = "";
    }

    public partial class Store
    {
        public List<Offer> Offers { get; set; } = new List<Offer>();
        public List<OfferSubscription> OfferSubscriptions { get; set; } = new List<OfferSubscription>();
        public List<Link> Links { get; set; } = new List<Link>();

        public IEnumerable<OfferSubscription> SubscriptionsOf(string userName)
        {
            return OfferSubscriptions.Where(s => string.Equals(s.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
