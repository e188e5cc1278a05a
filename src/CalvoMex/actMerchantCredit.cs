/*
 * Lets a merchant credit reward points and/or cash rebates to a card holder. The card number is
 * typed or scanned, and the amounts are checked against limits passed in by the dashboard before a
 * confirmation dialog sends the request to the web service. Limits, names and IDs are read once in
 * OnCreate from intent extras and preferences, and they stay fixed for the life of the screen. The
 * scanner fills the card field, and btnRewardsCreditOnClick validates and sends.
 * ClientCreditMerchantPointsCompleted hides the preloader, re-enables the up button, and then
 * either confirms and returns to the dashboard or shows the service's message.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.IO;

using ZXing;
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
	public class actMerchantCredit : Activity
	{
		private Service1TAPClient _client;
		private  coreLibrary myLibrary = new coreLibrary();
		/// <summary>
		/// False only while a credit request is pending; OnOptionsItemSelected ignores the up/home
		/// action while it is false.
		/// </summary>
		private bool allowMenuActions = true;
		List<RewardsItem> tableItems = new List<RewardsItem>();

		private string userName;
		private string merchantName;
		private string currency;
		private int userID;
		private int merchantID;
		/// <summary>
		/// Upper bounds for one credit, passed in by actMerchantDashboard; validation rejects any
		/// entry above them.
		/// </summary>
		private int rewardPoints;
		private decimal cashRebates;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// The scanner is initialized with the application here, before the scan handler
			// creates a MobileBarcodeScanner.
			MobileBarcodeScanner.Initialize (Application);


			// Create your application here
			SetContentView (Resource.Layout.MerchantCredit);

			// Find our toolbar from view
			var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);

			SetActionBar(toolbar);
			ActionBar.Title = "Merchant POS";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);
			Window.SetBackgroundDrawable (GetDrawable(Resource.Drawable.appbackground));
			Window.SetSoftInputMode (SoftInput.StateHidden);


			Initialize1TAPServiceClient ();
			// These extras arrive as strings, written with ToString by actMerchantDashboard, and
			// are converted back here.
			userID  = System.Convert.ToInt32(Intent.GetStringExtra("UserID"));
			merchantName = Intent.GetStringExtra("MerchantName");
			rewardPoints = System.Convert.ToInt32(Intent.GetStringExtra("RewardPoints"));
			cashRebates = System.Convert.ToDecimal(Intent.GetStringExtra("CashRebates"));

			userName = coreLibrary.GetPreference("UserName");
			currency = coreLibrary.GetPreference("Currency");
			// The merchant ID comes from the MerchantID preference, the same one
			// actMerchantConnect writes, not from the intent.
			merchantID = System.Convert.ToInt32(coreLibrary.GetPreference("MerchantID"));


			FindViewById<TextView> (Resource.Id.lblMaxLimits).Text = "The maximum you can credit ZENRIVIO card holders:";
			// "#,0" groups thousands with no decimals, e.g. 12500 shows as "12,500 Points" in an
			// en-US style culture. "N" below shows two decimals with grouping.
			FindViewById<TextView> (Resource.Id.lblRewardPoints).Text = rewardPoints.ToString("#,0") + " Points";
			FindViewById<TextView> (Resource.Id.lblMerchantCash).Text = currency + " " + cashRebates.ToString ("N") + " Cash Rebates";
			FindViewById<TextView> (Resource.Id.lblTopTitle).Text = "REWARDS CREDITING";
			FindViewById<TextView> (Resource.Id.txtMerchantBusinessName).Text = merchantName;
			FindViewById<TextView> (Resource.Id.lblCashAmount).Text = FindViewById<TextView> (Resource.Id.lblCashAmount).Text + " (" + currency + ")";

			Button btnPlayRedeem = FindViewById<Button> (Resource.Id.btnPlayRedeem);
			btnPlayRedeem.Click += btnRewardsCreditOnClick;

			Button btnClose = FindViewById<Button> (Resource.Id.btnClose);
			btnClose.Click += delegate {
				Finish();
			};

			// Scanning Integration
			ImageView btnScancard = FindViewById<ImageView> (Resource.Id.btnScancard);
			// The handler is async, so HandleScanResult runs only after the scanner returns a
			// result or is closed.
			btnScancard.Click += async delegate {

				this.FindViewById<TextView> (Resource.Id.lblSubErrorMessage).Visibility = Android.Views.ViewStates.Gone;
				
				var scanner = new MobileBarcodeScanner();

				scanner.UseCustomOverlay = false;
				scanner.TopText = "Wait for the camera to focus and scan.\nTap the barcode to manually set focus on it.";
				scanner.BottomText = "Please ensure proper lighting on image.";

				var result = await scanner.Scan();

				HandleScanResult (result);
			};

			//	HELP ROLLOVER
			TextView lblHelp = FindViewById<TextView> (Resource.Id.lblHelp);
			lblHelp.Click += delegate {

				Intent intent = new Intent(this, typeof(actHelpTopics));
				intent.PutExtra("CategoryID", "1");
				intent.PutExtra("HelpID", "3");
				StartActivity(intent);      
			};

		}

		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.wsServiceUrl)));
			_client.CreditMerchantPointsCompleted += ClientCreditMerchantPointsCompleted;
		}

		void HandleScanResult(ZXing.Result result)
		{
			// A null or empty result leaves the card field unchanged and focuses it for manual
			// entry. A successful read fills the number and moves focus on to the points field.
			if (result != null && !string.IsNullOrEmpty (result.Text)) {
				FindViewById<TextView> (Resource.Id.txtCardNumber).Text = result.Text;
				FindViewById<TextView> (Resource.Id.txtRewardPoints).RequestFocus ();
			} else {
				FindViewById<TextView> (Resource.Id.txtCardNumber).RequestFocus ();
			}
			// Keeps the soft keyboard hidden after the focus change above.
			Window.SetSoftInputMode (SoftInput.StateHidden);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home && this.allowMenuActions) {
				Finish ();
			}
			return base.OnOptionsItemSelected(item);
		}
			
		/// <summary>
		/// Back closes the screen unconditionally, unlike the up button, which checks
		/// allowMenuActions.
		/// </summary>
		public override void OnBackPressed() {
			Finish ();
		}

		private void btnRewardsCreditOnClick(Object sender, System.EventArgs eventArgs)
		{
			//	form validations
			bool isValid = true;
			string errorMessage = "";

			//	form validation vars
			string cardNumber = "";
			int points = 0;
			decimal cash = 0;

			TextView txtCardNumber = FindViewById<TextView> (Resource.Id.txtCardNumber);
			TextView txtRewardPoints = FindViewById<TextView> (Resource.Id.txtRewardPoints);
			TextView txtCashCurrency = FindViewById<TextView> (Resource.Id.txtCashCurrency);
			TextView txtRewardsRemarks = FindViewById<TextView> (Resource.Id.txtRewardsRemarks);
			TextView lblSubErrorMessage = FindViewById<TextView> (Resource.Id.lblSubErrorMessage);

			//	default
			if (txtRewardPoints.Text == "") {
				txtRewardPoints.Text = "0";
			}
			if (txtCashCurrency.Text == "") {
				txtCashCurrency.Text = "0";
			}
			txtRewardsRemarks.Text = txtRewardsRemarks.Text.Trim ();
			lblSubErrorMessage.Visibility = Android.Views.ViewStates.Gone;
			coreLibrary.ToggleKeyboard (lblSubErrorMessage, false);


			//	alert the user if fields are not valid
			try {

				//	form validation coding
				isValid = false;
				if (txtCardNumber.Text.Trim() == "") {
					errorMessage = "Card Number is required!";
				} else {
					cardNumber = txtCardNumber.Text;
					// Convert throws on non-numeric or out-of-range text, e.g. "12a". The catch
					// below reports that as invalid values.
					points = System.Convert.ToInt32(txtRewardPoints.Text);
					cash = System.Convert.ToDecimal(txtCashCurrency.Text);


					// Checks run in order and the first failure wins. Take limits of 500 points
					// and 100.00 cash: 0/0 gives "no amount", 50/-1 gives "invalid amount", 600/10
					// gives "not enough Reward Points", 50/150 gives "not enough Cash Rebates",
					// and 50/10 passes.
					if(points == 0 && cash == 0) {
						errorMessage = "You did not enter any amount to credit.";
					} else if(points < 0 || cash < 0 ) {
						errorMessage = "You entered an invalid amount.";
					} else if(points > rewardPoints ) {
						errorMessage = "You don't have enough Reward Points.";
					} else if(cash > cashRebates ) {
						errorMessage = "You don't have enough Cash Rebates.";
					} else {
						isValid = true;
					}

				}


			} catch {
				isValid = false;
				errorMessage = "You entered invalid values!";
			}


			//	PROCESS THE FORM
			if (isValid) {
				//	Alert Validation
				AlertDialog.Builder dialogCloseAlert = new AlertDialog.Builder (this);
				dialogCloseAlert.SetTitle ("Are you sure you want to proceed?");
				dialogCloseAlert.SetPositiveButton ("Proceed", delegate {
				});
				dialogCloseAlert.SetNegativeButton ("Cancel", delegate {
				});
				AlertDialog dialog = dialogCloseAlert.Create ();
				dialog.Show ();
				var positiveButton = dialog.GetButton ((int)DialogButtonType.Positive);
				var negativeButton = dialog.GetButton ((int)DialogButtonType.Negative);
				// The buttons are fetched after Show and given their own Click handlers, so each
				// handler dismisses the dialog explicitly.
				positiveButton.Click += delegate (object senderClose, EventArgs argsClose) {
					dialog.Dismiss();
					FindViewById<TextView> (Resource.Id.lblSubErrorMessage).Visibility = Android.Views.ViewStates.Gone;

					//	show pre-loader
					this.allowMenuActions = false;
					coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
						FindViewById<RelativeLayout> (Resource.Id.myProgressInner), true);
					// Sends the validated values and the remarks trimmed above; the reply is
					// handled in ClientCreditMerchantPointsCompleted.
					_client.CreditMerchantPointsAsync(coreLibrary.AccessCodeAPI(),merchantID,userID,points, cash, currency, cardNumber, "", txtRewardsRemarks.Text);
				};
				negativeButton.Click += delegate (object senderClose, EventArgs argsClose) {
					dialog.Dismiss();
				};

			} else {
				//	show validation message if not valid
				lblSubErrorMessage.Text = errorMessage;
				lblSubErrorMessage.Visibility = Android.Views.ViewStates.Visible;
			}




		}


		//	CALLBACKS
		private void ClientCreditMerchantPointsCompleted(object sender, CreditMerchantPointsCompletedEventArgs creditMerchantPointsCompletedEventArgs)
		{
			string returnMsg = null;
			// Connection failure or cancellation is mapped to a "999: ..." message, so success and
			// failure share the "code: text" parsing below.
			if (creditMerchantPointsCompletedEventArgs.Error != null || creditMerchantPointsCompletedEventArgs.Cancelled) {
				//	error on connecting
				returnMsg = "999: Connection error. Please try again.";
			} else {
				//	great no error
				returnMsg = creditMerchantPointsCompletedEventArgs.Result;
			}
			RunOnUiThread (() => {

				this.allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
					FindViewById<RelativeLayout> (Resource.Id.myProgressInner), false);
				
				// "000" marks success, and the text after the five-character "code: " prefix is
				// appended to the confirmation. For example, "000: 100 points" shows "You just
				// rewarded 100 points".
				string checkResult = returnMsg.Substring(0,3);
				if (checkResult == "000") {
					//	SUCCESSFUL
					AlertDialog.Builder dialogCloseAlert = new AlertDialog.Builder (this);
					dialogCloseAlert.SetTitle ("You just rewarded " + returnMsg.Remove(0,5));
					dialogCloseAlert.SetPositiveButton ("OK", delegate {
					});
					AlertDialog dialog = dialogCloseAlert.Create ();
					dialog.Show ();
					var positiveButton = dialog.GetButton ((int)DialogButtonType.Positive);
					positiveButton.Click += delegate (object senderClose, EventArgs argsClose) {

						dialog.Dismiss();
						// Opens a new actMerchantDashboard, which requests the merchant profile
						// and recent history from the service again.
						Intent intent = new Intent(this, typeof(actMerchantDashboard));
						StartActivity(intent);

					};

				} else {
					//	FAILED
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
