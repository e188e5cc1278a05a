/*
 * Lets a signed-in user withdraw cash rebates to their assigned payout account through a chain of
 * asynchronous calls on one web service client. OnCreate reads the saved preferences, sets the
 * minimum for the currency and asks for the wallet account. The wallet handler either sends the
 * user off to assign a payout account, or shows the account and asks for the rewards balance. The
 * rewards handler stores that balance in cashRebates, which the Save button checks the typed
 * amount against before a confirmation dialog submits the withdrawal. Each completion handler does
 * its view work through RunOnUiThread and reads a result code from the first three characters of a
 * "NNN: text" message.
 */
using System;

using Android.App;
using Android.Widget;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

using System.ServiceModel;

namespace CalvoMex
{
    /// <summary>
    /// NoHistory removes the activity from the back stack once the user leaves it, so returning
    /// from a screen opened here does not come back to this one.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory=true)]
    public class actWalletRequest : ListActivity
    {
        /// <summary>
        /// The default instance stays in place when the wallet call fails or is cancelled; a
        /// successful call replaces it with the returned account.
        /// </summary>
        syviRel.WalletAccount myWalletAccount = new syviRel.WalletAccount();
        coreLibrary myLibrary = new coreLibrary();
        /// <summary>
        /// Cleared before each service call and set again by each completion handler;
        /// OnOptionsItemSelected finishes the activity on Up only while this is true.
        /// </summary>
        Boolean allowMenuActions = true;
        Service1TAPClient _client;
        string userName, memberName, cardNumber, currency;
        int rewardPoints;
        /// <summary>
        /// cashRebates stays 0 until the rewards response is stored, so before then any amount that
        /// passes the minimum check is rejected as above the balance; minimumWithdrawable is
        /// overwritten in OnCreate from the currency.
        /// </summary>
        decimal cashRebates, minimumWithdrawable = 10;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.requestpayout);

