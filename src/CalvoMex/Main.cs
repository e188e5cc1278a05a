/*
 * Three portrait-only screens each talk to a remote service through a Service1TAPClient, whose
 * async calls report back through Completed events. Each OnCreate builds the toolbar, creates the
 * client with its handlers, shows a preloader, clears allowMenuActions and starts a request. The
 * matching handler turns an error or cancellation into a "999: Connection error" message. It then
 * hides the preloader, re-enables menu actions and updates the views on the UI thread. Service
 * replies carry a three-character status code, with "000" as success, and the user sees the text
 * from the sixth character onward.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace CalvoMex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actPasswordChange : ListActivity
    {
        /// <summary>
        /// Created in Initialize1TAPServiceClient together with its Completed handlers, so it must
        /// be built before OnCreate starts any async call.
        /// </summary>
        private Service1TAPClient _client;

        /// <summary>
        /// Starts as an empty object and is replaced by the reply to GetLoginCredentialsAsync. Its
        /// SecurityAnswer is what the submit handler checks against, and the submit handler writes
        /// the old and new passwords into it before sending it to ChangePasswordAsync.
        /// </summary>
        syviRel.LoginCredentials myCredentials = new syviRel.LoginCredentials();
        coreLibrary myLibrary = new coreLibrary();

        /// <summary>
        /// Gates the Home button. It is set false while a request is in flight and set back to true
        /// by each completion handler on the UI thread.
        /// </summary>
        bool allowMenuActions = true;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PasswordChange);

            var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);

            ActionBar.Title = "Reset Password";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.main_background));

            // The client and its Completed handlers must exist before the credentials request
            // below is started.
            Initialize1TAPServiceClient();

            // The stored user name decides whose credentials, including the security question, are
            // fetched.
            string userName = coreLibrary.GetPreference("UserName");

            Window.SetSoftInputMode(SoftInput.StateHidden);

            // Blocks Home and shows the preloader; ClientGetLoginCredentialsCompleted restores
            // both when the reply arrives.
            allowMenuActions = false;
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), true);

            // The call returns at once. Its result arrives later in
            // ClientGetLoginCredentialsCompleted, which fills myCredentials and shows the security
            // question.
            _client.GetLoginCredentialsAsync(coreLibrary.AccessCodeAPI(), userName);

            Button btnRegistration = FindViewById<Button>(Resource.Id.btnPassSubmit);
            // Submit validation relies on myCredentials, which the credentials reply fills.
            btnRegistration.Click += new EventHandler(btnPasswordChangeOnClick);
        }

        private void Initialize1TAPServiceClient()
        {
            // The binding comes from coreLibrary.CreateBasicHttp and the endpoint from the
            // API_LIVE_ADDRESS string resource.
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.API_LIVE_ADDRESS)));
            // Handlers are attached once here. Both completion methods run off the UI thread and
            // pass their view updates through RunOnUiThread.
            _client.ChangePasswordCompleted += ClientChangePasswordCompleted;
            _client.GetLoginCredentialsCompleted += ClientGetLoginCredentialsCompleted;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Home closes the screen only when no request is pending. Otherwise the tap
                    // goes on to the base class and the activity stays open.
                    if (allowMenuActions)
                        Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void btnPasswordChangeOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtPasswordOld = FindViewById<EditText>(Resource.Id.txtPassOldPassword);
            EditText txtPasswordNew = FindViewById<EditText>(Resource.Id.txtPassNewPassword);
            EditText txtPasswordNewConfirm = FindViewById<EditText>(Resource.Id.txtPassConfirmPassword);
            EditText txtSecurityAnswer = FindViewById<EditText>(Resource.Id.txtPassSecurityAnswer);
            TextView txtAlertMessage = FindViewById<TextView>(Resource.Id.txtPassAlertMessage);

            // The alert is made visible first, so each validation failure below only needs to set
            // its text.
            txtAlertMessage.Visibility = ViewStates.Visible;

            // Checks run in order and stop at the first failure. With old "abc" and new "abc", the
            // same-password message is shown even if the confirmation also differs.
            if (txtPasswordOld.Text == txtPasswordNew.Text)
            {
                txtAlertMessage.Text = "The new password can not be the same as the existing one!";
                return;
            }
            else if (txtPasswordNew.Text != txtPasswordNewConfirm.Text)
            {
                txtAlertMessage.Text = "The new and confirmation passwords do not match!";
                return;
            }
            else if (txtSecurityAnswer.Text.ToUpper() != myCredentials.SecurityAnswer)
            {
                // The typed answer is upper-cased before the comparison, so typing "blue" matches
                // a stored "BLUE", but a stored answer containing lower-case letters would not
                // match.
                txtAlertMessage.Text = "Your answer to the Security Question is incorrect!";
                return;
            }

            // Hides the soft keyboard before the request starts.
            coreLibrary.ToggleKeyboard(txtAlertMessage, false);

            // Both passwords travel inside the credentials object fetched earlier, so its other
            // fields, such as MemberID, go back to the service as they were received.
            myCredentials.Password = txtPasswordOld.Text;
            myCredentials.NewPassword = txtPasswordNew.Text;

            // The alert stays hidden while the request runs; ClientChangePasswordCompleted shows
            // it again with the outcome.
            txtAlertMessage.Visibility = ViewStates.Gone;

            allowMenuActions = false;
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), true);

            // The result is a code-prefixed status string, handled in
            // ClientChangePasswordCompleted.
            _client.ChangePasswordAsync(coreLibrary.AccessCodeAPI(), myCredentials);
        }

        /// <summary>
        /// Runs off the UI thread when ChangePasswordAsync finishes. It picks the message here and
        /// leaves all view work to the RunOnUiThread block.
        /// </summary>
        void ClientChangePasswordCompleted(object sender, ChangePasswordCompletedEventArgs changePasswordCompletedEventArgs)
        {
            string returnMsg = null;

            if (changePasswordCompletedEventArgs.Error != null || changePasswordCompletedEventArgs.Cancelled)
            {
                // Uses the same code-prefixed format as service replies, so the parsing below
                // handles both paths alike.
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = changePasswordCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), false);

                TextView txtAlertMessage = FindViewById<TextView>(Resource.Id.txtPassAlertMessage);
                txtAlertMessage.Visibility = ViewStates.Visible;

                // The first three characters are the status code; "999: Connection error. Please
                // try again." gives "999".
                string returnCode = returnMsg.Substring(0, 3);
                if (returnCode == "000")
                {
                    txtAlertMessage.Visibility = ViewStates.Gone;

                    // On success the alert is hidden and a dialog reports the change instead.
                    var builder = new AlertDialog.Builder(this);
                    builder.SetTitle("Your password has been changed!");

                    // The click is wired to the button after Show, because GetButton only returns
                    // the dialog's button once the dialog has been shown.
                    builder.SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)null);

                    AlertDialog dialog = builder.Create();
                    dialog.Show();

                    var positiveButton = dialog.GetButton((int)DialogButtonType.Positive);
                    // This Click handler replaces the dialog's own button listener, so it
                    // dismisses the dialog itself before opening actMain.
                    positiveButton.Click += (s, args) =>
                    {
                        dialog.Dismiss();

                        var actMain = new Intent(this, typeof(actMain));
                        StartActivity(actMain);
                    };
                }
                else
                {
                    // Drops the first five characters, the code and its separator: "999:
                    // Connection error. Please try again." becomes "Connection error. Please try
                    // again.".
                    txtAlertMessage.Text = returnMsg.Remove(0, 5);
                }
            });
        }

        void ClientEmailPasswordCompleted(object sender, EmailPasswordCompletedEventArgs emailPasswordCompletedEventArgs)
        {
            string returnMsg = null;

            if (emailPasswordCompletedEventArgs.Error != null || emailPasswordCompletedEventArgs.Cancelled)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = emailPasswordCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), false);

                TextView txtUserNameError = FindViewById<TextView>(Resource.Id.txtUserNameError);

                string returnCode = returnMsg.Substring(0, 3);
                if (returnCode != "000")
                {
                    txtUserNameError.Text = returnMsg.Remove(0, 5);
                }
                else
                {
                    LinearLayout pnlresetPassUserName = FindViewById<LinearLayout>(Resource.Id.pnlResetPassUserName);
                    LinearLayout pnlResetPassHint = FindViewById<LinearLayout>(Resource.Id.pnlResetPassHint);

                    pnlresetPassUserName.Visibility = ViewStates.Gone;
                    pnlResetPassHint.Visibility = ViewStates.Visible;

                    string obScureEmail = myCredentials.Email.Substring(0, 1);

                    int charIndex = 1;
                    while (myCredentials.Email.Substring(charIndex, 1) != "@")
                    {
                        obScureEmail += "*";
                        charIndex++;
                    }

                    //Append the @ and domain from the original email
                    obScureEmail += myCredentials.Email.Substring(charIndex, myCredentials.Email.Length - charIndex);

                    TextView txtResetPassHint = FindViewById<TextView>(Resource.Id.txtResetPassHint);
                    txtResetPassHint.Text = obScureEmail;
                    coreLibrary.ToggleKeyboard(txtResetPassHint, false);
                }

            });
        }

        /// <summary>
        /// Stores the fetched credentials. On error or cancellation it keeps the existing object
        /// and marks it with an empty MemberID and a "999" message, and the UI block then treats
        /// the empty MemberID as failure.
        /// </summary>
        void ClientGetLoginCredentialsCompleted(object sender, GetLoginCredentialsCompletedEventArgs getLoginCompletedEventArgs)
        {
            if (getLoginCompletedEventArgs.Error == null && !getLoginCompletedEventArgs.Cancelled)
            {
                myCredentials = getLoginCompletedEventArgs.Result;
            }
            else
            {
                // An empty MemberID is the flag the UI block below checks before it shows an
                // error.
                myCredentials.MemberID = "";
                myCredentials.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), false);

                TextView txtSecurityQuestionl = FindViewById<TextView>(Resource.Id.txtPassSecurityQuestion);
                // The question is shown in both cases; after a failure it comes from the object
                // held before the call.
                txtSecurityQuestionl.Text = myCredentials.SecurityQuestion;

                // A successful reply whose MemberID is empty is also treated as a failure. Its
                // ReturnMessage is shown without the five-character prefix.
                if (myCredentials.MemberID == "")
                {
                    TextView txtAlertMessage = FindViewById<TextView>(Resource.Id.txtPassAlertMessage);
                    txtAlertMessage.Visibility = ViewStates.Visible;
                    txtAlertMessage.Text = myCredentials.ReturnMessage.Remove(0, 5);
                }
            });
        }
    }

    /// <summary>
    /// Lists commission reports for a date range, by default the last 14 days. Tapping a row fills
    /// a details panel over the list, and Home or Back closes that panel before closing the screen.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actIncomeReports : Activity
    {
        private Service1TAPClient _client;

        /// <summary>
        /// Rows behind the IncomeAdapter. The list is rebuilt on each successful reply and indexed
        /// by list position in OnListItemClick, so it must keep the adapter's order.
        /// </summary>
        private List<CommissionHeader> tableItems = new List<CommissionHeader>();

        private string userName;
        private string currency;

        private bool allowMenuActions = false;

        /// <summary>
        /// The default range runs from 14 days before creation up to creation time: an activity
        /// created on the 20th starts with the 6th to the 20th.
        /// </summary>
        private DateTime datePickerStart = DateTime.Now.AddDays(-14);
        private DateTime datePickerEnd = DateTime.Now;

        /// <summary>
        /// Remembers the current close-button handler so OnListItemClick can detach it before
        /// attaching a new one. Without this, each opened row would stack another handler on the
        /// button.
        /// </summary>
        private EventHandler clickHandlerCloseButton;

        /// <summary>
        /// Kept as fields so the date-set callbacks can update the labels directly.
        /// </summary>
        private TextView datePickerStartValue;
        private TextView datePickerEndValue;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.IncomeReports);

            var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);

            ActionBar.Title = "Income Reports";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Initialize1TAPServiceClient();

            userName = coreLibrary.GetPreference("UserName");
            currency = coreLibrary.GetPreference("Currency");

            // Must run after SetContentView, because it looks up views inside the filter panel.
            AssignActionsToDatePicker();
            
            allowMenuActions = false;
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), true);

            // Initial report request for the default range. Both bounds pass through coreUtilities
            // helpers, and the reply goes to ClientGetCommissionReportCompleted.
            _client.GetCommissionReportAsync(coreLibrary.AccessCodeAPI(), userName, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd));
        }

        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.API_LIVE_ADDRESS)));
            _client.GetCommissionReportCompleted += ClientGetCommissionReportCompleted;
        }

        private void AssignActionsToDatePicker()
        {
            RelativeLayout pnlFilter = FindViewById<RelativeLayout>(Resource.Id.pnlFilter);

            pnlFilter.FindViewById<TextView>(Resource.Id.reportIncomeRangeTitle).Text = "FILTER REPORTS BY DATE RANGE";

            datePickerStartValue = pnlFilter.FindViewById<TextView>(Resource.Id.datePickerStartValue);
            // The labels show weekday, month and day, with no year.
            datePickerStartValue.Text = datePickerStart.ToString("ddd, MMM dd");

            datePickerEndValue = pnlFilter.FindViewById<TextView>(Resource.Id.datePickerEndValue);
            datePickerEndValue.Text = datePickerEnd.ToString("ddd, MMM dd");

            ImageView btnDatePickerStart = pnlFilter.FindViewById<ImageView>(Resource.Id.iconDatePickerStart);
            btnDatePickerStart.Click += (sender, e) =>
            {
                // DatePickerDialog takes a zero-based month, hence Month - 1: March (3) is passed
                // as 2.
                DatePickerDialog datePickerDialog = new DatePickerDialog(this, OnDateStartSet, datePickerStart.Year, datePickerStart.Month - 1, datePickerStart.Day);
                datePickerDialog.Show();
            };

            ImageView btnDatePickerEnd = pnlFilter.FindViewById<ImageView>(Resource.Id.iconDatePickerEnd);
            btnDatePickerEnd.Click += (sender, e) =>
            {
                DatePickerDialog datePickerDialog = new DatePickerDialog(this, OnDateEndSet, datePickerEnd.Year, datePickerEnd.Month - 1, datePickerEnd.Day);
                datePickerDialog.Show();
            };

            ImageView btnFilterDate = pnlFilter.FindViewById<ImageView>(Resource.Id.iconFilterDateRange);
            btnFilterDate.Click += (sender, e) =>
            {
                // An invalid range is rejected before any request, so the preloader is never shown
                // for it.
                if (datePickerStart > datePickerEnd)
                {
                    Toast.MakeText(this, "End Date can not be earlier than Start Date.", ToastLength.Long).Show();
                    return;
                }

                //Get the reports for the new date range
                allowMenuActions = false;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), true);

                // Each tap on the filter icon sends a new request, and the reply replaces the list
                // contents.
                _client.GetCommissionReportAsync(coreLibrary.AccessCodeAPI(), userName, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd));
            };
        }

        private void OnDateStartSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Only the label and the field change here; no request is made until the filter icon
            // is tapped.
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
                    // Home first closes an open details panel and keeps the activity; it finishes
                    // the activity only when the panel is not visible.
                    if (FindViewById<RelativeLayout>(Resource.Id.pnlDetails).Visibility == ViewStates.Visible)
                    {
                        FindViewById<RelativeLayout>(Resource.Id.pnlDetails).Visibility = ViewStates.Invisible;
                        return base.OnOptionsItemSelected(item);
                    }
                    Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Back mirrors Home: it closes the details panel if open, otherwise it finishes
            // without calling the base implementation.
            if (FindViewById<RelativeLayout>(Resource.Id.pnlDetails).Visibility == ViewStates.Visible)
            {
                FindViewById<RelativeLayout>(Resource.Id.pnlDetails).Visibility = ViewStates.Invisible;
            }
            else
            {
                Finish();
            }
        }


        void ClientGetCommissionReportCompleted(object sender, GetCommissionReportCompletedEventArgs getCommissionReportCompletedEventArgs)
        {
            // Starts with an empty report, so the error branch has an object to hold the "999"
            // message.
            syviRel.CommissionReport incomeReports = new syviRel.CommissionReport();

            if (getCommissionReportCompletedEventArgs.Error == null && !getCommissionReportCompletedEventArgs.Cancelled)
            {
                incomeReports = getCommissionReportCompletedEventArgs.Result;
            }
            else
            {
                incomeReports.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), false);

                TextView txtIncomeNotice = FindViewById<TextView>(Resource.Id.txtIncomeNotice);
                ListView listView = FindViewById<ListView>(Resource.Id.incomeList);

                string returnCode = incomeReports.ReturnMessage.Substring(0, 3);
                // A "000" reply with no headers goes to the no-report branch, as does any other
                // code. The code is checked first, so the header array is only read after a
                // success code.
                if (returnCode == "000" && incomeReports.CommissionHeaders.Length > 0)
                {
                    txtIncomeNotice.Visibility = ViewStates.Gone;

                    //Load the reports
                    listView.Visibility = ViewStates.Visible;
                    // Cleared so that a new date range replaces the rows instead of appending to
                    // them.
                    tableItems.Clear();

                    // Day and month of the previous row. Zero never equals a real day or month, so
                    // the first row always shows its date.
                    int prevDay = 0;
                    int prevMonth = 0;

                    for (int i = 0; i < incomeReports.CommissionHeaders.Length; i++)
                    {
                        // hideDate compares each row only with the row before it, by day and month
                        // without the year. Rows on day 5 month 3, day 5 month 3 and day 6 month 3
                        // get false, true, false.
                        tableItems.Add(new CommissionHeader
                        {
                            Title = currency + " " + incomeReports.CommissionHeaders[i].NetAmount.ToString("N"),
                            SubTitle = incomeReports.CommissionHeaders[i].RewardPoints.ToString("#,0") + " Reward Points",
                            Caption = "Report ID: " + incomeReports.CommissionHeaders[i].CommissionID.ToString() + "-" + incomeReports.CommissionHeaders[i].HeaderID.ToString(),
                            ImageResourceId = Resource.Drawable.icon_income,

                            CommissionID = incomeReports.CommissionHeaders[i].CommissionID,
                            HeaderID = incomeReports.CommissionHeaders[i].HeaderID,
                            CommissionDate = incomeReports.CommissionHeaders[i].CommissionDate,
                            Referrals = incomeReports.CommissionHeaders[i].Referrals,
                            Currency = currency,
                            ReferralBonus = incomeReports.CommissionHeaders[i].ReferralBonus,
                            InfinityBonus = incomeReports.CommissionHeaders[i].InfinityBonus,
                            MatrixBonus = incomeReports.CommissionHeaders[i].MatrixBonus,
                            CycleBonus = incomeReports.CommissionHeaders[i].CycleBonus,
                            RoyaltyBonus = incomeReports.CommissionHeaders[i].RoyaltyBonus,
                            TaxAmount = incomeReports.CommissionHeaders[i].TaxAmount,
                            NetAmount = incomeReports.CommissionHeaders[i].NetAmount,
                            RewardPoints = incomeReports.CommissionHeaders[i].RewardPoints,
                            hideDate = (incomeReports.CommissionHeaders[i].CommissionDate.Day == prevDay) && (incomeReports.CommissionHeaders[i].CommissionDate.Month == prevMonth)
                        });

                        prevDay = incomeReports.CommissionHeaders[i].CommissionDate.Day;
                        prevMonth = incomeReports.CommissionHeaders[i].CommissionDate.Month;
                    }

                    // A new adapter is built over the refreshed list on every successful reply.
                    listView.Adapter = new IncomeAdapter(this, tableItems);
                    listView.ItemClick += OnListItemClick;
                }
                else
                {
                    txtIncomeNotice.Text = "You have no Income Report.";

                    txtIncomeNotice.Visibility = ViewStates.Visible;
                    listView.Visibility = ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// Looks up the tapped row in tableItems by its position and copies its fields into the
        /// details panel labels.
        /// </summary>
        protected void OnListItemClick(Object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            var listItem = tableItems[e.Position];

            RelativeLayout detailsPanel = FindViewById<RelativeLayout>(Resource.Id.pnlDetails);
            detailsPanel.Visibility = ViewStates.Visible;

            FindViewById<ImageView>(Resource.Id.imgSecurity).SetImageResource(listItem.ImageResourceId);
            FindViewById<TextView>(Resource.Id.txtSecurityTitle).Text = "INCOME REPORT";

            FindViewById<TextView>(Resource.Id.lblIncomeDate).Text = listItem.CommissionDate.ToString("MMMM dd, yyyy");

            FindViewById<TextView>(Resource.Id.lblIncomeReport).Text = listItem.CommissionID.ToString() + "-" + listItem.HeaderID.ToString();
            FindViewById<TextView>(Resource.Id.lblCurrentPoints).Text = listItem.Referrals.ToString("#,0");

            //Currency items
            FindViewById<TextView>(Resource.Id.lblReferralBonus).Text = listItem.Currency + " " + listItem.ReferralBonus.ToString("N");
            FindViewById<TextView>(Resource.Id.lblInfinityBonus).Text = listItem.Currency + " " + listItem.InfinityBonus.ToString("N");
            FindViewById<TextView>(Resource.Id.lblMatrixBonus).Text = listItem.Currency + " " + listItem.MatrixBonus.ToString("N");
            FindViewById<TextView>(Resource.Id.lblCycleBonus).Text = listItem.Currency + " " + listItem.CycleBonus.ToString("N");
            FindViewById<TextView>(Resource.Id.lblRoyaltyBonus).Text = listItem.Currency + " " + listItem.RoyaltyBonus.ToString("N");
            // Tax is shown with a trailing minus: 12.5 appears as 12.50 followed by "-".
            FindViewById<TextView>(Resource.Id.lblTaxAmt).Text = listItem.Currency + " " + listItem.TaxAmount.ToString("N") + "-";
            FindViewById<TextView>(Resource.Id.lblNetAmt).Text = listItem.Currency + " " + listItem.NetAmount.ToString("N");

            FindViewById<TextView>(Resource.Id.lblPointsEarned).Text = listItem.RewardPoints.ToString("#,0");

            //Close button
            Button btnClose = FindViewById<Button>(Resource.Id.btnClose);
            // Detaching first keeps a single close handler across repeated opens; on the first
            // open the field is still null.
            btnClose.Click -= clickHandlerCloseButton;
            clickHandlerCloseButton = new EventHandler(delegate (Object senderOpen, EventArgs argsOpen)
            {
                // Uses Invisible rather than Gone, which matches the Home and Back checks that
                // test for Visible.
                detailsPanel.Visibility = ViewStates.Invisible;
            });

            btnClose.Click += clickHandlerCloseButton;
        }
    }

    /// <summary>
    /// Shows the member's UniLine queue as a list padded to eight rows, with the total number of
    /// queued accounts above it.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actUniLineQueue : Activity
    {
        private Service1TAPClient _client;

        coreLibrary myLibrary = new coreLibrary();

        /// <summary>
        /// Filled once from the reply and never cleared, since only OnCreate starts a request.
        /// </summary>
        List<QueueItem> queueItems = new List<QueueItem>();

        //Prevent multiple taps
        bool allowMenuActions;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.UniLineQueueItems);

            var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);

            ActionBar.Title = "UniLine Queue";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.main_background));

            Initialize1TAPServiceClient();

            allowMenuActions = false;
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), true);

            // Requests the tree for the stored MemberID with 8, the same count the completion
            // handler pads the list to.
            _client.GetUniLineTreeAsync(coreLibrary.AccessCodeAPI(), coreLibrary.GetPreference("MemberID"), 8);
        }

        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.API_LIVE_ADDRESS)));
            _client.GetUniLineTreeCompleted += ClientGetUniLineTreeCompleted;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    if (allowMenuActions)
                        Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back always closes the screen, unlike Home, which waits for the request to finish.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

        void ClientGetUniLineTreeCompleted(object sender, GetUniLineTreeCompletedEventArgs getUniLineTreeCompletedEventArgs)
        {
            // An empty tree holds the "999" message when the call fails or is cancelled.
            syviRel.UniLineTree uniLineTree = new syviRel.UniLineTree();

            if (getUniLineTreeCompletedEventArgs.Error == null && !getUniLineTreeCompletedEventArgs.Cancelled)
            {
                uniLineTree = getUniLineTreeCompletedEventArgs.Result;
            }
            else
            {
                uniLineTree.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlHeader), FindViewById<RelativeLayout>(Resource.Id.pnlPreload), false);

                TextView txtCycleRecord = FindViewById<TextView>(Resource.Id.cycleRecord);
                ListView listView = FindViewById<ListView>(Resource.Id.queueList);

                string returnCode = uniLineTree.ReturnMessage.Substring(0, 3);
                if (returnCode == "000")
                {
                    // "#,0" adds group separators with no decimals, so 1234 shows as 1,234 in a
                    // culture that groups with commas.
                    txtCycleRecord.Text = "My Total Accounts Queued: " + uniLineTree.QueuedAccounts.ToString("#,0");
                    listView.Visibility = ViewStates.Visible;

                    // i is declared outside the loop so that the padding loop continues from the
                    // number of real entries.
                    int i = 0;
                    for (i = 0; i < uniLineTree.QueueList.Length; i++)
                    {
                        // Gender "M" picks the male icon; any other value picks the female one.
                        queueItems.Add(new QueueItem
                        {
                            QueueID = uniLineTree.QueueList[i].QueueID,
                            QueueDate = uniLineTree.QueueList[i].QueueDate,
                            MemberID = uniLineTree.QueueList[i].MemberID,
                            MatrixID = uniLineTree.QueueList[i].MatrixID,
                            MemberName = uniLineTree.QueueList[i].MemberName,
                            Gender = uniLineTree.QueueList[i].Gender,
                            ProfilePhoto = uniLineTree.QueueList[i].ProfilePhoto,
                            ImageResourceId = uniLineTree.QueueList[i].Gender == "M" ? Resource.Drawable.male_user : Resource.Drawable.female_user
                        });
                    }

                    // Pads with placeholder rows up to 8: three real entries get five
                    // placeholders, and eight or more get none.
                    while (i < 8)
                    {
                        queueItems.Add(new QueueItem
                        {
                            QueueID = 0,
                            QueueDate = DateTime.Now,
                            MemberID = "",
                            MatrixID = 0,
                            MemberName = "",
                            Gender = "M",
                            ProfilePhoto = "",
                            ImageResourceId = Resource.Drawable.male_user
                        });

                        i += 1;
                    }

                    listView.Adapter = new QueueListAdapter(this, queueItems);
                }
                else
                {
                    // On failure the message, without its five-character prefix, appears only as a
                    // toast, and the list gets no adapter.
                    Toast.MakeText(this, uniLineTree.ReturnMessage.Remove(0, 5), ToastLength.Long).Show();
                }
            });
        }
    }

}
