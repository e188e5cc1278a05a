using System;
using System.ServiceModel;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using Android.Content.PM;
using Android.Views;
using Android.Gms.Ads;
using Koush;

namespace CalvoMex
{
	[Activity (ScreenOrientation=ScreenOrientation.Portrait)]			
	public class actShareAppLink : Activity
	{
		private coreLibrary myLibrary = new coreLibrary();

		private String memberID;
		private String userName;

		private String uriText;
		private Android.Net.Uri referrerURI;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here
			SetContentView (Resource.Layout.share_applink);

			var myActionBar = FindViewById<Android.Widget.Toolbar> (Resource.Id.toolbar);
			SetActionBar (myActionBar);
			ActionBar.Title = "Share And Earn";
			ActionBar.SetDisplayHomeAsUpEnabled (true);
			ActionBar.SetHomeButtonEnabled (true);

			// Set window background image
			Window.SetBackgroundDrawable (GetDrawable (Resource.Drawable.background));

			AdView mAdView = FindViewById<AdView> (Resource.Id.adView);
			AdRequest adRequest = new AdRequest.Builder ().Build ();
			mAdView.LoadAd (adRequest);

			memberID = coreLibrary.GetPreference ("MemberID");
			userName = coreLibrary.GetPreference ("UserName");

			var txtSlogan = FindViewById<TextView> (Resource.Id.txtSlogan);
			txtSlogan.Text += Intent.GetStringExtra ("visitorCount");

			uriText = "referral.example/ma.aspx?code=" + memberID;
			referrerURI = Android.Net.Uri.Parse ("https://" + uriText);

			var txtAppLink = FindViewById<TextView> (Resource.Id.txtAppLink);

			txtAppLink.Text = uriText;

			Button btnCopyLink = FindViewById<Button> (Resource.Id.btnCopyLink);
			btnCopyLink.Click += delegate {
				ClipboardManager myClipboard = (ClipboardManager)GetSystemService(Context.ClipboardService);

				ClipData myClip = ClipData.NewRawUri("", referrerURI);
				myClipboard.PrimaryClip = myClip;

				Toast.MakeText(this, "Link copied to clipboard.", ToastLength.Long).Show();
			};

			var btnHelp = FindViewById<ImageView> (Resource.Id.btnHelp);
			btnHelp.Click += delegate {

				Intent newActivity = new Intent (this, typeof(actHelpTopics));
				newActivity.PutExtra ("CategoryID", "4");
				newActivity.PutExtra ("HelpID", "5");
				StartActivity (newActivity);
			};

			Button btnOpenDialog = FindViewById<Button> (Resource.Id.btnShare);
			btnOpenDialog.Click += delegate(object senderOpen, EventArgs argsOpen) {

				// Inflate layout
				View popupView = LayoutInflater.Inflate (Resource.Layout.panel_shareskeleton, (ViewGroup)FindViewById(Resource.Id.popupElement), true);

				// Create PopupWindow
				var popupWindow = new PopupWindow(popupView, ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, true);

				var backgroundDimmer = FindViewById<RelativeLayout> (Resource.Id.DimmerScreen);

				// Define controls inside the popup layout panel
				var btnClose = popupView.FindViewById<ImageView> (Resource.Id.btnClose);
				btnClose.Click += delegate (object senderClose, EventArgs argsClose) {
					popupWindow.Dismiss();
					backgroundDimmer.Visibility = ViewStates.Gone;
				};

				var subject 	= "Make easy money on your Android phone. Try ZENRIVIO CalvoMex for Free!";
				var message 	= "I just discovered this really awesome Android app to make easy money using only your mobile phone. "
					+ "Earn rewards and cash simply by sharing the app. And best of all, it's FREE to sign up and no obligations to buy. "
					+ "Just click my personal referral link to get started: " + referrerURI;

				var messageShort 	= subject + " " + referrerURI;

				var btnSms = popupView.FindViewById<ImageView> (Resource.Id.btnSms);
				btnSms.Click += delegate (object senderClose, EventArgs argsClose) {
					popupWindow.Dismiss();
					backgroundDimmer.Visibility = ViewStates.Gone;

					Android.Net.Uri uri = Android.Net.Uri.Parse("smsto:"); 
					Intent smsIntent 	= new Intent(Intent.ActionSendto, uri); 
					smsIntent.PutExtra("sms_body", message);
					StartActivity(smsIntent);
				};

				var btnEmailClient = popupView.FindViewById<ImageView> (Resource.Id.btnEmail);
				btnEmailClient.Click += delegate (object senderClose, EventArgs argsClose) {
					popupWindow.Dismiss();
					backgroundDimmer.Visibility = ViewStates.Gone;

					Android.Net.Uri uri = Android.Net.Uri.Parse("mailto:");
					Intent emailIntent = new Intent(Intent.ActionSendto, uri); 
					emailIntent.PutExtra(Intent.ExtraSubject, subject); 
					emailIntent.PutExtra(Intent.ExtraText, message);
					StartActivity(Intent.CreateChooser(emailIntent, "Choose E-mail Client"));
				};

				var btnPostTwitter = popupView.FindViewById<ImageView> (Resource.Id.btnTwitter);
				btnPostTwitter.Click += delegate (object senderClose, EventArgs argsClose) {
					popupWindow.Dismiss();
					backgroundDimmer.Visibility = ViewStates.Gone;

					var url = "https://twitter.com/intent/tweet?text=" + Android.Net.Uri.Encode (messageShort);

					Intent newActivity = new Intent (this, typeof(actWebViewer));
					newActivity.PutExtra ("URL", url);
					newActivity.PutExtra ("TitleBar", "Share on Twitter");
					StartActivity (newActivity);
				};

				var btnPostShare = popupView.FindViewById<ImageView> (Resource.Id.btnShare);
				btnPostShare.Click += delegate (object senderClose, EventArgs argsClose) {
					popupWindow.Dismiss();
					backgroundDimmer.Visibility = ViewStates.Gone;

					var intentShare = new Intent(Intent.ActionSend);
					intentShare.PutExtra(Intent.ExtraTitle, subject); 
					intentShare.PutExtra(Intent.ExtraText, message);
					intentShare.SetType("text/plain");

					StartActivity(Intent.CreateChooser(intentShare, "Where do you want to share it?"));
				};

				// Customize PopupWindow look
				popupWindow.ContentView 			= popupView;
				popupWindow.OutsideTouchable 		= true;
				popupWindow.Elevation 				= 10;
				popupWindow.AnimationStyle 			= Android.Resource.Style.AnimationInputMethod;

				popupWindow.ShowAtLocation(popupView, GravityFlags.Bottom, 0, 0);
			};

		}

		public override bool OnOptionsItemSelected (IMenuItem item) {
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				Finish();
				break;
			}
			return base.OnOptionsItemSelected (item);
		}
	}
}
