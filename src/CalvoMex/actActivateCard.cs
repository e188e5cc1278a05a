/*
 * Walks a new member through card activation across four panels on one screen: card number,
 * credentials, code check and activation wait. Each step sends an asynchronous call on the shared
 * client, shows the preloader and blocks the up arrow. Its completion handler then advances on the
 * UI thread. Proceed chains a user-name lookup, a sponsor lookup and an e-mail code request.
 * Confirm checks that code locally, or Skip bypasses it, before ActivateAccount submits the
 * account built from the form. Each service reply string begins with a three-character status
 * code, and 000 means success.
 */
using System;
using System.ServiceModel;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;
using Android.Content;
using ZXing.Mobile;
using Android.Runtime;

namespace CalvoMex
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class actActivateCard : ListActivity
    {
        /// <summary>
        /// One proxy carries all four calls, and each result comes back through the matching
        /// Completed handler subscribed in Initialize1TAPServiceClient.
        /// </summary>
        private Service1TAPClient _client;
        /// <summary>
        /// Holds whatever the last account lookup returned. ActivateAccount replaces it with a
        /// fresh object built from the form.
        /// </summary>
        private syviRel.AccountDetails myAccountDetails = new syviRel.AccountDetails();
        private syviRel.CardDetails myCardDetails = new syviRel.CardDetails();
        private syviRel.LoginCredentials myLoginCredentials = new syviRel.LoginCredentials();
        private coreLibrary myLibrary = new coreLibrary();
        /// <summary>
        /// False while a request is in flight; OnOptionsItemSelected ignores the up arrow until a
        /// completion handler sets it back to true.
        /// </summary>
        private bool allowMenuActions = true;
        /// <summary>
        /// Tells the shared account-lookup handler which reply it is reading: MEMBER for the chosen
        /// user name, SPONSOR for the inviter.
        /// </summary>
        private string userNameBeingValidated = "MEMBER";
        private string ReferrerID;
        /// <summary>
        /// Holds the raw verification reply, and after a success only the code behind the status
        /// prefix, which btnConfirmOnClick compares with the typed text.
        /// </summary>
        private string emailVerificationCode;

        protected override void OnCreate(Bundle bundle) 
		{ 
			base.OnCreate (bundle);
            // The scanner is initialized with the application before the scan button can open it.
            ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);
            SetContentView (Resource.Layout.actActivateCard);

            Android.Widget.Toolbar toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.my_toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "Card Activation";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.MaterialDesignBackground_BlurMinovan));

            Initialize1TAPServiceClient();

            EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);

            // A stored referrer prefills the sponsor field. The field is locked unless the
            // referrer is empty or the default sponsor name, in which case the user may still type
            // one.
            string referrerUsername = coreLibrary.GetPreference("referrerUsername");
            txtSponsorUserName.Text = referrerUsername;

            if (referrerUsername != "" && referrerUsername != "calvomex")
            {
                txtSponsorUserName.Enabled = false;
            }

            // Prefills the device locale's country code, which the user can still edit.
            FindViewById<EditText>(Resource.Id.txtCountry).Text = Java.Util.Locale.Default.Country;

            Button btnValidate = FindViewById<Button>(Resource.Id.btnValidate);
            btnValidate.Click += btnValidateOnClick;

            Button btnProceed = FindViewById<Button>(Resource.Id.btnProceed);
            btnProceed.Click += btnProceedOnClick;

            Button btnConfirm = FindViewById<Button>(Resource.Id.btnConfirm);
            btnConfirm.Click += btnConfirmOnClick;

            Button btnSkip = FindViewById<Button>(Resource.Id.btnSkip);
            btnSkip.Click += btnSkipOnClick;

            Button btnBack = FindViewById<Button>(Resource.Id.btnBack);
            btnBack.Click += btnBackOnClick;

            Button btnLogin = FindViewById<Button>(Resource.Id.btnLogin);
            btnLogin.Click += btnLoginOnClick;

            LinearLayout lltCardNumber = FindViewById<LinearLayout>(Resource.Id.lltCardNumber);
            LinearLayout lltUserCredentials = FindViewById<LinearLayout>(Resource.Id.lltUserCredentials);
            LinearLayout lltPhotoVerification = FindViewById<LinearLayout>(Resource.Id.lltPhotoVerification);
            LinearLayout lltEmailVerification = FindViewById<LinearLayout>(Resource.Id.lltEmailVerification);

            // Only the card panel starts visible; ViewSwitcher reveals the others one at a time as
            // each step succeeds.
            lltCardNumber.Visibility = ViewStates.Visible;
            lltUserCredentials.Visibility = ViewStates.Gone;
            lltPhotoVerification.Visibility = ViewStates.Gone;
            lltEmailVerification.Visibility = ViewStates.Gone;

            // Keeps the keyboard from opening with the screen; HandleScanResult hides it again
            // after a scan.
            this.Window.SetSoftInputMode(SoftInput.StateHidden);

            ImageView btnBarcode = FindViewById<ImageView>(Resource.Id.imgScanQR);
            btnBarcode.Click += async delegate
            {
                var scanner = new MobileBarcodeScanner();
                scanner.UseCustomOverlay = false;
                scanner.TopText = "Wait for the camera to focus and scan.\nTap the barcode to manually set focus on it.";
                scanner.BottomText = "Please ensure proper lighting on image.";

                // Awaiting the scan keeps the UI thread free while the camera is open, and
                // HandleScanResult runs after it returns.
                var result = await scanner.Scan();

                HandleScanResult(result);
            };
        }

        /// <summary>
        /// A scan with text fills the card number and moves focus to the security code. A null or
        /// empty result leaves the field untouched and focuses it for typing.
        /// </summary>
        void HandleScanResult(ZXing.Result result)
        {
            if (result != null && !string.IsNullOrEmpty(result.Text))
            {
                FindViewById<TextView>(Resource.Id.txtCardNumber).Text = result.Text;
                FindViewById<TextView>(Resource.Id.txtSecurityCode).RequestFocus();
            }
            else
            {
                FindViewById<TextView>(Resource.Id.txtCardNumber).RequestFocus();
            }

            this.Window.SetSoftInputMode(SoftInput.StateHidden);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The up arrow closes the screen only while no request is pending, that is, while no
            // preloader is up.
            if (item.ItemId == Android.Resource.Id.Home && allowMenuActions == true)
            {
                this.Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Scrolls back to the top so the next panel starts at its first field.
        /// </summary>
        private void ResetScrollView()
        {
            FindViewById<ScrollView>(Resource.Id.lltScroll).ScrollX = 0;
            FindViewById<ScrollView>(Resource.Id.lltScroll).ScrollY = 0;
        }

        /// <summary>
        /// All four completion handlers are attached here, before any button can send a request.
        /// </summary>
        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.p_API_URL)));
            _client.GetCardDetailsCompleted += ClientGetCardDetailsCompleted;
            _client.GetAccountDetailsCompleted += ClientGetAccountDetailsCompleted;
            _client.EmailVerificationCompleted += ClientEmailVerificationCompleted;
            _client.AccountActivateCompleted += ClientAccountActivateCompleted;
        }

        /// <summary>
        /// Sends the card number and security code for lookup, and ClientGetCardDetailsCompleted
        /// decides whether to advance.
        /// </summary>
        private void btnValidateOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtCardNumber = FindViewById<EditText>(Resource.Id.txtCardNumber);
            EditText txtSecurityCode = FindViewById<EditText>(Resource.Id.txtSecurityCode);
            TextView lblCardError = FindViewById<TextView>(Resource.Id.lblCardError);

            lblCardError.Text = "";

            coreLibrary.ToggleKeyboard(lblCardError, false);
            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                FindViewById<RelativeLayout>(Resource.Id.pnlPreloader),
                true
            );
            // The normalized number is written back into the field because ActivateAccount reads
            // it from there later; ABC-123 456 becomes ABC123456.
            txtCardNumber.Text = txtCardNumber.Text.Trim().Replace("-", "").Replace(" ", "");
            txtSecurityCode.Text = txtSecurityCode.Text.Trim();
            _client.GetCardDetailsAsync(coreLibrary.AccessCodeAPI(), txtCardNumber.Text, txtSecurityCode.Text);    
        }

        /// <summary>
        /// Validates the credentials form locally, then starts the user-name lookup that opens the
        /// MEMBER, SPONSOR and e-mail chain.
        /// </summary>
        private void btnProceedOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtUserName = FindViewById<EditText>(Resource.Id.txtUserName);
            EditText txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);
            EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);
            EditText txtLastName = FindViewById<EditText>(Resource.Id.txtLastName);
            EditText txtFirstName = FindViewById<EditText>(Resource.Id.txtFirstName);
            EditText txtEmail = FindViewById<EditText>(Resource.Id.txtEmail);
            EditText txtCountry = FindViewById<EditText>(Resource.Id.txtCountry);
            EditText txtCityOfBirth = FindViewById<EditText>(Resource.Id.txtCityOfBirth);
            TextView lblVerifyAccount = FindViewById<TextView>(Resource.Id.lblVerifyAccount);
            coreLibrary.ToggleKeyboard(lblVerifyAccount, false);
            lblVerifyAccount.Text = "";

            // Trimmed, recased values are written back into the fields so that the lookups and
            // ActivateAccount use the same text. User name and e-mail become lowercase; names,
            // city and country become uppercase.
            txtUserName.Text = txtUserName.Text.Trim().ToLower();
            txtSponsorUserName.Text = txtSponsorUserName.Text.Trim().ToLower();
            txtLastName.Text = txtLastName.Text.Trim().ToUpper();
            txtFirstName.Text = txtFirstName.Text.Trim().ToUpper();
            txtEmail.Text = txtEmail.Text.Trim().ToLower();
            txtCityOfBirth.Text = txtCityOfBirth.Text.Trim().ToUpper();
            txtCountry.Text = txtCountry.Text.Trim().ToUpper();

            // An empty sponsor falls back to the default sponsor name, so the sponsor lookup
            // always has a name to check.
            if(txtSponsorUserName.Text == "")
            {
                txtSponsorUserName.Text = "calvomex";
            }

            // Checks run in this order and stop at the first empty field, and the first name is
            // not checked. The preloader appears only after all checks pass, so these early
            // returns leave menu actions enabled.
            if (txtUserName.Text == "")
            {
                lblVerifyAccount.Text = "Your Preferred User Name is Required!";
                return;
            }

            if (txtPassword.Text == "")
            {
                lblVerifyAccount.Text = "Your Preferred Password is Required!";
                return;
            }
            if (txtLastName.Text == "")
            {
                lblVerifyAccount.Text = "Last Name is Required!";
                return;
            }
            if (txtCountry.Text == "")
            {
                lblVerifyAccount.Text = "Your 2-letter Country Code is Required!";
                return;
            }

            if (txtCityOfBirth.Text == "")
            {
                lblVerifyAccount.Text = "City of Birth is Required!";
                return;
            }
            if (txtEmail.Text == "")
            {
                lblVerifyAccount.Text = "E-mail is Required!";
                return;
            }
            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                FindViewById<RelativeLayout>(Resource.Id.pnlPreloader),
                true
            );
            // Reset so that the shared handler reads this reply as the user-name check, even if an
            // earlier attempt stopped in the SPONSOR branch.
            userNameBeingValidated = "MEMBER";
            // The MEMBER branch treats an empty Country in this reply as an invalid country code.
            _client.GetAccountDetailsAsync(coreLibrary.AccessCodeAPI(), txtUserName.Text, txtCountry.Text);
        }

        /// <summary>
        /// Compares the typed text exactly, case and spaces included, with the stored code. Only a
        /// match goes on to activation.
        /// </summary>
        private void btnConfirmOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtPhotoVerification = FindViewById<EditText>(Resource.Id.txtPhotoVerification);
            TextView lblVerifyCode = FindViewById<TextView>(Resource.Id.lblVerifyCode);
            lblVerifyCode.Text = "";

            coreLibrary.ToggleKeyboard(lblVerifyCode, false);

            if(txtPhotoVerification.Text != emailVerificationCode)
            {
                lblVerifyCode.Text = "Invalid Verification Code!";
                return;
            }
            
            ResetScrollView();
            ActivateAccount();
        }

        /// <summary>
        /// Activates without comparing any code.
        /// </summary>
        private void btnSkipOnClick(object sender, EventArgs eventArgs)
        {
            ActivateAccount();
        }

        /// <summary>
        /// Returns from the code panel to the credentials panel, reversing the switch made when the
        /// verification code arrived.
        /// </summary>
        private void btnBackOnClick(object sender, EventArgs eventArgs)
        {
            LinearLayout lltUserCredentials = FindViewById<LinearLayout>(Resource.Id.lltUserCredentials);
            LinearLayout lltPhotoVerification = FindViewById<LinearLayout>(Resource.Id.lltPhotoVerification);
            coreLibrary.ViewSwitcher(lltUserCredentials, lltPhotoVerification, true, false);
        }

        /// <summary>
        /// Opens the welcome screen with the user name and a display name. Trimming drops the stray
        /// space when the first name is empty.
        /// </summary>
        private void btnLoginOnClick(object sender, EventArgs eventArgs)
        {
            EditText txtUserName = FindViewById<EditText>(Resource.Id.txtUserName);
            EditText txtFirstName = FindViewById<EditText>(Resource.Id.txtFirstName);
            EditText txtLastName = FindViewById<EditText>(Resource.Id.txtLastName);
            
            Intent myIntent = new Intent(this, typeof(actWelcome));
            myIntent.PutExtra("UserName", txtUserName.Text);
            myIntent.PutExtra("MemberName", (txtFirstName.Text + " " + txtLastName.Text).Trim());
            StartActivity(myIntent);
        }

        /// <summary>
        /// Builds the activation request from the form, sends it and moves to the waiting panel at
        /// once. Skip and Back are hidden so the request cannot be sent twice, and
        /// ClientAccountActivateCompleted shows them again.
        /// </summary>
        void ActivateAccount()
        {
            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                FindViewById<RelativeLayout>(Resource.Id.pnlPreloader),
                true
            );

            Button btnSkip = FindViewById<Button>(Resource.Id.btnSkip);
            Button btnBack = FindViewById<Button>(Resource.Id.btnBack);

            btnSkip.Visibility = btnBack.Visibility = ViewStates.Gone;

            // Fresh objects discard any fields left by the earlier lookups, so only form values
            // are sent.
            myAccountDetails = new syviRel.AccountDetails();
            myCardDetails = new syviRel.CardDetails();
            myLoginCredentials = new syviRel.LoginCredentials();

            // The card number splits into a three-character corporate prefix and the rest.
            // ABC123456 gives CorporateID ABC and CardNumber 123456, and that number also becomes
            // the MemberID.
            myCardDetails.CorporateID = (FindViewById<EditText>(Resource.Id.txtCardNumber).Text).Substring(0, 3);
            myCardDetails.CardNumber = (FindViewById<EditText>(Resource.Id.txtCardNumber).Text).Remove(0, 3);
            myCardDetails.SecurityCode = FindViewById<EditText>(Resource.Id.txtSecurityCode).Text;

            myLoginCredentials.UserName = FindViewById<EditText>(Resource.Id.txtUserName).Text;
            myLoginCredentials.Email = FindViewById<EditText>(Resource.Id.txtEmail).Text;
            myLoginCredentials.SecurityAnswer = FindViewById<EditText>(Resource.Id.txtCityOfBirth).Text;

            myAccountDetails.MemberID = myCardDetails.CardNumber;
            myAccountDetails.Password = FindViewById<EditText>(Resource.Id.txtPassword).Text;
            myAccountDetails.SponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName).Text;
            myAccountDetails.FirstName = FindViewById<EditText>(Resource.Id.txtFirstName).Text;
            myAccountDetails.LastName = FindViewById<EditText>(Resource.Id.txtLastName).Text;
            // Gender is M when the male button is checked, and F otherwise, including when neither
            // button is checked.
            myAccountDetails.Gender = FindViewById<RadioButton>(Resource.Id.rbMale).Checked ? "M" : "F";
            myAccountDetails.Country = FindViewById<EditText>(Resource.Id.txtCountry).Text;
            myAccountDetails.LoginCredentials = myLoginCredentials;
            myAccountDetails.CardDetails = myCardDetails;

            _client.AccountActivateAsync(coreLibrary.AccessCodeAPI(), 
                myAccountDetails
            );
            // The panel switches before the reply arrives; a failed reply switches back to the
            // code panel.
            LinearLayout lltPhotoVerification = FindViewById<LinearLayout>(Resource.Id.lltPhotoVerification);
            LinearLayout lltEmailVerification = FindViewById<LinearLayout>(Resource.Id.lltEmailVerification);
            coreLibrary.ViewSwitcher(lltPhotoVerification, lltEmailVerification, false, true);
        }

        /// <summary>
        /// Keeps the returned card for the checks below. On error or cancel, only ReturnMessage on
        /// the current object is set, to the 999 message.
        /// </summary>
        void ClientGetCardDetailsCompleted(object sender, GetCardDetailsCompletedEventArgs getCardDetailsCompletedEventArgs)
        {
            if (getCardDetailsCompletedEventArgs.Error == null && !getCardDetailsCompletedEventArgs.Cancelled)
            {
                myCardDetails = getCardDetailsCompletedEventArgs.Result;
            }
            else
            {
                myCardDetails.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                    FindViewById<RelativeLayout>(Resource.Id.pnlPreloader)
                );

                TextView lblCardError = FindViewById<TextView>(Resource.Id.lblCardError);

                // A status other than 000, the local 999 included, shows the text behind the
                // five-character prefix.
                if (myCardDetails.ReturnMessage.Substring(0, 3) != "000")
                {
                    lblCardError.Text = myCardDetails.ReturnMessage.Remove(0, 5);
                    return;
                }

                // CardID 0 means no card matched the number and code. The used and expiry checks
                // follow, and only a card passing all of them advances.
                if (myCardDetails.CardID == 0)
                {
                    lblCardError.Text = "Invalid Card Number or Security Code!";
                    return;
                }
                if (myCardDetails.Used == true)
                {
                    lblCardError.Text = "This Card has been used already by someone else!";
                    return;
                }
                if (myCardDetails.DateExpiry < DateTime.Now)
                {
                    lblCardError.Text = "This Card has expired!";
                    return;
                }

                ResetScrollView();
                lblCardError.Text = "";
                LinearLayout lltCardNumber = FindViewById<LinearLayout>(Resource.Id.lltCardNumber);
                LinearLayout lltUserCredentials = FindViewById<LinearLayout>(Resource.Id.lltUserCredentials);

                coreLibrary.ViewSwitcher(lltCardNumber, lltUserCredentials, false, true);
            }); 
        }

        /// <summary>
        /// Serves both account lookups, with userNameBeingValidated choosing the branch. returnMsg
        /// stays null on success and carries only the local connection error.
        /// </summary>
        void ClientGetAccountDetailsCompleted(object sender, GetAccountDetailsCompletedEventArgs getAccountDetailsCompletedEventArgs)
        {
            string returnMsg = null;

            if (getAccountDetailsCompletedEventArgs.Error == null && !getAccountDetailsCompletedEventArgs.Cancelled)
            {
                myAccountDetails = getAccountDetailsCompletedEventArgs.Result;
            }
            else
            {
                returnMsg = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                    FindViewById<RelativeLayout>(Resource.Id.pnlPreloader)
                );
                TextView lblVerifyAccount = FindViewById<TextView>(Resource.Id.lblVerifyAccount);
                if (returnMsg != null)
                {
                    lblVerifyAccount.Text = returnMsg.Remove(0, 5);
                    return;
                }
                if(userNameBeingValidated == "MEMBER")
                {
                    // A MemberID in the reply means the user name already belongs to an account,
                    // so the lookup must come back empty to pass.
                    if (myAccountDetails.MemberID != null && myAccountDetails.MemberID != "")
                    {
                        lblVerifyAccount.Text = "Your Preferred User Name has been used by someone else. Please choose another.";
                        return;
                    }
                    if (myAccountDetails.Country == null || myAccountDetails.Country.Trim() == "" || myAccountDetails.Country.Trim().Length == 0)
                    {
                        lblVerifyAccount.Text = "Invalid Country Code.";
                        return;
                    }

                    lblVerifyAccount.Text = ""; 
                    // The flag is switched before the second lookup so that this same handler
                    // reads the next reply as the sponsor check. The sponsor is looked up with an
                    // empty country.
                    userNameBeingValidated = "SPONSOR";
                    EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);
                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(
                        FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                        FindViewById<RelativeLayout>(Resource.Id.pnlPreloader),
                        true
                    );
                    _client.GetAccountDetailsAsync(coreLibrary.AccessCodeAPI(), txtSponsorUserName.Text, "");
                }
                else if(userNameBeingValidated == "SPONSOR")
                {
                    // The sponsor must already exist, the opposite of the user-name rule.
                    if(myAccountDetails.MemberID == null || myAccountDetails.MemberID == "")
                    {
                        lblVerifyAccount.Text = "The Inviter User Name you entered does not exist.";
                        return;
                    }

                    lblVerifyAccount.Text = "";
                    ReferrerID = myAccountDetails.MemberID;
                    TextView lblSponsorUsername = FindViewById<TextView>(Resource.Id.lblSponsorUsername);
                    TextView lblSponsorName = FindViewById<TextView>(Resource.Id.lblSponsorName);
                    EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);
                    lblSponsorUsername.Text = txtSponsorUserName.Text;
                    // Shows first and last name, or only the last name when the first name is
                    // empty.
                    lblSponsorName.Text = (myAccountDetails.FirstName != "" ? myAccountDetails.FirstName + " " : "") + myAccountDetails.LastName;
            
                    EditText txtEmail = FindViewById<EditText>(Resource.Id.txtEmail);
                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(
                        FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                        FindViewById<RelativeLayout>(Resource.Id.pnlPreloader),
                        true
                    );
                    // The last step of the Proceed chain: requests a code for the e-mail, and the
                    // reply goes to ClientEmailVerificationCompleted.
                    _client.EmailVerificationAsync(coreLibrary.AccessCodeAPI(), txtEmail.Text);
                }
            }); 
        }

        /// <summary>
        /// Stores the reply in emailVerificationCode, replacing a failure with the 999 message, and
        /// then branches on its status code.
        /// </summary>
        void ClientEmailVerificationCompleted(object sender, EmailVerificationCompletedEventArgs emailVerificationCompletedEventArgs)
        {
            if (emailVerificationCompletedEventArgs.Error == null && !emailVerificationCompletedEventArgs.Cancelled)
            {
                emailVerificationCode = emailVerificationCompletedEventArgs.Result;
            }
            else
            {
                emailVerificationCode = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                    FindViewById<RelativeLayout>(Resource.Id.pnlPreloader)
                );

                TextView lblVerifyAccount = FindViewById<TextView>(Resource.Id.lblVerifyAccount);
                if (emailVerificationCode.Substring(0, 3) == "000")
                {
                    ResetScrollView();
                    lblVerifyAccount.Text = "";
                    // Keeps only the code behind the prefix, so 000: 4821 leaves 4821, the value
                    // btnConfirmOnClick expects.
                    emailVerificationCode = emailVerificationCode.Remove(0, 5);
                    LinearLayout lltUserCredentials = FindViewById<LinearLayout>(Resource.Id.lltUserCredentials);
                    LinearLayout lltPhotoVerification = FindViewById<LinearLayout>(Resource.Id.lltPhotoVerification);
                    coreLibrary.ViewSwitcher(lltUserCredentials, lltPhotoVerification, false, true);
                }
                else if (emailVerificationCode.Substring(0, 3) == "009")
                {
                    // Status 009 means the e-mail is already taken. Every other non-000 code, the
                    // local 999 included, gets the generic message.
                    lblVerifyAccount.Text = "Your E-mail has already been used by someone else.";
                }
                else
                {
                    lblVerifyAccount.Text = "Something went wrong, please try again.";
                }
            }); 
        }

        /// <summary>
        /// Reports the activation result. On failure the reply text is shown, and the code panel
        /// returns with Skip and Back so the user can try again.
        /// </summary>
        void ClientAccountActivateCompleted(object sender, AccountActivateCompletedEventArgs accountActivateCompletedEventArgs)
        {
            string returnMsg = null;

            if (accountActivateCompletedEventArgs.Error != null || accountActivateCompletedEventArgs.Cancelled)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = accountActivateCompletedEventArgs.Result;
            }


            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                    FindViewById<RelativeLayout>(Resource.Id.pnlPreloader)
                );

                TextView lblVerifyCode = FindViewById<TextView>(Resource.Id.lblVerifyCode);

                if (returnMsg.Substring(0, 3) != "000")
                {
                    lblVerifyCode.Text = returnMsg.Remove(0, 5);
                    FindViewById<Button>(Resource.Id.btnSkip).Visibility = FindViewById<Button>(Resource.Id.btnBack).Visibility = ViewStates.Visible;
                    coreLibrary.ViewSwitcher(FindViewById<LinearLayout>(Resource.Id.lltEmailVerification), FindViewById<LinearLayout>(Resource.Id.lltPhotoVerification), false, true);
                    return;
                }

                ResetScrollView();
                lblVerifyCode.Text = "";

                Button btnSkip = FindViewById<Button>(Resource.Id.btnSkip);
                Button btnBack = FindViewById<Button>(Resource.Id.btnBack);

                // Skip and Back, hidden by ActivateAccount, are shown again on success as well.
                btnSkip.Visibility = btnBack.Visibility = ViewStates.Visible;

                // Records the unlock time only when none is stored yet, so later activations keep
                // the first one.
                if(coreLibrary.GetPreference("dateUnlocked") == null || coreLibrary.GetPreference("dateUnlocked") == "")
                {
                    coreLibrary.SavePreference("dateUnlocked", DateTime.Now.ToString());
                }
            });
        }
    }
}
