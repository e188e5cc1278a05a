// Stand-in for the app's web service: its state for special offers, the members' subscriptions to
// them and the external links (money making programs), seeded from seed.json.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TapServer
{
    // A member's subscription to an offer, with the reward points it took (0 = a subscription credit)
    public class OfferSubscription
    {
        public string UserName { get; set; }
        public int OfferID { get; set; }
        public int RewardPoints { get; set; }
        public string Remarks { get; set; }
        public DateTime DateSubscribed { get; set; }
    }

    public partial class Store
    {
        public List<selleRel.LibraryDataOfferDetails> Offers { get; set; } = new List<selleRel.LibraryDataOfferDetails>();
        public List<OfferSubscription> OfferSubscriptions { get; set; } = new List<OfferSubscription>();
        public List<syviRel.ExternalLink> Links { get; set; } = new List<syviRel.ExternalLink>();

        public IEnumerable<OfferSubscription> SubscriptionsOf(string userName)
        {
            return OfferSubscriptions.Where(s => string.Equals(s.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
