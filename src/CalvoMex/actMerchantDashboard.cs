/*
 * Shows the merchant dashboard. On creation it requests the merchant profile for the stored user
 * name. Only after a "000" reply does it fill in the limits, wire the credit, debit, customer and
 * history buttons, and request the reward history from the start of yesterday to the end of today.
 * The two service calls are chained through their completion handlers; each one marshals to the UI
 * thread, hides the preloader and enables the main menu. A failed profile reply shows a toast and
 * closes the screen. An expired, inactive or expired-trial profile also opens actMerchantApply.
 * The history handler turns the returned records into RewardsItem rows for a RewardsAdapter.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Collections.Generic;

using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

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
	public class actMerchantDashboard : Activity
	{
		private Service1TAPClient _client;
		/// <summary>
		/// Starts false, so the main menu item does nothing until the profile request has
		/// completed.
		/// </summary>
		private bool allowMenuActions = false;
		private EventHandler clickHandlerCloseButton;
		/// <summary>
		/// Rows for the history list; cleared and rebuilt on each successful history reply.
		/// </summary>
		List<RewardsItem> tableItems = new List<RewardsItem>();

		private string userName;
		private string currency;
		private int merchantID;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here
			SetContentView (Resource.Layout.MerchantDashboard);

			// Find our toolbar from view
			var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);

			SetActionBar(toolbar);
			ActionBar.Title = "Merchant Dashboard";
			Window.SetBackgroundDrawable (GetDrawable(Resource.Drawable.appbackground));



			Initialize1TAPServiceClient ();
			userName = coreLibrary.GetPreference("UserName");
			currency = coreLibrary.GetPreference("Currency");
			merchantID = System.Convert.ToInt32(coreLibrary.GetPreference("MerchantID"));

			this.allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
				FindViewById<RelativeLayout> (Resource.Id.myProgressInner), true);
			// First service call; ClientGetMerchantDetailsCompleted continues the flow, including
			// the history request.
			_client.GetMerchantDetailsAsync(coreLibrary.AccessCodeAPI(),userName);



		}

		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.wsServiceUrl)));
			_client.GetMerchantDetailsCompleted += ClientGetMerchantDetailsCompleted;
			_client.GetRewardsHistoryCompleted += ClientGetRewardsHistoryCompleted;
		}

		//	HEADER SECTION + MENU
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.main_menu, menu);
			return base.OnCreateOptionsMenu (menu);
		}
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// Opens actMain only once allowMenuActions has been set by a completed reply.
			if (item.ItemId == Resource.Id.menuMainMenu && this.allowMenuActions) {
				Intent intent = new Intent (this, typeof(actMain));
				StartActivity (intent);
			}
			return base.OnOptionsItemSelected(item);
		}
		//	/HEADER SECTION + MENU


		//	CALLBACKS
		private void ClientGetMerchantDetailsCompleted(object sender, GetMerchantDetailsCompletedEventArgs getMerchantDetailsCompletedEventArgs)
		{

			// Starts as a new profile, so the code below has an object to read when the call
			// failed or was cancelled.
			syviRel.MerchantProfile merchantProfile = new syviRel.MerchantProfile();
			if (getMerchantDetailsCompletedEventArgs.Error == null && !getMerchantDetailsCompletedEventArgs.Cancelled) {
				merchantProfile = getMerchantDetailsCompletedEventArgs.Result;
			}

			RunOnUiThread (() => {
				
				this.allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
					FindViewById<RelativeLayout> (Resource.Id.myProgressInner), false);

				// The status is the first three characters of ReturnMessage. A null message yields
				// "", which falls into the error branch.
				string checkResult = merchantProfile.ReturnMessage != null ? merchantProfile.ReturnMessage.Substring(0,3) : "";
				if (checkResult == "000") {
					//	NO ERRORS
					_client.GetRewardsHistoryAsync (coreLibrary.AccessCodeAPI (), merchantID, "", coreUtilities.dateTimeResetStartofDay (DateTime.Now.AddDays (-1)), coreUtilities.dateTimeResetEndofDay (DateTime.Now), true);

					if (merchantProfile.isTrialAccount) {
						ActionBar.Title = ActionBar.Title + " (Trial)";
					}	

					//	REDIRECT 
					if((merchantProfile.isSubscriptionExpired) || (!merchantProfile.isActiveAccount) || (merchantProfile.isTrialAccount && merchantProfile.isTrialExpired)) 
					{
						Intent intent = new Intent(this, typeof(actMerchantApply));
						StartActivity(intent);
					}

					FindViewById<TextView> (Resource.Id.txtMerchantName).Text = merchantProfile.MerchantName + " - " + merchantProfile.MerchantCode;
					FindViewById<TextView> (Resource.Id.lblMaxLimits).Text = "AVAILABLE CREDIT LIMITS";
					FindViewById<TextView> (Resource.Id.lblRewardPoints).Text = merchantProfile.RewardPointsLimit.ToString("#,0") + " Points";
					FindViewById<TextView> (Resource.Id.lblMerchantCash).Text = merchantProfile.Currency + " " + merchantProfile.CashRebatesLimit.ToString ("N") + " Cash Rebates";

					//	reward points based
					ImageView btnCredit = FindViewById<ImageView> (Resource.Id.btnCredit);
					btnCredit.Click += delegate {
					
						Intent intent = new Intent (this, typeof(actMerchantCredit));
						// The limits are passed as strings, and actMerchantCredit converts them
						// back; the debit screen gets only the user ID and merchant name.
						intent.PutExtra ("UserID", merchantProfile.UserID.ToString ());
						intent.PutExtra ("MerchantName", merchantProfile.MerchantName);
						intent.PutExtra ("RewardPoints", merchantProfile.RewardPointsLimit.ToString ());
						intent.PutExtra ("CashRebates", merchantProfile.CashRebatesLimit.ToString ());
						StartActivity (intent);
					};

					ImageView btnDebit = FindViewById<ImageView> (Resource.Id.btnDebit);
					btnDebit.Click += delegate {

						Intent intent = new Intent (this, typeof(actMerchantDebit));
						intent.PutExtra ("UserID", merchantProfile.UserID.ToString ());
						intent.PutExtra ("MerchantName", merchantProfile.MerchantName);
						StartActivity (intent);
					};

					ImageView btnCustomerMgmt = FindViewById<ImageView> (Resource.Id.btnCustomerMgmt);
					btnCustomerMgmt.Click += delegate {

						Intent intent = new Intent(this, typeof(actCustomerManagement));
						StartActivity(intent);

					};

					ImageView btnHistory = FindViewById<ImageView> (Resource.Id.btnHistory);
					btnHistory.Click += delegate (object senderClose, EventArgs argsClose) {
					
						Intent intent = new Intent(this, typeof(actMerchantHistory));
						StartActivity(intent);
					};

				} else {

					//	BAD RESULT
					string errorMessage = merchantProfile.ReturnMessage != null ? merchantProfile.ReturnMessage.Remove (0, 5) : "Connection error. Please try again.";
					Toast.MakeText (this, errorMessage, ToastLength.Long).Show ();
					Finish ();

				}

			});
		}

		private void ClientGetRewardsHistoryCompleted(object sender, GetRewardsHistoryCompletedEventArgs getRewardsHistoryCompletedEventArgs)
		{

			syviRel.RewardsHistory rewardsHistory = new syviRel.RewardsHistory();
			if (getRewardsHistoryCompletedEventArgs.Error == null && !getRewardsHistoryCompletedEventArgs.Cancelled) {
				rewardsHistory = getRewardsHistoryCompletedEventArgs.Result;
			}
			RunOnUiThread (() => {

				this.allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.myProgressOuter),
					FindViewById<RelativeLayout> (Resource.Id.myProgressInner), false);
				TextView noHistory = FindViewById<TextView> (Resource.Id.lblTransactionHistory);
				ListView listView = FindViewById<ListView> (Resource.Id.listViewRewards);
				string checkResult = rewardsHistory.ReturnMessage != null ? rewardsHistory.ReturnMessage.Substring(0,3) : "";
				// The list is shown only for status "000" with at least one record; otherwise the
				// label explains why.
				if (checkResult == "000" && rewardsHistory.HistoryRewards.Length > 0) {
					//	SUCCESSFUL
					noHistory.Visibility = Android.Views.ViewStates.Gone;
					listView.Visibility = Android.Views.ViewStates.Visible;

					tableItems.Clear ();

					int previousDay = 0;
					int previousMonth = 0;
					for (int i = 0; i <= rewardsHistory.HistoryRewards.Length-1; i++) {

						// A row counts as a redemption if either its points or its cash is
						// negative, e.g. -200 points with 0 cash. This choice sets the row's title
						// and icon.
						bool isRedeemer = (rewardsHistory.HistoryRewards [i].RewardPoints < 0) || (rewardsHistory.HistoryRewards [i].CashRebates < 0) ? true : false;
						string title = isRedeemer ? "POINTS OR CASH REDEMPTION" : "POINTS OR CASH AWARDING";
						string subtitle = rewardsHistory.HistoryRewards [i].Currency + " " + rewardsHistory.HistoryRewards [i].CashRebates.ToString("N") + "  |  " + rewardsHistory.HistoryRewards[i].RewardPoints.ToString ("#,0") + " Reward Points";
						// A MerchantID of 0 shows the merchant name; any other value shows the
						// member name.
						string caption = rewardsHistory.HistoryRewards [i].MerchantID == 0 ? rewardsHistory.HistoryRewards [i].MerchantName : rewardsHistory.HistoryRewards[i].MemberName;

						// hideDate is true when a row has the same day and month as the row before
						// it. For dates 5 Mar, 5 Mar, 6 Mar that gives false, true, false. The
						// first row always shows its date, because previousDay starts at 0 and no
						// day is 0.
						tableItems.Add (new RewardsItem {
							Title = title, SubTitle = subtitle, 
							Caption = caption, 
							TransactionID = rewardsHistory.HistoryRewards [i].TransactionID, TransactionDate = rewardsHistory.HistoryRewards [i].TransactionDate,
							FullName = caption, Remarks = rewardsHistory.HistoryRewards [i].Remarks,
							RewardPoints = rewardsHistory.HistoryRewards [i].RewardPoints, CashRebates = rewardsHistory.HistoryRewards [i].CashRebates,
							Currency = rewardsHistory.HistoryRewards [i].Currency, 
							CardNumber = rewardsHistory.HistoryRewards [i].CardNumber,
							ImageResourceId = isRedeemer ? Resource.Drawable.imgPOS1TAP : Resource.Drawable.imgCustomer1TAP, 
							hideDate = ((rewardsHistory.HistoryRewards [i].TransactionDate.Day == previousDay) && (rewardsHistory.HistoryRewards [i].TransactionDate.Month == previousMonth)) ? true : false
						});
						//here we assign the day to be the previous day so i can compare
						previousDay = rewardsHistory.HistoryRewards [i].TransactionDate.Day;
						previousMonth = rewardsHistory.HistoryRewards [i].TransactionDate.Month;
					}

					// A new adapter over the rebuilt list is set on each successful reply.
					listView.Adapter = new RewardsAdapter (this, tableItems);

				} else {
					// "000" with zero records means no transactions in the window. Any other
					// status shows the message after its "code: " prefix, or the connection text
					// when there is no message.
					noHistory.Text = checkResult == "000" ? "You have no transaction today." :
						(rewardsHistory.ReturnMessage != null ? rewardsHistory.ReturnMessage.Remove (0, 5) : "Connection error. Please try again.");
					noHistory.Visibility = Android.Views.ViewStates.Visible;
					listView.Visibility = Android.Views.ViewStates.Gone;

				}
			});
		}
		//	/CALLBACKS
			

	}
}
