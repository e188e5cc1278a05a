using System;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // The e-wallet: manager, payout account, points conversion, withdrawal and balance transfer.
    [Collection("device")]
    public class WalletTests
    {
        // Logged in, past the daily reward dialog, on the wallet manager (User Tools > Personal Wallet)
        static Phone OnWallet(string user, string password)
        {
            var phone = Phone.OnMain(user, password);
            phone.Do("tap btnUserTools");
            Assert.Contains("== actWalletManager", phone.Do("tap imgPW"));
            return phone;
        }

        static Balance BalanceOf(Store store, string user, int merchantID)
        {
            lock (store) return store.FindBalance(user, merchantID);
        }

        // Transaction History opened from the main screen (User Tools > Transaction History): the last two weeks
        static string History(Phone phone)
        {
            phone.Do("tap btnUserTools");
            return phone.Do("tap imgTH");
        }

        [Fact]
        public void ManagerShowsTheWalletAndMerchantsAndOpensItsScreens()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("juan", "Juan123"))
            {
                var wallet = BalanceOf(store, "juan", Store.WalletMerchantID);
                var screen = phone.Device.Screen();
                Assert.Contains("cardNumber TextView \"Card No. 52010000002\"", screen);
                Assert.Contains("rewardPoints TextView \"" + wallet.RewardPoints.ToString("#,0") + " Reward Points\"", screen);
                Assert.Contains("cashBalance TextView \"MXN 75.50\"", screen);
                Assert.Contains("Cafe Maria | 40 Reward Points | MXN 5.00 Cash Rebates", screen);
                foreach (var (button, activity) in new[] { ("btnWalletConfigure", "actWalletAccount"), ("btnAskMoney", "actWalletRequest"), ("btnConvertPoints", "actWalletConvert"), ("btnNumbers", "actWalletTransfer") })
                {
                    Assert.Contains("== " + activity, phone.Do("tap " + button));
                    for (int i = 0; i < 2 && !(phone.Device.Top is actWalletManager); i++) phone.Do("back");   // a dialog, then the screen
                    Assert.IsType<actWalletManager>(phone.Device.Top);
                }
                Assert.Contains("== actMain", phone.Do("menu action_home"));
                Server.Stop();
                phone.Do("tap btnUserTools");
                Assert.Contains("toast: Connection error. Please try again.", phone.Do("tap imgPW"));
            }
        }

        [Fact]
        public void ManagerWithoutMerchantsSaysSo()
        {
            var store = Server.Fresh();
            using (var phone = Phone.OnMain("ana", "Ana123"))
            {
                lock (store) store.Balances.RemoveAll(b => b.UserName == "ana");
                phone.Do("tap btnUserTools");
                var screen = phone.Do("tap imgPW");
                Assert.Contains("noMerchant TextView \"You have not transacted with any merchant.\"", screen);
                Assert.DoesNotContain("MerchantList", screen);
            }
        }

        [Fact]
        public void PayoutAccountRelabelsChecksAndSavesTheAccount()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("juan", "Juan123"))
            {
                phone.Do("tap btnWalletConfigure");
                var screen = phone.Do("pick accountType 1");
                Assert.Contains("acctNumberHeader TextView \"PAYPAL E-MAIL ADDRESS\"", screen);
                Assert.DoesNotContain("branchName", screen);
                Assert.Contains("acctNameHeader TextView \"RECIPIENT NAME\"", phone.Do("pick accountType 8"));
                Assert.Contains("branchName EditText", phone.Do("pick accountType 0"));
                phone.Do("type acctName");
                Assert.Contains("errorMsg TextView \"ACCOUNT NAME is Required!\"", phone.Do("tap btnWalletSave"));
                phone.Do("type acctName Juan Perez");
                Assert.Contains("errorMsg TextView \"ACCOUNT NUMBER is Required!\"", phone.Do("tap btnWalletSave"));
                phone.Do("type acctNumber 0011-2233");
                Assert.Contains("errorMsg TextView \"BANK AND BRANCH NAME is Required!\"", phone.Do("tap btnWalletSave"));
                phone.Do("type branchName bdo makati");
                Assert.Contains("dialog: Your Payout Account has been updated!", phone.Do("tap btnWalletSave"));
                lock (store)
                {
                    var account = store.PayoutAccountOf("juan");
                    Assert.Equal((1, "JUAN PEREZ", "0011-2233", "BDO MAKATI"), (account.AccountType, account.AccountName, account.AccountNumber, account.BankName));
                }
                Assert.Contains("== actWalletManager", phone.Do("button OK"));
                screen = phone.Do("tap btnWalletConfigure");
                Assert.Contains("acctName EditText [JUAN PEREZ]", screen);
                Assert.Contains("acctNumber EditText [0011-2233]", screen);
                Assert.Contains("branchName EditText [BDO MAKATI]", screen);
            }
        }

        [Fact]
        public void ConvertPointsTurnsFiveThousandPointsIntoCash()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("luis", "Luis123"))
            {
                int points = BalanceOf(store, "luis", Store.WalletMerchantID).RewardPoints;
                var screen = phone.Do("tap btnConvertPoints");
                Assert.Contains("txtWalletRewardPoints TextView \"" + points.ToString("#,0") + "\"", screen);
                Assert.Contains("txtWalletCashRebates TextView \"MXN 10.00\"", screen);
                Assert.Contains("dialog: You will receive MXN 10.00", phone.Do("tap btnWalletConvert"));
                Assert.Contains("dialog: Your e-Wallet has been credited MXN 10.00", phone.Do("button Confirm"));
                var wallet = BalanceOf(store, "luis", Store.WalletMerchantID);
                Assert.Equal((points - 5000, 20.00M), (wallet.RewardPoints, wallet.CashRebates));
                Assert.Contains("walletBalance TextView \"MXN 20.00\"", phone.Do("button OK"));
                Assert.Contains("MXN 10.00  |  -5,000 Points | Converted 5,000 points to MXN 10.00", History(phone));
            }
        }

        [Fact]
        public void ConvertPointsWithTooFewPointsHasNoConvertButton()
        {
            Server.Fresh();
            using (var phone = OnWallet("juan", "Juan123"))
            {
                var screen = phone.Do("tap btnConvertPoints");
                Assert.Contains("txtWalletConvertMsg TextView \"You do not have enough Points to convert.\"", screen);
                Assert.DoesNotContain("btnWalletConvert Button", screen);
                phone.Do("back");
                Server.Stop();
                Assert.Contains("txtWalletConvertMsg TextView \"Connection error. Please try again.\"", phone.Do("tap btnConvertPoints"));
            }
        }

        [Fact]
        public void WithdrawChecksTheFormAndDebitsAPendingWithdrawal()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("maria", "Maria123"))
            {
                var screen = phone.Do("tap btnAskMoney");
                Assert.Contains("labelWalletPayoutAccountType TextView \"PayPal\"", screen);
                Assert.Contains("labelWalletCash TextView \"MXN 250.00\"", screen);
                Assert.Contains("\"Enter a valid amount!\"", phone.Do("tap btnWalletSave"));
                phone.Do("type txtWalletWithdrawAmount 5");
                Assert.Contains("\"The minimum you can withdraw is MXN 10.00\"", phone.Do("tap btnWalletSave"));
                phone.Do("type txtWalletWithdrawAmount 900");
                Assert.Contains("\"You don't have enough balance for the requested amount!\"", phone.Do("tap btnWalletSave"));
                phone.Do("type txtWalletWithdrawAmount 100");
                Assert.Contains("\"Enter a valid Security Code!\"", phone.Do("tap btnWalletSave"));
                phone.Do("type txtWalletWithdrawCode 9999");
                Assert.Contains("dialog: You will receive MXN 95.00", phone.Do("tap btnWalletSave"));
                Assert.Contains("labelWalletWithdrawMessage TextView \"Invalid security code.\"", phone.Do("button Confirm"));
                Assert.Equal(250.00M, BalanceOf(store, "maria", Store.WalletMerchantID).CashRebates);
                phone.Do("type txtWalletWithdrawCode 1111");
                phone.Do("tap btnWalletSave");
                Assert.Contains("dialog: Done! See Transaction History for the status.", phone.Do("button Confirm"));
                Assert.Equal(150.00M, BalanceOf(store, "maria", Store.WalletMerchantID).CashRebates);
                Assert.Contains("== actMain", phone.Do("button OK"));
                Assert.Contains("| icon_withdraw | Withdrawal | MXN -100.00  |  0 Points | Payout of MXN 95.00", History(phone));
                Assert.Contains("TransactionHistory_Status TextView \"Pending\"", phone.Do("pick TransactionHistory_ListView 0"));
            }
        }

        [Fact]
        public void WithdrawWithoutPayoutAccountOffersToAssignOne()
        {
            Server.Fresh();
            using (var phone = OnWallet("juan", "Juan123"))
            {
                Assert.Contains("dialog: You have not assigned a Payout Account.", phone.Do("tap btnAskMoney"));
                Assert.Contains("== actWalletAccount", phone.Do("button Assign Now"));
            }
        }

        [Fact]
        public void WithdrawBelowTheMinimumBalanceClosesTheScreen()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("maria", "Maria123"))
            {
                lock (store) store.BalanceOf("maria", Store.WalletMerchantID).CashRebates = 9.99M;
                Assert.Contains("dialog: The minimum you can withdraw is MXN 10.00", phone.Do("tap btnAskMoney"));
                Assert.Contains("== actWalletManager", phone.Do("button OK"));
            }
        }

        [Fact]
        public void BalanceTransferMovesTheMerchantBalanceToTheRecipient()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("juan", "Juan123"))
            {
                phone.Do("tap btnNumbers");
                Assert.Contains("labelTransferMerchantName TextView \"Cafe Maria\"", phone.Do("pick divWalletTransferList 1"));
                phone.Do("tap btnWalletTransferCashRewards");
                phone.Do("type txtWalletTransferCardNumber 52010000002");
                Assert.Contains("can not be the same as the sender's Card Number!", phone.Do("tap btnWalletTransferSave"));
                phone.Do("type txtWalletTransferCardNumber 52010000003");
                Assert.Contains("\"Enter valid amounts!\"", phone.Do("tap btnWalletTransferSave"));
                phone.Do("type txtWalletTransferPoints 50");
                Assert.Contains("\"You don't have enough Points for the amount entered!\"", phone.Do("tap btnWalletTransferSave"));
                phone.Do("type txtWalletTransferPoints 15");
                phone.Do("type txtWalletTransferCash 2");
                phone.Do("type txtWalletTransferCode 2222");
                phone.Do("tap btnWalletTransferSave");
                Assert.Contains("dialog: Balance transferred to Ana Garcia", phone.Do("button Proceed"));
                var from = BalanceOf(store, "juan", 2);
                var to = BalanceOf(store, "ana", 2);
                Assert.Equal((25, 3.00M, 15, 2.00M), (from.RewardPoints, from.CashRebates, to.RewardPoints, to.CashRebates));
                Assert.Contains("== actMain", phone.Do("button OK"));
                Assert.Contains("| icon_walletdown | Cash Sent | MXN -2.00  |  -15 Points | Balance with Cafe Maria sent to 52010000003", History(phone));
            }
        }

        [Fact]
        public void BalanceTransferIsCheckedByTheServer()
        {
            var store = Server.Fresh();
            using (var phone = OnWallet("juan", "Juan123"))
            {
                phone.Do("tap btnNumbers");
                phone.Do("pick divWalletTransferList 1");
                phone.Do("tap btnWalletTransferCashRewards");
                phone.Do("type txtWalletTransferCardNumber 52010000003");
                phone.Do("type txtWalletTransferPoints 15");
                phone.Do("type txtWalletTransferCode 3333");
                phone.Do("tap btnWalletTransferSave");
                Assert.Contains("labelWalletTransferMessage TextView \"Invalid security code.\"", phone.Do("button Proceed"));
                phone.Do("back");
                Server.Stop();
                Assert.Contains("dialog: Connection error. Please try again.", phone.Do("tap btnNumbers"));
            }
            Assert.Equal((40, 5.00M), (BalanceOf(store, "juan", 2).RewardPoints, BalanceOf(store, "juan", 2).CashRebates));
            lock (store) Assert.DoesNotContain(store.Balances, b => b.UserName == "ana" && b.MerchantID == 2);
        }
    }
}
