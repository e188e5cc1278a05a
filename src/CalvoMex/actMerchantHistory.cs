/*
 * Rewards history screen for the merchant ID stored in preferences: it requests the rewards
 * history for a date range, turns the returned entries into RewardsItem rows for a list, and shows
 * one row's details in an overlay panel when tapped. OnCreate builds the service client, wires the
 * date pickers and at once requests the default range, the fourteen days up to now; the search
 * icon repeats the request with the picked dates. Each request sets allowMenuActions false and
 * calls ShowPreloader with true, and ClientGetRewardsHistoryCompleted restores both on the UI
 * thread and rebuilds tableItems, which OnListItemClick reads by list position.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Collections.Generic;
using Android.Provider;
using Android.Gms.Gcm;
using Android.Gms.Iid;
using Android.Content.PM;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actMerchantHistory : Activity
    {
        
        /// <summary>
        /// Row data for the adapter; cleared and refilled on each successful response, and indexed
        /// by list position in OnListItemClick, so its order must stay the same as the adapter's.
        /// </summary>
        List<RewardsItem> tableItems = new List<RewardsItem>();
        
        private Service1TAPClient _client = null;

        private string userName;
        private string currency;
        private int merchantID = 0;
        
        /// <summary>
        /// Starts false because OnCreate starts a request right away; it becomes true when the
        /// reply arrives.
        /// </summary>
        private bool allowMenuActions = false;
        
        /// <summary>
        /// Holds the close handler attached last, so OnListItemClick can detach it before attaching
        /// a new one.
        /// </summary>
        private EventHandler clickHandlerCloseButton;


        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.layout_merchant_history);
            
            var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "Rewards History";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            
            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.main_activity_background));

            
            Initialize1TAPServiceClient();


            userName = coreLibrary.GetPreference("UserName");
            currency = coreLibrary.GetPreference("Currency");
            // Read from preferences as a string and converted, then sent with every history
            // request.
            merchantID = Convert.ToInt32(coreLibrary.GetPreference("MerchantID"));

            // Must run before the dates below are read, since it also sets up the text views that
            // the date callbacks update.
            AssignActionsToDatePicker();

            allowMenuActions = false;
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlCoverPanel), FindViewById<RelativeLayout>(Resource.Id.pnlPreloader), true);

            // The start date is widened to the start of its day and the end date to the end of its
            // day, so the whole first and last days are covered.
            DateTime selectedDate = coreUtilities.dateTimeResetStartofDay(datePickerStart);
            DateTime selectedDateEnd = coreUtilities.dateTimeResetEndofDay(datePickerEnd);

            

            _client.GetRewardsHistoryAsync(coreLibrary.AccessCodeAPI(), merchantID, "", selectedDate, selectedDateEnd, true);
        }
        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new System.ServiceModel.EndpointAddress(GetString(Resource.String.serviceURL)));
            _client.GetRewardsHistoryCompleted += ClientGetRewardsHistoryCompleted;
        }
        
        /// <summary>
        /// These initializers run when the activity object is created, so the default range is
        /// fourteen days before that moment up to that moment.
        /// </summary>
        private DateTime datePickerStart = DateTime.Now.AddDays(-14);
        private TextView datePickerStartValue;
        private DateTime datePickerEnd = DateTime.Now;
        private TextView datePickerEndValue;
        private void AssignActionsToDatePicker()
        {
            RelativeLayout pnlDateRange = FindViewById<RelativeLayout>(Resource.Id.pnlDateRange);

            datePickerStartValue = pnlDateRange.FindViewById<TextView>(Resource.Id.datePickerStartValue);
            // The "ddd, MMM dd" format gives labels such as "Tue, Mar 05".
            datePickerStartValue.Text = datePickerStart.ToString("ddd, MMM dd");

            datePickerEndValue = pnlDateRange.FindViewById<TextView>(Resource.Id.datePickerEndValue);
            datePickerEndValue.Text = datePickerEnd.ToString("ddd, MMM dd");



            ImageView imageview_date_start = pnlDateRange.FindViewById<ImageView>(Resource.Id.imgStartPicker);
            imageview_date_start.Click += (sender, e) =>
            {
                // DatePickerDialog takes a zero-based month while DateTime.Month is one-based, so
                // March (3) is passed as 2.
                DatePickerDialog date_Start = new DatePickerDialog(this, OnDateStartSet, datePickerStart.Year, datePickerStart.Month - 1, datePickerStart.Day);
                date_Start.Show();
            };

            ImageView imageview_date_end = pnlDateRange.FindViewById<ImageView>(Resource.Id.imgEndPicker);
            imageview_date_end.Click += (sender, e) =>
            {
                DatePickerDialog date_End = new DatePickerDialog(this, OnDateEndSet, datePickerEnd.Year, datePickerEnd.Month - 1, datePickerEnd.Day);
                date_End.Show();
            };


            ImageView imageview_Search = pnlDateRange.FindViewById<ImageView>(Resource.Id.imgDateSearch);
            imageview_Search.Click += (sender, e) => {

                // An end date before the start date is rejected without a request; equal dates are
                // allowed.
                if (datePickerStart > datePickerEnd)
                {
                    Toast.MakeText(this, "End Date can not be earlier than Start Date.", ToastLength.Long).Show();
                    return;
                }

                allowMenuActions = false;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlCoverPanel), FindViewById<RelativeLayout>(Resource.Id.pnlPreloader), true);

                DateTime selectedDate = coreUtilities.dateTimeResetStartofDay(datePickerStart);
                DateTime selectedDateEnd = coreUtilities.dateTimeResetEndofDay(datePickerEnd);

                _client.GetRewardsHistoryAsync(coreLibrary.AccessCodeAPI(), merchantID, "", selectedDate, selectedDateEnd, true);
            };
        }
        
        /// <summary>
        /// Only stores the picked date and updates its label; no request is made until the search
        /// icon is tapped.
        /// </summary>
        private void OnDateStartSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            datePickerStartValue.Text = e.Date.ToString("ddd, MMM dd");
            datePickerStart = e.Date;
        }
        
        private void OnDateEndSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            datePickerEndValue.Text = e.Date.ToString("ddd, MMM dd");
            datePickerEnd = e.Date;
        }
        
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // While a request is pending Home does nothing; otherwise it first closes the
                    // details panel if it is open, and only then closes the screen.
                    if (allowMenuActions)
                    {
                        var checkPanel = FindViewById<RelativeLayout>(Resource.Id.pnlMerchantHistoryDetails);
                        if (checkPanel.Visibility == ViewStates.Visible)
                        {
                            checkPanel.Visibility = ViewStates.Invisible;
                        }
                        else
                        {
                            Finish();
                        }
                    }
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
        
		public override void OnBackPressed()
		{
            // Back follows the same two-step order as Home, closing the details panel before the
            // screen, but does not wait for a pending request.
            var checkPanel = FindViewById<RelativeLayout>(Resource.Id.pnlMerchantHistoryDetails);
            if (checkPanel.Visibility == ViewStates.Visible)
            {
                checkPanel.Visibility = ViewStates.Invisible;
            }
            else
            {
                Finish();
            }
		}

        

        /// <summary>
        /// Builds the list from the reply, or shows a message in place of the list when the reply
        /// failed or held no entries.
        /// </summary>
        private void ClientGetRewardsHistoryCompleted(object sender, GetRewardsHistoryCompletedEventArgs getRewardsHistoryCompletedEventArgs)
        {
            // An empty default object is used when the call failed or was cancelled, so its null
            // ReturnMessage leads to the "999" code below.
            syviRel.RewardsHistory returnMsg = new syviRel.RewardsHistory();

            if (getRewardsHistoryCompletedEventArgs.Error == null && !getRewardsHistoryCompletedEventArgs.Cancelled)
            {
                returnMsg = getRewardsHistoryCompletedEventArgs.Result;
            }

            RunOnUiThread(() => 
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlCoverPanel), FindViewById<RelativeLayout>(Resource.Id.pnlPreloader), false);

                TextView txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
                ListView listView = FindViewById<ListView>(Resource.Id.appList);

                var returnCode = (returnMsg.ReturnMessage ?? "999").Substring(0, 3);
                // The list is shown only for a "000" code with at least one entry; a "000" reply
                // with no entries falls to the "no recent transaction" text.
                if (returnCode == "000" && (returnMsg.HistoryRewards.Length > 0))
                {
                    txtTitle.Visibility = ViewStates.Gone;
                    listView.Visibility = ViewStates.Visible;

                    tableItems.Clear();

                    // Hold the previous row's day and month; zero never matches a real day, so the
                    // first row always shows its date.
                    int hideDateDay = 0;
                    int hideDateMonth = 0;
                    for (int i = 0; i < returnMsg.HistoryRewards.Length; i++)
                    {
                        // A negative value in either field marks a redemption, for example
                        // RewardPoints of -50 with CashRebates of 0, which also picks the minus
                        // icon.
                        bool isRedeem = ((returnMsg.HistoryRewards[i].RewardPoints < 0) || (returnMsg.HistoryRewards[i].CashRebates < 0)) ? true : false;

                        var rowTitle = (isRedeem) ? "POINTS OR CASH REDEMPTION" : "POINTS OR CASH AWARDING";
                        // Uses placeholders 0, 1 and 3; for example currency "USD", rebate 12.5
                        // and points 1200 give "USD 12.50  |  1,200 Reward Points" under a culture
                        // that formats numbers this way.
                        var rowSubTitle = String.Format("{0} {1}  |  {3} Reward Points", returnMsg.HistoryRewards[i].Currency, returnMsg.HistoryRewards[i].CashRebates.ToString("N"), returnMsg.HistoryRewards[i].MerchantName, returnMsg.HistoryRewards[i].RewardPoints.ToString("#,0"));
                        // A MerchantID of 0 on the entry selects the merchant name as the caption;
                        // any other ID selects the member name.
                        var rowCaption = (returnMsg.HistoryRewards[i].MerchantID == 0) ? returnMsg.HistoryRewards[i].MerchantName : returnMsg.HistoryRewards[i].MemberName;

                        tableItems.Add(new RewardsItem
                        {
                            Title = rowTitle,
                            SubTitle = rowSubTitle,
                            Caption = rowCaption,
                            TransactionID = returnMsg.HistoryRewards[i].TransactionID,
                            TransactionDate = returnMsg.HistoryRewards[i].TransactionDate,
                            FullName = rowCaption,
                            Remarks = returnMsg.HistoryRewards[i].Remarks,
                            RewardPoints = returnMsg.HistoryRewards[i].RewardPoints,
                            CashRebates = returnMsg.HistoryRewards[i].CashRebates,
                            Currency = returnMsg.HistoryRewards[i].Currency,
                            CardNumber = returnMsg.HistoryRewards[i].CardNumber,
                            ImageResourceId = (isRedeem) ? Resource.Drawable.status_minus : Resource.Drawable.status_plus,
                            hideDate = (((returnMsg.HistoryRewards[i].TransactionDate.Day == hideDateDay) && (returnMsg.HistoryRewards[i].TransactionDate.Month == hideDateMonth)) ? true : false)
                        });

                        // Saving this row's date means rows dated Mar 5, Mar 5, Mar 6 get hideDate
                        // false, true, false, so a date shows only where it changes.
                        hideDateDay = returnMsg.HistoryRewards[i].TransactionDate.Day;
                        hideDateMonth = returnMsg.HistoryRewards[i].TransactionDate.Month;
                    }


                    listView.Adapter = new RewardsAdapter(this, tableItems);
                    // Removing the handler before adding it keeps one subscription even though
                    // each successful search runs this code again.
                    listView.ItemClick -= OnListItemClick;
                    listView.ItemClick += OnListItemClick;
                }
                else
                {
                    // Strips the five-character code prefix, so "999: Connection error. Please try
                    // again." is shown as "Connection error. Please try again."
                    txtTitle.Text = (returnCode == "000") ? "You have no recent transaction." : (returnMsg.ReturnMessage ?? "999: Connection error. Please try again.").Remove(0, 5);
                    txtTitle.Visibility = ViewStates.Visible;
                    listView.Visibility = ViewStates.Gone;
                }
            });
        }
        
        protected void OnListItemClick(object sender, global::Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // The position maps straight into tableItems, which relies on the adapter having been
            // built from this same list.
            RewardsItem thisItem = tableItems[e.Position];

            RelativeLayout pnlMerchantHistoryDetails = FindViewById<RelativeLayout>(Resource.Id.pnlMerchantHistoryDetails);
            pnlMerchantHistoryDetails.Visibility = ViewStates.Visible;

            FindViewById<ImageView>(Resource.Id.imgMerchantMember).SetImageResource(thisItem.ImageResourceId);
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryTitle).Text = thisItem.Title;
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryCaption).Text = thisItem.FullName;

            FindViewById<TextView>(Resource.Id.txtMerchantHistoryCardNumber).Text = thisItem.CardNumber;
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryPoints).Text = thisItem.RewardPoints.ToString("#,0");
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryValue).Text = thisItem.Currency + " " + thisItem.CashRebates.ToString("N");
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryDateTime).Text = thisItem.TransactionDate.ToString("MMMM dd, yyyy");
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryTransactionNumber).Text = thisItem.TransactionID.ToString();
            FindViewById<TextView>(Resource.Id.txtMerchantHistoryRemarks).Text = thisItem.Remarks;

            
            Button btnClose = FindViewById<Button>(Resource.Id.btnClose);

            // Each tap builds a new lambda; removing the stored one first keeps the close button
            // from collecting one handler per tap.
            btnClose.Click -= clickHandlerCloseButton;
				
            clickHandlerCloseButton = (senderOpen, argsOpen) =>
            {
                pnlMerchantHistoryDetails.Visibility = ViewStates.Invisible;
            };

            btnClose.Click += clickHandlerCloseButton;
        }
    }
}
