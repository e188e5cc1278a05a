/*
 * Fetches a merchant's customers from the 1TAP service and shows them in a list. Tapping a
 * customer opens a details panel with SMS and e-mail actions, plus reward balances and recent
 * reward history for customers who have a member ID. Each async call reports to a Completed
 * handler, which hands its UI work to RunOnUiThread. The details request chains: when the balances
 * arrive, the history request starts, and when the history arrives, the panel is revealed.
 * allowMenuActions blocks the toolbar Home action while a request is pending. customerDetailsShown
 * makes Back and Home close the panel before they leave the activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Content.PM;

using Java.Util;
using System.Timers;

using System.ServiceModel;
using syviRel;
using Koush;
using Square.Picasso;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class actCustomerManagement : Activity
	{
		private coreLibrary myLibrary = new coreLibrary();

		/// <summary>
		/// Created in Initialize1TAPServiceClient, where each Completed event is wired once. Every
		/// async call made through it therefore reports to the matching Client...Completed method
		/// below.
		/// </summary>
		private Service1TAPClient _client = null;
		/// <summary>
		/// Rows are appended in response order and the list adapter is built from this same list,
		/// so a list position indexes straight into it in OnListItemClick.
		/// </summary>
		private List<CustomerItem> customerItems = new List<CustomerItem>();
		/// <summary>
		/// allowMenuActions is false while the preloader is up and a request is pending.
		/// customerDetailsShown is true while customer_info_layout is visible.
		/// </summary>
		private bool allowMenuActions, customerDetailsShown;

		/// <summary>
		/// customerUserName is saved when balances are requested, because the history request is
		/// issued later from the balances completion handler and needs it there.
		/// </summary>
		private string userName, currency, customerUserName;
		private int merchantID;

		/// <summary>
		/// Cleared and refilled on each history response, so only the selected customer's rows are
		/// shown.
		/// </summary>
		private List<RewardsItem> rewardItems = new List<RewardsItem>();

		/// <summary>
		/// The last attached lambda is kept so it can be unsubscribed before a new one is attached.
		/// Without this, each tap would add another handler and one click would start several
		/// intents.
		/// </summary>
		private EventHandler clickHandlerButtonEmail;
		private EventHandler clickHandlerButtonPhone;

		protected override void OnCreate (Bundle bundle) 
		{
			base.OnCreate (bundle);

			// Set our view from the "act_customermanagement" layout resource
			SetContentView (Resource.Layout.act_customermanagement);

			// Instantiate the toolbar
			var toolbar = FindViewById<Toolbar> (Resource.Id.toolbar_view);
			SetActionBar (toolbar);

			ActionBar.Title = "Customer Management";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			Window.SetBackgroundDrawable (GetDrawable(Resource.Drawable.actionbar_background));

			// The client must exist and its handlers must be wired before the GetCustomerListAsync
			// call at the end of this method.
			Initialize1TAPServiceClient ();

			userName = coreLibrary.GetPreference("UserName");
			currency = coreLibrary.GetPreference("Currency");
			// Convert.ToInt32 gives 0 for a null preference and throws on non-numeric text.
			merchantID = Convert.ToInt32(coreLibrary.GetPreference("MerchantID"));
			// Home stays inactive until ClientGetCustomerListCompleted hides the preloader.
			allowMenuActions = false;

			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.activity_layout), 
				FindViewById<RelativeLayout> (Resource.Id.preloader_layout), true);
			_client.GetCustomerListAsync(coreLibrary.AccessCodeAPI(), merchantID);
		}

		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress (GetString(Resource.String.api_url_service1tap)));
			_client.GetCustomerListCompleted += new EventHandler<GetCustomerListCompletedEventArgs> (ClientGetCustomerListCompleted);
			_client.GetRewardsDetailsCompleted += new EventHandler<GetRewardsDetailsCompletedEventArgs> (ClientGetRewardsDetailsCompleted);
			_client.GetRewardsHistoryCompleted += new EventHandler<GetRewardsHistoryCompletedEventArgs> (ClientGetRewardsHistoryCompleted);
		}

		// Handler for the actionbar buttons (back)
		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			// The non-short-circuit & evaluates both sides. Home acts only when a request is not
			// pending, and the base call runs in every case.
			if (item.ItemId == Android.Resource.Id.Home & allowMenuActions == true) {
				if (customerDetailsShown == true) {
					FindViewById<RelativeLayout> (Resource.Id.customer_info_layout).Visibility = ViewStates.Gone;
					customerDetailsShown = false;
				} else {
					Finish ();
				}
			}
			return base.OnOptionsItemSelected (item);
		}

		public override void OnBackPressed ()
		{
			// Back first closes an open details panel, and only a second press finishes the
			// activity.
			if (customerDetailsShown == true) {
				FindViewById<RelativeLayout> (Resource.Id.customer_info_layout).Visibility = ViewStates.Gone;
				customerDetailsShown = false;
			} else {
				Finish();
			}
		}

		private void ClientGetCustomerListCompleted(object sender, GetCustomerListCompletedEventArgs getCustomerListCompletedEventArgs) 
		{
			// A fresh instance gives the error path an object in which to carry its message.
			CustomersList myResult = new CustomersList ();

			if (getCustomerListCompletedEventArgs.Error == null && !getCustomerListCompletedEventArgs.Cancelled) {
				myResult = getCustomerListCompletedEventArgs.Result;
			} else {
				// The message follows a three-digit code, a colon and a space. The first three
				// characters serve as the status code, and the text after them is what gets
				// displayed.
				myResult.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread (() => 
			{
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.activity_layout), 
					FindViewById<RelativeLayout> (Resource.Id.preloader_layout), false);

				TextView textStatusCaptionLabel = FindViewById<TextView> (Resource.Id.status_caption_label);
				ListView statusListView = FindViewById<ListView> (Resource.Id.customers_listview);

				// ReturnMessage must have at least three characters, or Substring throws.
				string ReturnMessage = myResult.ReturnMessage.Substring (0, 3);

				// The list is shown only for code "000" with at least one customer. An empty "000"
				// result falls through to the caption branch.
				if ((ReturnMessage == "000") && (myResult.ListCustomer.Length > 0)) {

					textStatusCaptionLabel.Visibility = ViewStates.Gone;
					statusListView.Visibility = ViewStates.Visible;

					for (int i = 0; i < myResult.ListCustomer.Length; i++) {
						customerItems.Add (new CustomerItem {
							CustomerID = myResult.ListCustomer [i].CustomerID,
							CustomerName = myResult.ListCustomer [i].CustomerName,
							MemberID = myResult.ListCustomer [i].MemberID,
							UserName = myResult.ListCustomer [i].UserName,
							Gender = myResult.ListCustomer [i].Gender,
							PhoneNumber = myResult.ListCustomer [i].PhoneNumber,
							Email = myResult.ListCustomer [i].Email,
							CardNumber = myResult.ListCustomer [i].CardNumber,
							DateAdded = myResult.ListCustomer [i].DateAdded,
							ProfilePhoto = myResult.ListCustomer [i].ProfilePhoto,
							ImageResourceId = (myResult.ListCustomer[i].Gender == "M") ? Resource.Drawable.mdpi_male : Resource.Drawable.mdpi_female
						});
					}
					statusListView.Adapter = new CustomersListAdapter (this, customerItems);
					// Taps go to OnListItemClick, which uses the tapped position as an index into
					// customerItems.
					statusListView.ItemClick += OnListItemClick;

				} else {
					// For "999: Connection error. Please try again.", Remove(0, 5) drops "999: "
					// and shows "Connection error. Please try again." Any other code, or an empty
					// "000" list, shows the no-customers text.
					textStatusCaptionLabel.Text = (ReturnMessage == "999") ? myResult.ReturnMessage.Remove (0, 5) : "You have no customers yet.";
					textStatusCaptionLabel.Visibility = ViewStates.Visible;
					statusListView.Visibility = ViewStates.Gone;
				}
			});
		}

		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			var selectedCustomerItem = customerItems [e.Position];
			var detailsPanel = FindViewById<RelativeLayout> (Resource.Id.customer_info_layout);
			var profilePhotoImageView = FindViewById<ImageView> (Resource.Id.profile_image);

			// A non-empty ProfilePhoto is a path appended to www_server_path. The gender drawable
			// is passed as the default image for the view.
			if (selectedCustomerItem.ProfilePhoto != "") {
                UrlImageViewHelper.SetUrlDrawable (profilePhotoImageView, 
					(GetString(Resource.String.www_server_path) + selectedCustomerItem.ProfilePhoto), 
					selectedCustomerItem.ImageResourceId);
			} else {
				profilePhotoImageView.SetImageResource (selectedCustomerItem.ImageResourceId);
			}

			var sendMessageButton = FindViewById<TextView> (Resource.Id.customer_phonenumber);
			var sendEmailButton = FindViewById<TextView> (Resource.Id.customer_email);
			var textLabelCustomerName = FindViewById<TextView> (Resource.Id.customer_name);
			var textLabelCardNumber = FindViewById<TextView> (Resource.Id.customer_cardnumber);

			sendMessageButton.Text = selectedCustomerItem.PhoneNumber;
			sendEmailButton.Text = selectedCustomerItem.Email;
			textLabelCustomerName.Text = selectedCustomerItem.CustomerName;
			textLabelCardNumber.Text = selectedCustomerItem.CardNumber;

			// Detaches the handler left by the previous tap before a new one captures this
			// customer.
			sendMessageButton.Click -= clickHandlerButtonPhone;
			clickHandlerButtonPhone = (object senderOpen, EventArgs argsOpen) => 
			{
				// An smsto: URI with ActionSendto opens a messaging app addressed to the
				// customer's number.
				var uri = Android.Net.Uri.Parse ("smsto:" + selectedCustomerItem.PhoneNumber);
				var intent = new Intent(Intent.ActionSendto, uri);                  
				StartActivity(intent);
			};
			sendMessageButton.Click += clickHandlerButtonPhone;

			sendEmailButton.Click -= clickHandlerButtonEmail;
			clickHandlerButtonEmail= (object senderOpen, EventArgs argsOpen) => 
			{
				var uri = Android.Net.Uri.Parse ("mailto:" + selectedCustomerItem.Email);

				var intent = new Intent(Intent.ActionSendto, uri);
				// Wrapping the intent in a chooser lets the user pick the e-mail app on every
				// send.
				StartActivity(Intent.CreateChooser(intent, "Choose E-mail Client"));
			};
			sendEmailButton.Click += clickHandlerButtonEmail;

			// Customers with a MemberID trigger the balance request, and the panel opens only
			// after the chained history call completes. Customers without one get the panel at
			// once with zero balances.
			if (selectedCustomerItem.MemberID != "") {

				customerUserName = selectedCustomerItem.UserName;
				allowMenuActions = false;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.activity_layout), 
					FindViewById<RelativeLayout> (Resource.Id.preloader_layout), true);
				// The card number and the merchant currency identify the balances. The result
				// arrives in ClientGetRewardsDetailsCompleted.
				_client.GetRewardsDetailsAsync(coreLibrary.AccessCodeAPI(), merchantID, selectedCustomerItem.CardNumber, currency);

			} else {

				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.activity_layout), 
					FindViewById<RelativeLayout> (Resource.Id.preloader_layout), false);

				TextView textStatCaptionLabel = FindViewById<TextView> (Resource.Id.trans_caption_label);
				ListView transListView = FindViewById<ListView> (Resource.Id.transaction_listview);

				textStatCaptionLabel.Text = "Customer is not a ZENRIVIO Affiliate.";
				textStatCaptionLabel.Visibility = ViewStates.Visible;
				transListView.Visibility = ViewStates.Gone;

				detailsPanel.Visibility = ViewStates.Visible;
				customerDetailsShown = true;

				var textLabelRewardsPoints = FindViewById<TextView> (Resource.Id.customer_merchant);
				var textLabelRewardsPending = FindViewById<TextView> (Resource.Id.customer_desc);

				// Fixed zero values are used because no balance request is made for a non-member.
				textLabelRewardsPoints.Text = "0 Points";
				textLabelRewardsPending.Text = currency + " 0.00 Cash";
			}
		}

		private void ClientGetRewardsDetailsCompleted(object sender, GetRewardsDetailsCompletedEventArgs getRewardsDetailsCompletedEventArgs) 
		{
			RewardsDetails myResult = new RewardsDetails ();

			if (getRewardsDetailsCompletedEventArgs.Error == null && !getRewardsDetailsCompletedEventArgs.Cancelled) {
				myResult = getRewardsDetailsCompletedEventArgs.Result;
			} else {
				myResult.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread (() => 
			{
				string ReturnMessage = myResult.ReturnMessage.Substring (0, 3);

				if (ReturnMessage == "000") {
					
					var textLabelRewardsPoints = FindViewById<TextView> (Resource.Id.customer_merchant);
					var textLabelRewardsPending = FindViewById<TextView> (Resource.Id.customer_desc);

					// "#,0" adds group separators and drops decimals, so 12345 becomes "12,345".
					// "N" gives two decimals, so 1234.5 becomes "1,234.50". Separators follow the
					// current culture.
					textLabelRewardsPoints.Text = myResult.RewardPoints.ToString ("#,0") + " Points";
					textLabelRewardsPending.Text = currency + " " + myResult.CashRebates.ToString ("N") + " CASH";

				} else {
					var textLabelRewardsPoints = FindViewById<TextView> (Resource.Id.customer_merchant);
					var textLabelRewardsPending = FindViewById<TextView> (Resource.Id.customer_desc);

					// A failed balance lookup still falls through to the history request below.
					textLabelRewardsPoints.Text = "-";
					textLabelRewardsPending.Text = "Unable to get balances. Try again.";
				}

				// Requests history for customerUserName between datePickerStart and datePickerEnd,
				// passed through the coreUtilities start-of-day and end-of-day helpers. Because
				// the request is made here, it runs after either balance outcome.
				_client.GetRewardsHistoryAsync(coreLibrary.AccessCodeAPI(), merchantID, customerUserName, 
					coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd), true);

			});
		}

		private void ClientGetRewardsHistoryCompleted(object sender, GetRewardsHistoryCompletedEventArgs getRewardsHistoryCompletedEventArgs) 
		{
			RewardsHistory myResult = new RewardsHistory ();

			if (getRewardsHistoryCompletedEventArgs.Error == null && !getRewardsHistoryCompletedEventArgs.Cancelled) {
				myResult = getRewardsHistoryCompletedEventArgs.Result;
			} else {
				myResult.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread (() => 
			{
				// Menu actions and the preloader are restored, and the panel is shown, whether or
				// not the history call succeeded.
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.activity_layout), 
					FindViewById<RelativeLayout> (Resource.Id.preloader_layout), false);

				var detailsPanel = FindViewById<RelativeLayout> (Resource.Id.customer_info_layout);
				detailsPanel.Visibility = ViewStates.Visible;
				customerDetailsShown = true;

				TextView textStatCaptionLabel = FindViewById<TextView> (Resource.Id.trans_caption_label);
				ListView transListView = FindViewById<ListView> (Resource.Id.transaction_listview);

				string ReturnMessage = myResult.ReturnMessage.Substring (0, 3);

				if (ReturnMessage == "000") {

					textStatCaptionLabel.Visibility = ViewStates.Gone;
					transListView.Visibility = ViewStates.Visible;

					// Removes the previous customer's rows before the adapter is rebuilt.
					rewardItems.Clear ();

					// Starting at 0 makes the first row always show its date, since a real Day or
					// Month is never 0.
					int lastDay = 0;
					int lastMonth = 0;

					for (int i = 0; i < myResult.HistoryRewards.Length; i++) {
						// A negative point or cash amount marks the row as a redemption. Otherwise
						// it is a credit.
						bool imagetype = myResult.HistoryRewards [i].RewardPoints < 0 || myResult.HistoryRewards [i].CashRebates < 0;
						string headerTitle = imagetype ? "REWARDS REDEMPTION" : "REWARDS CREDIT";
						string rewardDetails = "Cash: " +  myResult.HistoryRewards [i].Currency + " " + 
							myResult.HistoryRewards [i].CashRebates.ToString ("N") + " | Reward Points: " + myResult.HistoryRewards [i].RewardPoints.ToString("#,0");

						// hideDate is true when a row has the same day and month as the row before
						// it. For dates of the 5th, the 5th and the 6th of one month, it gives
						// false, true, false. The year is not compared.
						rewardItems.Add (new RewardsItem {
							Title = headerTitle,
							SubTitle = rewardDetails,
							Caption = "Transaction ID: " + myResult.HistoryRewards [i].TransactionID.ToString (),
							TransactionDate = myResult.HistoryRewards [i].TransactionDate,
							ImageResourceId = imagetype ? Resource.Drawable.mdpi_trans_redeem : Resource.Drawable.mdpi_trans_credit,
							hideDate = ((myResult.HistoryRewards [i].TransactionDate.Day == lastDay) && (myResult.HistoryRewards [i].TransactionDate.Month == lastMonth))
						});
						lastDay = myResult.HistoryRewards [i].TransactionDate.Day;
						lastMonth = myResult.HistoryRewards [i].TransactionDate.Month;
					}
					transListView.Adapter = new RewardsAdapter (this, rewardItems);

				} else {
					// As in the customer list: a "999" message is shown without its code, and any
					// other non-"000" code shows the no-transactions text.
					textStatCaptionLabel.Text = (ReturnMessage == "999") ? myResult.ReturnMessage.Remove (0, 5) : "Customer has no recent transaction.";
					textStatCaptionLabel.Visibility = ViewStates.Visible;
					transListView.Visibility = ViewStates.Gone;
				}

			});
		}

		/// <summary>
		/// Set when the activity instance is constructed, so the history window runs from 30 days
		/// before creation up to creation time.
		/// </summary>
		private DateTime datePickerStart = DateTime.Now.AddDays(-30);
		private DateTime datePickerEnd = DateTime.Now;
		private TextView datePickerStartValue;
		private TextView datePickerEndValue;
	}
}
