/*
 * Runs the member dashboard. On creation it checks connectivity and a stored token, then starts a
 * chain of asynchronous service calls in which each completion handler starts the next step. A
 * valid token leads to a member-details request. That handler fills the screen, the profile popup
 * and saved preferences, then asks for the app version and, when the last reward is over 24 hours
 * old, credits daily points. While these calls run, a preloader dims the screen and
 * allowMenuActions stays false, so the options menu ignores taps until a completion handler turns
 * it back on. Each service reply is a string whose first three characters are a status code, and
 * "000" means success.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Graphics.Drawables;
using Android.Gms.Ads;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using Android.Content.PM;

namespace CalvoMex
{
    /// <summary>
    /// Declared as an activity fixed to portrait orientation, with no launcher flag in this
    /// attribute, so it is opened by intents from other screens.
    /// </summary>
    [Activity(Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class actMain : Android.App.Activity
    {
        /// <summary>
        /// One service proxy is shared by every callback. Initialize1TAPServiceClient must run
        /// before any of its async methods are called, because that is where the completion
        /// handlers are attached.
        /// </summary>
        private Service1TAPClient _client;

        /// <summary>
        /// Read from preferences in OnCreate; an empty value sends the user to the login screen
        /// instead of calling the service.
        /// </summary>
        private string Token;
        /// <summary>
        /// Used for the member-details and last-reward calls; it must be non-empty for OnCreate to
        /// go on.
        /// </summary>
        private string userName;

        /// <summary>
        /// Kept from the member-details reply so the contact form can be prefilled from the menu;
        /// it is null until that reply succeeds.
        /// </summary>
        private string memberName;
        private string email;
        /// <summary>
        /// Set from the member-details reply before the daily reward check, which passes it and
        /// currency to the points credit call.
        /// </summary>
        private string cardNumber;
        /// <summary>
        /// The starting value is overwritten by the server's LastReward before the 24-hour
        /// comparison reads it.
        /// </summary>
        private DateTime dateLastReward = DateTime.Now;

        private string currency;

        private List<TableItem> tableItems = new List<TableItem>();

        /// <summary>
        /// Counts Back presses for the press-twice-to-exit behaviour.
        /// </summary>
        private int counterBackButton;

        /// <summary>
        /// Formatted with "#,0" before it is handed to the share screen, so 1234 is passed as
        /// "1,234".
        /// </summary>
        private int visitorCount;

        /// <summary>
        /// Holds the profile summary popup content. It stays null until member details load
        /// successfully, and the profile menu item checks for null before using it.
        /// </summary>
        private View viewSummary;
        /// <summary>
        /// Kept so the next opening of the profile popup can detach the previous close handler
        /// before attaching a new one.
        /// </summary>
        private EventHandler clickHandlerCloseButton;

        /// <summary>
        /// Gate for the options menu. It is false while a preloader is shown and is set true by the
        /// completion handlers that hide it.
        /// </summary>
        private bool allowMenuActions;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.main);

            //Get reference to Toolbar.
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolBar);

            //Display Toolbar.
            SetActionBar(toolbar);

            //Remove default title text and replace it with this String
            this.ActionBar.Title = "ZENRIVIO CalvoMex";

            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.background_landscape_highres));

            //Check for internet connectivity
            if (Intent.GetStringExtra("redirectFrom") != "SplashScreen")
            {
                // This check runs only when the redirectFrom extra does not name the splash
                // screen. Two tests must pass: the system must report an active, connected
                // network, and only then is coreLibrary.hasInternetConnection asked.
                bool isConnected = false;

                // Any exception from the connectivity service counts as offline, so the second
                // test is skipped.
                try
                {
                    ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                    NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
                    isConnected = (activeConnection != null) && activeConnection.IsConnected;
                }
                catch
                {
                    isConnected = false;
                }

                if (isConnected)
                {
                    isConnected = coreLibrary.hasInternetConnection();
                }

                if (!isConnected)
                {
                    // Starting the offline screen does not end OnCreate; the code below still
                    // builds the client and reads preferences.
                    var actNoInternet = new Intent(this, typeof(actNoInternet));
                    StartActivity(actNoInternet);
                }
            }

            //Create request URLs and set up event handlers
            Initialize1TAPServiceClient();

            //Get token
            Token = coreLibrary.GetPreference("Token");
            // Both preferences must be non-empty to go on. Logout clears Token, and that is what
            // sends a later launch to the login screen.
            userName = coreLibrary.GetPreference("UserName");

            //Return user to login page if there is no token detected
            if (Token == "" || userName == "")
            {
                var actLogin = new Intent(this, typeof(actLogin));
                StartActivity(actLogin);
            }
            else
            {
                //Load Banner Ad
                var bannerAdView = FindViewById<NativeExpressAdView>(Resource.Id.bannerAd);
                var requestAd = new AdRequest.Builder().Build();
                // The banner ad loads only on the logged-in path; the login redirect above skips
                // it.
                bannerAdView.LoadAd(requestAd);

                //Dim inner screen when showing popup windows
                allowMenuActions = false;
                // The preloader and menu lock stay in place until a later step releases them:
                // ClientApplicationVersionCompleted, ClientCreditMerchantPointsCompleted or a
                // failed member-details reply. An invalid token leaves for the login screen
                // instead.
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer), FindViewById<RelativeLayout>(Resource.Id.preloader), true);

                //Validate Token against local database
                _client.isValidTokenAsync(coreLibrary.AccessCodeAPI(), Token);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            //Recreate activity if changes have been done on the profile photo
            if ((Intent.GetStringExtra("refreshProfilePhoto") == "YES") && (Intent.GetStringExtra("refreshActivity") != "NO"))
            {
                // Setting refreshActivity to NO before Recreate keeps this condition false on
                // later resumes that read the same intent, so the activity does not recreate over
                // and over. refreshProfilePhoto stays YES, so the member-details handler loads the
                // photo through Picasso instead of the URL helper.
                this.Intent.PutExtra("refreshActivity", "NO");
                this.Intent.PutExtra("refreshProfilePhoto", "YES");
                Recreate();
            }
        }

        private void Initialize1TAPServiceClient()
        {
            // The binding comes from coreLibrary and the endpoint from the app_api_url string
            // resource. GetNotificationsAsync and SetLastRewardsAsync are called later but get no
            // handler here, so their replies are not handled in this class.
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.app_api_url)));
            // Each of these handlers starts or ends one step of the chain; they are attached once
            // per activity instance, since this method runs once in OnCreate.
            _client.isValidTokenCompleted += ClientValidTokenCompleted;
            _client.GetMemberDetailsCompleted += ClientGetMemberDetailsCompleted;
            _client.ApplicationVersionCompleted += ClientApplicationVersionCompleted;
            _client.CreditMerchantPointsCompleted += ClientCreditMerchantPointsCompleted;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Inflates the menu items that OnOptionsItemSelected switches on.
            MenuInflater.Inflate(Resource.Menu.main_options, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every item, Exit and Logout included, is ignored while the flag is false; the base
            // result is still returned below.
            if (allowMenuActions == true)
            {
                // The profile popup needs viewSummary, which exists only after a successful
                // member-details reply.
                if (item.ItemId == Resource.Id.menuProfile && viewSummary != null)
                {
                    PopupWindow popupWindow = new PopupWindow(viewSummary, ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, true);

                    //Dim inner screen
                    var backgroundDimmer = FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer);
                    backgroundDimmer.Visibility = ViewStates.Visible;

                    var Close = viewSummary.FindViewById<ImageView>(Resource.Id.close);
                    // Removing the earlier handler first matters because viewSummary is reused
                    // across openings. Without it, each opening would add another handler that
                    // dismisses an older PopupWindow.
                    Close.Click -= clickHandlerCloseButton;
                    clickHandlerCloseButton = (senderClose, argsClose) =>
                    {
                        popupWindow.Dismiss();
                        backgroundDimmer.Visibility = ViewStates.Gone;
                    };
                    Close.Click += clickHandlerCloseButton;

                    //Attach the listener to the root layout
                    var popupPageListener = new OnDismissListener(
                      () => { backgroundDimmer.Visibility = ViewStates.Gone; });

                    // Closing by an outside tap (OutsideTouchable) does not go through the close
                    // button, so this listener is what hides the dimmer in that case.
                    popupWindow.SetOnDismissListener(popupPageListener);

                    popupWindow.ContentView = viewSummary;

                    popupWindow.OutsideTouchable = true;
                    popupWindow.Elevation = 10f;

                    popupWindow.AnimationStyle = Android.Resource.Style.AnimationTranslucent;

                    // Anchored on the content view itself and shown at the right edge with no
                    // offset.
                    popupWindow.ShowAtLocation(viewSummary, GravityFlags.Right, 0, 0);
                }
                else if (item.ItemId == Resource.Id.menuMyQR)
                {
                    var actQRCodeGenerator = new Intent(this, typeof(actQRCodeGenerator));
                    StartActivity(actQRCodeGenerator);
                }
                else if (item.ItemId == Resource.Id.menuAbout)
                {
                    var actAbout = new Intent(this, typeof(actAbout));
                    StartActivity(actAbout);
                }
                else if (item.ItemId == Resource.Id.menuVisitWeb)
                {
                    // Opens the site in whatever app handles ACTION_VIEW for this URI.
                    var uri = Android.Net.Uri.Parse("http://www.mobilewallet.example");
                    var intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
                }
                else if (item.ItemId == Resource.Id.menuShop)
                {
                    var actShop = new Intent(this, typeof(actShop));
                    StartActivity(actShop);
                }
                else if (item.ItemId == Resource.Id.menuChangePassword)
                {
                    var actChangePassword = new Intent(this, typeof(actPasswordChange));
                    StartActivity(actChangePassword);
                }
                else if (item.ItemId == Resource.Id.menuHelpTopics)
                {
                    var actHelpTopics = new Intent(this, typeof(actHelpTopics));
                    // Both IDs are passed as the string "0", not as integers.
                    actHelpTopics.PutExtra("CategoryID", "0");
                    actHelpTopics.PutExtra("HelpID", "0");
                    StartActivity(actHelpTopics);
                }
                else if (item.ItemId == Resource.Id.menuContactUs)
                {
                    var actContactForm = new Intent(this, typeof(actContactForm));
                    // Prefilled from fields set by the member-details handler; both are null if
                    // that reply never succeeded.
                    actContactForm.PutExtra("MemberName", memberName);
                    actContactForm.PutExtra("Email", email);
                    StartActivity(actContactForm);
                }

                // A second, separate if chain: Exit and Logout are checked after the
                // screen-opening items.
                if (item.ItemId == Resource.Id.menuExit)
                {
                    // Ends the whole process at once instead of finishing activities.
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                }
                else if (item.ItemId == Resource.Id.menuLogout)
                {
                    //Prompt for confirmation
                    Android.App.AlertDialog.Builder dialogCustom = new Android.App.AlertDialog.Builder(this);
                    dialogCustom.SetTitle("Are you sure you want to log out?");
                    dialogCustom.SetPositiveButton("Yes", delegate { });
                    dialogCustom.SetNegativeButton("No", delegate { });

                    Android.App.AlertDialog dialog = dialogCustom.Create();
                    dialog.Show();

                    // GetButton returns the buttons only after Show(), so the Click handlers are
                    // attached here. Attaching Click replaces the dialog's own listener, which is
                    // why the No handler dismisses the dialog itself.
                    Button positiveButton = dialog.GetButton((int)Android.Content.DialogButtonType.Positive);
                    Button negativeButton = dialog.GetButton((int)Android.Content.DialogButtonType.Negative);

                    //Yes
                    positiveButton.Click += (sender, args) => {

                        //Delete Token from local Database
                        ISharedPreferences preferences = this.GetSharedPreferences(GetString(Resource.String.app_description), FileCreationMode.Private);
                        ISharedPreferencesEditor editor = preferences.Edit();
                        // Clearing Token through coreLibrary is what makes OnCreate route to the
                        // login screen on the next start.
                        coreLibrary.SavePreference("Token", "");
                        editor.Commit();

                        //Redirect to Login Page
                        var intent = new Intent(this, typeof(actLogin));
                        StartActivity(intent);

                    };

                    //No
                    negativeButton.Click += (sender, args) => {

                        dialog.Dismiss();

                    };
                }
            }

            return base.OnOptionsItemSelected(item);

        }

        public override void OnBackPressed()
        {
            // The counter is not reset anywhere in this class. The first press only shows the
            // hint, and any later press calls FinishAffinity, which finishes this activity and
            // those below it in the task.
            counterBackButton = counterBackButton + 1;
            if (counterBackButton < 2)
            {
                Toast.MakeText(this, "Press Back again to exit.", ToastLength.Long).Show();
            }
            else
            {
                FinishAffinity();
            }
        }

        /// <summary>
        /// Turns the token check into a status code. On "000" it requests member details; otherwise
        /// it shows the server message and returns to the login screen.
        /// </summary>
        private void ClientValidTokenCompleted(object sender, isValidTokenCompletedEventArgs isValidTokenCompletedEventArgs)
        {
            string returnMsg = null;

            // Errors and cancellation become a made-up "999: ..." message, so the code parsing
            // below treats every outcome the same way.
            if (isValidTokenCompletedEventArgs.Error != null || isValidTokenCompletedEventArgs.Cancelled)
            {
                //Connection error message displayed when there's an error on the server
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = isValidTokenCompletedEventArgs.Result;
            }

            // The view and toast work is posted to the UI thread, since the completion event is
            // not assumed to arrive there.
            RunOnUiThread(() =>
            {
                // The first three characters are the status code: "999: Connection error. Please
                // try again." gives "999". Remove(0, 5) below drops the code plus ": ", leaving
                // "Connection error. Please try again.".
                string Code = returnMsg.Substring(0, 3);

                if (Code == "000")
                {
                    //Get member profile from server
                    _client.GetMemberDetailsAsync(coreLibrary.AccessCodeAPI(), userName);
                }
                else
                {
                    //Show error message and login again
                    Toast.MakeText(this, returnMsg.Remove(0, 5), ToastLength.Long).Show();
                    // On failure the chain stops here at the login screen, and no further service
                    // call is made.
                    var actLogin = new Intent(this, typeof(actLogin));
                    StartActivity(actLogin);
                }
            });

        }

        /// <summary>
        /// Builds the whole dashboard from one member profile, then starts the version check and
        /// possibly the daily reward, which are the last links of the chain.
        /// </summary>
        private void ClientGetMemberDetailsCompleted(object sender, GetMemberDetailsCompletedEventArgs getMemberDetailsCompletedEventArgs)
        {
            // Replaced only when the call succeeded. Otherwise this default instance is checked
            // below, and a null ReturnMessage falls into the generic connection-error toast.
            syviRel.MemberProfile memberProfile = new syviRel.MemberProfile();

            if (getMemberDetailsCompletedEventArgs.Error == null && !getMemberDetailsCompletedEventArgs.Cancelled)
            {
                memberProfile = getMemberDetailsCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                //Check for upper level notifications
                _client.GetNotificationsAsync(coreLibrary.AccessCodeAPI(), userName, DateTime.Now.AddDays(-1), DateTime.Now);


                //Check if there's no error message
                string Code = memberProfile.ReturnMessage != null ? memberProfile.ReturnMessage.Substring(0, 3) : "";

                // Everything up to the else depends on a successful reply. Wallet and
                // AccountProfile are used without null checks, so they must be present whenever
                // the code is "000".
                if (Code == "000")
                {
                    //Display member details on screen
                    FindViewById<TextView>(Resource.Id.member_name).Text = memberProfile.MemberName;

                    //Load user's profile photo. If no photo available, load the placeholder photo based on its sex
                    var userImageView = FindViewById<ImageView>(Resource.Id.UImage);

                    // Without the refresh flag, the photo goes through the URL image helper, with
                    // the male placeholder shown while loading. With the flag, Picasso loads the
                    // new photo directly.
                    if (Intent.GetStringExtra("refreshProfilePhoto") != "YES")
                    {
                        // An empty ProfilePhoto picks a placeholder by Gender; "F" in either case
                        // gives the female image, and any other value gives the male one.
                        if (memberProfile.ProfilePhoto != "")
                        {
                            Koush.UrlImageViewHelper.SetUrlDrawable(userImageView, GetString(Resource.String.app_image_url) + memberProfile.ProfilePhoto, Resource.Drawable.placeholder_profile_male);
                        }
                        else
                        {
                            if(memberProfile.Gender.ToUpper() == "F")
                            {
                                userImageView.SetImageResource(Resource.Drawable.placeholder_profile_female);
                            }
                            else
                            {
                                userImageView.SetImageResource(Resource.Drawable.placeholder_profile_male);
                            }
                        }
                    }
                    else
                    {
                        //Load the new image
                        if(memberProfile.ProfilePhoto != "")
                        {
                            // When ProfilePhoto is empty, this branch leaves the current image as
                            // it is.
                            Square.Picasso.Picasso.With(this)
                                            .Load(GetString(Resource.String.app_image_url) + memberProfile.ProfilePhoto)
                                            .Into(userImageView);
                        }

                    }

                    //Edit profile photo
                    var iconEditProfilePhoto = FindViewById<ImageView>(Resource.Id.editProfilePhoto);
                    iconEditProfilePhoto.Click += (senderOpen, argsOpen) => {

                        var actProfilePhoto = new Intent(this, typeof(actProfilePhoto));
                        StartActivity(actProfilePhoto);
                    };

                    // "N" adds group separators and two decimals in the current culture, so 1234.5
                    // shows as "1,234.50" in an English culture, after the currency code.
                    FindViewById<TextView>(Resource.Id.walletBalance).Text = memberProfile.CurrencyCode + " " + memberProfile.Wallet.CashBalance.ToString("N");
                    // "#,0" drops decimals and groups thousands: 12345 becomes "12,345 REWARD
                    // POINTS".
                    FindViewById<TextView>(Resource.Id.rewardPoints).Text = memberProfile.Wallet.RewardPoints.ToString("#,0") + " REWARD POINTS";
                    // A hyphen goes after the third character, so "123456789" shows as "CARD No.
                    // 123-456789"; the card number must have at least three characters.
                    FindViewById<TextView>(Resource.Id.cardNumber).Text = "CARD No. " + memberProfile.Wallet.CardNumber.Insert(3, "-");

                    // These fields outlive this callback: the menu, the share button and the daily
                    // reward call read them later.
                    memberName = memberProfile.MemberName;
                    email = memberProfile.Email;
                    cardNumber = memberProfile.Wallet.CardNumber;
                    visitorCount = memberProfile.VisitorCount;
                    dateLastReward = memberProfile.LastReward;
                    currency = memberProfile.CurrencyCode;

                    //Daily Transactions Summary
                    var transactionCountToday = FindViewById<TextView>(Resource.Id.transactionCount);
                    // A count of 0 reads "You have no transaction today.", 1 reads "You have 1
                    // transaction today." and 3 reads "You have 3 transactions today.".
                    transactionCountToday.Text = "You have " + (memberProfile.TransactionCount > 0 ? memberProfile.TransactionCount.ToString() : "no") + " transaction" + (memberProfile.TransactionCount > 1 ? "s": "" ) +  " today.";
                    transactionCountToday.Click += (senderClose, argsClose) =>
                    {
                        var actTransactionHistory = new Intent(this, typeof(actTransactionHistory));
                        StartActivity(actTransactionHistory);

                    };

                    //Share ZENRIVIO Sign Up Link to Others
                    var btnShareAppLink = FindViewById<Button>(Resource.Id.btnShareAppLink);
                    btnShareAppLink.Click += (senderClose, argsClose) =>
                    {
                        var actShareAppLink = new Intent(this, typeof(actShareAppLink));
                        // Reads the visitorCount field at click time, so the share screen gets the
                        // value stored by this handler.
                        actShareAppLink.PutExtra("visitorCount", visitorCount.ToString("#,0"));
                        StartActivity(actShareAppLink);

                    };

                    //start of pop-up information
                    viewSummary = LayoutInflater.Inflate(Resource.Layout.popup_main_member, FindViewById<ViewGroup>(Resource.Id.layMainMember), true);

                    // Shows the day number, the full month name and a four-digit year.
                    viewSummary.FindViewById<TextView>(Resource.Id.sinceDate).Text = memberProfile.AccountProfile.DateRegistered.ToString("d MMMM yyyy");
                    viewSummary.FindViewById<TextView>(Resource.Id.totalAffiliates).Text = memberProfile.AccountProfile.TotalAffiliates.ToString("#,0");
                    viewSummary.FindViewById<TextView>(Resource.Id.totalReferrals).Text = memberProfile.AccountProfile.TotalReferrals.ToString("#,0");
                    viewSummary.FindViewById<TextView>(Resource.Id.totalEarnings).Text = memberProfile.CurrencyCode + " " + memberProfile.AccountProfile.TotalEarnings.ToString("N");
                    viewSummary.FindViewById<TextView>(Resource.Id.cashPurchases).Text = memberProfile.CurrencyCode + " " + memberProfile.AccountProfile.CashPurchases.ToString("N");

                    // The status depends only on the account count: any positive count reads as
                    // active.
                    viewSummary.FindViewById<TextView>(Resource.Id.uniMatrixStatus).Text = (memberProfile.AccountProfile.UniMatrixAccounts > 0) ? "Active (Paid)" : "Inactive (Unpaid)";
                    viewSummary.FindViewById<TextView>(Resource.Id.uniMatrixAccounts).Text = memberProfile.AccountProfile.UniMatrixAccounts.ToString("#,0");
                    viewSummary.FindViewById<TextView>(Resource.Id.uniMatrixDownlines).Text = memberProfile.AccountProfile.UniMatrixDownlines.ToString("#,0");
                    viewSummary.FindViewById<TextView>(Resource.Id.uniMatrixQueueCount).Text = memberProfile.AccountProfile.UniMatrixQueuedCount.ToString("#,0");

                    viewSummary.FindViewById<TextView>(Resource.Id.member_name).Text = memberProfile.MemberName;
                    viewSummary.FindViewById<TextView>(Resource.Id.userName).Text = memberProfile.UserName;
                    viewSummary.FindViewById<TextView>(Resource.Id.email).Text = memberProfile.Email;
                    viewSummary.FindViewById<TextView>(Resource.Id.phoneNumber).Text = memberProfile.PhoneNumber;

                    viewSummary.FindViewById<TextView>(Resource.Id.sponsorName).Text = memberProfile.AccountProfile.SponsorName;
                    viewSummary.FindViewById<TextView>(Resource.Id.sponsorUsername).Text = memberProfile.AccountProfile.SponsorUserName;
                    //end of pop-up information

                    //Save to Local Preferences
                    coreLibrary.SavePreference("MemberID", memberProfile.MemberID);
                    coreLibrary.SavePreference("MatrixID", memberProfile.AccountProfile.UniMatrixRootID.ToString());
                    coreLibrary.SavePreference("MemberName", memberProfile.MemberName);
                    coreLibrary.SavePreference("CardNumber", memberProfile.Wallet.CardNumber);
                    coreLibrary.SavePreference("UserName", memberProfile.UserName);
                    coreLibrary.SavePreference("Currency", memberProfile.CurrencyCode);
                    // MerchantID is stored as text; the merchant mode tool below reads it from the
                    // profile object instead.
                    coreLibrary.SavePreference("MerchantID", memberProfile.MerchantID.ToString());
                    coreLibrary.SavePreference("MerchantTrial", memberProfile.ToString());
                    coreLibrary.SavePreference("SponsorUserName", memberProfile.AccountProfile.SponsorUserName);


                    //Function Buttons

                    var btnUserAffiliates = FindViewById<ImageView>(Resource.Id.btnUserAffiliates);
                    btnUserAffiliates.Click += (senderOpen, argsOpen) => {

                        var actAffiliates = new Intent(this, typeof(actAffiliates));
                        StartActivity(actAffiliates);
                    };

                    var btnUserReferrals = FindViewById<ImageView>(Resource.Id.btnUserReferrals);
                    // The referrals and queue buttons open their screens only when
                    // UniMatrixActivated is true; otherwise both lead to the activation payment
                    // screen. The lambdas capture this memberProfile, so they use the profile from
                    // this reply.
                    btnUserReferrals.Click += (senderOpen, argsOpen) =>
                    {
                        Intent actOpen;
                        if (memberProfile.UniMatrixActivated)
                        {
                            actOpen = new Intent(this, typeof(actUniMatrixTree));
                        }
                        else
                        {
                            actOpen = new Intent(this, typeof(actActivatePayment));
                        }

                        StartActivity(actOpen);
                    };

                    var btnUserQueue = FindViewById<ImageView>(Resource.Id.btnUserQueue);
                    btnUserQueue.Click += (senderOpen, argsOpen) =>
                    {
                        Intent actOpen;
                        if (memberProfile.UniMatrixActivated)
                        {
                            actOpen = new Intent(this, typeof(actUniLineQueue));
                        }
                        else
                        {
                            actOpen = new Intent(this, typeof(actActivatePayment));
                        }

                        StartActivity(actOpen);
                    };

                    var btnUserTools = FindViewById<ImageView>(Resource.Id.btnUserTools);
                    btnUserTools.Click += (senderOpen, argsOpen) =>
                    {
                        // Each click inflates a fresh tools view and popup, so the icon handlers
                        // below belong to that opening only.
                        View toolsView = LayoutInflater.Inflate(Resource.Layout.popup_user_tools, FindViewById<ViewGroup>(Resource.Id.layUserTools), true);
                        PopupWindow popupWindow = new PopupWindow(toolsView, ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, true);

                        //Dim inner screen
                        var backgroundDimmer = FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer);
                        backgroundDimmer.Visibility = ViewStates.Visible;

                        var Close = toolsView.FindViewById<ImageView>(Resource.Id.close);
                        Close.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                        };

                        //User Tools - Merchant Mode
                        var imgMerchantMode = toolsView.FindViewById<ImageView>(Resource.Id.imgMM);
                        imgMerchantMode.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            // A positive MerchantID opens the merchant dashboard; zero or a
                            // negative value opens the connect screen instead.
                            if (memberProfile.MerchantID > 0)
                            {
                                Intent actOpen = new Intent(this, typeof(actMerchantDashboard));
                                StartActivity(actOpen);
                            }
                            else
                            {
                                Intent actOpen = new Intent(this, typeof(actMerchantConnect));
                                StartActivity(actOpen);
                            }
                        };
                        //User Tools - Transaction History
                        var imgTransactionHistory = toolsView.FindViewById<ImageView>(Resource.Id.imgTH);
                        imgTransactionHistory.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actTransactionHistory));
                            StartActivity(actOpen);
                        };
                        //User Tools - Commission History
                        var imgCommissionHistory = toolsView.FindViewById<ImageView>(Resource.Id.imgCH);
                        imgCommissionHistory.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actIncomeReports));
                            StartActivity(actOpen);
                        };
                        //User Tools - Personal Wallet
                        var imgPersonalWallet = toolsView.FindViewById<ImageView>(Resource.Id.imgPW);
                        imgPersonalWallet.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actWalletManager));
                            StartActivity(actOpen);
                        };
                        //User Tools - Special Offers
                        var imgSpecialOffers = toolsView.FindViewById<ImageView>(Resource.Id.imgSO);
                        imgSpecialOffers.Click += (senderClose, argsClose) => {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actSpecialOffers));
                            // The activation flag is passed as "True" or "False", which is the
                            // output of bool.ToString().
                            actOpen.PutExtra("subscriptionFlag", memberProfile.UniMatrixActivated.ToString());
                            StartActivity(actOpen);
                        };
                        //User Tools - Mobile Money Manager
                        var imgMobileMoneyManager = toolsView.FindViewById<ImageView>(Resource.Id.imgMMM);
                        imgMobileMoneyManager.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actMoMaAccounts));
                            StartActivity(actOpen);
                        };
                        //User Tools - Share ZENRIVIO
                        var imgShareOneTap = toolsView.FindViewById<ImageView>(Resource.Id.imgS1T);
                        imgShareOneTap.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actShareAppLink));
                            actOpen.PutExtra("visitorCount", visitorCount.ToString("#,0"));
                            StartActivity(actOpen);
                        };
                        //User Tools - Link Out
                        var imgLinkOut = toolsView.FindViewById<ImageView>(Resource.Id.imgLO);
                        imgLinkOut.Click += (senderClose, argsClose) =>
                        {
                            popupWindow.Dismiss();
                            backgroundDimmer.Visibility = ViewStates.Gone;
                            Intent actOpen = new Intent(this, typeof(actExternalLinks));
                            StartActivity(actOpen);
                        };

                        // Covers closing by an outside tap, which skips the icon handlers that
                        // would otherwise hide the dimmer.
                        popupWindow.SetOnDismissListener(new OnDismissListener(
                          () => {
                              backgroundDimmer.Visibility = ViewStates.Gone;
                          }));

                        popupWindow.ContentView = toolsView;

                        popupWindow.OutsideTouchable = true;
                        popupWindow.Elevation = 10f;

                        popupWindow.AnimationStyle = Android.Resource.Style.AnimationTranslucent;

                        // Anchored on the tools view and shown at the right edge with no offset,
                        // as the profile popup is.
                        popupWindow.ShowAtLocation(toolsView, GravityFlags.Right, 0, 0);
                    };



                    //Get the mobile app version
                    _client.ApplicationVersionAsync(coreLibrary.AccessCodeAPI());


                    //Give each user daily 10 points rewards, just for opening the application.
                    if (dateLastReward.AddHours(24) < DateTime.Now)
                    {
                        //Block access
                        allowMenuActions = false;
                        // Reached only when more than 24 hours have passed since LastReward: a
                        // last reward at 09:00 one day and a check at 09:01 the next day
                        // qualifies. The version request is already in flight, so whichever of the
                        // two replies comes first unlocks the menu.
                        coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer), FindViewById<RelativeLayout>(Resource.Id.preloader), true);

                        //Credit Daily Login Rewards Points
                        _client.CreditMerchantPointsAsync(coreLibrary.AccessCodeAPI(), 1, 1, 10, 0, currency, cardNumber, "", "Daily Login Rewards");
                        // Records the current time as the last reward, running alongside the
                        // credit call. cardNumber and currency in that call come from the field
                        // assignments earlier in this handler, which is why those assignments must
                        // stay above this check.
                        _client.SetLastRewardsAsync(coreLibrary.AccessCodeAPI(), userName, DateTime.Now);
                    }

                }
                else
                {
                    //Unblock access
                    allowMenuActions = true;
                    // Failure path: the menu is unlocked and the preloader hidden so the user is
                    // not left behind the dimmer, and no further calls are made.
                    coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer), FindViewById<RelativeLayout>(Resource.Id.preloader), false);

                    // A null ReturnMessage shows the fixed text; otherwise the server text after
                    // the code and ": " is shown.
                    Toast.MakeText(this, memberProfile.ReturnMessage != null ? memberProfile.ReturnMessage.Remove(0, 5) : "Connection error. Please try again.", ToastLength.Long).Show();
                }

            });

        }

        /// <summary>
        /// Compares the installed version with the server's latest version and offers an update
        /// when the installed one is older.
        /// </summary>
        private void ClientApplicationVersionCompleted(object sender, ApplicationVersionCompletedEventArgs applicationVersionCompletedEventArgs)
        {
            string returnMsg = null;

            // Same mapping of error and cancellation to a "999" reply as in the token handler.
            if (applicationVersionCompletedEventArgs.Error != null || applicationVersionCompletedEventArgs.Cancelled)
            {
                //Connection error message displayed when there's an error on the server
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = applicationVersionCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                //Unblock access
                allowMenuActions = true;
                // Unlocks before parsing, so even an error reply leaves the menu usable.
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer), FindViewById<RelativeLayout>(Resource.Id.preloader), false);

                // Any code other than "000" ends here without a message.
                string Code = returnMsg.Substring(0, 3);

                if (Code == "000")
                {
                    //Convert string to version number
                    String appNewVersion = returnMsg.Remove(0, 5);

                    //Get application name
                    string nameApp = this.ApplicationInfo.PackageName;

                    //Get Current version
                    string AppCurrentVersion = this.ApplicationContext.PackageManager.GetPackageInfo(nameApp, 0).VersionName;

                    // Version compares part by part, so "1.2.9" counts as older than "1.2.10",
                    // where a string comparison would get it wrong. Both strings need at least a
                    // major and a minor part to parse.
                    Version dec_AppNewVersion = new Version(appNewVersion);
                    Version dec_AppCurrentVersion = new Version(AppCurrentVersion);

                    //Compare
                    if (dec_AppCurrentVersion < dec_AppNewVersion)
                    {

                        //Prompt for confirmation
                        Android.App.AlertDialog.Builder dialogCustom = new Android.App.AlertDialog.Builder(this);
                        // The title shows the server's version text as received.
                        dialogCustom.SetTitle("ZENRIVIO version " + appNewVersion + " is now available.");
                        dialogCustom.SetPositiveButton("Update Now", delegate { });
                        dialogCustom.SetNegativeButton("Remind Me Later", delegate { });

                        Android.App.AlertDialog dialog = dialogCustom.Create();
                        dialog.Show();

                        // Fetched after Show() for the same reason as in the logout dialog: the
                        // buttons exist only once the dialog is shown.
                        Button positiveButton = dialog.GetButton((int)Android.Content.DialogButtonType.Positive);
                        Button negativeButton = dialog.GetButton((int)Android.Content.DialogButtonType.Negative);

                        //Update Now
                        positiveButton.Click += (s, args) => {

                            Android.Net.Uri uri;
                            try
                            {
                                // The store app URI is tried first. If no activity handles it,
                                // ActivityNotFoundException sends the same package name to the
                                // store's web page.
                                uri = Android.Net.Uri.Parse("market://details?id=" + nameApp);
                                StartActivity(new Intent(Intent.ActionView, uri));
                            }
                            catch (Android.Content.ActivityNotFoundException)
                            {
                                uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + nameApp);
                                StartActivity(new Intent(Intent.ActionView, uri));
                            }
                        };

                        //Remind Me Later
                        negativeButton.Click += (s, args) => {

                            // Needed because the Click handler replaced the dialog's default
                            // dismiss behaviour.
                            dialog.Dismiss();

                        };
                    }
                }//End of Code

            });

        }

        /// <summary>
        /// Ends the daily reward step: it unlocks the menu and confirms the credit to the user.
        /// </summary>
        private void ClientCreditMerchantPointsCompleted(object sender, CreditMerchantPointsCompletedEventArgs creditMerchantPointsCompletedEventArgs)
        {
            string returnMsg = null;

            // Same mapping of error and cancellation to a "999" reply as in the other handlers.
            if (creditMerchantPointsCompletedEventArgs.Error != null || creditMerchantPointsCompletedEventArgs.Cancelled)
            {
                //Connection error message displayed when there's an error on the server
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = creditMerchantPointsCompletedEventArgs.Result;
            }

            RunOnUiThread(() =>
            {
                //Unblock access
                allowMenuActions = true;
                // Unlocks the menu just as the version handler does; both set the same flag, so
                // the order of the two replies does not matter.
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.backgroundDimmer), FindViewById<RelativeLayout>(Resource.Id.preloader), false);

                string Code = returnMsg.Substring(0, 3);

                // Failure codes show nothing.
                if (Code == "000")
                {
                    //Let the user know that they have received daily rewards
                    Android.App.AlertDialog.Builder dialogCustom = new Android.App.AlertDialog.Builder(this);
                    dialogCustom.SetTitle("You got 10 points as daily login rewards.");
                    dialogCustom.SetPositiveButton("OK", delegate { });

                    Android.App.AlertDialog dialog = dialogCustom.Create();
                    dialog.Show();

                    // Fetched after Show(), since GetButton returns the button only once the
                    // dialog is shown.
                    Button positiveButton = dialog.GetButton((int)Android.Content.DialogButtonType.Positive);

                    //OK
                    positiveButton.Click += (s, args) => {

                        dialog.Dismiss();

                    };
                }

            });
        }

        //Used to dismiss popup windows when the user is tapping outside the popup window
        private class OnDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener
        {
            /// <summary>
            /// The action each dismissal runs; here it hides the background dimmer. The class
            /// derives from Java.Lang.Object so Android can call it as a Java listener.
            /// </summary>
            private readonly Action action;

            public OnDismissListener(Action action)
            {
                this.action = action;
            }

            /// <summary>
            /// Both overloads run the same action. PopupWindow.IOnDismissListener calls the
            /// parameterless one, and this overload is not part of that interface.
            /// </summary>
            public void OnDismiss(IDialogInterface dialog)
            {
                action();
            }

            public void OnDismiss()
            {
                action();
            }
        }

    }
}
