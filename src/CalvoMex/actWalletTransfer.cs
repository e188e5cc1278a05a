/*
 * Moves reward points and cash rebates held at one merchant to another card number through two
 * asynchronous calls on one web service client. OnCreate asks for the user's per-merchant
 * balances, and the completion handler fills tableItems and a list whose rows map back to it by
 * position. Tapping a row copies that merchant's id, points and cash into fields. The Save button
 * checks the typed amounts against those fields before a confirmation dialog submits the transfer.
 * The merchant panel and the hidden transfer form swap visibility through two buttons, and each
 * completion handler reads a result code from the first three characters of a "NNN: text" message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Content;

namespace CalvoMex
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory=true)]
    public class actWalletTransfer : Activity
    {
        /// <summary>
        /// Holds one MerchantItem per returned merchant, in response order; OnListItemClick indexes
        /// it with the tapped row position, so it has to stay in the same order as the adapter's
        /// rows.
        /// </summary>
        List<MerchantItem> tableItems = new List<MerchantItem>();
        Service1TAPClient _client;
        string userName, cardNumber, currency, memberID, merchantName;
        /// <summary>
        /// Set false before each request and true by each completion handler; Up finishes the
        /// activity only while it is true.
        /// </summary>
        Boolean allowMenuActions;
        EventHandler clickHandlerCloseButton;
        /// <summary>
        /// merchantID, rewardPoints and cashRebates come from the last tapped row and stay 0 until
        /// a row is tapped; the transfer sends merchantID, and the balance checks use the other
        /// two.
        /// </summary>
        int merchantID, rewardPoints;
        decimal cashRebates;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "balancetransfer" layout resource
            SetContentView(Resource.Layout.balancetransfer);

            // Initialize the Toolbar
            var toolBar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolBar);
            ActionBar.Title = "Balance Transfer";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Initialize1TAPServiceClient();

            userName = coreLibrary.GetPreference("UserName");
            currency = coreLibrary.GetPreference("Currency");
            memberID = coreLibrary.GetPreference("MemberID");
            cardNumber = coreLibrary.GetPreference("CardNumber");

            // The form opens only through this button, which stays invisible until a row is
            // tapped; OnListItemClick shows it only for a merchant holding points or cash.
            FindViewById<Button>(Resource.Id.btnWalletTransferCashRewards).Visibility = ViewStates.Invisible;
            allowMenuActions = false;
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), true);
            // The result arrives in ClientGetMerchantPointsCompleted, which hides the preloader
            // and re-enables Up.
            _client.GetMerchantPointsAsync(coreLibrary.AccessCodeAPI(), 0, userName);

            var panelWalletTransferMerchant = FindViewById<RelativeLayout>(Resource.Id.panelWalletTransferMerchant);
            var panelWalletTransferForm = FindViewById<ScrollView>(Resource.Id.divWalletTransferForm);
            // The form starts hidden, so only the merchant panel is visible until the cash rewards
            // button swaps them.
            panelWalletTransferForm.Visibility = ViewStates.Gone;

            var currencyHeader = FindViewById<TextView>(Resource.Id.labelWalletTransferCashHeader);
            // Appends the currency once to the header's existing text, e.g. " (PHP)".
            currencyHeader.Text = currencyHeader.Text + " (" + currency + ")";

            var btnWalletTransferCashRewards = FindViewById<Button>(Resource.Id.btnWalletTransferCashRewards);
            btnWalletTransferCashRewards.Click += delegate
            {
                panelWalletTransferMerchant.Visibility = ViewStates.Gone;
                panelWalletTransferForm.Visibility = ViewStates.Visible;
            };

            var btnWalletTransferClose = FindViewById<Button>(Resource.Id.btnWalletTransferClose);
            // Close returns to the merchant list without clearing the form fields or the selected
            // merchant.
            btnWalletTransferClose.Click += delegate
            {
                panelWalletTransferMerchant.Visibility = ViewStates.Visible;
                panelWalletTransferForm.Visibility = ViewStates.Gone;
            };

            var btnWalletTransferSave = FindViewById<Button>(Resource.Id.btnWalletTransferSave);
            btnWalletTransferSave.Click += btnWalletTransferSaveOnClick;

            var contactNumber = FindViewById<TextView>(Resource.Id.labelContactNumber);
            contactNumber.Click += delegate
            {
                var taActivity = new Intent(this, typeof(actHelpTopics));
                taActivity.PutExtra("CategoryID", "1");
                taActivity.PutExtra("HelpID", "13");
                StartActivity(taActivity);
            };
        }

        /// <summary>
        /// Builds the one client used for both calls and subscribes their handlers; it runs before
        /// GetMerchantPointsAsync so that the result has a handler.
        /// </summary>
        private void Initialize1TAPServiceClient()
        {
            // Initialize web service client
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.MobileService)));
            _client.GetMerchantPointsCompleted += ClientGetMerchantPointsCompleted;
            _client.SaveBalanceTransferCompleted += ClientSaveBalanceTransferCompleted;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Respond to the action bar's Up/Home button
                case Android.Resource.Id.Home:
                    // A Up press is ignored while a request is pending; the base method runs
                    // either way.
                    if (allowMenuActions == true)
                    {
                        Finish();
                        break;
                    }
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// A failed or cancelled call becomes a "999: ..." message. The list is filled only when
        /// the code is "000" and at least one merchant is returned. Otherwise a dialog shows the
        /// text after the prefix for code "999", and the no-transaction text for every other case,
        /// including "000" with an empty array. OK in that dialog closes the screen.
        /// </summary>
        private void ClientGetMerchantPointsCompleted(object sender, GetMerchantPointsCompletedEventArgs getMerchantPointsCompletedEventArgs)
        {
            syviRel.MerchantList myMerchantList = new syviRel.MerchantList();
            // If the service has completed without exception or being cancelled and there
            // are results
            if (getMerchantPointsCompletedEventArgs.Error == null && getMerchantPointsCompletedEventArgs.Cancelled == false)
            {
                myMerchantList = getMerchantPointsCompletedEventArgs.Result;
            }
            else
            {
                myMerchantList.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), false);
                var labelNoResult = FindViewById<TextView>(Resource.Id.divWalletTransferListNoResults);
                var divWalletTransferList = FindViewById<ListView>(Resource.Id.divWalletTransferList);
                // For "999: Connection error. Please try again." the code is "999".
                var returnCode = myMerchantList.ReturnMessage.Substring(0, 3);

                if (returnCode == "000" && myMerchantList.merchantPoints.Length > 0)
                {
                    labelNoResult.Visibility = ViewStates.Gone;
                    divWalletTransferList.Visibility = ViewStates.Visible;
                    // Each row keeps display strings and the raw values that OnListItemClick reads
                    // back; "#,0" shows 12345 as 12,345 and "N" shows 1500 as 1,500.00 in an
                    // English culture.
                    for (int intLoop = 0; intLoop < myMerchantList.merchantPoints.Length; intLoop++)
                    {
                        // create the row item and fill the values
                        tableItems.Add(new MerchantItem
                        {
                            Title = myMerchantList.merchantPoints[intLoop].MerchantName,
                            SubTitle = myMerchantList.merchantPoints[intLoop].RewardPoints.ToString("#,0") + " Reward Points",
                            Caption = myMerchantList.merchantPoints[intLoop].Currency + " " + myMerchantList.merchantPoints[intLoop].CashRebates.ToString("N") + " Cash Rebates",
                            ImageResourceId = Resource.Drawable.Icon,
                            MerchantID = myMerchantList.merchantPoints[intLoop].MerchantID,
                            MerchantName = myMerchantList.merchantPoints[intLoop].MerchantName,
                            RewardPoints = myMerchantList.merchantPoints[intLoop].RewardPoints,
                            CashRebates = myMerchantList.merchantPoints[intLoop].CashRebates,
                            Currency = myMerchantList.merchantPoints[intLoop].Currency,
                            CardNumber = myMerchantList.merchantPoints[intLoop].CardNumber,
                            MemberID = myMerchantList.merchantPoints[intLoop].MemberID,
                            UserName = myMerchantList.merchantPoints[intLoop].UserName,
                            MemberName = myMerchantList.merchantPoints[intLoop].MemberName
                        });
                    }
                    // create the adapter and add it to the row view
                    divWalletTransferList.Adapter = new MerchantAdapter(this, tableItems);
                    // Routes row taps to OnListItemClick, which reads tableItems at the tapped
                    // position.
                    divWalletTransferList.ItemClick += OnListItemClick;
                }
                else
                {
                    // No results found, or the connection failed
                    var dialog = new AlertDialog.Builder(this);
                    dialog.SetTitle(returnCode == "999" ? myMerchantList.ReturnMessage.Remove(0, 5) : "You have no merchant transaction yet.");
                    dialog.SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)null);
                    var alertDialog = dialog.Create();
                    alertDialog.SetCanceledOnTouchOutside(false);
                    // show the alert dialog to the user
                    alertDialog.Show();
                    alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                    {
                        // dismiss the dialog when the user clicks "OK"
                        alertDialog.Dismiss();
                        Finish();
                    };
                }
            });
        }

        /// <summary>
        /// Copies the tapped merchant into two label sets: the selection summary in the merchant
        /// panel and the header of the transfer form. It also sets the fields that the Save checks
        /// use. The cash rewards button is hidden only when both balances are 0, so a merchant with
        /// 0 points and 25.00 cash still shows it.
        /// </summary>
        protected void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            var item = tableItems[e.Position];

            var labelTransferMerchantName = FindViewById<TextView>(Resource.Id.labelTransferMerchantName);
            var labelTransferMerchantPoints = FindViewById<TextView>(Resource.Id.labelTransferMerchantPoints);
            var labelTransferMerchantCash = FindViewById<TextView>(Resource.Id.labelTransferMerchantCash);
            labelTransferMerchantName.Text = item.MerchantName;
            labelTransferMerchantPoints.Text = item.RewardPoints.ToString("#,0") + " Points";
            labelTransferMerchantCash.Text = item.Currency + " " + item.CashRebates.ToString("N") + " Cash";

            merchantName = item.MerchantName;
            merchantID = item.MerchantID;
            rewardPoints = item.RewardPoints;
            cashRebates = item.CashRebates;

            var labelWalletTransferMerchantName = FindViewById<TextView>(Resource.Id.labelWalletTransferMerchantName);
            var labelWalletTransferMerchantPoints = FindViewById<TextView>(Resource.Id.labelWalletTransferMerchantPoints);
            var labelWalletTransferMerchantCash = FindViewById<TextView>(Resource.Id.labelWalletTransferMerchantCash);
            labelWalletTransferMerchantName.Text = item.MerchantName;
            labelWalletTransferMerchantPoints.Text = item.RewardPoints.ToString("#,0");
            labelWalletTransferMerchantCash.Text = item.Currency + " " + item.CashRebates.ToString("N");

            var btnWalletTransferCashRewards = FindViewById<Button>(Resource.Id.btnWalletTransferCashRewards);

            if (item.RewardPoints == 0 && item.CashRebates == 0)
            {
                btnWalletTransferCashRewards.Visibility = ViewStates.Gone;
            }
            else
            {
                btnWalletTransferCashRewards.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Checks the rules in a fixed order and reports only the first failure. A card number
        /// blank after trimming fails, as does one equal to the user's saved card number. Then both
        /// amounts being 0 fails, then points above the selected merchant's points, then cash above
        /// its cash, then an empty or zero security code. Points and cash may be sent one at a
        /// time: with 1,000 points and 50.00 cash, 200 points and 0 cash passes the amount rules.
        /// </summary>
        private void btnWalletTransferSaveOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtWalletTransferCardNumber = FindViewById<EditText>(Resource.Id.txtWalletTransferCardNumber);
            EditText txtWalletTransferPoints = FindViewById<EditText>(Resource.Id.txtWalletTransferPoints);
            EditText txtWalletTransferCash = FindViewById<EditText>(Resource.Id.txtWalletTransferCash);
            EditText txtWalletTransferCode = FindViewById<EditText>(Resource.Id.txtWalletTransferCode);
            var pointsAmount = coreUtilities.ToInt32(txtWalletTransferPoints.Text);
            var cashAmount = coreUtilities.ToDecimal(txtWalletTransferCash.Text);
            TextView labelWalletTransferMessage = FindViewById<TextView>(Resource.Id.labelWalletTransferMessage);
            labelWalletTransferMessage.Visibility = ViewStates.Visible;

            if (txtWalletTransferCardNumber.Text.Trim() == "")
            {
                labelWalletTransferMessage.Text = "Enter the Card Number to transfer balance to!";
            }
            else if (txtWalletTransferCardNumber.Text.Trim() == cardNumber)
            {
                labelWalletTransferMessage.Text = "The recipient's Card Number can not be the same as the sender's Card Number!";
            }
            else if (cashAmount == 0 && pointsAmount == 0)
            {
                labelWalletTransferMessage.Text = "Enter valid amounts!";
            }
            else if (pointsAmount > rewardPoints)
            {
                labelWalletTransferMessage.Text = "You don't have enough Points for the amount entered!";
            }
            else if (cashAmount > cashRebates)
            {
                labelWalletTransferMessage.Text = "You don't have enough Cash for the amount entered!";
            }
            else if (txtWalletTransferCode.Text == "" || coreUtilities.ToInt32(txtWalletTransferCode.Text) == 0)
            {
                labelWalletTransferMessage.Text = "Enter a valid Security Code!";
            }
            else
            {
                coreLibrary.ToggleKeyboard(labelWalletTransferMessage, false);
                labelWalletTransferMessage.Visibility = ViewStates.Gone;

                var dialog = new AlertDialog.Builder(this);
                dialog.SetTitle("You can't reverse this action. Would you like to proceed?");
                dialog.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
                dialog.SetPositiveButton("Proceed", (EventHandler<DialogClickEventArgs>)null);
                var alertDialog = dialog.Create();
                alertDialog.SetCanceledOnTouchOutside(false);
                alertDialog.Show();
                alertDialog.GetButton((int)DialogButtonType.Negative).Click += (s, args) =>
                {
                    // dismiss the dialog when the user doesn't want to proceed
                    alertDialog.Dismiss();
                };
                // The amounts were captured when Save was pressed, while merchantID, the card
                // number and the security code are read when Proceed is clicked.
                alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                {
                    // dismiss the dialog and submit the transfer
                    alertDialog.Dismiss();
                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), true);
                    _client.SaveBalanceTransferAsync(coreLibrary.AccessCodeAPI(), userName, merchantID, pointsAmount, cashAmount, currency, txtWalletTransferCardNumber.Text, txtWalletTransferCode.Text);
                };
            }
        }

        /// <summary>
        /// A failed or cancelled call becomes a "999: ..." message; otherwise the returned string
        /// is used. A code other than "000" shows the text after the prefix inline and leaves the
        /// form open. For "000" the dialog title uses the same remainder, so "000: Name" reads
        /// "Balance transferred to Name", and OK opens actMain.
        /// </summary>
        private void ClientSaveBalanceTransferCompleted(object sender, SaveBalanceTransferCompletedEventArgs saveBalanceTransferCompletedEventArgs)
        {
            string returnMsg = null;
            // If the SaveBalanceTransferCompleted call has completed without exception or being cancelled and there
            // are results
            if (saveBalanceTransferCompletedEventArgs.Error != null || saveBalanceTransferCompletedEventArgs.Cancelled == true)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = saveBalanceTransferCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), false);
                TextView labelWalletTransferMessage = FindViewById<TextView>(Resource.Id.labelWalletTransferMessage);
                labelWalletTransferMessage.Visibility = ViewStates.Visible;

                var returnCode = returnMsg.Substring(0, 3);
                if (returnCode != "000")
                {
                    labelWalletTransferMessage.Text = returnMsg.Remove(0, 5);

                }
                else
                {
                    labelWalletTransferMessage.Visibility = ViewStates.Gone;

                    var dialog = new AlertDialog.Builder(this);
                    dialog.SetTitle("Balance transferred to " + returnMsg.Remove(0, 5));
                    dialog.SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)null);
                    var alertDialog = dialog.Create();
                    alertDialog.SetCanceledOnTouchOutside(false);
                    alertDialog.Show();
                    alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                    {
                        // dismiss the dialog when the user clicks "OK"
                        alertDialog.Dismiss();

                        var myintMain = new Intent(this, typeof(actMain));
                        StartActivity(myintMain);
                    };
                }
            });
        }
    }
}
