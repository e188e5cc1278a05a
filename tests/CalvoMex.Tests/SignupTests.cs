using System;
using System.Linq;
using System.Text.RegularExpressions;
using CalvoMex;
using TapServer;
using Xunit;
using Xamarin.InAppBilling;

namespace CalvoMex.Tests
{
    // Sign-up: activation options, card activation, card-less basic and paid sign-up, subscription payment, welcome.
    [Collection("device")]
    public class SignupTests
    {
        // A new phone, invited by inviter (none: "") on the referral screen, on the activation options
        static Phone OnOptions(string inviter)
        {
            var phone = new Phone();
            phone.Start();
            phone.Do("type txtReferralCode " + inviter);
            phone.Do("tap btnReferralProceed");
            Assert.Contains("actActivateOptions", phone.Do("tap AlmostRegistered"));
            return phone;
        }

        // Fills the account form of the card-less sign-up and proceeds
        static string FillCardless(Phone phone, string user, string email)
        {
            phone.Do("type txtUserName " + user);
            phone.Do("type txtUserPass Rosa123");
            phone.Do("type txtFirstName rosa");
            phone.Do("type txtLastName diaz");
            phone.Do("tap rbGenderFemale");
            phone.Do("type txtMemberEmail " + email);
            phone.Do("type txtCountry us");
            phone.Do("type txtMemberCity austin");
            return phone.Do("tap btnProceed");
        }

        // The code the service e-mailed last to the address
        static string MailedCode(Store store, string email)
        {
            lock (store) return Regex.Match(store.SentEmails.Last(e => e.To == email).Body, @"\d{6}").Value;
        }

        [Fact]
        public void OptionsOpenEachWayToJoinAndTheHelpTopic()
        {
            Server.Fresh();
            using (var phone = OnOptions(""))
            {
                Assert.Contains("Card Activation", phone.Do("tap btnPaid"));
                phone.Do("up");
                Assert.Contains("Activation Form", phone.Do("tap btnCardless"));
                phone.Do("up");
                Assert.Contains("Activation Form", phone.Do("tap btnBasic"));
                phone.Do("up");
                Assert.True(phone.WaitFor<actActivateOptions>());
                Assert.Contains("labelDetailsTitle TextView \"How do I activate my card?\"", phone.Do("tap txtLearnMore"));
            }
        }

        [Fact]
        public void CardActivationCreatesTheMemberUsesUpTheCardAndTheMemberLogsIn()
        {
            var store = Server.Fresh();
            using (var phone = OnOptions("maria"))
            {
                phone.Do("tap btnPaid");
                phone.Do("tap imgScanQR");
                phone.Do("scan 520-10000011");
                phone.Do("type txtSecurityCode 5511");
                var screen = phone.Do("tap btnValidate");
                Assert.Contains("txtSponsorUserName EditText [maria] (disabled)", screen);
                phone.Do("type txtUserName Pepe");
                phone.Do("type txtPassword Pepe123");
                phone.Do("type txtFirstName pepe");
                phone.Do("type txtLastName ramos");
                phone.Do("type txtEmail pepe@example.com");
                phone.Do("type txtCountry mx");
                phone.Do("type txtCityOfBirth leon");
                Assert.Contains("lblSponsorName TextView \"Maria Lopez\"", phone.Do("tap btnProceed"));
                phone.Do("type txtPhotoVerification " + MailedCode(store, "pepe@example.com"));
                Assert.Contains("lltEmailVerification", phone.Do("tap btnConfirm"));
                lock (store)
                {
                    var member = store.FindMember("pepe");
                    Assert.Equal("maria", member.Sponsor);
                    Assert.Equal("52010000011", member.CardNumber);
                    Assert.Equal("pepe", store.FindPrepaidCard("52010000011").UsedBy);
                }
                Assert.Contains("txtWelcomeName TextView \"PEPE RAMOS\"", phone.Do("tap btnLogin"));
                Assert.Contains("txtUsername EditText [pepe]", phone.Do("tap btnWelcomeHome"));
                phone.Do("type txtPassword Pepe123");
                phone.Do("tap btnLogin");
                Assert.True(phone.WaitFor<actMain>());
                Assert.Contains("cardNumber TextView \"CARD No. 520-10000011\"", phone.Device.Screen());
            }
        }

        [Fact]
        public void UnknownUsedAndExpiredCardsEachGetTheirMessage()
        {
            Server.Fresh();
            using (var phone = new Phone())
            {
                phone.Start();
                phone.Do("tap btnReferralProceed");
                Assert.Contains("Card Activation", phone.Do("menu generatecards"));
                phone.Do("type txtCardNumber 52010000011");
                phone.Do("type txtSecurityCode 9999");
                Assert.Contains("Invalid Card Number or Security Code!", phone.Do("tap btnValidate"));
                phone.Do("type txtCardNumber 520-1000-0002");
                phone.Do("type txtSecurityCode 2222");
                Assert.Contains("This Card has been used already by someone else!", phone.Do("tap btnValidate"));
                phone.Do("type txtCardNumber 52010000012");
                phone.Do("type txtSecurityCode 5512");
                var screen = phone.Do("tap btnValidate");
                Assert.Contains("This Card has expired!", screen);
                Assert.Contains("lltCardNumber", screen);
                Server.Stop();
                Assert.Contains("lblCardError TextView \"Connection error. Please try again.\"", phone.Do("tap btnValidate"));
            }
        }