            // Initialize the Toolbar
            var toolBar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolBar);
            ActionBar.Title = "Withdraw Funds";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Initialize1TAPServiceClient();
            userName = coreLibrary.GetPreference("UserName");
            memberName = coreLibrary.GetPreference("MemberName");
            cardNumber = coreLibrary.GetPreference("CardNumber");
            currency = coreLibrary.GetPreference("Currency");
            Window.SetSoftInputMode(SoftInput.AdjustResize);

            // A saved currency of "PHP" sets a minimum of 500, and any other value gives 10.
            if (currency == "PHP")
            {
                minimumWithdrawable = 500;
            }
            else
            {
                minimumWithdrawable = 10;
            }

            // Get Wallet Account
            allowMenuActions = false;
            // The preloader stays up and Up is blocked until ClientGetWalletAccountCompleted runs;
            // the call returns at once and its result arrives through the event wired in
            // Initialize1TAPServiceClient, so the client must be built before this line.
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), true);
            _client.GetWalletAccountAsync(coreLibrary.AccessCodeAPI(), userName);

            // Set the button for Saving
            var btnWalletSave = FindViewById<Button>(Resource.Id.btnWalletSave);
            btnWalletSave.Click += btnWalletSaveOnClick;

            // Set the button for Cancel
            var btnWalletCancel = FindViewById<Button>(Resource.Id.btnWalletCancel);
            btnWalletCancel.Click += delegate
            {
                this.Finish();
            };

            var contactNumber = FindViewById<TextView>(Resource.Id.labelContactNumber);
            contactNumber.Click += delegate
            {
                var taActivity = new Intent(this, typeof(actHelpTopics));
                taActivity.PutExtra("CategoryID", "1");
                taActivity.PutExtra("HelpID", "11");
                StartActivity(taActivity);
            };
        }

        /// <summary>
        /// Builds the one client used for all three calls and subscribes one handler per operation;
        /// it runs before the first Async call so that the result has a handler to reach.
        /// </summary>
        private void Initialize1TAPServiceClient()
        {
            // Initialize web service client
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.MobileService)));
            _client.GetWalletAccountCompleted += ClientGetWalletAccountCompleted;
            _client.GetRewardsDetailsCompleted += ClientGetRewardsDetailsCompleted;
            _client.SaveFundWithdrawalCompleted += ClientSaveFundWithdrawalCompleted;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Respond to the action bar's Up/Home button
                case Android.Resource.Id.Home:
                    // A Up press is ignored while a request is pending; base.OnOptionsItemSelected
                    // is called either way.
                    if (allowMenuActions == true)
                    {
                        this.Finish();
                        break;
                    }
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Three outcomes: a failed or cancelled call shows an inline connection error and stops
        /// there; an AccountID of 0 means no payout account, so a dialog leads to actWalletAccount;
        /// otherwise the account is shown and the rewards request starts, which is the only path to
        /// ClientGetRewardsDetailsCompleted.
        /// </summary>
        private void ClientGetWalletAccountCompleted(object sender, GetWalletAccountCompletedEventArgs getWalletAccountEventArgs)
        {
            // If the service has completed without exception or being cancelled and there
            // are results
            if (getWalletAccountEventArgs.Error == null && getWalletAccountEventArgs.Cancelled == false)
            {
                myWalletAccount = getWalletAccountEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), false);
                if (getWalletAccountEventArgs.Error != null || getWalletAccountEventArgs.Cancelled == true)
                {
                    var labelWalletWithdrawMessage = FindViewById<TextView>(Resource.Id.labelWalletWithdrawMessage);
                    labelWalletWithdrawMessage.Text = "Connection error. Please try again.";
                    labelWalletWithdrawMessage.Visibility = ViewStates.Visible;
                }
                else if (myWalletAccount.AccountID == 0)
                {
                    var dialog = new AlertDialog.Builder(this);
                    dialog.SetTitle("You have not assigned a Payout Account.");
                    dialog.SetPositiveButton("Assign Now", (EventHandler<DialogClickEventArgs>)null);
                    var alertDialog = dialog.Create();
                    alertDialog.SetCanceledOnTouchOutside(false);
                    // show the alert dialog to the user
                    alertDialog.Show();
                    // The button exists only once the dialog has been shown, so the handler is
                    // attached after Show; it replaces the button's default click behaviour, which
                    // is why it dismisses the dialog itself.
                    alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                    {
                        // dismiss the dialog when the user clicks "Assign Now"
                        alertDialog.Dismiss();
                        var myactWalletAccount = new Intent(this, typeof(actWalletAccount));
                        StartActivity(myactWalletAccount);
                    };
                }
                else
                {
                    //display data to screen
                    FindViewById<TextView>(Resource.Id.labelWalletPayoutAccountType).Text = coreLibrary.PayoutAccountGetText(myWalletAccount.AccountType);
                    FindViewById<TextView>(Resource.Id.labelWalletPayoutAccount).Text = myWalletAccount.AccountNumber;
                    // Only reached when a payout account exists; the preloader is already hidden
                    // and Up is re-enabled while this request runs.
                    _client.GetRewardsDetailsAsync(coreLibrary.AccessCodeAPI(), 1, cardNumber, currency);
                }
            });
        }

        /// <summary>
        /// A failed or cancelled call is turned into a "999: ..." message so a single code path
        /// handles both. On "000" the balance is stored and compared to the minimum: with PHP and a
        /// balance of 300.00 the dialog says the minimum is PHP 500.00 and OK closes the screen;
        /// with 800.00 the balance is shown instead. Any other code shows the message text after
        /// its five-character prefix.
        /// </summary>
        private void ClientGetRewardsDetailsCompleted(object sender, GetRewardsDetailsCompletedEventArgs getRewardsDetailsCompletedEventArgs)
        {
            syviRel.RewardsDetails myRewardsDetails = new syviRel.RewardsDetails();
            // If the service has completed without exception or being cancelled and there
            // are results
            if (getRewardsDetailsCompletedEventArgs.Error == null && getRewardsDetailsCompletedEventArgs.Cancelled == false)
            {
                myRewardsDetails = getRewardsDetailsCompletedEventArgs.Result;
            }
            else
            {
                myRewardsDetails.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), false);
                // For "999: Connection error. Please try again." the code is "999".
                var returnCode = myRewardsDetails.ReturnMessage.Substring(0, 3);

                if (returnCode == "000")
                {
                    // Return values
                    rewardPoints = myRewardsDetails.RewardPoints;
                    cashRebates = myRewardsDetails.CashRebates;

                    if (cashRebates < minimumWithdrawable)
                    {
                        var dialog = new AlertDialog.Builder(this);
                        // "N" formats with group separators and two decimals in the current
                        // culture, e.g. 500 as 500.00.
                        dialog.SetTitle("The minimum you can withdraw is " + currency + " " + minimumWithdrawable.ToString("N"));
                        dialog.SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)null);
                        var alertDialog = dialog.Create();
                        alertDialog.SetCanceledOnTouchOutside(false);
                        // show the alert dialog to the user
                        alertDialog.Show();
                        alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                        {
                            // dismiss the dialog when the user clicks "OK"
                            alertDialog.Dismiss();
                            this.Finish();
                        };
                    }
                    else
                    {
                        FindViewById<TextView>(Resource.Id.labelWalletCash).Text = currency + " " + cashRebates.ToString("N");
                        var labelCurrency = FindViewById<TextView>(Resource.Id.labelAmountHeader);
                        // Appends the currency to the header's existing text, e.g. " (PHP)".
                        labelCurrency.Text = labelCurrency.Text + " (" + currency + ")";
                    }
                }
                else
                {
                    var labelWalletWithdrawMessage = FindViewById<TextView>(Resource.Id.labelWalletWithdrawMessage);
                    // Drops the code and the two characters after it, so "999: Connection error.
                    // Please try again." becomes "Connection error. Please try again.".
                    labelWalletWithdrawMessage.Text = myRewardsDetails.ReturnMessage.Remove(0, 5);
                    labelWalletWithdrawMessage.Visibility = ViewStates.Visible;
                }
            });
        }

        /// <summary>
        /// Checks the rules in a fixed order and shows only the first one that fails; only when all
        /// of them pass does it ask for confirmation. With PHP and a balance of 800, an input of
        /// 300 fails the minimum rule, 900 fails the balance rule, and 600 with an empty code asks
        /// for a security code.
        /// </summary>
        private void btnWalletSaveOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtWalletWithdrawAmount = FindViewById<EditText>(Resource.Id.txtWalletWithdrawAmount);
            EditText txtWalletWithdrawCode = FindViewById<EditText>(Resource.Id.txtWalletWithdrawCode);
            var cashAmount = coreUtilities.ToDecimal(txtWalletWithdrawAmount.Text);
            TextView labelWalletWithdrawMessage = FindViewById<TextView>(Resource.Id.labelWalletWithdrawMessage);
            labelWalletWithdrawMessage.Visibility = ViewStates.Visible;

            if (cashAmount == 0)
            {
                labelWalletWithdrawMessage.Text = "Enter a valid amount!";
            }
            else if (cashAmount < minimumWithdrawable)
            {
                labelWalletWithdrawMessage.Text = "The minimum you can withdraw is " + currency + " " + minimumWithdrawable.ToString("N");
            }
            else if (cashAmount > cashRebates)
            {
                labelWalletWithdrawMessage.Text = "You don't have enough balance for the requested amount!";
            }
            else if (txtWalletWithdrawCode.Text == "" || coreUtilities.ToInt32(txtWalletWithdrawCode.Text) == 0)
            {
                // A code that is empty or converts to 0 is rejected; otherwise the code is sent as
                // the typed text, not as the converted number.
                labelWalletWithdrawMessage.Text = "Enter a valid Security Code!";
            }
            else
            {
                coreLibrary.ToggleKeyboard(labelWalletWithdrawMessage, false);
                labelWalletWithdrawMessage.Visibility = ViewStates.Gone;


                var dialog = new AlertDialog.Builder(this);
                // Shows 95 percent of the requested amount, e.g. 600 as 570.00; the amount
                // submitted on Confirm is still the full cashAmount.
                dialog.SetTitle("You will receive " + currency + " " + (cashAmount * 0.95M).ToString("N"));
                dialog.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
                dialog.SetPositiveButton("Confirm", (EventHandler<DialogClickEventArgs>)null);
                var alertDialog = dialog.Create();
                alertDialog.SetCanceledOnTouchOutside(false);
                // show the alert dialog to the user
                alertDialog.Show();
                alertDialog.GetButton((int)DialogButtonType.Negative).Click += (s, args) =>
                {
                    // dismiss the dialog when the user doesn't want to proceed
                    alertDialog.Dismiss();
                };
                // The amount was captured when Save was pressed, but the security code is read
                // from its field when Confirm is clicked; Up stays blocked until
                // ClientSaveFundWithdrawalCompleted runs.
                alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                {
                    // dismiss the dialog when the user confirms
                    alertDialog.Dismiss();
                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), true);
                    _client.SaveFundWithdrawalAsync(coreLibrary.AccessCodeAPI(), userName, cashAmount, currency, txtWalletWithdrawCode.Text);
                };
            }
        }

        /// <summary>
        /// A failed or cancelled call becomes a "999: ..." message; otherwise the returned string
        /// is used, and its first three characters are read as the code. A code other than "000"
        /// puts the text after the prefix in the inline message. "000" hides that message and shows
        /// a success dialog whose OK opens actMain.
        /// </summary>
        private void ClientSaveFundWithdrawalCompleted(object sender, SaveFundWithdrawalCompletedEventArgs saveFundWithdrawalCompletedEventArgs)
        {
            // If the service has completed without exception or being cancelled and there
            // are results
            string returnMsg = null;
            if (saveFundWithdrawalCompletedEventArgs.Error != null || saveFundWithdrawalCompletedEventArgs.Cancelled == true)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = saveFundWithdrawalCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.divPreloaderOuter), FindViewById<RelativeLayout>(Resource.Id.divPreloaderInner), false);
                TextView labelWalletWithdrawMessage = FindViewById<TextView>(Resource.Id.labelWalletWithdrawMessage);
                labelWalletWithdrawMessage.Visibility = ViewStates.Visible;

                var returnCode = returnMsg.Substring(0, 3);
                if (returnCode != "000")
                {
                    labelWalletWithdrawMessage.Text = returnMsg.Remove(0, 5);
                }
                else
                {
                    labelWalletWithdrawMessage.Visibility = ViewStates.Gone;
                    var dialog = new AlertDialog.Builder(this);
                    dialog.SetTitle("Done! See Transaction History for the status.");
                    dialog.SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)null);
                    var alertDialog = dialog.Create();
                    alertDialog.SetCanceledOnTouchOutside(false);
                    // show the alert dialog to the user
                    alertDialog.Show();
                    alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, args) =>
                    {
                        // dismiss the dialog when the user confirms
                        alertDialog.Dismiss();

                        var myintMain = new Intent(this, typeof(actMain));
                        StartActivity(myintMain);
                    };
                }
            });
        }
    }
}
