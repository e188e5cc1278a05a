/*
 * Lists the transactions of the user named in preferences for a date range, and shows one of them
 * in a details panel when it is tapped. OnCreate sets up the toolbar, builds the service client,
 * reads the user name and currency from preferences, fills the date header and then requests the
 * default range of the last 14 days. The search icon sends the same request with the dates picked
 * in the dialogs. Each request ends in ClientGetNotificationsCompleted, which turns the reply into
 * TableItem rows in tableItems for the list adapter. OnListItemClick reads that same list by
 * position, so the list and the adapter must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using syviRel;

namespace CalvoMex
{
    #region Transaction History
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class actTransactionHistory : Activity
    {
        /// <summary>
        /// Created once in Initialize1TAPServiceClient. Its GetNotificationsCompleted event is the
        /// only way request results reach the screen.
        /// </summary>
        private Service1TAPClient _client;
        private string userName;
        private string currency;
        private bool allowMenuActions;
        /// <summary>
        /// Rows shown in the list. The list is cleared and refilled on each successful reply, and
        /// OnListItemClick indexes it by list position.
        /// </summary>
        private List<TableItem> tableItems = new List<TableItem>();

        /// <summary>
        /// Holds the close-button handler that is currently attached, so the next item tap can
        /// detach it before attaching a new one.
        /// </summary>
        private EventHandler clickHandlerCloseButton;
        /// <summary>
        /// The default range runs from 14 days before now up to now. Both values keep the current
        /// time of day until the user picks a date in a dialog.
        /// </summary>
        private DateTime datePickerStart = DateTime.Now.AddDays(-14);
        private DateTime datePickerEnd = DateTime.Now;
        private TextView datePickerStartValue;
        private TextView datePickerEndValue;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.TransactionHistory);



            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "Transaction History";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);



            // The client must exist and have its completion handler attached before the first
            // GetNotificationsAsync below runs.
            Initialize1TAPServiceClient();
            userName = coreLibrary.GetPreference("UserName");
            currency = coreLibrary.GetPreference("Currency");

            // Runs before the request so the header shows the default range while the reply is
            // pending.
            AssignActionsToDatePicker();

            // The ShowPreloader call with true here is matched by a call with false in
            // ClientGetNotificationsCompleted, on both success and failure.
            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                true
            );
            // Returns at once; the rows arrive through ClientGetNotificationsCompleted. Both dates
            // go through the coreUtilities day helpers only for the call, so the stored fields
            // keep their own time of day.
            _client.GetNotificationsAsync(
                coreLibrary.AccessCodeAPI(),
                userName,
                coreUtilities.dateTimeResetStartofDay(datePickerStart),
                coreUtilities.dateTimeResetEndofDay(datePickerEnd)
            );
        }



        #region API
        /// <summary>
        /// Builds the WCF client from the binding returned by coreLibrary.CreateBasicHttp and the
        /// endpoint in the WCFURL string resource, then subscribes the completion handler.
        /// </summary>
        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(
                coreLibrary.CreateBasicHttp(),
                new System.ServiceModel.EndpointAddress( this.GetString(Resource.String.WCFURL) )
            );
            _client.GetNotificationsCompleted += ClientGetNotificationsCompleted;
        }
        #endregion



        /// <summary>
        /// Finds the header views and shows the current range in "ddd, MMM dd" form, for example
        /// "Mon, Mar 04". It then attaches click handlers for the start picker, the end picker and
        /// the search icon.
        /// </summary>
        private void AssignActionsToDatePicker()
        {
            var datePickerHeader = FindViewById<RelativeLayout>(Resource.Id.DatePickerHeader);
            datePickerStartValue = datePickerHeader.FindViewById<TextView>(Resource.Id.Date_StartValue);
            datePickerStartValue.Text = datePickerStart.ToString("ddd, MMM dd");
            datePickerEndValue = datePickerHeader.FindViewById<TextView>(Resource.Id.Date_EndValue);
            datePickerEndValue.Text = datePickerEnd.ToString("ddd, MMM dd");

            var iconStartDate = datePickerHeader.FindViewById<ImageView>(Resource.Id.Date_IconStart);
            iconStartDate.Click += delegate
            {
                // Android date dialogs count months from 0, so March (Month 3) is passed as 2. The
                // dialog opens on the start date chosen so far.
                var dateDialog = new DatePickerDialog(this, OnDateStartSet, datePickerStart.Year, datePickerStart.Month - 1, datePickerStart.Day);
                dateDialog.Show();
            };
            var iconEndDate = datePickerHeader.FindViewById<ImageView>(Resource.Id.Date_IconEnd);
            iconEndDate.Click += delegate
            {
                // Uses the same zero-based month conversion as the start dialog and opens on the
                // end date chosen so far.
                var dateDialog = new DatePickerDialog(this, OnDateEndSet, datePickerEnd.Year, datePickerEnd.Month - 1, datePickerEnd.Day);
                dateDialog.Show();
            };

            var iconSearch = datePickerHeader.FindViewById<ImageView>(Resource.Id.Date_IconSearch);
            iconSearch.Click += delegate
            {
                // Compares the stored DateTime values as they are. Equal values pass and start the
                // search.
                if (datePickerStart > datePickerEnd)
                {
                    Toast.MakeText(this, "End Date can not be earlier than Start Date.", ToastLength.Long).Show();
                }
                else
                {
                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(
                        FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                        FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                        true
                    );
                    // Sends the same request as OnCreate, using the dates last set by the dialogs.
                    _client.GetNotificationsAsync(
                        coreLibrary.AccessCodeAPI(),
                        userName,
                        coreUtilities.dateTimeResetStartofDay(datePickerStart),
                        coreUtilities.dateTimeResetEndofDay(datePickerEnd)
                    );
                }
            };
        }



        /// <summary>
        /// Updates both the label and the stored start date. The new value is only used when the
        /// search icon is next tapped.
        /// </summary>
        private void OnDateStartSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            datePickerStartValue.Text = e.Date.ToString("ddd, MMM dd");
            datePickerStart = e.Date;
        }
        /// <summary>
        /// Does the same for the end date. No request is sent until the search icon is tapped.
        /// </summary>
        private void OnDateEndSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            datePickerEndValue.Text = e.Date.ToString("ddd, MMM dd");
            datePickerEnd = e.Date;
        }

        /// <summary>
        /// The Home arrow first closes the details panel if it is showing. It finishes the activity
        /// only when the panel is already hidden.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var detailsPanel = FindViewById<RelativeLayout>(Resource.Id.TransactionHistory_PanelDetails);
                if (detailsPanel.Visibility == ViewStates.Visible)
                {
                    detailsPanel.Visibility = ViewStates.Invisible;
                }
                else
                {
                    Finish();
                }
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The hardware Back key finishes the activity even while the details panel is open.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// Runs when GetNotificationsAsync finishes. An error or a cancellation becomes a
        /// Notifications object whose ReturnMessage starts with "999", so failures go through the
        /// same display path as replies.
        /// </summary>
        private void ClientGetNotificationsCompleted(object sender, GetNotificationsCompletedEventArgs getNotificationsCompletedEventArgs)
        {
            var notifications = new Notifications();

            if (getNotificationsCompletedEventArgs.Error == null && !getNotificationsCompletedEventArgs.Cancelled)
            {
                notifications = getNotificationsCompletedEventArgs.Result;
            }
            else
            {
                notifications.ReturnMessage = "999: Connection error. Please try again.";
            }

            // View changes are posted with RunOnUiThread, so they run on the UI thread whichever
            // thread raised the completion event.
            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                    FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                    false
                );

                var notificationList_Empty = FindViewById<TextView>(Resource.Id.TransactionHistory_Empty);
                var notificationList_ListView = FindViewById<ListView>(Resource.Id.TransactionHistory_ListView);

                // The first three characters of ReturnMessage act as a status code, and "000"
                // means success. The "999" set above falls into the empty-list branch, and because
                // the code is checked first, NotificationList is not read for a failed call.
                var xResponse = notifications.ReturnMessage.Substring(0, 3);
                if (xResponse == "000" && notifications.NotificationList.Length > 0)
                {
                    notificationList_Empty.Visibility = ViewStates.Gone;
                    notificationList_ListView.Visibility = ViewStates.Visible;

                    // Clearing before refilling keeps each position in tableItems matching a row
                    // of the new adapter.
                    tableItems.Clear();
                    short xTransactionType;
                    // Hold the day and month of the previous row. They start at 0, so the first
                    // row always shows its date, because no date has day 0.
                    int tDay = 0, tMonth = 0;

                    for (int i = 0; i < notifications.NotificationList.Length; i++)
                    {
                        xTransactionType = notifications.NotificationList[i].TransactionType;

                        string cTitle = coreLibrary.TransactionDefinition(xTransactionType);
                        // Prepayments use their Description as the subtitle. Other types show
                        // currency, amount and points: Currency "USD", CashAmount 1234.5 and
                        // RewardPoints 2500 give "USD 1,234.50  |  2,500 Points" under an en-US
                        // culture.
                        string cAmount = xTransactionType == (short)coreObjects.enumTransactionType.PrePayment ? 
                            notifications.NotificationList[i].Description : 
                            notifications.NotificationList[i].Currency + " " + notifications.NotificationList[i].CashAmount.ToString("N") + "  |  " + notifications.NotificationList[i].RewardPoints.ToString("#,0") + " Points";


                        // Caption is empty for prepayments and holds the Description otherwise.
                        // The icon comes from the first match in this order: prepayment, cash-out,
                        // voucher, cash purchase, deposit, withdraw; then types in the
                        // coreUtilities.In list get wallet-down, and any other type gets
                        // wallet-up. hideDate is true when a row has the same day and month as the
                        // row before it, so dates Mar 5, Mar 5, Mar 4 give false, true, false; the
                        // year is not compared.
                        tableItems.Add(new TableItem()
                        {
                            Title = cTitle,
                            SubTitle = cAmount,

                            Caption = xTransactionType == (short)coreObjects.enumTransactionType.PrePayment ? 
                                "" : 
                                notifications.NotificationList[i].Description,

                            ImageResourceId = xTransactionType == (short)coreObjects.enumTransactionType.PrePayment ? 
                                Resource.Drawable.icon_receipt_dark : 
                                xTransactionType == (short)coreObjects.enumTransactionType.CashOut ? 
                                    Resource.Drawable.icon_cashout : 
                                    xTransactionType == (short)coreObjects.enumTransactionType.VoucherPurchase ? 
                                        Resource.Drawable.icon_voucher : 
                                        xTransactionType == (short)coreObjects.enumTransactionType.CashPurchase ? 
                                            Resource.Drawable.icon_walletup : 
                                            xTransactionType == (short)coreObjects.enumTransactionType.DepositPurchase ?
                                                Resource.Drawable.icon_deposit :
                                                xTransactionType == (short)coreObjects.enumTransactionType.WithdrawPurchase ?
                                                    Resource.Drawable.icon_withdraw : 
                                                    coreUtilities.In<int>(xTransactionType, 
                                                        (int)coreObjects.enumTransactionType.BinaryReceived, 
                                                        (int)coreObjects.enumTransactionType.CapitalShareReceived, 
                                                        (int)coreObjects.enumTransactionType.W2WReceived, 
                                                        (int)coreObjects.enumTransactionType.BinaryDeductionTax, 
                                                        (int)coreObjects.enumTransactionType.CashSent, 
                                                        (int)coreObjects.enumTransactionType.CashReceived, 
                                                        (int)coreObjects.enumTransactionType.VoucherDeductionTax, 
                                                        (int)coreObjects.enumTransactionType.WithdrawCharge, 
                                                        (int)coreObjects.enumTransactionType.UplineUnimatrixFrontliner) ? 
                                                            Resource.Drawable.icon_walletdown : 
                                                            Resource.Drawable.icon_walletup,

                            TransactionID = notifications.NotificationList[i].TransactionID,
                            TransactionType = notifications.NotificationList[i].TransactionType,
                            TransactionDate = notifications.NotificationList[i].TransactionDate,
                            MemberID = notifications.NotificationList[i].MemberID,
                            MemberName = notifications.NotificationList[i].MemberName,
                            ImageURL = notifications.NotificationList[i].ImageURL,
                            Currency = notifications.NotificationList[i].Currency,
                            CashAmount = notifications.NotificationList[i].CashAmount,
                            RewardPoints = notifications.NotificationList[i].RewardPoints,
                            Description = notifications.NotificationList[i].Description,
                            Status = notifications.NotificationList[i].Status,

                            hideDate = notifications.NotificationList[i].TransactionDate.Day == tDay && notifications.NotificationList[i].TransactionDate.Month == tMonth
                        });

                        // Remembers this row's date for the next row's hideDate check.
                        tDay = notifications.NotificationList[i].TransactionDate.Day;
                        tMonth = notifications.NotificationList[i].TransactionDate.Month;
                    }

                    // A new adapter is built over tableItems on every successful reply.
                    notificationList_ListView.Adapter = new NotificationAdapter(this, tableItems);
                    notificationList_ListView.ItemClick += OnListItemClick;
                }
                else
                {
                    // Shown both for a failed call and for an empty list, because both take this
                    // branch.
                    notificationList_Empty.Text = "No transactions found.";
                    notificationList_Empty.Visibility = ViewStates.Visible;
                    notificationList_ListView.Visibility = ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// Fills the details panel from the tapped row. e.Position indexes tableItems directly,
        /// which depends on the adapter having been built over that same list.
        /// </summary>
        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var item = tableItems[e.Position];

            var detailsPanel = FindViewById<RelativeLayout>(Resource.Id.TransactionHistory_PanelDetails);
            detailsPanel.Visibility = ViewStates.Visible;

            FindViewById<ImageView>(Resource.Id.TransactionHistory_Image).SetImageResource(item.ImageResourceId);
            FindViewById<TextView>(Resource.Id.TransactionHistory_Title).Text = item.Title;
            FindViewById<TextView>(Resource.Id.TransactionHistory_Name).Text = item.MemberName;
            FindViewById<TextView>(Resource.Id.TransactionHistory_ID).Text = item.TransactionID.ToString();
            FindViewById<TextView>(Resource.Id.TransactionHistory_Date).Text = item.TransactionDate.ToString("MMMM dd, yyyy");
            FindViewById<TextView>(Resource.Id.TransactionHistory_Points).Text = item.RewardPoints.ToString("#,0");
            FindViewById<TextView>(Resource.Id.TransactionHistory_Amount).Text = item.Currency + " " + item.CashAmount.ToString("N");
            FindViewById<TextView>(Resource.Id.TransactionHistory_Description).Text = item.Description;
            // Any value other than true shows "Pending".
            FindViewById<TextView>(Resource.Id.TransactionHistory_Status).Text = (item.Status == true) ? "Completed" : "Pending";

            var closeButton = FindViewById<Button>(Resource.Id.TransactionHistory_Close);
            // Detaching the previous handler before adding the new one leaves a single handler on
            // the button. On the first tap the field is null, and removing null has no effect.
            closeButton.Click -= clickHandlerCloseButton;
            clickHandlerCloseButton = (senderOpen, argsOpen) =>
            {
                // Hides the panel rather than removing it, so the visibility check in
                // OnOptionsItemSelected sees it as closed.
                detailsPanel.Visibility = ViewStates.Invisible;
            };
            closeButton.Click += clickHandlerCloseButton;

        }
    }
    #endregion
}
