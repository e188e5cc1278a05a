using System;
using System.Linq;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // Merchant mode: becoming a merchant, the dashboard, crediting, debiting, history and customers.
    [Collection("device")]
    public class MerchantTests
    {
        // Logged in, past the daily reward dialog, on the screen the tools popup's Merchant Mode opens
        static Phone MerchantMode(string user, string password)
        {
            var phone = Phone.OnMain(user, password);
            phone.Do("tap btnUserTools");
            phone.Do("tap imgMM");
            return phone;
        }

        // A credit from maria's Cafe Maria (merchant 2) to juan's card, made on the server now
        static void CafeMariaRewardsJuan(Store store, int points, decimal cash, string remarks)
        {
            Assert.StartsWith("000", new TapService(store).CreditMerchantPoints(store.AccessCode, 2, 2, points, cash, "MXN", "52010000002", "", remarks));
        }

        [Fact]
        public void BecomeAMerchantStartsASevenDayTrialAndOpensTheDashboard()
        {
            var store = Server.Fresh();
            using (var phone = MerchantMode("juan", "Juan123"))
            {
                Assert.Contains("intent: android.intent.action.VIEW http://www.zenrivio.example/merchants", phone.Do("tap btnMerchants"));
                Assert.Contains("dialog: Activate your Merchant Trial Account now?", phone.Do("tap btnApply"));
                Assert.Contains("dialog: Your Trial Account is ready! Please check your e-mail.", phone.Do("button Proceed"));
                var screen = phone.Do("button OK");
                Assert.Contains("== actMerchantDashboard: Merchant Dashboard (Trial) ==", screen);
                Assert.Contains("txtMerchantName TextView \"Juan Perez - JUA004\"", screen);
                Assert.Equal("4", coreLibrary.GetPreference("MerchantID"));
                lock (store)
                {
                    var merchant = store.FindMerchant(4);
                    Assert.Equal(4, store.FindMember("juan").MerchantID);
                    Assert.True(merchant.TrialAccount);
                    Assert.Equal(DateTime.Today.AddDays(7), merchant.DateExpiry.Date);
                    Assert.Contains(store.SentEmails, e => e.To == "juan@example.com" && e.Body.Contains("JUA004"));
                }
            }
        }

        [Fact]
        public void DashboardShowsTheMerchantItsLimitsAndRecentRewards()
        {
            var store = Server.Fresh();
            CafeMariaRewardsJuan(store, 15, 2.5m, "Coffee");
            using (var phone = MerchantMode("maria", "Maria123"))
            {
                var screen = phone.Device.Screen();
                Assert.Contains("== actMerchantDashboard: Merchant Dashboard ==", screen);
                Assert.Contains("txtMerchantName TextView \"Cafe Maria - CAF002\"", screen);
                Assert.Contains("lblRewardPoints TextView \"500 Points\"", screen);
                Assert.Contains("lblMerchantCash TextView \"MXN 1,000.00 Cash Rebates\"", screen);
                Assert.Contains("imgCustomer1TAP | POINTS OR CASH AWARDING | MXN 2.50  |  15 Reward Points | Juan Perez", screen);
                Assert.Contains("== actMain", phone.Do("menu menuMainMenu"));
            }
        }

        [Fact]
        public void AnInactiveMerchantIsSentToApply()
        {
            var store = Server.Fresh();
            lock (store) store.FindMerchant(2).Active = false;
            using (var phone = MerchantMode("maria", "Maria123"))
            {
                Assert.Contains("== actMerchantApply: Become a Merchant ==", phone.Device.Screen());
                Assert.Contains("intent: android.intent.action.VIEW http://www.paywallet.example/merchants", phone.Do("tap btnMerchants"));
                Assert.Contains("== actMain", phone.Do("back"));
            }
        }

        [Fact]
        public void CreditRefusesBadAmountsAndRewardsTheScannedCard()
        {
            var store = Server.Fresh();
            using (var phone = MerchantMode("maria", "Maria123"))
            {
                phone.Do("tap btnCredit");
                phone.Do("tap btnScancard");
                Assert.Contains("txtCardNumber EditText [52010000002]", phone.Do("scan 52010000002"));
                Assert.Contains("You did not enter any amount to credit.", phone.Do("tap btnPlayRedeem"));
                phone.Do("type txtRewardPoints -1");
                Assert.Contains("You entered an invalid amount.", phone.Do("tap btnPlayRedeem"));
                phone.Do("type txtRewardPoints 501");
                Assert.Contains("You don't have enough Reward Points.", phone.Do("tap btnPlayRedeem"));
                phone.Do("type txtRewardPoints 25");
                phone.Do("type txtCashCurrency 10");
                phone.Do("tap btnPlayRedeem");
                Assert.Contains("dialog: You just rewarded Juan Perez with 25 points and MXN 10.00 cash rebates.", phone.Do("button Proceed"));
                Assert.Contains("== actMerchantDashboard", phone.Do("button OK"));
                lock (store)
                {
                    var balance = store.FindBalance("juan", 2);
                    Assert.Equal(65, balance.RewardPoints);
                    Assert.Equal(15m, balance.CashRebates);
                }
            }
        }

        [Fact]
        public void DebitVerifiesTheCardChecksTheCodeAndDeducts()
        {
            var store = Server.Fresh();
            using (var phone = MerchantMode("maria", "Maria123"))
            {
                phone.Do("tap btnDebit");
                phone.Do("type txtMoneyCardNumber 52010000002");
                var screen = phone.Do("tap btnRewardsVerifyCard");
                Assert.Contains("labelCardBalances TextView \"Card Balances of: Juan Perez\"", screen);
                Assert.Contains("txtMoneyREDPoints TextView \"40 Points\"", screen);
                Assert.Contains("txtMoneyCashRebate TextView \"MXN 5.00 Cash Rebates\"", screen);
                phone.Do("type txtRewardsCode 1111");
                phone.Do("type txtREDPoints 41");
                Assert.Contains("more than the remaining Reward Points.", phone.Do("tap btnRewardsDebit"));
                phone.Do("type txtREDPoints 30");
                phone.Do("type txtCashRebates 2");
                phone.Do("tap btnRewardsDebit");
                Assert.Contains("dialog: Invalid security code.", phone.Do("button Proceed"));
                phone.Do("button Close");
                lock (store) Assert.Equal(40, store.FindBalance("juan", 2).RewardPoints);
                phone.Do("type txtRewardsCode 2222");
                phone.Do("tap btnRewardsDebit");
                Assert.Contains("dialog: The amounts were successfully deducted.", phone.Do("button Proceed"));
                Assert.Contains("== actMerchantDashboard", phone.Do("button OK"));
                lock (store)
                {
                    var balance = store.FindBalance("juan", 2);
                    Assert.Equal(10, balance.RewardPoints);
                    Assert.Equal(3m, balance.CashRebates);
                }
            }
        }

        [Fact]
        public void HistoryListsTheRangeRefusesAStartAfterTheEndAndShowsDetails()
        {
            Server.Fresh();
            using (var phone = MerchantMode("maria", "Maria123"))
            {
                Assert.Contains("txtTitle TextView \"You have no recent transaction.\"", phone.Do("tap btnHistory"));
                phone.Do("tap imgStartPicker");
                phone.Do("date 2017-01-01");
                phone.Do("tap imgEndPicker");
                phone.Do("date 2016-12-31");
                Assert.Contains("toast: End Date can not be earlier than Start Date.", phone.Do("tap imgDateSearch"));
                phone.Do("tap imgEndPicker");
                phone.Do("date 2017-01-31");
                Assert.Contains("row 0: JAN | 25 | WED | status_plus | POINTS OR CASH AWARDING | MXN 5.00  |  40 Reward Points | Juan Perez", phone.Do("tap imgDateSearch"));
                var screen = phone.Do("pick appList 0");
                Assert.Contains("txtMerchantHistoryCardNumber TextView \"52010000002\"", screen);
                Assert.Contains("txtMerchantHistoryDateTime TextView \"January 25, 2017\"", screen);
                Assert.Contains("txtMerchantHistoryTransactionNumber TextView \"2\"", screen);
                Assert.Contains("txtMerchantHistoryRemarks TextView \"Coffee and cake\"", screen);
                Assert.DoesNotContain("pnlMerchantHistoryDetails", phone.Do("tap btnClose"));
            }
        }

        [Fact]
        public void CustomersShowBalancesRecentRewardsAndTheirContacts()
        {
            var store = Server.Fresh();
            CafeMariaRewardsJuan(store, 15, 2.5m, "Coffee");
            using (var phone = MerchantMode("maria", "Maria123"))
            {
                var screen = phone.Do("tap btnCustomerMgmt");
                Assert.Contains("row 0: mdpi_male | Juan Perez | 52010000002", screen);
                Assert.Contains("row 1: mdpi_male | Pedro Ruiz", screen);
                screen = phone.Do("pick customers_listview 0");
                Assert.Contains("customer_merchant TextView \"55 Points\"", screen);
                Assert.Contains("customer_desc TextView \"MXN 7.50 CASH\"", screen);
                Assert.Contains("mdpi_trans_credit | REWARDS CREDIT | Cash: MXN 2.50 | Reward Points: 15", screen);
                Assert.DoesNotContain("Reward Points: 40", screen);
                Assert.Contains("intent: android.intent.action.SENDTO smsto:+52 55 1000 0002", phone.Do("tap customer_phonenumber"));
                Assert.Contains("intent: chooser \"Choose E-mail Client\" for android.intent.action.SENDTO mailto:juan@example.com", phone.Do("tap customer_email"));
                Assert.DoesNotContain("customer_info_layout", phone.Do("back"));
                screen = phone.Do("pick customers_listview 1");
                Assert.Contains("trans_caption_label TextView \"Customer is not a ZENRIVIO Affiliate.\"", screen);
                Assert.Contains("customer_merchant TextView \"0 Points\"", screen);
                phone.Do("back");
                Server.Stop();
                screen = phone.Do("pick customers_listview 0");
                Assert.Contains("customer_desc TextView \"Unable to get balances. Try again.\"", screen);
                Assert.Contains("trans_caption_label TextView \"Connection error. Please try again.\"", screen);
                phone.Do("back");
                phone.Do("back");
                Assert.Contains("status_caption_label TextView \"Connection error. Please try again.\"", phone.Do("tap btnCustomerMgmt"));
            }
        }
    }
}
