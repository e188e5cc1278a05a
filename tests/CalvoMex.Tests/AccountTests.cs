using System;
using System.Linq;
using Android.Widget;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // Account, help and sharing: forgotten and changed passwords, about, QR code, help, contact, share, shop.
    [Collection("device")]
    public class AccountTests
    {
        [Fact]
        public void ForgotPasswordAsksTheQuestionAndMailsThePassword()
        {
            var store = Server.Fresh();
            using (var phone = new Phone())
            {
                phone.Start();
                phone.Do("tap btnReferralProceed");
                phone.Do("type txtUsername juan");
                Assert.Contains("txtLoginUserName EditText [juan]", phone.Do("tap txtForgotPassword"));
                phone.Do("type txtLoginUserName nobody");
                Assert.Contains("txtLoginError TextView \"Member not found.\"", phone.Do("tap btnNext"));
                phone.Do("type txtLoginUserName juan");
                Assert.Contains("txtForgotSecurityQuestion TextView \"What was the name of your first pet?\"", phone.Do("tap btnNext"));
                phone.Do("type txtForgotSecurityAnswer cat");
                Assert.Contains("txtForgotError TextView \"Wrong Answer!\"", phone.Do("tap btnProceed"));
                phone.Do("type txtForgotSecurityAnswer firulais");
                Assert.Contains("txtForgotResult TextView \"j***@example.com\"", phone.Do("tap btnProceed"));
                lock (store) Assert.Contains(store.SentEmails, e => e.To == "juan@example.com" && e.Body.Contains("Juan123"));
                phone.Do("back");
                phone.Do("tap txtForgotPassword");
                Server.Stop();
                Assert.Contains("txtLoginError TextView \"Connection error. Please try again.\"", phone.Do("tap btnNext"));
            }
        }

        [Fact]
        public void ChangePasswordChecksTheFormAndStoresTheNewPassword()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                Assert.Contains("txtPassSecurityQuestion TextView \"What was the name of your first pet?\"", phone.Do("menu menuChangePassword"));
                phone.Do("type txtPassOldPassword Juan123");
                phone.Do("type txtPassNewPassword Juan123");
                Assert.Contains("can not be the same as the existing one!", phone.Do("tap btnPassSubmit"));
                phone.Do("type txtPassNewPassword New456");
                phone.Do("type txtPassConfirmPassword New457");
                Assert.Contains("do not match!", phone.Do("tap btnPassSubmit"));
                phone.Do("type txtPassConfirmPassword New456");
                phone.Do("type txtPassSecurityAnswer cat");
                Assert.Contains("Security Question is incorrect!", phone.Do("tap btnPassSubmit"));
                phone.Do("type txtPassSecurityAnswer Firulais");
                Assert.Contains("dialog: Your password has been changed!", phone.Do("tap btnPassSubmit"));
                Assert.Contains("actMain", phone.Do("button OK"));
                phone.Do("menu menuLogout");
                phone.Do("button Yes");
                phone.Do("type txtUsername juan");
                phone.Do("type txtPassword New456");
                phone.Do("tap btnLogin");
                Assert.True(phone.WaitFor<actMain>());
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndChecksForAnUpdate()
        {
            var store = Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                Assert.Contains("lblAppVersion TextView \"ZENRIVIO CalvoMex Version 1.0\"", phone.Do("menu menuAbout"));
                Assert.Contains("toast: No update available.", phone.Do("tap btnCheckUpdate"));
                lock (store) store.AppVersion = "1.5";
                Assert.Contains("dialog: ZENRIVIO version 1.5 is now available.", phone.Do("tap btnCheckUpdate"));
                phone.Do("button Remind Me Later");
                lock (store) store.AppVersion = "1.0.1";
                Assert.Contains("dialog: ZENRIVIO version 1.0.1 is now available.", phone.Do("tap btnCheckUpdate"));
            }
        }

        [Fact]
        public void QRCodeShowsTheCardOrThePlaceholderBeforeLogin()
        {
            Server.Fresh();
            using (var phone = new Phone())
            {
                phone.Start();
                phone.Do("tap btnReferralProceed");
                var screen = phone.Do("menu search");
                Assert.Contains("imgQRCode ImageView \"placeholder\"", screen);
                Assert.Contains("You haven't logged in to this app.", screen);
            }
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                var screen = phone.Do("menu menuMyQR");
                Assert.Contains("imgQRCode ImageView \"bitmap 500x500\"", screen);
                Assert.Contains("txtCardNumber TextView \"52010000002\"", screen);
                var qr = phone.Device.Run(() => ((ImageView)phone.Device.View("imgQRCode")).Bitmap);
                var drawn = new ZXing.RGBLuminanceSource(qr.Pixels, qr.Width, qr.Height, ZXing.RGBLuminanceSource.BitmapFormat.RGBA32);
                Assert.Equal("52010000002", new ZXing.BarcodeReaderGeneric().Decode(drawn).Text);
                Assert.Contains("txtQRMemberName TextView \"Juan Perez\"", screen);
            }
        }

        [Fact]
        public void HelpBrowsesCategoriesTopicsAndDeepLinks()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                var screen = phone.Do("menu menuHelpTopics");
                Assert.Contains("Wallet and Payments", screen);
                Assert.Contains("Still got questions? E-mail us.", screen);
                Assert.Contains("How do I activate my card?", phone.Do("pick listViewHelpItems 0"));
                Assert.Contains("labelDetailsInfo TextView \"The merchant enters your card number and the points.\"", phone.Do("pick listViewHelpItems 1"));
                Assert.DoesNotContain("PanelHelpDetails", phone.Do("tap btnCloseDetails"));
                Assert.Contains("Sharing and Referrals", phone.Do("tap labelBackToMainTopics"));
                Assert.Contains("actContactForm", phone.Do("pick listViewHelpItems 2"));
            }
        }

        [Fact]
        public void ContactFormSendsTheMessageAndOpensOutsideApps()
        {
            var store = Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("menu menuContactUs");
                Assert.Contains("toast: Please enter your message.", phone.Do("tap btnContactSubmit"));
                phone.Do("type txtSubjectValue Card");
                phone.Do("type txtMessageValue Where is my card?");
                Assert.Contains("dialog: Your message has been sent.", phone.Do("tap btnContactSubmit"));
                lock (store) Assert.Contains(store.SentEmails, e => e.FromEmail == "juan@example.com" && e.FromName == "Juan Perez" && e.Subject == "Card" && e.Body == "Where is my card?");
                phone.Do("button OK");
                Assert.Contains("intent: android.intent.action.SENDTO smsto:+15555550100", phone.Do("tap btnSMS"));
                Assert.Contains("intent: android.intent.action.CALL tel:+15555550100", phone.Do("tap btnContactCall"));
                Assert.Contains("http://www.vendor.example/app", phone.Do("tap btnContactWebsite"));
                Assert.Contains("http://facebook.com/example.page", phone.Do("tap btnContactFacebook"));
                phone.Do("back");
                phone.Do("menu menuLogout");
                phone.Do("button Yes");
                phone.Do("menu contactus");
                phone.Do("type txtMessageValue Where is my card?");
                Assert.Contains("for android.intent.action.SENDTO mailto:support@example.com", phone.Do("tap btnContactSubmit"));
            }
        }

        [Fact]
        public void ShareAppLinkCopiesSharesTweetsAndHelps()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                Assert.Contains("txtAppLink TextView \"referral.example/ma.aspx?code=100002\"", phone.Do("tap btnShareAppLink"));
                Assert.Contains("toast: Link copied to clipboard.", phone.Do("tap btnCopyLink"));
                Assert.Equal("https://referral.example/ma.aspx?code=100002", phone.Device.Clipboard.PrimaryClip.Text);
                phone.Do("tap btnShare");
                Assert.Contains("intent: android.intent.action.SENDTO smsto:", phone.Do("tap btnSms"));
                phone.Do("tap btnShare");
                Assert.Contains("mailto:", phone.Do("tap btnEmail"));
                phone.Do("tap btnShare");
                Assert.Contains("android.intent.action.SEND type=text/plain", phone.Do("tap btnShare"));
                phone.Do("tap btnShare");
                Assert.Contains("webView WebView \"https://twitter.com/intent/tweet?text=", phone.Do("tap btnTwitter"));
                phone.Do("back");
                Assert.Contains("labelDetailsTitle TextView \"How does my referral link work?\"", phone.Do("tap btnHelp"));
                Assert.Contains("actShareAppLink", phone.Do("tap btnCloseDetails"));
            }
        }

        [Fact]
        public void ShopLoadsThePageAndBackWalksItsHistory()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                Assert.Contains("web_view WebView \"https://referral.example/_mShop.html\"", phone.Do("menu menuShop"));
                phone.Do("type web_view https://referral.example/item1.html");
                Assert.Contains("web_view WebView \"https://referral.example/_mShop.html\"", phone.Do("back"));
                Assert.Contains("actMain", phone.Do("back"));
            }
        }

        [Fact]
        public void LoginMenuOpensItsScreens()
        {
            Server.Fresh();
            using (var phone = new Phone())
            {
                phone.Start();
                phone.Do("tap btnReferralProceed");
                foreach (var (item, screen) in new[] { ("search", "actQRCodeGenerator"), ("help", "actHelpTopics"), ("contactus", "actContactForm"), ("upgrade", "actShop"), ("about", "actAbout") })
                {
                    Assert.Contains("== " + screen, phone.Do("menu " + item));
                    Assert.Contains("actLogin", phone.Do("back"));
                }
            }
        }
    }
}
