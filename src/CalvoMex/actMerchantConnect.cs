/*
 * Runs a merchant trial sign-up screen. One button opens the merchant web page in a browser. The
 * other asks for confirmation, then calls the web service to activate a merchant trial for the
 * member ID held in preferences. While that request is pending, a preloader is shown and the up
 * button is blocked through allowMenuActions. The completion handler undoes both on the UI thread,
 * then either saves the returned merchant ID and opens the dashboard, or shows the service's
 * message.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.IO;

using ZXing.Mobile;

using Android;
using Android.OS;
using Android.App;
using Android.Util;
using Android.Net;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Gms.Ads;
using Android.Provider;
using Android.Gms.Gcm;
using Android.Locations;
using Android.Content.PM;
using Android.Preferences;
using System.ServiceModel;

namespace CalvoMex
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class actMerchantConnect : Activity
	{
		private Service1TAPClient _client;
		private  coreLibrary myLibrary = new coreLibrary();
		/// <summary>
		/// Guards the up/home action. It is false only between sending the activation request and
		/// handling its reply, so the screen cannot be closed by the up button mid-request.
		/// </summary>
		private bool allowMenuActions = true;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here
			SetContentView (Resource.Layout.MerchantConnect);

			// Find our toolbar from view
			var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);

			SetActionBar(toolbar);
			ActionBar.Title = "Become a Merchant";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);
			Window.SetBackgroundDrawable (GetDrawable(Resource.Drawable.appbackground));

			// Must run before the click handlers can fire, because they use _client and rely on
			// the completed event already being subscribed.
			Initialize1TAPServiceClient();
			string memberID = coreLibrary.GetPreference("MemberID");

			Button btnMerchants = FindViewById<Button> (Resource.Id.btnMerchants);
			btnMerchants.Click += delegate {
				Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.zenrivio.example/merchants");
				Intent intent = new Intent(Intent.ActionView, uri);
				StartActivity(intent);      
			};

			Button btnApply = FindViewById<Button> (Resource.Id.btnApply);
			btnApply.Click += delegate {

				//	Alert Validation
				AlertDialog.Builder dialogCloseAlert = new AlertDialog.Builder (this);
				dialogCloseAlert.SetTitle ("Activate your Merchant Trial Account now?");
				dialogCloseAlert.SetPositiveButton ("Proceed", delegate {
				});
				dialogCloseAlert.SetNegativeButton ("Cancel", delegate {
				});
				AlertDialog dialog = dialogCloseAlert.Create ();
				dialog.Show ();
				// The buttons are fetched from the shown dialog and given their own Click
				// handlers, which is why each handler calls Dismiss itself.
				var positiveButton = dialog.GetButton ((int)DialogButtonType.Positive);
				var negativeButton = dialog.GetButton ((int)DialogButtonType.Negative);
				positiveButton.Click += delegate (object senderClose, EventArgs argsClose) {
					dialog.Dismiss();
					this.allowMenuActions = false;
					coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
						FindViewById<RelativeLayout> (Resource.Id.myProgressInner), true);
					// Asynchronous; the reply arrives in ClientActivateMerchantCompleted, which
					// uses RunOnUiThread before touching any views.
					_client.ActivateMerchantAsync(coreLibrary.AccessCodeAPI(),memberID,true,7);
				};
				negativeButton.Click += delegate (object senderClose, EventArgs argsClose) {
					dialog.Dismiss();
				};

			};


		}

		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.wsServiceUrl)));
			_client.ActivateMerchantCompleted += ClientActivateMerchantCompleted;
		}


		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home && this.allowMenuActions) {
				Finish ();
			}
			return base.OnOptionsItemSelected(item);
		}

		//	CALLBACKS
		private void ClientActivateMerchantCompleted(object sender, ActivateMerchantCompletedEventArgs activateMerchantCompletedEventArgs)
		{
			string returnMsg = null;
			// A connection error or cancellation becomes a message in the same "code: text" shape
			// as a service reply, so one parsing path below handles both.
			if (activateMerchantCompletedEventArgs.Error != null || activateMerchantCompletedEventArgs.Cancelled) {
				//	error on connecting
				returnMsg = "999: Connection error. Please try again.";
			} else {
				//	great no error
				returnMsg = activateMerchantCompletedEventArgs.Result;
			}

			RunOnUiThread (() => {
			
				this.allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
					FindViewById<RelativeLayout> (Resource.Id.myProgressInner), false);

				// The first three characters are the status code, and "000" means success.
				// Remove(0,5) strips the code and the ": " separator, e.g. "999: Connection error.
				// Please try again." becomes "Connection error. Please try again.".
				string checkResult = returnMsg.Substring(0,3);
				if (checkResult == "000") {
					//	ACTIVATED
					AlertDialog.Builder dialogCloseAlert = new AlertDialog.Builder (this);
					dialogCloseAlert.SetTitle ("Your Trial Account is ready! Please check your e-mail.");
					dialogCloseAlert.SetPositiveButton ("OK", delegate {
					});
					AlertDialog dialog = dialogCloseAlert.Create ();
					dialog.Show ();
					var positiveButton = dialog.GetButton ((int)DialogButtonType.Positive);
					positiveButton.Click += delegate (object senderClose, EventArgs argsClose) {
						dialog.Dismiss();
						// On success, the text after the prefix is stored as the merchant ID; e.g.
						// "000: 42" saves "42". That is the same MerchantID preference the
						// dashboard reads.
						coreLibrary.SavePreference("MerchantID",returnMsg.Remove(0,5));
						Intent intent = new Intent(this, typeof(actMerchantDashboard));
						StartActivity(intent);
					};
				} else {
					AlertDialog.Builder dialogCloseAlert = new AlertDialog.Builder (this);
					dialogCloseAlert.SetTitle (returnMsg.Remove(0,5));
					dialogCloseAlert.SetPositiveButton ("Close", delegate {
					});
					AlertDialog dialog = dialogCloseAlert.Create ();
					dialog.Show ();
					var positiveButton = dialog.GetButton ((int)DialogButtonType.Positive);
					positiveButton.Click += delegate (object senderClose, EventArgs argsClose) {
						dialog.Dismiss();
					};
				}
			
			});
		}
		//	/CALLBACKS
	}
}
