using System;
using System.Linq;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // The way in: splash, no internet, referral, login and the main screen.
    [Collection("device")]
    public class StartTests
    {
        [Fact]
        public void WithoutTheServiceTheSplashOpensNoInternetAndRetryGoesOn()
        {
            Server.Stop();
            using (var phone = new Phone())
            {
                Assert.Contains("actNoInternet", phone.Start());
                Server.Ensure();
                phone.Do("tap btnRetry");
                Assert.True(phone.WaitFor<actReferralCode>());
            }
        }

        [Fact]
        public void TheInviterIsAskedAtEachStartUntilTheFirstLogin()
        {
            Server.Fresh();
            string dataDir;
            using (var phone = new Phone())
            {
                Assert.Contains("actReferralCode", phone.Start());
                phone.Do("type txtReferralCode maria");
                Assert.Contains("actLogin", phone.Do("tap btnReferralProceed"));
                dataDir = phone.DataDir;
            }
            using (var again = new Phone(dataDir))
                Assert.Contains("txtReferralCode EditText [maria]", again.Start());
        }

        [Fact]
        public void InstallReferrerBroadcastKeepsTheInviter()
        {
            using (var phone = new Phone())
            {
                phone.Do("broadcast com.android.vending.INSTALL_REFERRER referrer=juan");
                Assert.Equal("juan", coreLibrary.GetPreference("referrerUsername"));
            }
        }

        [Fact]
        public void LoginStoresTheTokenRegistersTheDeviceAndOpensMain()
        {
            var store = Server.Fresh();
            using (var phone = new Phone())
            {
                phone.LogIn("juan", "Juan123");
                Assert.Equal("juan", coreLibrary.GetPreference("UserName"));
                lock (store) Assert.Equal("juan", store.Tokens[coreLibrary.GetPreference("Token")]);
                Assert.True(phone.Device.WaitFor(() => { lock (store) return store.DeviceTokens.ContainsKey("juan"); }));
                using (var again = new Phone(phone.DataDir))
                {
                    again.Start();
                    Assert.True(again.WaitFor<actMain>());
                    Assert.Contains("Juan Perez", again.Device.Screen());
                }
            }
        }

        [Fact]
        public void WrongCredentialsShowTheServersMessage()
        {
            Server.Fresh();
            using (var phone = new Phone())
            {
                phone.Start();
                phone.Do("tap btnReferralProceed");
                phone.Do("type txtUsername juan");
                phone.Do("type txtPassword nope");
                var screen = phone.Do("tap btnLogin");
                Assert.Contains("toast: Invalid user name or password.", screen);
                Assert.Contains("actLogin", screen);
            }
        }

        [Fact]
        public void MainShowsTheMemberAndCreditsTheDailyRewardOnce()
        {
            var store = Server.Fresh();
            using (var phone = new Phone())
            {
                var screen = phone.LogIn("juan", "Juan123");
                Assert.Contains("member_name TextView \"Juan Perez\"", screen);
                Assert.Contains("walletBalance TextView \"MXN 75.50\"", screen);
                Assert.Contains("cardNumber TextView \"CARD No. 520-10000002\"", screen);
                Assert.Contains("UImage ImageView \"placeholder_profile_male\"", screen);
                Assert.Contains("dialog: You got 10 points as daily login rewards.", screen);
                lock (store) Assert.Equal(330, store.BalanceOf("juan", Store.WalletMerchantID).RewardPoints);
                phone.Do("button OK");
                using (var again = new Phone(phone.DataDir))
                {
                    again.Start();
                    Assert.True(again.WaitFor<actMain>());
                    screen = again.Device.Screen();
                    Assert.DoesNotContain("daily login rewards", screen);
                    Assert.Contains("330 REWARD POINTS", screen);
                    Assert.Contains("You have 1 transaction today.", screen);
                }
                lock (store) store.Members.Remove(store.FindMember("juan"));
                using (var again = new Phone(phone.DataDir))
                {
                    again.Start();
                    Assert.True(again.WaitFor<actMain>());
                    Assert.Contains("dialog: Are you sure you want to log out?", again.Do("menu menuLogout"));
                }
            }
        }

        [Fact]
        public void MainOffersTheUpdateWhenTheServerHasANewerVersion()
        {
            var store = Server.Fresh();
            lock (store) store.AppVersion = "1.5";
            using (var phone = new Phone())
                Assert.Contains("dialog: ZENRIVIO version 1.5 is now available.", phone.LogIn("juan", "Juan123"));
            lock (store) store.AppVersion = "1.0.1";
            using (var phone = new Phone())
                Assert.Contains("dialog: ZENRIVIO version 1.0.1 is now available.", phone.LogIn("juan", "Juan123"));
        }

        [Fact]
        public void MainPopupsOpenAndCloseLogoutAndBackLeave()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                var screen = phone.Do("menu menuProfile");
                Assert.Contains("-- popup --", screen);
                Assert.Contains("sponsorUsername TextView \"maria\"", screen);
                Assert.DoesNotContain("-- popup --", phone.Do("tap close"));
                phone.Do("tap btnUserTools");
                Assert.Contains("imgMMM", phone.Device.Screen());
                Assert.DoesNotContain("-- popup --", phone.Do("tap close"));
                Assert.Contains("dialog: Are you sure you want to log out?", phone.Do("menu menuLogout"));
                Assert.Contains("actLogin", phone.Do("button Yes"));
                Assert.Equal("", coreLibrary.GetPreference("Token"));
                Assert.Contains("Press Back again to exit.", phone.Do("back"));
                Assert.Contains("(app closed)", phone.Do("back"));
            }
        }
    }
}