        [Fact]
        public void CardActivationShowsAConnectionErrorOnTheStepThatFailed()
        {
            Server.Fresh();
            using (var phone = OnOptions("maria"))
            {
                phone.Do("tap btnPaid");
                phone.Do("type txtCardNumber 52010000011");
                phone.Do("type txtSecurityCode 5511");
                phone.Do("tap btnValidate");
                phone.Do("type txtUserName pepe");
                phone.Do("type txtPassword Pepe123");
                phone.Do("type txtLastName ramos");
                phone.Do("type txtEmail pepe@example.com");
                phone.Do("type txtCityOfBirth leon");
                phone.Do("tap btnProceed");
                Server.Stop();
                Assert.Contains("lblVerifyCode TextView \"Connection error. Please try again.\"", phone.Do("tap btnSkip"));
                phone.Do("tap btnBack");
                Assert.Contains("lblVerifyAccount TextView \"Connection error. Please try again.\"", phone.Do("tap btnProceed"));
            }
        }

        [Fact]
        public void DetailsCheckTheUserNameCountryInviterEmailAndCode()
        {
            var store = Server.Fresh();
            using (var phone = OnOptions(""))
            {
                phone.Do("tap btnBasic");
                Assert.Contains("has been used by someone else", FillCardless(phone, "juan", "rosa@example.com"));
                phone.Do("type txtUserName rosa");
                phone.Do("type txtCountry zz");
                Assert.Contains("Invalid Country Code.", phone.Do("tap btnProceed"));
                phone.Do("type txtCountry us");
                phone.Do("type txtSponsorUserName nobody");
                Assert.Contains("The Inviter User Name you entered does not exist.", phone.Do("tap btnProceed"));
                phone.Do("type txtSponsorUserName juan");
                phone.Do("type txtMemberEmail maria@example.com");
                Assert.Contains("Your E-mail has already been used by someone else.", phone.Do("tap btnProceed"));
                phone.Do("type txtMemberEmail rosa@example.com");
                Assert.Contains("sponsor TextView \"Juan Perez\"", phone.Do("tap btnProceed"));
                phone.Do("type txtEmailVerificationCode 1");
                Assert.Contains("Invalid Verification Code!", phone.Do("tap btnConfirm"));
                lock (store) Assert.Null(store.FindMember("rosa"));
            }
        }

        [Fact]
        public void CardlessBasicSignUpOpensLoginAndTheMemberLogsIn()
        {
            var store = Server.Fresh();
            using (var phone = OnOptions(""))
            {
                phone.Do("tap btnBasic");
                Assert.Contains("sponsor TextView \"CalvoMex Team\"", FillCardless(phone, "Rosa", "rosa@example.com"));
                phone.Do("type txtEmailVerificationCode " + MailedCode(store, "rosa@example.com"));
                Assert.Contains("frmThree", phone.Do("tap btnConfirm"));
                lock (store)
                {
                    var member = store.FindMember("rosa");
                    Assert.Equal(("calvomex", "F", "USD", false), (member.Sponsor, member.Gender, member.Currency, member.UniMatrixActivated));
                }
                Assert.Contains("txtUsername EditText [rosa]", phone.Do("tap btnLogin"));
                phone.Do("type txtPassword Rosa123");
                phone.Do("tap btnLogin");
                Assert.True(phone.WaitFor<actMain>());
                Assert.Contains("member_name TextView \"ROSA DIAZ\"", phone.Device.Screen());
            }
        }

        [Fact]
        public void CardlessPaidSignUpGoesToPaymentWhichTheStoreRefuses()
        {
            var store = Server.Fresh();
            using (var phone = OnOptions("juan"))
            {
                phone.Do("tap btnCardless");
                FillCardless(phone, "rosa", "rosa@example.com");
                phone.Do("tap btnSkip");
                Assert.True(phone.WaitFor<actActivatePayment>());
                Assert.Contains("row 0 (selected): calvomex.subscription", phone.Device.Screen());
                Assert.Contains("lblErrorMessage TextView \"Error purchasing item calvomex.subscription\"", phone.Do("tap purchaseButton"));
                Assert.True(phone.WaitFor<actActivatePayment>());
                lock (store)
                {
                    Assert.Equal("juan", store.FindMember("rosa").Sponsor);
                    Assert.False(store.FindMember("rosa").UniMatrixActivated);
                    Assert.Empty(store.Subscriptions);
                }
            }
        }

        [Fact]
        public void PaidStoreSubscribesTheNewMemberAndOpensWelcome()
        {
            var store = Server.Fresh();
            using (var phone = OnOptions("juan"))
            {
                phone.Do("tap btnCardless");
                FillCardless(phone, "rosa", "rosa@example.com");
                phone.Do("tap btnSkip");
                Assert.True(phone.WaitFor<actActivatePayment>());
                InAppBillingServiceConnection.StoreAnswersPaid = true;
                try { phone.Do("tap purchaseButton"); }
                finally { InAppBillingServiceConnection.StoreAnswersPaid = false; }
                Assert.True(phone.WaitFor<actWelcome>());
                Assert.Contains("txtWelcomeName TextView \"ROSA DIAZ\"", phone.Device.Screen());
                lock (store)
                {
                    Assert.True(store.FindMember("rosa").UniMatrixActivated);
                    Assert.Equal(DateTime.Today.AddYears(1), store.Subscriptions.Single(s => s.UserName == "rosa").DateExpiry.Date);
                }
                Assert.Contains("txtUsername EditText [rosa]", phone.Do("tap btnWelcomeHome"));
            }
        }

        [Fact]
        public void MainOpensPaymentForAnInactiveMember()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("tap btnUserReferrals");
                Assert.True(phone.WaitFor<actActivatePayment>());
            }
        }
    }
}
