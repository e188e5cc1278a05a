/*
 * Offers three ways to join: the paid button opens actActivateCard, while the cardless and basic
 * buttons both open actActivateCardless. Those two differ only in the "PaidMembership" extra ("1"
 * or "0"), which decides whether payment follows activation. A learn-more link opens a help topic,
 * and the toolbar home button closes the screen.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using ZXing.Mobile;
using OxyPlot;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class actActivateOptions : Activity
	{
		coreLibrary myLibrary = new coreLibrary();

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.actActivateOptions);

			//initialize toolbar
			Toolbar myToolbar = (Toolbar)FindViewById(Resource.Id.toolbar);
			SetActionBar(myToolbar);
			ActionBar.Title = "Join ZENRIVIO";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			//get the UI buttons
			Button btnPaid = FindViewById<Button>(Resource.Id.btnPaid);
			Button btnCardless = FindViewById<Button>(Resource.Id.btnCardless);
			Button btnBasic = FindViewById<Button>(Resource.Id.btnBasic);
			TextView txtLearnMore = FindViewById<TextView>(Resource.Id.txtLearnMore);

			btnPaid.Click += delegate
			{
                var myActivity = new Intent(this, typeof(actActivateCard));
				StartActivity(myActivity);
			};

			btnCardless.Click += delegate
			{
                var myActivity = new Intent(this, typeof(actActivateCardless));
                // "1" makes actActivateCardless open the payment screen after a successful
                // activation.
                myActivity.PutExtra("PaidMembership", "1");
				StartActivity(myActivity);
			};

			btnBasic.Click += delegate
			{
                var myActivity = new Intent(this, typeof(actActivateCardless));
                myActivity.PutExtra("PaidMembership", "0");
				StartActivity(myActivity);
			};

			txtLearnMore.Click += delegate
			{
				var myActivity = new Intent(this, typeof(actHelpTopics));
				// The category and help IDs are passed as strings to select the topic
				// actHelpTopics shows.
				myActivity.PutExtra("CategoryID", "1");
				myActivity.PutExtra("HelpID", "2");
				StartActivity(myActivity);
			};

		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home)
			{//native toolbar back/top button
				// Unlike the activation form, the home button here always finishes the activity.
				Finish();
			}
			return base.OnOptionsItemSelected(item);
		}
    }
}
