/*
 * Shows a member's money-manager accounts in one activity. A list panel and a create form swap
 * visibility within that activity. OnCreate reads stored preferences, builds the SOAP client and
 * requests the account headers behind a preloader. ClientHeadersListCompleted fills tableItems and
 * binds them to the list view. Submitting the form sends HeaderCreateAsync; on a "000" reply the
 * list is requested again, so a new account appears without leaving the screen.
 * panelAccountCreateShown decides whether Back and Home close the form or start actMain, and
 * allowMenuActions blocks Home while a request is outstanding. Tapping a row opens actMoMaDetails
 * with that account's values as string extras.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.ServiceModel;

using dotPOS;
using syviRel;

namespace CalvoMex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actMoMaAccounts : Activity
    {
        //------- >> Money Manager API Data Services Client
        MoMa1TAPClient _clientMoMa;

        //------- >> Local Variables
        string memberID;
        string userName;
        string currency;
        int merchantID;

        /// <summary>
        /// Account count from the latest list response; the create button uses it with matrixID to
        /// limit members whose MatrixID preference is 0 to a single account.
        /// </summary>
        int totalAccounts;
        int matrixID;
        /// <summary>
        /// False from the moment a request is sent until its completion handler runs; only
        /// OnOptionsItemSelected checks it, OnBackPressed does not.
        /// </summary>
        bool allowMenuActions;
        /// <summary>
        /// True while the create form is visible; Back and Home use it to close the form instead of
        /// leaving the screen.
        /// </summary>
        bool panelAccountCreateShown;

        EventHandler clickHandlerCloseButton;

        TextView txtMoMaHeaderDateStarted;

        RelativeLayout panelMoMaHeadersList;
        ScrollView panelMoMaHeaderCreate;

        //------- >> List for Account List Items
        List<momaHeader> tableItems = new List<momaHeader>();

        //------- >> Main Init
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.actMoMaAccounts);

            //------ >> Materials
            var mToolBar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolBarTop);
            SetActionBar(mToolBar);

            ActionBar.Title = "Money Manager";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            // The client must exist before the HeadersListAsync call below, because the completion
            // handlers are attached inside this method.
            Initialize1TAPServiceClient();

            memberID = coreLibrary.GetPreference("MemberID");
            userName = coreLibrary.GetPreference("UserName");
            currency = coreLibrary.GetPreference("Currency");
            // A MatrixID of 0 is what the create button treats as a member allowed only one
            // account.
            matrixID = coreUtilities.ToInt32(coreLibrary.GetPreference("MatrixID"));

            panelMoMaHeadersList = FindViewById<RelativeLayout>(Resource.Id.panelMoMaHeadersList);
            panelMoMaHeaderCreate = FindViewById<ScrollView>(Resource.Id.panelMoMaHeaderCreate);

            allowMenuActions = false;

            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), true);
            // Returns at once; the headers arrive later through ClientHeadersListCompleted, which
            // also hides the preloader and re-enables menu actions.
            _clientMoMa.HeadersListAsync(coreLibrary.AccessCodeAPI(), merchantID, memberID);

            //------ >> Round the Create Button to perfect circle.
            var size = this.Resources.GetDimensionPixelSize(Resource.Dimension.fab_size);
            var outlineProvider = new Outline();
            outlineProvider.SetOval(0, 0, size, size);
            var fab = this.FindViewById<ImageButton>(Resource.Id.momaAccountCreateButton);
            fab.ClipToOutline = true;

            fab.Click += delegate
            {
                // With one existing account and matrixID 0 the toast shows and the form stays
                // closed; with no accounts, or any nonzero matrixID, the form opens.
                if (totalAccounts > 0 && matrixID == 0)
                {
                    Toast.MakeText(this, "Only Paid Subscribers can create multiple MoMa Accounts.", ToastLength.Long).Show();
                    return;
                }

                panelMoMaHeadersList.Visibility = ViewStates.Gone;
                panelMoMaHeaderCreate.Visibility = ViewStates.Visible;

                panelAccountCreateShown = true;
            };

            txtMoMaHeaderDateStarted = FindViewById<TextView>(Resource.Id.txtMoMaHeaderDateStarted);
            // Defaults to today in long date format, the same format OnDateSet writes and the
            // create handler parses back with coreUtilities.ToDateTime.
            txtMoMaHeaderDateStarted.Text = DateTime.Now.ToLongDateString();

            ImageView imgStartDate = FindViewById<ImageView>(Resource.Id.btnMoMaHeaderDateStarted);
            imgStartDate.Click += delegate
            {
                DateTime _date = DateTime.Today;

                // Android's DatePicker counts months from zero, so the month is passed minus one
                // (March becomes 2).
                DatePickerDialog datePicker = new DatePickerDialog(this, OnDateSet, _date.Year, _date.Month - 1, _date.Day);
                // MaxDate is in Unix milliseconds; setting it to today keeps future days from
                // being picked.
                datePicker.DatePicker.MaxDate = new DateTimeOffset(_date).ToUnixTimeMilliseconds();

                datePicker.Show();
            };

            Button btnMoMaHeaderCancel = FindViewById<Button>(Resource.Id.btnMoMaHeaderCancel);
            btnMoMaHeaderCancel.Click += delegate
            {
                panelMoMaHeadersList.Visibility = ViewStates.Visible;
                panelMoMaHeaderCreate.Visibility = ViewStates.Gone;
                panelAccountCreateShown = false;
            };

            Button btnMoMaHeaderCreate = FindViewById<Button>(Resource.Id.btnMoMaHeaderCreate);
            btnMoMaHeaderCreate.Click += delegate
            {
                var txtMoMaHeaderAccountName = FindViewById<EditText>(Resource.Id.txtMoMaHeaderAccountName);
                var txtMoMaHeaderCurrency = FindViewById<EditText>(Resource.Id.txtMoMaHeaderCurrency);
                var txtMoMaHeaderBalance = FindViewById<EditText>(Resource.Id.txtMoMaHeaderBalance);

                // The cleaned values are written back into the fields so the user sees exactly
                // what is sent.
                txtMoMaHeaderAccountName.Text = txtMoMaHeaderAccountName.Text.Trim();
                txtMoMaHeaderCurrency.Text = txtMoMaHeaderCurrency.Text.Trim().ToUpper();

                decimal mAmount = coreUtilities.ToDecimal(txtMoMaHeaderBalance.Text);
                // The parsed balance is shown back in "N" format, e.g. 1234.5 becomes "1,234.50"
                // in a culture using commas for grouping.
                txtMoMaHeaderBalance.Text = mAmount.ToString("N");

                DateTime momaDateStarted = coreUtilities.ToDateTime(txtMoMaHeaderDateStarted.Text);

                TextView txtMoMaHeaderMessage = FindViewById<TextView>(Resource.Id.txtMoMaHeaderMessage);
                txtMoMaHeaderMessage.Visibility = ViewStates.Visible;
                // The keyboard is hidden before any validation message is shown.
                coreLibrary.ToggleKeyboard(txtMoMaHeaderMessage, false);

                if (txtMoMaHeaderAccountName.Text == "")
                {
                    txtMoMaHeaderMessage.Text = "Please enter an Account Name!";
                    return;
                }

                // Codes shorter than three characters, such as "US", are rejected here.
                if (txtMoMaHeaderCurrency.Text.Length < 3)
                {
                    txtMoMaHeaderMessage.Text = "Enter a 3-character Currency Code!";
                    return;
                }

                if (momaDateStarted > DateTime.Now)
                {
                    txtMoMaHeaderMessage.Text = "Date Started must be earlier than today!";
                    return;
                }

                txtMoMaHeaderMessage.Visibility = ViewStates.Gone;

                // MerchantID and AccountID are sent as 0; only member, name, currency, start date
                // and opening balance come from this screen.
                LibraryDataMoMaHeader mHeaders = new LibraryDataMoMaHeader();
                mHeaders.MerchantID = 0;
                mHeaders.MemberID = memberID;
                mHeaders.AccountID = 0;
                mHeaders.AccountName = txtMoMaHeaderAccountName.Text;
                mHeaders.Currency = txtMoMaHeaderCurrency.Text;
                mHeaders.DateStarted = momaDateStarted;
                mHeaders.Balance = mAmount;

                // Menu actions stay blocked until ClientHeaderCreateCompleted runs.
                allowMenuActions = false;

                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), true);
                _clientMoMa.HeaderCreateAsync(coreLibrary.AccessCodeAPI(), mHeaders);
            };
        }

        //------- >> Initialize ZENRIVIO API Client Connection
        void Initialize1TAPServiceClient()
        {
            // The endpoint address comes from a string resource and the binding from
            // coreLibrary.CreateBasicHttp.
            _clientMoMa = new MoMa1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String._zenrivioHttpBinding)));
            _clientMoMa.HeadersListCompleted += ClientHeadersListCompleted;
            _clientMoMa.HeaderCreateCompleted += ClientHeaderCreateCompleted;
        }

        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Uses the same long date format as the default text so the create handler parses it
            // the same way.
            txtMoMaHeaderDateStarted.Text = e.Date.ToLongDateString();
        }

        //------- >> MAIN TOP MENU METHODS Methods -------
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home does nothing while a request is pending; with the form open it returns to the
            // list instead of leaving.
            if (item.ItemId == Android.Resource.Id.Home && allowMenuActions)
            {
                if (!panelAccountCreateShown)
                {
                    Intent i = new Intent(this, typeof(actMain));
                    this.StartActivity(i);
                }
                else
                {
                    panelMoMaHeadersList.Visibility = ViewStates.Visible;
                    panelMoMaHeaderCreate.Visibility = ViewStates.Gone;
                    panelAccountCreateShown = false;
                }
            }

            // The base handler is still called whether or not Home was handled above.
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // From the list, Back starts actMain; base.OnBackPressed is never called, so this
            // activity is not finished here.
            if (!panelAccountCreateShown)
            {
                Intent i = new Intent(this, typeof(actMain));
                this.StartActivity(i);
            }
            else
            {
                panelMoMaHeadersList.Visibility = ViewStates.Visible;
                panelMoMaHeaderCreate.Visibility = ViewStates.Gone;
                panelAccountCreateShown = false;
            }
        }

        ////------- >> RECEIVE API DATA METHODS
        void ClientHeaderCreateCompleted(object sender, HeaderCreateCompletedEventArgs headerCreateCompletedEventArgs)
        {
            // Errors and cancellation are turned into a message in the same "code: text" form as a
            // service reply, so the UI code handles both alike.
            string returnMsg = null;

            if (headerCreateCompletedEventArgs.Error != null || headerCreateCompletedEventArgs.Cancelled)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = headerCreateCompletedEventArgs.Result;
            }

            // View changes go through RunOnUiThread so they run on the UI thread whichever thread
            // raises this event.
            RunOnUiThread(() =>
            {
                // The first three characters are the status code; "000" means the account was
                // created.
                string mRetMsg = returnMsg.Substring(0, 3);
                if (mRetMsg == "000")
                {
                    panelMoMaHeadersList.Visibility = ViewStates.Visible;
                    panelMoMaHeaderCreate.Visibility = ViewStates.Gone;
                    panelAccountCreateShown = false;

                    allowMenuActions = true;

                    // The preloader is hidden and menu actions re-enabled before the list refresh
                    // is sent, so the refresh runs without either.
                    coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), false);
                    _clientMoMa.HeadersListAsync(coreLibrary.AccessCodeAPI(), merchantID, memberID);
                }
                else
                {
                    allowMenuActions = true;
                    coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), false);

                    var txtMoMaHeaderMessage = FindViewById<TextView>(Resource.Id.txtMoMaHeaderMessage);
                    txtMoMaHeaderMessage.Visibility = ViewStates.Visible;
                    // Remove(0, 5) drops the code and its ": " separator, e.g. "999: Connection
                    // error. Please try again." becomes "Connection error. Please try again.".
                    txtMoMaHeaderMessage.Text = returnMsg.Remove(0, 5);
                }
            });
        }

        void ClientHeadersListCompleted(object sender, HeadersListCompletedEventArgs headersListCompletedEventArgs)
        {
            // On error or cancellation this freshly constructed MoMaHeaders is used as is in place
            // of a result.
            MoMaHeaders mHeaders = new MoMaHeaders();

            if (headersListCompletedEventArgs.Error == null && !headersListCompletedEventArgs.Cancelled)
            {
                mHeaders = headersListCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;

                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), false);

                var mBlankMessage = FindViewById<LinearLayout>(Resource.Id.panelMoMaHeadersBlank);
                var mMomaList = FindViewById<ListView>(Resource.Id.momaAccountListView);
                // Updated from every response, before the status check, so the create button's
                // limit follows the latest reply.
                totalAccounts = mHeaders.MoMaHeadersList.Length;

                string mRetMsg = mHeaders.ReturnMessage.Substring(0, 3);
                // The list shows only for a "000" reply with at least one account; any other case
                // shows the blank panel.
                if (mRetMsg == "000" && totalAccounts > 0)
                {
                    mBlankMessage.Visibility = ViewStates.Gone;
                    mMomaList.Visibility = ViewStates.Visible;

                    // Cleared first so a refresh after creating an account does not duplicate
                    // rows.
                    tableItems.Clear();

                    for (var i = 0; i < mHeaders.MoMaHeadersList.Length; i++)
                    {
                        // Title, SubTitle and Caption are display text, e.g. "Balance: USD
                        // 1,250.00"; the raw fields are kept for the details screen.
                        tableItems.Add(new momaHeader
                        {
                            Title = mHeaders.MoMaHeadersList[i].AccountName,
                            SubTitle = "Balance: " + mHeaders.MoMaHeadersList[i].Currency + " " + mHeaders.MoMaHeadersList[i].Balance.ToString("N"),
                            Caption = "Date Started: " + mHeaders.MoMaHeadersList[i].DateStarted.ToString("dd MMMM yyyy"),
                            ImageResourceId = Resource.Drawable.icoCashwallet,
                            AccountID = mHeaders.MoMaHeadersList[i].AccountID,
                            AccountName = mHeaders.MoMaHeadersList[i].AccountName,
                            DateStarted = mHeaders.MoMaHeadersList[i].DateStarted,
                            Balance = mHeaders.MoMaHeadersList[i].Balance,
                            TotalIncome = mHeaders.MoMaHeadersList[i].TotalIncome,
                            TotalExpenses = mHeaders.MoMaHeadersList[i].TotalExpenses,
                            Currency = mHeaders.MoMaHeadersList[i].Currency
                        });
                    }

                    // A new adapter is bound on every refresh.
                    mMomaList.Adapter = new momaHeaderAdapter(this, tableItems);
                    // Removing before adding keeps a single handler however many times the list is
                    // refreshed.
                    mMomaList.ItemClick -= OnListItemClick;
                    mMomaList.ItemClick += OnListItemClick;
                }
                else
                {
                    mBlankMessage.Visibility = ViewStates.Visible;
                    mMomaList.Visibility = ViewStates.Gone;
                }
            });
        }

        //------- >> LIST VIEW ITEM CLICK
        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position maps straight to tableItems because the adapter was built from that
            // list.
            momaHeader itemSelected = tableItems[e.Position];

            Intent i = new Intent(this, typeof(actMoMaDetails));
            // Every extra is a string; AccountID, Balance and DateStarted are converted with
            // ToString.
            i.PutExtra("AccountID", itemSelected.AccountID.ToString());
            i.PutExtra("AccountName", itemSelected.AccountName);
            i.PutExtra("Currency", itemSelected.Currency);
            i.PutExtra("Balance", itemSelected.Balance.ToString());
            i.PutExtra("DateStarted", itemSelected.DateStarted.ToString());

            this.StartActivity(i);
        }
    }
}
