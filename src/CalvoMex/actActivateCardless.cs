/*
 * Walks a new member through a three-section activation form driven by asynchronous service calls.
 * In the first section, Proceed validates the input and looks up the chosen user name. The shared
 * account-details handler then uses userNameBeingValidated as a phase marker to look up the
 * sponsor and request an e-mail verification code. In the second section, the typed code is
 * compared with the stored one (or the check is skipped) and the account is submitted; the
 * activation handler then opens the payment activity or shows the third section. Each request
 * disables the home button through allowMenuActions and shows a preloader until its completion
 * handler restores both on the UI thread.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using OxyPlot;
using System.Collections.Generic;
using Android.Text;
using OxyPlot.Series;
using Android.Provider;
using Android.Text.Style;
using Android.Media;
using Java.Util;

namespace CalvoMex
{
	/// <summary>
	/// Locked to portrait; the three form sections live in one layout and are shown or hidden
	/// rather than being separate activities.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class actActivateCardless : ListActivity
	{
		#region "Properties"
		/// <summary>
		/// Created by Initialize1TAPServiceClient during OnCreate; all three service requests and
		/// their completion handlers go through this one instance.
		/// </summary>
		private Service1TAPClient _client;
		/// <summary>
		/// Holds the latest account lookup result between handler calls, so in the SPONSOR phase it
		/// describes the sponsor, not the member; ActivateAccount replaces it with a fresh object
		/// built from the form.
		/// </summary>
		private syviRel.AccountDetails myAccountDetails = new syviRel.AccountDetails();
		/// <summary>
		/// Recreated in ActivateAccount and attached to the new myAccountDetails just before
		/// submission, together with myLoginCredentials.
		/// </summary>
		private syviRel.CardDetails myCardDetails = new syviRel.CardDetails();
		private syviRel.LoginCredentials myLoginCredentials = new syviRel.LoginCredentials();
		private coreLibrary myLibrary = new coreLibrary();

		/// <summary>
		/// False while a service call is pending; OnOptionsItemSelected finishes the activity only
		/// when it is true, and each completion handler sets it back to true.
		/// </summary>
		bool allowMenuActions = true;
		/// <summary>
		/// Phase marker read by ClientGetAccountDetailsCompleted: "MEMBER" means the reply is about
		/// the requested user name, "SPONSOR" means it is about the inviter. Both lookups share one
		/// completion event, so the marker must be set before each GetAccountDetailsAsync call.
		/// </summary>
		string userNameBeingValidated = "MEMBER";
		/// <summary>
		/// Set to the sponsor's MemberID once the sponsor lookup succeeds.
		/// </summary>
		string ReferrerID;
		/// <summary>
		/// Holds the e-mail verification reply; on success its five-character status prefix is
		/// removed, leaving only the code that btnConfirmOnClick compares against.
		/// </summary>
		string emailVerificationCode;
		/// <summary>
		/// Decides whether a successful activation opens the payment screen or reveals the final
		/// section.
		/// </summary>
		bool PaidMembership;
		#endregion

		#region "Events"
		/// <summary>
		/// Builds the toolbar, the service client and the button handlers, pre-fills the sponsor
		/// and country fields, and shows only the first section.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.actActivateCardless);

			//initialize toolbar
			Toolbar myToolbar = (Toolbar)FindViewById(Resource.Id.toolbar);
			SetActionBar(myToolbar);
			ActionBar.Title = "Activation Form";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			Window.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.bgStartup));

			//initialize the service client
			Initialize1TAPServiceClient();

            //make the SponsorUserName be the UserName who referred the member and disable it if has referred someone
            EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);
            string storedUserName = coreLibrary.GetPreference("referrerUsername");
            txtSponsorUserName.Text = storedUserName;
            // A stored referrer other than the default "calvomex" locks the sponsor field; an
            // empty preference or the default value leaves it editable.
            if (storedUserName != "" && storedUserName != "calvomex")
            {
                txtSponsorUserName.Enabled = false;
            }
            //set the default Country selection
            EditText txtCountry = FindViewById<EditText>(Resource.Id.txtCountry);
            // Pre-filled with the device locale's country code, which btnProceedOnClick later
            // upper-cases and sends with the user-name lookup.
            txtCountry.Text = Java.Util.Locale.Default.Country;

            // Only the exact string "0" gives false; "1", any other value, or a missing extra
            // gives true. For example, actActivateOptions sends "0" from its basic button and "1"
            // from its cardless button.
            PaidMembership = Convert.ToBoolean(Intent.GetStringExtra("PaidMembership") == "0" ? false : true);

            //get the "Proceed" button in the form
            Button btnProceed = FindViewById<Button>(Resource.Id.btnProceed);
            btnProceed.Click += new EventHandler(btnProceedOnClick);

            //gets the "Confirm" button in the form
            Button btnConfirm = FindViewById<Button>(Resource.Id.btnConfirm);
            btnConfirm.Click += new EventHandler(btnConfirmOnClick);

            //get the "Skip" button in the form
            Button btnSkip = FindViewById<Button>(Resource.Id.btnSkip);
            btnSkip.Click += new EventHandler(btnSkipOnClick);

            //get the "Back" button in the form
            Button btnBack = FindViewById<Button>(Resource.Id.btnBack);
            btnBack.Click += new EventHandler(btnBackOnClick);

            //get the "Go to Login" button in the form
            Button btnLogin = FindViewById<Button>(Resource.Id.btnLogin);
            btnLogin.Click += new EventHandler(btnLoginOnClick);

            //get the UI container sections
            LinearLayout frmOne = FindViewById<LinearLayout>(Resource.Id.frmOne);
            LinearLayout frmTwo = FindViewById<LinearLayout>(Resource.Id.frmTwo);
            LinearLayout frmThree = FindViewById<LinearLayout>(Resource.Id.frmThree);

            //show form one and hide the other forms
            frmOne.Visibility = ViewStates.Visible;
            // Later sections are revealed only through ViewSwitcher calls in the handlers.
            frmTwo.Visibility = ViewStates.Gone;
            frmThree.Visibility = ViewStates.Gone;

			// AdjustPan keeps the focused field visible by panning the window instead of resizing
			// the layout.
			Window.SetSoftInputMode(SoftInput.AdjustPan);
		}

		/// <summary>
		/// While allowMenuActions is false, the home button does not finish the activity; base
		/// handling runs either way.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home)
			{//native toolbar back/top button
				if (allowMenuActions)
				{
					Finish();
				}
			}
			return base.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// Wires the three completion events once; each handler, not the caller, continues its part
		/// of the multi-step flow.
		/// </summary>
		void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new System.ServiceModel.EndpointAddress(GetString(Resource.String.apiUrl)));
			_client.GetAccountDetailsCompleted += ClientGetAccountDetailsCompleted;
			_client.EmailVerificationCompleted += ClientEmailVerificationCompleted;
			_client.ActivateCardLessCompleted += ClientActivateCardLessCompleted;
		}

        /// <summary>
        /// Scrolls the shared scroll view back to the top-left before a different section is shown.
        /// </summary>
        void ResetScrollView()
		{
			ScrollView mainScrollMenuView = FindViewById<ScrollView>(Resource.Id.mainScrollMenuView);
			mainScrollMenuView.ScrollX = 0;
			mainScrollMenuView.ScrollY = 0;
        }
		#endregion

		#region "UI Functions"
        #region "Form One"
        /// <summary>
        /// Normalizes and validates the first section, then starts the chain of member lookup,
        /// sponsor lookup and e-mail verification. Validation stops at the first empty required
        /// field and shows its message; first name is cleaned up but not required.
        /// </summary>
        void btnProceedOnClick(object sender, EventArgs eventArgs)
        {
            //get the required form controls
            EditText txtUserName = FindViewById<EditText>(Resource.Id.txtUserName);
            EditText txtUserPass = FindViewById<EditText>(Resource.Id.txtUserPass);
            EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);
            EditText txtLastName = FindViewById<EditText>(Resource.Id.txtLastName);
            EditText txtFirstName = FindViewById<EditText>(Resource.Id.txtFirstName);
            EditText txtCountry = FindViewById<EditText>(Resource.Id.txtCountry);
            EditText txtMemberCity = FindViewById<EditText>(Resource.Id.txtMemberCity);
            EditText txtMemberEmail = FindViewById<EditText>(Resource.Id.txtMemberEmail);

            //get the feedback label
            TextView lblActivateResult = FindViewById<TextView>(Resource.Id.lblActivateResult);

            //reset the feedback label
            lblActivateResult.Text = "";

            //cleanup various inputs ib the form
            txtUserName.Text = txtUserName.Text.Trim().ToLower();
            // User name, sponsor and e-mail are lower-cased, while names, country and city are
            // upper-cased, so a country typed as " mx " becomes "MX".
            txtSponsorUserName.Text = txtSponsorUserName.Text.Trim().ToLower();
            txtLastName.Text = txtLastName.Text.Trim().ToUpper();
            txtFirstName.Text = txtFirstName.Text.Trim().ToUpper();
            txtMemberEmail.Text = txtMemberEmail.Text.Trim().ToLower();
            txtCountry.Text = txtCountry.Text.Trim().ToUpper();
            txtMemberCity.Text = txtMemberCity.Text.Trim().ToUpper();

            // Hides the soft keyboard so the feedback label and preloader are visible.
            coreLibrary.ToggleKeyboard(lblActivateResult, false);

            //revert to originally set SponsorID if empty
            if (txtSponsorUserName.Text == "")
            {
                // An emptied sponsor field reverts to the default "calvomex", so the sponsor
                // lookup always receives a name.
                txtSponsorUserName.Text = "calvomex";
            }

            //validate the form inputs
            if (txtUserName.Text == "")
            {
                lblActivateResult.Text = "Your Preferred User Name is Required!";
                return;
            }

            // The password is compared untrimmed, so only an empty value fails here.
            if (txtUserPass.Text == "")
            {
                lblActivateResult.Text = "Your Preferred Password is Required!";
                return;
            }

            if (txtLastName.Text == "")
            {
                lblActivateResult.Text = "Last Name is Required!";
                return;
            }

            if (txtCountry.Text == "")
            {
                lblActivateResult.Text = "Your 2-letter Country Code is Required!";
                return;
            }

            if (txtMemberCity.Text == "")
            {
                lblActivateResult.Text = "City of Birth is Required!";
                return;
            }

            if (txtMemberEmail.Text == "")
            {
                lblActivateResult.Text = "E-mail is Required!";
                return;
            }

            // From here the request is in flight: the home button stays disabled and the preloader
            // stays up until ClientGetAccountDetailsCompleted runs.
            allowMenuActions = false;

            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), true);
            //validate the user name
            userNameBeingValidated = "MEMBER";
            // The reply arrives in ClientGetAccountDetailsCompleted, which reads the MEMBER marker
            // set just above.
            _client.GetAccountDetailsAsync(coreLibrary.AccessCodeAPI(), txtUserName.Text, txtCountry.Text);
        }
        #endregion

        #region "Form Two"
        /// <summary>
        /// Submits only when the typed code matches emailVerificationCode exactly, with case and
        /// spaces counting.
        /// </summary>
        void btnConfirmOnClick(object sender, EventArgs eventArgs)
        {
            //get the required form controls
            EditText txtEmailVerificationCode = FindViewById<EditText>(Resource.Id.txtEmailVerificationCode);

            //get the native feedback component
            TextView lblActivateResult = FindViewById<TextView>(Resource.Id.lblConfirmResult);

            //reset feedback components
            lblActivateResult.Text = "";

            coreLibrary.ToggleKeyboard(lblActivateResult, false);

            //process the form values
            if (txtEmailVerificationCode.Text != emailVerificationCode)
            {
                lblActivateResult.Text = "Invalid Verification Code!";
                return;
            }

            ResetScrollView();
            ActivateAccount();
        }

        /// <summary>
        /// Submits the account without checking the verification code.
        /// </summary>
        void btnSkipOnClick(object sender, EventArgs eventArgs)
        {
            ActivateAccount();
        }

        /// <summary>
        /// Returns to the first section for editing; pressing Proceed again restarts the whole
        /// lookup chain.
        /// </summary>
        void btnBackOnClick(object sender, EventArgs eventArgs)
        {
            //get the UI container sections
            LinearLayout frmOne = FindViewById<LinearLayout>(Resource.Id.frmOne);
            LinearLayout frmTwo = FindViewById<LinearLayout>(Resource.Id.frmTwo);
            coreLibrary.ToggleKeyboard(frmTwo, false);
            coreLibrary.ViewSwitcher(frmOne, frmTwo, true, false);
        }
        #endregion
        
        #region "Form Three"
        /// <summary>
        /// Opens the login screen, passing the entered user name as the "userName" extra.
        /// </summary>
        void btnLoginOnClick(object sender, EventArgs eventArgs)
        {
            Intent myActivity = new Intent(this, typeof(actLogin));
            myActivity.PutExtra("userName", FindViewById<TextView>(Resource.Id.txtUserName).Text);
            StartActivity(myActivity);
        }
        #endregion
		#endregion

		#region "Functions"
		/// <summary>
		/// Builds the submission from form fields already normalized by btnProceedOnClick. Back and
		/// Skip are hidden until ClientActivateCardLessCompleted shows them again.
		/// </summary>
		void ActivateAccount()
		{
			allowMenuActions = false;
			//show preloader
			coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), true);

			//hide skip and back buttons
			Button btnConfirm = FindViewById<Button>(Resource.Id.btnConfirm); 
			Button btnSkip = FindViewById<Button>(Resource.Id.btnSkip);
			Button btnBack = FindViewById<Button>(Resource.Id.btnBack);
			btnSkip.Visibility = btnBack.Visibility = ViewStates.Gone;

			// Fresh objects discard the sponsor details left in myAccountDetails by the lookup
			// phase.
			myAccountDetails = new syviRel.AccountDetails();
			myCardDetails = new syviRel.CardDetails();
			myLoginCredentials = new syviRel.LoginCredentials();

			myAccountDetails.LoginCredentials = myLoginCredentials;
			myLoginCredentials.UserName = FindViewById<EditText>(Resource.Id.txtUserName).Text;
			myLoginCredentials.Email = FindViewById<EditText>(Resource.Id.txtMemberEmail).Text;
			// The city-of-birth field is sent as the security answer.
			myLoginCredentials.SecurityAnswer = FindViewById<EditText>(Resource.Id.txtMemberCity).Text;

			myAccountDetails.CardDetails = myCardDetails;
			myAccountDetails.MemberID = "";

			myAccountDetails.Password = FindViewById<EditText>(Resource.Id.txtUserPass).Text;
			myAccountDetails.SponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName).Text;

			myAccountDetails.FirstName = FindViewById<EditText>(Resource.Id.txtFirstName).Text;
			myAccountDetails.LastName = FindViewById<EditText>(Resource.Id.txtLastName).Text;
			// Gender is "M" only when the male radio button is checked; any other state, including
			// neither being checked, gives "F".
			myAccountDetails.Gender = FindViewById<RadioButton>(Resource.Id.rdGenderMale).Checked ? "M" : "F";
			myAccountDetails.Country = FindViewById<EditText>(Resource.Id.txtCountry).Text;

			//save the new account
			_client.ActivateCardLessAsync(coreLibrary.AccessCodeAPI(), myAccountDetails, false);
		}
		#endregion

		#region "Service Events"
		/// <summary>
		/// Runs after the Account is been activated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="activateCardLessCompletedEventArgs">Activate card less completed event arguments.</param>
		private void ClientActivateCardLessCompleted(object sender, ActivateCardLessCompletedEventArgs activateCardLessCompletedEventArgs)
		{
			// Replies are status strings whose first three characters are a code; "000" means
			// success, and the message text starts at index 5.
			string returnMsg = null;

			// Errors and cancellations are turned into the same shape as a server reply, so the UI
			// branch below handles them like any failure.
			if (activateCardLessCompletedEventArgs.Error != null || activateCardLessCompletedEventArgs.Cancelled)
			{
				returnMsg = "999: Connection error. Please try again.";
			}
			else
			{
				returnMsg = activateCardLessCompletedEventArgs.Result;
			}

			// All view changes are posted through RunOnUiThread, since the completion event is not
			// tied here to the UI thread.
			RunOnUiThread(() =>
			{
				allowMenuActions = true;
				//hide preloader
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), false);

				TextView lblActivateResult = FindViewById<TextView>(Resource.Id.lblConfirmResult);

                // For example, "999: Connection error. Please try again." has the prefix "999", so
                // Remove(0, 5) shows "Connection error. Please try again." and Back and Skip
                // reappear for another attempt.
                if (returnMsg.Substring(0, 3) != "000")
                {
                    lblActivateResult.Text = returnMsg.Remove(0, 5);
                    FindViewById<Button>(Resource.Id.btnSkip).Visibility = FindViewById<Button>(Resource.Id.btnBack).Visibility = ViewStates.Visible;
                    return;
                }

                //reset the user feedback spot
                lblActivateResult.Text = "";

                //show back and skip buttons
                var btnConfirm = FindViewById<Button>(Resource.Id.btnConfirm);
                Button btnSkip = FindViewById<Button>(Resource.Id.btnSkip);
                Button btnBack = FindViewById<Button>(Resource.Id.btnBack);
                btnSkip.Visibility = btnBack.Visibility = ViewStates.Visible;

                //set the TIMER so that 10minutes would elapse until login
                if (coreLibrary.GetPreference("dateUnlocked") == null || coreLibrary.GetPreference("dateUnlocked") == "")
                {
                    // Stores the current time only when "dateUnlocked" is null or empty, so an
                    // existing value is kept.
                    coreLibrary.SavePreference("dateUnlocked", System.DateTime.Now.ToString());
                }

                //proceed if Paid Membership is True
                if (PaidMembership)
                {
                    var txtUserName = FindViewById<EditText>(Resource.Id.txtUserName);
                    var txtFirstName = FindViewById<EditText>(Resource.Id.txtFirstName);
                    var txtLastName = FindViewById<EditText>(Resource.Id.txtLastName);
                    var txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);

                    var myActivity = new Intent(this, typeof(actActivatePayment));
                    myActivity.PutExtra("UserName", txtUserName.Text);
                    myActivity.PutExtra("MemberName", (txtFirstName.Text + " " + txtLastName.Text).Trim());
                    StartActivity(myActivity);
                }
                else
                {
                    //get the UI container sections
                    LinearLayout frmTwo = FindViewById<LinearLayout>(Resource.Id.frmTwo);
                    LinearLayout frmThree = FindViewById<LinearLayout>(Resource.Id.frmThree);
                    // Basic members see the third section, whose button leads to the login screen.
                    coreLibrary.ViewSwitcher(frmTwo, frmThree, false, true);
                }
            });
		}

		/// <summary>
		/// UI Thread of the Validating UserName (MEMBER and REFERENCE)
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="getAccountDetailsCompletedEventArgs">Get account details completed event arguments.</param>
		private void ClientGetAccountDetailsCompleted(object sender, GetAccountDetailsCompletedEventArgs getAccountDetailsCompletedEventArgs)
		{
			// Stays null on success; a non-null value marks a failed call and is shown with its
			// five-character prefix removed.
			string returnMsg = null;

			if (getAccountDetailsCompletedEventArgs.Error == null && !getAccountDetailsCompletedEventArgs.Cancelled)
			{
				// Overwrites myAccountDetails with the lookup result, which the branches below
				// read as either the member or the sponsor depending on userNameBeingValidated.
				myAccountDetails = getAccountDetailsCompletedEventArgs.Result;
			}
			else
			{
				returnMsg = "999: Connection error. Please try again.";
			}

			RunOnUiThread(() =>
			{
				allowMenuActions = true;
				//hide preloader
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), false);

				TextView lblActivateResult = FindViewById<TextView>(Resource.Id.lblActivateResult);

				if (returnMsg != null)
				{
					lblActivateResult.Text = returnMsg.Remove(0, 5);
					return;
				}

				// MEMBER phase: a non-empty MemberID means the name is already taken, and an empty
				// Country in the reply is reported as an invalid country code.
				if (userNameBeingValidated == "MEMBER")
				{
					//process if MEMBER has already been taken
					if (myAccountDetails.MemberID != null && myAccountDetails.MemberID != "")
					{
						lblActivateResult.Text = "Your Preferred User Name has been used by someone else. Please try another.";
						return;
					}

					if (myAccountDetails.Country == null || myAccountDetails.Country.Trim() == "" || myAccountDetails.Country.Trim().Length == 0)
					{
						lblActivateResult.Text = "Invalid Country Code.";
						return;
					}

					//reset the user feedback spot
					lblActivateResult.Text = "";

					//Load the Sponsor UserName certification
					userNameBeingValidated = "SPONSOR";
					EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);

					allowMenuActions = false;
					//show preloader
					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), true);
					// Second request on the same event: the sponsor is looked up with an empty
					// country, and this handler runs again in the SPONSOR phase.
					_client.GetAccountDetailsAsync(coreLibrary.AccessCodeAPI(), txtSponsorUserName.Text, "");
				}
				else if (userNameBeingValidated == "SPONSOR")
				{
					//process if SPONSOR doesn't exist
					if (myAccountDetails.MemberID == null || myAccountDetails.MemberID == "")
					{
						lblActivateResult.Text = "The Inviter User Name you entered does not exist.";
						return;
					}

					//reset the user feedback spot
					lblActivateResult.Text = "";

					// SPONSOR phase passed: an empty MemberID was rejected above, so this is the
					// sponsor's existing ID.
					ReferrerID = myAccountDetails.MemberID;
					
					TextView txtsponsorUsername = FindViewById<TextView>(Resource.Id.sponsorUsername);
					TextView txtsponsor = FindViewById<TextView>(Resource.Id.sponsor);
					EditText txtSponsorUserName = FindViewById<EditText>(Resource.Id.txtSponsorUserName);

					txtsponsorUsername.Text = txtSponsorUserName.Text;
					// Leaves out the separating space when FirstName is empty, so an empty first
					// name with last name "LOPEZ" shows "LOPEZ".
					txtsponsor.Text = (myAccountDetails.FirstName == "" ? "" : myAccountDetails.FirstName + " ") + myAccountDetails.LastName;

					EditText txtMemberEmail = FindViewById<EditText>(Resource.Id.txtMemberEmail);

					allowMenuActions = false;

					//show preloader
					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), true);
					// Third request; ClientEmailVerificationCompleted continues the flow.
					_client.EmailVerificationAsync(coreLibrary.AccessCodeAPI(), txtMemberEmail.Text);
				}
            });
		}

		/// <summary>
		/// UI Thread of e-mail sent
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="emailVerificationCompletedEventArgs">E-mail verification completed event arguments.</param>
		private void ClientEmailVerificationCompleted(object sender, EmailVerificationCompletedEventArgs emailVerificationCompletedEventArgs)
		{
			// On failure, the "999: ..." string takes the code's place, so the prefix check below
			// sees code "999" and shows the generic message.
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
				//hide preloader
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.preloader), FindViewById<RelativeLayout>(Resource.Id.preloaderBackground), false);

				//if the result has values, proceed to next form
				TextView lblActivateResult = FindViewById<TextView>(Resource.Id.lblActivateResult);

				if (emailVerificationCode.Substring(0, 3) == "000")
				{
					//reset scrollview
					ResetScrollView();

					//reset the user feedback spot
					lblActivateResult.Text = "";

					// Drops the five-character status prefix so only the code remains for
					// btnConfirmOnClick to compare.
					emailVerificationCode = emailVerificationCode.Remove(0, 5);
					//get the UI container sections
					LinearLayout frmOne = FindViewById<LinearLayout>(Resource.Id.frmOne);
					LinearLayout frmTwo = FindViewById<LinearLayout>(Resource.Id.frmTwo);
					coreLibrary.ViewSwitcher(frmOne, frmTwo, false, true);
					coreLibrary.ToggleKeyboard(lblActivateResult, false);
				}
				else if (emailVerificationCode.Substring(0, 3) == "009")
				{
					// A "009" reply means the e-mail is already registered.
					lblActivateResult.Text = "Your E-mail has already been used by someone else.";
				}
				else
				{
					lblActivateResult.Text = "Something went wrong, please try again.";
				}
			});
		}
		#endregion
	}
}
