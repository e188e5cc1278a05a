using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // Special offers, external links (money making programs), the profile photo and the photo viewer.
    [Collection("device")]
    public class OfferTests
    {
        static int WalletPoints(Store store, string user)
        {
            lock (store) return store.BalanceOf(user, Store.WalletMerchantID).RewardPoints;
        }

        // A picture of width x height written to a new temp folder
        static string Picture(int width, int height, string name = "picture.png")
        {
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    bitmap.SetPixel(x, y, unchecked((int)0xFF000000) | (x * 255 / width) << 16 | (y * 255 / height) << 8 | 0x80);
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calvomex-pictures-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = System.IO.Path.Combine(folder, name);
            using (var file = File.Create(path)) bitmap.Compress(Bitmap.CompressFormat.Png, 100, file);
            return path;
        }

        [Fact]
        public void SpecialOffersSellAnOfferForRewardPointsToAMemberNotActivated()
        {
            var store = Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("tap btnUserTools");
                var screen = phone.Do("tap imgSO");
                Assert.Contains("row 0: coursespecial | UDEMY E-LEARNING COURSE | Excel for Small Business | MXN 0.00 - Expires on Jun 30, 2017", screen);
                Assert.Contains("row 2: productspecial | OTHER SPECIAL OFFER | Car Wash Discount", screen);
                screen = phone.Do("pick SpecialOffersListView 1");
                Assert.Contains("txtAvailableOfferCount TextView \"Coffee Maker 30% Off\"", screen);
                Assert.Contains("txtOfferPrice TextView \"MXN 900.00\"", screen);
                Assert.Contains("txtPromoPrice TextView \"MXN 630.00\"", screen);
                Assert.Contains("You must activate your ZENRIVIO CalvoMex or use your Reward Points", screen);
                Assert.Contains("btnActivate Button", screen);
                int points = WalletPoints(store, "juan");
                Assert.Contains("dialog: This will consume 50 Reward Points.", phone.Do("tap btnGrabOffer"));
                Assert.Contains("dialog: You are now subscribed to this special offer.", phone.Do("button Proceed"));
                Assert.Contains("intent: android.intent.action.VIEW http://shop.example/coffee-maker", phone.Do("button Continue"));
                Assert.Equal(points - 50, WalletPoints(store, "juan"));
                lock (store) Assert.Contains(store.OfferSubscriptions, s => s.UserName == "juan" && s.OfferID == 2 && s.RewardPoints == 50 && s.Remarks == "Subscription: Coffee Maker 30% Off");
                Assert.Contains("btnGrabOffer Button \"VIEW OFFER\"", phone.Do("pick SpecialOffersListView 1"));
                Assert.Contains("rewardPoints TextView \"" + (points - 50) + " REWARD POINTS\"", phone.Do("back"));
            }
        }

        [Fact]
        public void SpecialOffersGiveAnActivatedMemberAnOfferOnCredit()
        {
            var store = Server.Fresh();
            using (var phone = Phone.OnMain("maria", "Maria123"))
            {
                phone.Do("tap btnUserTools");
                phone.Do("tap imgSO");
                var screen = phone.Do("pick SpecialOffersListView 0");
                Assert.Contains("txtPromoPrice TextView \"FREE\"", screen);
                Assert.Contains("txtOfferNote TextView \"You are already subscribed to this offer.\"", screen);
                Assert.Contains("intent: android.intent.action.VIEW http://courses.example/excel-small-business", phone.Do("tap btnGrabOffer"));
                screen = phone.Do("pick SpecialOffersListView 2");
                Assert.Contains("txtOfferNote TextView \"You have 6 offers left to subscribe for FREE.\"", screen);
                Assert.DoesNotContain("btnActivate", screen);
                int points = WalletPoints(store, "maria");
                Assert.Contains("dialog: This will consume one subscription credit.", phone.Do("tap btnGrabOffer"));
                phone.Do("button Proceed");
                Assert.Contains("intent: android.intent.action.VIEW http://carwash.example/promo", phone.Do("button Continue"));
                Assert.Equal(points, WalletPoints(store, "maria"));
                lock (store) Assert.Contains(store.OfferSubscriptions, s => s.UserName == "maria" && s.OfferID == 3 && s.RewardPoints == 0);
                Assert.Contains("You have 5 offers left to subscribe for FREE.", phone.Do("pick SpecialOffersListView 1"));
            }
        }

        [Fact]
        public void SpecialOffersTakePointsFromAnActivatedMemberWithEveryCreditUsed()
        {
            var store = Server.Fresh();
            lock (store)
                for (int id = 11; id <= 16; id++)
                {
                    store.Offers.Add(new() { OfferID = id, OfferTitle = "Course " + id, Description = "", OfferURL = "http://courses.example/" + id, Currency = "MXN", IconURL = "" });
                    store.OfferSubscriptions.Add(new OfferSubscription { UserName = "maria", OfferID = id });
                }
            using (var phone = Phone.OnMain("maria", "Maria123"))
            {
                phone.Do("tap btnUserTools");
                phone.Do("tap imgSO");
                var screen = phone.Do("pick SpecialOffersListView 1");
                Assert.Contains("You have subscribed to the maximum FREE offers allowed.", screen);
                Assert.Contains("btnGrabOffer Button \"USE REWARD POINTS\"", screen);
                int points = WalletPoints(store, "maria");
                phone.Do("tap btnGrabOffer");
                Assert.Contains("dialog: You are now subscribed to this special offer.", phone.Do("button Proceed"));
                Assert.Equal(points - 50, WalletPoints(store, "maria"));
            }
        }

        [Fact]
        public void SpecialOffersRefuseAMemberWithoutEnoughPoints()
        {
            var store = Server.Fresh();
            using (var phone = Phone.OnMain("ana", "Ana123"))
            {
                lock (store) store.BalanceOf("ana", Store.WalletMerchantID).RewardPoints = 49;
                phone.Do("tap btnUserTools");
                phone.Do("tap imgSO");
                phone.Do("pick SpecialOffersListView 1");
                phone.Do("tap btnGrabOffer");
                Assert.DoesNotContain("dialog:", phone.Do("button Cancel"));
                phone.Do("tap btnGrabOffer");
                var screen = phone.Do("button Proceed");
                Assert.Contains("dialog: You do not have enough Reward Points.", screen);
                Assert.Contains("PanelItemDetails", phone.Do("button Try Again"));
                Assert.Equal(49, WalletPoints(store, "ana"));
                lock (store) Assert.DoesNotContain(store.OfferSubscriptions, s => s.UserName == "ana");
            }
        }

        [Fact]
        public void ExternalLinksListTheProgramsAndOpenOne()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("tap btnUserTools");
                var screen = phone.Do("tap imgLO");
                Assert.Contains("row 0: mdpi_icon_android | ANDROID APPLICATION | Survey Rewards | Answer short surveys. Get paid every week.", screen);
                Assert.Contains("row 1: mdpi_icon_web | iOS APPLICATION | Cashback Shopping", screen);
                Assert.Contains("row 2: mdpi_icon_web | OTHER APP / WEB SITE | Freelance Market", screen);
                screen = phone.Do("pick list_info 0");
                Assert.Contains("link_ID TextView \"Link ID: 1\"", screen);
                Assert.Contains("txt_description TextView \"Answer short surveys.\nGet paid every week.\"", screen);
                Assert.Contains("txt_referrerID TextView \"ZEN100001\"", screen);
                Assert.Contains("intent: android.intent.action.VIEW https://play.example/store/apps/details?id=example.surveys", phone.Do("tap openLink_btn"));
                Assert.Contains("txt_referrerID TextView \"Not Required.\"", phone.Do("pick list_info 1"));
                Assert.DoesNotContain("customer_info_layout", phone.Do("up"));
                Assert.Contains("actMain", phone.Do("up"));
                Server.Stop();
                phone.Do("tap btnUserTools");
                Assert.Contains("caption_label TextView \"No other Money Making Program at this moment.\"", phone.Do("tap imgLO"));
            }
        }

        [Fact]
        public void ExternalLinksSayWhenThereAreNone()
        {
            var store = Server.Fresh();
            lock (store) store.Links.Clear();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("tap btnUserTools");
                Assert.Contains("caption_label TextView \"No other Money Making Program at this moment.\"", phone.Do("tap imgLO"));
            }
        }

        [Fact]
        public void ProfilePhotoUploadsTheChosenPictureAndTheMainScreenShowsIt()
        {
            var store = Server.Fresh();
            string cancelled = Picture(300, 200);
            string chosen = Picture(640, 480);
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("tap editProfilePhoto");
                Assert.Contains("intent: chooser \"Choose Photo\" for android.intent.action.GET_CONTENT", phone.Do("tap btnGalleryPhoto"));
                Assert.Contains("btnGalleryPhoto", phone.Do("back"));
                phone.Do("tap btnGalleryPhoto");
                Assert.Contains("image_capture ImageView \"bitmap 160x160\"", phone.Do("file " + cancelled));
                Assert.Contains("btnGalleryPhoto", phone.Do("tap btnPhotoCancel"));
                Assert.True(File.Exists(cancelled));
                lock (store) Assert.Equal("", store.FindMember("juan").ProfilePhoto);

                phone.Do("back");
                phone.Do("tap editProfilePhoto");
                phone.Do("tap btnCameraPhoto");
                Assert.Contains("image_capture ImageView \"bitmap 160x160\"", phone.Do("file " + cancelled));
                Assert.Contains("btnCameraPhoto", phone.Do("tap btnPhotoCancel"));
                Assert.Contains("intent: android.media.action.IMAGE_CAPTURE", phone.Do("tap btnCameraPhoto"));
                Assert.Contains("image_capture ImageView \"bitmap 160x160\"", phone.Do("file " + chosen));
                phone.Do("tap btnPhotoSave");
                Assert.True(phone.WaitFor<actMain>());
                Assert.True(phone.Device.WaitFor(() => ((ImageView)phone.Device.View("UImage")).Shows == "bitmap 160x160"));
                Assert.True(File.Exists(chosen));

                string photo;
                lock (store) photo = store.FindMember("juan").ProfilePhoto;
                byte[] saved = File.ReadAllBytes(System.IO.Path.Combine(store.PhotoFolder, photo));
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, saved.Take(2).ToArray());
                var bitmap = BitmapFactory.DecodeByteArray(saved, 0, saved.Length);
                Assert.Equal((160, 160), (bitmap.Width, bitmap.Height));
            }
        }

        [Fact]
        public void PhotoViewerShowsTheFileAt400By400WithItsName()
        {
            string big = Picture(1200, 1200, "big.png");
            using (var phone = new Phone())
            {
                // Nothing in the app opens the viewer: started as the app's own code would
                phone.Device.Run(() => Application.Context.StartActivity(new Intent(Application.Context, typeof(_profilePhoto)).PutExtra("path", big)));
                Assert.True(phone.Device.WaitFor(() => phone.Device.Top is _profilePhoto p && ((ImageView)p.ContentView).Bitmap != null));
                var screen = phone.Device.Screen();
                Assert.Contains("== _profilePhoto: big.png ==", screen);
                Assert.Contains("ImageView \"bitmap 400x400\"", screen);
                // Decoded at a sample size of 2 (a ratio of 3 rounds down to a power of 2), then cropped by the view
                Assert.Equal(600, phone.Device.Run(() => ((ImageView)phone.Device.Top.ContentView).Bitmap.Width));
            }
        }
    }
}
