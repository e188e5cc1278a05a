/*
 * Lets a member exchange a fixed block of reward points for a fixed cash rebate credited to their
 * e-wallet. OnCreate reads preferences, picks the rebate amount from the currency and asks the
 * service for reward details. ClientGetRewardsDetailsCompleted shows the points, minimum and
 * rebate, and hides the convert button when the points fall short or the call fails. A confirmed
 * conversion sends SavePointsConversionAsync. ClientSavePointsConversionCompleted then shows the
 * error text or a success dialog whose OK opens actMain. Service replies start with a
 * three-character status, "000" meaning success.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using System.ServiceModel;

using dotPOS;
using syviRel;

namespace CalvoMex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class actWalletConvert : ListActivity
    {
        //------- >> API Data Services Client
        Service1TAPClient _client;

        //------- >> Local Variables
        coreLibrary myLibrary = new coreLibrary();
        WalletAccount myWalletAccount = new WalletAccount();

        string userName;
        string memberName;
        string cardNumber;
        string currency;

        int rewardPoints;
        /// <summary>
        /// Both the threshold for converting and the exact number of points sent with every
        /// conversion request.
        /// </summary>
        int minimumConvertible = 5000;
        /// <summary>
        /// Rebate amount credited per conversion, set in OnCreate from the currency.
        /// </summary>
        decimal cashRebates;

        /// <summary>
        /// Cleared while a service call is pending; OnOptionsItemSelected ignores Home until it is
        /// set again.
        /// </summary>
        bool allowMenuActions = true;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.actWalletConvert);

            var mToolBar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolBarTop);
            this.SetActionBar(mToolBar);

            this.ActionBar.Title = "Reward Points Conversion";
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            this.ActionBar.SetHomeButtonEnabled(true);

            Initialize1TAPServiceClient();

            userName = coreLibrary.GetPreference("UserName");
            memberName = coreLibrary.GetPreference("MemberName");
            cardNumber = coreLibrary.GetPreference("CardNumber");
            currency = coreLibrary.GetPreference("Currency");

            // Keeps the soft keyboard hidden when the screen opens.
            this.Window.SetSoftInputMode(SoftInput.StateHidden);

            // PHP members get 500; every other currency gets 10, shown e.g. as "USD 10.00".
            if (currency == "PHP")
            {
                cashRebates = 500;
            } else
            {
                cashRebates = 10;
            }

            allowMenuActions = false;

            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), true);
            // Returns at once; the details arrive through ClientGetRewardsDetailsCompleted, which
            // hides the preloader and re-enables Home.
            _client.GetRewardsDetailsAsync(coreLibrary.AccessCodeAPI(), 1, cardNumber, currency);

            //-------------- >> Button Click Events
            Button btnWallet = FindViewById<Button>(Resource.Id.btnWalletConvert);
            btnWallet.Click += btnWalletSaveOnClick;

            Button btnCancel = FindViewById<Button>(Resource.Id.btnWalletConvertCancel);
            btnCancel.Click += delegate
            {
                this.Finish();
            };

            //-------------- >> Help Button Click
            TextView txtHelp = FindViewById<TextView>(Resource.Id.txtWalletConvertHelp);
            txtHelp.Click += delegate
            {
                Intent i = new Intent(this, typeof(actHelpTopics));
                // The help screen receives its category and topic IDs as strings.
                i.PutExtra("CategoryID", "1");
                i.PutExtra("HelpID", "12");
                this.StartActivity(i);
            };
        }

        //------- >> Initialize ZENRIVIO API Client Connection
        void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String._zenrivioHttpBinding)));
            _client.GetRewardsDetailsCompleted += ClientGetRewardsDetailsCompleted;
            _client.SavePointsConversionCompleted += ClientSavePointsConversionCompleted;
        }

        //------- >> Override Home Button
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home && allowMenuActions)
            {
                // Home ends this activity.
                this.Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        //------- >> Receive Soap API Data Results
        void ClientGetRewardsDetailsCompleted(object sender, GetRewardsDetailsCompletedEventArgs getRewardsDetailsCompletedEventArgs)
        {
            RewardsDetails rewardsDetails = new RewardsDetails();

            if (getRewardsDetailsCompletedEventArgs.Error == null && !getRewardsDetailsCompletedEventArgs.Cancelled)
            {
                rewardsDetails = getRewardsDetailsCompletedEventArgs.Result;
            }
            else
            {
                // On failure only ReturnMessage is set, so the UI code below takes its error
                // branch.
                rewardsDetails.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), false);

                // The first three characters are the status code; "000" means the details are
                // valid.
                string mRetMsg = rewardsDetails.ReturnMessage.Substring(0, 3);
                if (mRetMsg == "000")
                {
                    rewardPoints = rewardsDetails.RewardPoints;
                    var displayPoints = FindViewById<TextView>(Resource.Id.txtWalletRewardPoints);
                    // "#,0" groups thousands with no decimals, e.g. 12345 shows as "12,345".
                    displayPoints.Text = rewardPoints.ToString("#,0");

                    var displayConvertible = FindViewById<TextView>(Resource.Id.txtWalletMinConvertible);
                    displayConvertible.Text = minimumConvertible.ToString("#,0");

                    var displayCashRebates = FindViewById<TextView>(Resource.Id.txtWalletCashRebates);
                    displayCashRebates.Text = currency + " " + cashRebates.ToString("N");

                    // 4,999 points shows the message and hides the convert button; 5,000 or more
                    // leaves it visible.
                    if (rewardPoints < minimumConvertible)
                    {
                        var txtWalletConvertMsg = FindViewById<TextView>(Resource.Id.txtWalletConvertMsg);
                        txtWalletConvertMsg.Text = "You do not have enough Points to convert.";
                        txtWalletConvertMsg.Visibility = ViewStates.Visible;

                        var btnWalletConvert = FindViewById<Button>(Resource.Id.btnWalletConvert);
                        btnWalletConvert.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    var txtWalletConvertMsg = FindViewById<TextView>(Resource.Id.txtWalletConvertMsg);
                    // Remove(0, 5) drops the status code and ": ", leaving only the message text.
                    txtWalletConvertMsg.Text = rewardsDetails.ReturnMessage.Remove(0, 5);
                    txtWalletConvertMsg.Visibility = ViewStates.Visible;

                    var btnWalletConvert = FindViewById<Button>(Resource.Id.btnWalletConvert);
                    btnWalletConvert.Visibility = ViewStates.Gone;
                }
            });
        }

        //------- >> Convert Button Click 
        void btnWalletSaveOnClick(object sender, EventArgs eventArgs)
        {
            var txtError = FindViewById<TextView>(Resource.Id.txtWalletConvertMsg);
            txtError.Visibility = ViewStates.Visible;

            // rewardPoints stays 0 until a successful details response, so a click before then is
            // also refused here.
            if (rewardPoints < minimumConvertible)
            {
                txtError.Text = "You don't have enough Points to convert!";
                return;
            }

            coreLibrary.ToggleKeyboard(txtError, false);
            txtError.Visibility = ViewStates.Gone;

            // --------------------------------------------> Confirm using Android Dialog
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("You will receive " + currency + " " + cashRebates.ToString("N"));
            alert.SetNegativeButton("Cancel", (senderAlert, args) => { });
            // The builder gets empty handlers; the real ones are attached after Show, since
            // AlertDialog.GetButton returns the buttons only once the dialog is shown.
            alert.SetPositiveButton("Confirm", (senderAlert, args) => { });

            Android.App.AlertDialog dialog = alert.Create();
            // Touching outside the dialog does not dismiss it; only its buttons do.
            dialog.SetCanceledOnTouchOutside(false);
            dialog.Show();

            //----------> Cancel Button, just close the Dialog
            var cancelButton = dialog.GetButton((int)DialogButtonType.Negative);
            cancelButton.Click += (s, args) =>
            {
                dialog.Dismiss();
            };

            var submitButton = dialog.GetButton((int)DialogButtonType.Positive);
            submitButton.Click += (s, args) =>
            {
                dialog.Dismiss();

                allowMenuActions = false;

                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), true);
                // Sends the user name, the fixed minimumConvertible points and the cashRebates
                // amount in the currency.
                _client.SavePointsConversionAsync(coreLibrary.AccessCodeAPI(), userName, minimumConvertible, cashRebates, currency);
            };
            // --------------------------------------------< Dialog Confirmation
        }

        //------- >> On API Call Finish
        void ClientSavePointsConversionCompleted(object sender, SavePointsConversionCompletedEventArgs savePointsConversionCompletedEventArgs)
        {
            string returnMsg = null;

            // Errors and cancellation become a message in the service's "code: text" form so both
            // paths share the handling below.
            if (savePointsConversionCompletedEventArgs.Error != null || savePointsConversionCompletedEventArgs.Cancelled)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = savePointsConversionCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloaderBackground), FindViewById<RelativeLayout>(Resource.Id.panelPreloaderForeground), false);

                var txtError = FindViewById<TextView>(Resource.Id.txtWalletConvertMsg);
                txtError.Visibility = ViewStates.Visible;

                //-------------------------- >> Get the first 3 characters, it represents the status
                string mRetMsg = returnMsg.Substring(0, 3);
                // Any status other than "000" shows the message text after its five-character
                // prefix.
                if (mRetMsg != "000")
                {
                    txtError.Text = returnMsg.Remove(0, 5);
                }
                else
                {
                    txtError.Visibility = ViewStates.Gone;

                    // --------------------------------------------> Confirm using Android Dialog
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    // The success title repeats the rebate credited, e.g. "Your e-Wallet has been
                    // credited PHP 500.00".
                    alert.SetTitle("Your e-Wallet has been credited " + currency + " " + cashRebates.ToString("N"));
                    alert.SetPositiveButton("OK", (senderAlert, args) => { });

                    Android.App.AlertDialog dialog = alert.Create();
                    dialog.SetCanceledOnTouchOutside(false);
                    dialog.Show();

                    var submitButton = dialog.GetButton((int)DialogButtonType.Positive);
                    submitButton.Click += (s, args) =>
                    {
                        dialog.Dismiss();

                        // OK opens actMain; as the activity is NoHistory, it is not kept in the
                        // back stack.
                        Intent i = new Intent(this, typeof(actMain));
                        this.StartActivity(i);
                    };
                    // --------------------------------------------< Dialog Confirmation
                }
            });
        }
    }
}
