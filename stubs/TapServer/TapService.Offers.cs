// Stand-in for the app's web service: special offers, the members' subscriptions to them, and the
// external links (money making programs), computed from the Store.
using System;
using System.Linq;
using syviRel;

namespace TapServer
{
    public partial class TapService
    {
        const int OfferRewardPoints = 50;   // what an offer takes without a subscription credit
        const int MaxFreeOffers = 7;        // the subscription credits of an activated member

        // The offers of a type (0 = all) after LastOfferID, and the ids of every offer the member is subscribed to
        public OffersList GetOffersList(string AccessCode, string MemberID, short OfferType, int LastOfferID, int MaxCount)
        {
            if (Denied(AccessCode)) return new OffersList { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var member = store.Members.FirstOrDefault(m => m.MemberID == MemberID);
                if (member == null) return new OffersList { ReturnMessage = MemberNotFound };

                var list = store.Offers
                    .Where(o => (OfferType == 0 || (short)o.OfferType == OfferType) && o.OfferID > LastOfferID)
                    .OrderBy(o => o.OfferID)
                    .Take(MaxCount)
                    .ToArray();
                return new OffersList
                {
                    ReturnMessage = list.Length == 0 ? "404: No special offers found." : Success,
                    Count = list.Length,
                    ListOffers = list,
                    ListSubscriptions = store.SubscriptionsOf(member.UserName).Select(s => s.OfferID).ToArray()
                };
            }
        }

        // Subscribes the member to the offer. An activated member holds MaxFreeOffers subscriptions on credit;
        // otherwise (not activated, or every credit used) the offer takes OfferRewardPoints from the member's
        // wallet, which the app must have offered to pay.
        public string SubscribeOffer(string AccessCode, string UserName, int OfferID, int RewardPoints, string Remarks)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                var offer = store.Offers.FirstOrDefault(o => o.OfferID == OfferID);
                if (offer == null) return "404: Offer not found.";
                var subscriptions = store.SubscriptionsOf(member.UserName).ToList();
                if (subscriptions.Any(s => s.OfferID == OfferID)) return "409: You are already subscribed to this offer.";

                int points = 0;
                if (!member.UniMatrixActivated || subscriptions.Count >= MaxFreeOffers)
                {
                    if (RewardPoints < OfferRewardPoints) return "402: This offer takes " + OfferRewardPoints + " Reward Points.";
                    if (store.BalanceOf(member.UserName, Store.WalletMerchantID).RewardPoints < OfferRewardPoints) return "402: You do not have enough Reward Points.";

                    points = OfferRewardPoints;
                    store.Post(new Transaction
                    {
                        UserName = member.UserName,
                        TransactionType = Store.RewardPointsTransaction,
                        MerchantID = Store.WalletMerchantID,
                        Currency = member.Currency,
                        RewardPoints = -points,
                        Description = Remarks,
                        MemberName = store.FindMerchant(Store.WalletMerchantID)?.MerchantName ?? ""
                    });
                }

                store.OfferSubscriptions.Add(new OfferSubscription
                {
                    UserName = member.UserName,
                    OfferID = OfferID,
                    RewardPoints = points,
                    Remarks = Remarks,
                    DateSubscribed = DateTime.Now
                });
                return "000: You are now subscribed to this offer.";
            }
        }

        // The links of a type (0 = all) after LastLinkID
        public ExternalLinks GetExternalLinks(string AccessCode, short LinkType, int LastLinkID, int MaxCount)
        {
            if (Denied(AccessCode)) return new ExternalLinks { ReturnMessage = InvalidAccessCode };
            lock (store)
            {
                var list = store.Links
                    .Where(l => (LinkType == 0 || l.LinkType == LinkType) && l.LinkID > LastLinkID)
                    .OrderBy(l => l.LinkID)
                    .Take(MaxCount)
                    .ToArray();
                return new ExternalLinks { ReturnMessage = list.Length == 0 ? "404: No links found." : Success, LinksExternal = list };
            }
        }
    }
}
