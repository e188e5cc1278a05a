/*
 * Runs a merchant point-of-sale screen that redeems a member's reward points and cash rebates in
 * two round trips to the 1TAP service. The card number is typed or read from a barcode scan and
 * sent to GetRewardsDetailsAsync. Its completion handler stores the balances in rewardPoints and
 * cashRebates, locks the card field and swaps the verify button for the debit button. The debit
 * click then checks the entered amounts against those balances, asks for confirmation and calls
 * CreditMerchantPointsAsync with negated amounts. Both completion handlers read a three-character
 * status code from the reply, where "000" means success, and undo the menu lock and preloader set
 * before each call.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.Util;
using Android.Provider;
using Android.Net;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.InputMethodServices;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Xamarin.Android;
using ZXing.Mobile;

namespace CalvoMex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actMerchantDebit : Activity
    {
	    /// <summary>
	    /// Created in Initialize1TAPServiceClient, which also wires its two completion events, so
	    /// every call made through it is answered by the handlers further down.
	    /// </summary>
	    private Service1TAPClient _client;
	    coreLibrary myLibrary = new coreLibrary();
	    private string userName;
	    private string merchantName;
	    private string currency;
	    private int userID;
	    private int merchantID;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The ZXing scanner is initialized with the application before the scan click handler
            // creates any MobileBarcodeScanner.
            MobileBarcodeScanner.Initialize(Application);
            SetContentView (Resource.Layout.merchant_debit);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "Merchant POS";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            Window.SetBackgroundDrawable (Resources.GetDrawable (Resource.Drawable.BGTeal));
            Window.SetSoftInputMode (SoftInput.StateHidden);

			// Must run before any button can be clicked, because both the verify and debit
			// handlers call through _client.
			Initialize1TAPServiceClient ();

			// The user id arrives as a string extra; Convert.ToInt32 turns a missing (null) extra
			// into 0 and throws on non-numeric text.
			userID = Convert.ToInt32( Intent.GetStringExtra ("UserID"));
			merchantName = Intent.GetStringExtra ("MerchantName");
			userName = coreLibrary.GetPreference ("UserName");
			currency = coreLibrary.GetPreference ("Currency");
			// The merchant id comes from stored preferences rather than the intent, and both
			// service calls send it.
			merchantID = Convert.ToInt32 ( coreLibrary.GetPreference ("MerchantID"));

			FindViewById<TextView> (Resource.Id.txtMoneyHeaderCredit).Text = "REWARDS REDEMPTION";
			FindViewById<TextView> (Resource.Id.txtMerchantName).Text = merchantName;
			// Appends " (" + currency + ")" to whatever caption the layout gives the label, so the
			// user sees which currency the cash amounts use.
			FindViewById<TextView> (Resource.Id.labelCashRebates).Text += " (" + currency + ")";

			Button btnRewardsVerifyCard = FindViewById<Button> (Resource.Id.btnRewardsVerifyCard);
			btnRewardsVerifyCard.Click += btnRewardsVerifyCardOnClick;

			Button btnRewardsDebit = FindViewById<Button> (Resource.Id.btnRewardsDebit);
			btnRewardsDebit.Click += btnRewardsDebitOnClick;

			Button btnCancel = FindViewById<Button> (Resource.Id.btnCancel);
			btnCancel.Click += (sender, eventArgs) => {
				Finish();
			};

			var imgBarcodeScan = FindViewById<ImageView>(Resource.Id.imgBarcodeScan);
			// Hides any earlier error, then awaits the scanner and passes its result, which may be
			// null, to HandleScanResult.
			imgBarcodeScan.Click += async (sender, eventArgs) =>
			{
				FindViewById<TextView>(Resource.Id.txtRewardsError).Visibility = ViewStates.Gone;
				var scanner = new MobileBarcodeScanner();
				scanner.UseCustomOverlay = false;
				scanner.TopText = "Wait for the camera to focus and scan.\nTap the barcode to manually set focus on it.";
				scanner.BottomText = "Please ensure proper lighting on image.";

				var result = await scanner.Scan();

				HandleScanResult(result);
			};

			var txtMoneyRewardsHelp = FindViewById<TextView>(Resource.Id.txtMoneyRewardsHelp);
			txtMoneyRewardsHelp.Click += (sender, eventArgs) => {
				var helpPage = new Intent(this, typeof(actHelpTopics));
				// The help category and topic ids are passed to the help screen as strings.
				helpPage.PutExtra("CategoryID", "1");
				helpPage.PutExtra("HelpID", "3");
				StartActivity(helpPage);
			};
        }

		private void Initialize1TAPServiceClient() 
		{
			_client = new Service1TAPClient (coreLibrary.CreateBasicHttp (), new System.ServiceModel.EndpointAddress(Resources.GetString (Resource.String.ServiceURL)));
			_client.GetRewardsDetailsCompleted += ClientGetRewardsDetailsCompleted;
            _client.CreditMerchantPointsCompleted += ClientCreditMerchantPointsCompleted;
		}

		/// <summary>
		/// Copies non-empty scanned text into the card number field. On a null or empty result the
		/// field gets focus instead, so the number can be typed by hand. The soft keyboard is kept
		/// hidden in both cases.
		/// </summary>
		private void HandleScanResult(ZXing.Result result) 
		{	
			if (result != null && !string.IsNullOrEmpty(result.Text)) {
				FindViewById<TextView>(Resource.Id.txtMoneyCardNumber).Text = result.Text;
            } else {
                FindViewById<TextView>(Resource.Id.txtMoneyCardNumber).RequestFocus();
            }

            Window.SetSoftInputMode(SoftInput.StateHidden);
		}
            
        #region ActionBar and Options Menu

		/// <summary>
		/// Cleared while a service call is pending and set again in each completion handler, so the
		/// toolbar Up button cannot close the screen mid-request; OnBackPressed does not consult
		/// it.
		/// </summary>
		private bool allowMenuActions = true;

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home && allowMenuActions) {
				Finish ();
			}

			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed() {
			Finish ();
		}

		#endregion

		#region Rewards

		private List<RewardsItem> tableItems = new List<RewardsItem>();
		/// <summary>
		/// Balances from the last successful verification. They stay 0 until GetRewardsDetails
		/// returns "000", and the debit checks cap the entered amounts at these values.
		/// </summary>
		private int rewardPoints;
		private decimal cashRebates;

		/// <summary>
		/// Sends the card number, merchant id and currency to GetRewardsDetailsAsync; the reply is
		/// handled in ClientGetRewardsDetailsCompleted. An empty card number shows an error and
		/// returns before any call is made.
		/// </summary>
		private void btnRewardsVerifyCardOnClick(object sender, EventArgs eventArgs)
		{
			string cardNumber = "";
			var txtMoneyCardNumber = FindViewById<TextView> (Resource.Id.txtMoneyCardNumber);
			var txtSecurityCode = FindViewById<TextView> (Resource.Id.txtRewardsCode);
			var txtRewardsError = FindViewById<TextView> (Resource.Id.txtRewardsError);
			txtRewardsError.Visibility = ViewStates.Gone;
			coreLibrary.ToggleKeyboard (txtRewardsError, false);

			if (txtMoneyCardNumber.Text == "") {
				txtRewardsError.Text = "Please enter Card Number to verify!";
				txtRewardsError.Visibility = ViewStates.Visible;
				return;
			}

			cardNumber = txtMoneyCardNumber.Text;
			FindViewById<TextView>(Resource.Id.txtRewardsError).Visibility = ViewStates.Gone;
			// Disables the Up action and shows the preloader; the completion handler reverses
			// both.
			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout> (Resource.Id.loadingPanel), true);
			_client.GetRewardsDetailsAsync (coreLibrary.AccessCodeAPI(), merchantID, cardNumber, currency);
		}

		/// <summary>
		/// Checks the amount fields against the balances from the last verification and, once the
		/// user confirms, submits the debit.
		/// </summary>
		private void btnRewardsDebitOnClick(object sender, EventArgs eventArgs)
		{
			var passed = true;
			string errorMessage = "";
			string cardNumber="";
			string securityCode = "";
			int points = 0;
			decimal cash = 0;

			var txtMoneyCardNumber = FindViewById<TextView> (Resource.Id.txtMoneyCardNumber);
			var txtSecurityCode = FindViewById<TextView> (Resource.Id.txtRewardsCode);
			var txtREDPoints = FindViewById<TextView> (Resource.Id.txtREDPoints);
			var txtCashRebates = FindViewById<TextView> (Resource.Id.txtCashRebates);
			var txtRewardsRemarks = FindViewById<TextView> (Resource.Id.txtRewardsRemarks);
			var txtRewardsError = FindViewById<TextView> (Resource.Id.txtRewardsError);

			// Empty amount fields are written back as "0" in the views themselves, so the user may
			// fill in only points or only cash.
			if (txtREDPoints.Text == "") {
				txtREDPoints.Text = "0";
			}

			if (txtCashRebates.Text == "") {
				txtCashRebates.Text = "0";
			}

			txtRewardsRemarks.Text = txtRewardsRemarks.Text.Trim ();
			txtRewardsError.Visibility = ViewStates.Gone;
			coreLibrary.ToggleKeyboard (txtRewardsError, false);

			try {
				// passed is reset to false, so only reaching the final else marks the input as
				// valid.
				passed = false;				
				cardNumber = txtMoneyCardNumber.Text;
				securityCode = txtSecurityCode.Text;
				// Convert throws on text such as "abc", on a fractional points value such as
				// "1.5", or on overflow; the catch below turns all of these into one error
				// message.
				points = Convert.ToInt32( txtREDPoints.Text);
				cash = Convert.ToDecimal( txtCashRebates.Text);

				// Checks run in this order and the first failure wins: missing security code, both
				// amounts zero, either amount negative, points above rewardPoints, cash above
				// cashRebates. Example: with rewardPoints at 100, entering 150 points fails the
				// points check, while entering 0 and 0 fails the zero check first.
				if (securityCode == "") {
					errorMessage =  "Security Code is required!";
				} else if (points == 0 && cash == 0) {
					errorMessage =  "You did not enter any amount to debit.";
				} else if (points < 0 || cash < 0) {
					errorMessage =  "You entered an invalid amount.";
				} else if (points > rewardPoints) {
					errorMessage =  "You entered an amount more than the remaining Reward Points.";
				} else if (cash > cashRebates) {
					errorMessage =  "You entered an amount more than the remaining Cash Rebates.";
				} else {
					passed = true;
				}

			}
			catch {
				passed = false;				
				errorMessage = "You entered invalid values!";
			}

			if(passed) {
				AlertDialog.Builder alert = new AlertDialog.Builder(this);
				alert.SetTitle("Are you sure you want to proceed?");

				alert.SetPositiveButton("Proceed", (senderAlert, args) => 
					{	
						FindViewById<TextView>(Resource.Id.txtRewardsError).Visibility = ViewStates.Gone;
						allowMenuActions = false;
						coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout>(Resource.Id.loadingPanel), true);
						// The amounts are negated, so a debit is sent as a negative credit: 50
						// points and 20.00 cash go out as -50 and -20.00. The remarks were trimmed
						// before validation.
						_client.CreditMerchantPointsAsync (coreLibrary.AccessCodeAPI(), merchantID, userID,  points * -1,  cash * -1,  currency, cardNumber, securityCode, txtRewardsRemarks.Text ); 
					});

				// Cancel just closes the dialog; nothing is sent.
				alert.SetNegativeButton("Cancel", (senderAlert, args) => 
					{
					});

				Dialog dialog = alert.Create();
				dialog.Show();

			} else {
				txtRewardsError.Text = errorMessage;
				txtRewardsError.Visibility = ViewStates.Visible;
			}

		}

		/// <summary>
		/// When the call fails or is cancelled, the reply is replaced by a local RewardsDetails
		/// whose ReturnMessage carries code 999, so the UI code below has one path for both cases.
		/// </summary>
		private void ClientGetRewardsDetailsCompleted (object sender, GetRewardsDetailsCompletedEventArgs getRewardsDetailsCompletedEventArgs)
		{
			var rewardsDetails = new syviRel.RewardsDetails ();

			if (getRewardsDetailsCompletedEventArgs.Error == null && !getRewardsDetailsCompletedEventArgs.Cancelled) {
				rewardsDetails = getRewardsDetailsCompletedEventArgs.Result;
			} 
            else {
                rewardsDetails.ReturnMessage = "999: Connection error. Please try again.";
            }

			// View updates go through RunOnUiThread so they happen on the UI thread, whichever
			// thread raised the event.
			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout>(Resource.Id.loadingPanel), false);
				// The first three characters are the status code; "000" means success and any
				// other code is shown as an error.
				var ReturnMessage = rewardsDetails.ReturnMessage.Substring(0, 3);

				if (ReturnMessage == "000")	{
					// No Error
					var txtRewardsError = FindViewById<TextView> (Resource.Id.txtRewardsError);
					txtRewardsError.Visibility = ViewStates.Gone;

					rewardPoints = rewardsDetails.RewardPoints;
					cashRebates = rewardsDetails.CashRebates;

					FindViewById<TextView>(Resource.Id.labelCardBalances).Text = "Card Balances of: " + rewardsDetails.MemberName;
					// "#,0" groups thousands, so 12345 becomes "12,345 Points"; the "N" format
					// below gives two decimals with group separators under the current culture.
					FindViewById<TextView>(Resource.Id.txtMoneyREDPoints).Text =  rewardPoints.ToString("#,0") + " Points";
					FindViewById<TextView>(Resource.Id.txtMoneyCashRebate).Text = currency + " " + cashRebates.ToString("N") + " Cash Rebates";

					// After a successful verification the card field is locked and the scan and
					// verify controls are removed, so later debits use the verified card; this is
					// the only place the debit button is made visible.
					FindViewById<EditText>(Resource.Id.txtMoneyCardNumber).Enabled = false;
					FindViewById<ImageView>(Resource.Id.imgBarcodeScan).Visibility = ViewStates.Invisible;
					FindViewById<Button>(Resource.Id.btnRewardsVerifyCard).Visibility = ViewStates.Gone;
					FindViewById<Button>(Resource.Id.btnRewardsDebit).Visibility = ViewStates.Visible;

					Toast.MakeText (this, "Card balances updated.", ToastLength.Long).Show ();
					// Scrolls the main panel back to the top so the updated balances are in view.
					FindViewById<ScrollView>(Resource.Id.layMoneyMainPanel).ScrollX = 0;
					FindViewById<ScrollView>(Resource.Id.layMoneyMainPanel).ScrollY = 0;

				} else {
					
					var txtRewardsError = FindViewById<TextView> (Resource.Id.txtRewardsError);
					// Remove(0, 5) strips the code and its ": " separator, so "999: Connection
					// error. Please try again." is shown as "Connection error. Please try again."
					txtRewardsError.Text = rewardsDetails.ReturnMessage.Remove (0, 5);
					txtRewardsError.Visibility = ViewStates.Visible;

				}
			});
		}


		/// <summary>
		/// Handles the debit reply, a plain status string, and substitutes the same code-999
		/// message when the call fails or is cancelled.
		/// </summary>
		private void ClientCreditMerchantPointsCompleted (object sender, CreditMerchantPointsCompletedEventArgs creditMerchantPointsCompletedEventArgs)
        {
            string returnMsg = null;

            if (creditMerchantPointsCompletedEventArgs.Error == null && !creditMerchantPointsCompletedEventArgs.Cancelled) {		
                returnMsg = creditMerchantPointsCompletedEventArgs.Result;
            } 
            else {
                returnMsg = "999: Connection error. Please try again.";
            }

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout> (Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout> (Resource.Id.loadingPanel), false);
				var ReturnMessage = returnMsg.Substring(0, 3);

				if (ReturnMessage == "000")	{
					AlertDialog.Builder alert = new AlertDialog.Builder(this);
					alert.SetTitle("The amounts were successfully deducted.");
					alert.SetPositiveButton("OK", (senderAlert, args) => 
					{	
                        // On success, OK opens the merchant dashboard; this screen itself is not
                        // finished here.
                        var homepage = new Intent (this, typeof(actMerchantDashboard));
                        StartActivity (homepage);
					});

					Dialog dialog = alert.Create ();
					dialog.Show ();
				} else {
					AlertDialog.Builder alert = new AlertDialog.Builder(this);
					// The dialog title is the reply without its five-character code prefix.
					alert.SetTitle(returnMsg.Remove (0, 5));
					alert.SetPositiveButton("Close", (senderAlert, args) => 
					{	
					});

					Dialog dialog = alert.Create ();
					dialog.Show ();
				}
			});
		}


		#endregion

	}
}
