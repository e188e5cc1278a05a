/*
 * Walks a user through password recovery in three panels. Step one sends the user name to
 * GetLoginCredentialsAsync and keeps the reply in myCredentials; if the reply has a member id,
 * step two shows its security question. Proceed checks the typed answer against myCredentials on
 * the device and, on a match, calls EmailPasswordAsync. On a "000" reply, step three shows the
 * account email with its local part masked. Each service call disables the Up action and shows the
 * preloader, and its completion handler reverses both on the UI thread.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using syviRel;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class actPassword : ListActivity
	{
		private Service1TAPClient _client;
		/// <summary>
		/// Filled by the credentials reply and read by the later steps, so steps two and three rely
		/// on step one having succeeded.
		/// </summary>
		private syviRel.LoginCredentials myCredentials = new syviRel.LoginCredentials ();
		coreLibrary myLibrary = new coreLibrary();

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView(Resource.Layout.login_Forgot);

			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
			SetActionBar(toolbar);
			ActionBar.Title = "1TAP";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);
			Window.SetBackgroundDrawable (Resources.GetDrawable (Resource.Drawable.BGBlue));

			Initialize1TAPServiceClient ();

			Button btnNext = FindViewById<Button>(Resource.Id.btnNext);
			btnNext.Click += btnNextOnClick;

			Button btnProceed = FindViewById<Button>(Resource.Id.btnProceed);
			btnProceed.Click += btnProceedOnClick;		

			LinearLayout stepOne = FindViewById<LinearLayout> (Resource.Id.layStepOne);
			LinearLayout stepTwo = FindViewById<LinearLayout> (Resource.Id.layStepTwo);
			LinearLayout stepThree = FindViewById<LinearLayout> (Resource.Id.layStepThree);  

			// Steps two and three start Invisible, so they keep their space; the handlers later
			// switch panels to Gone.
			stepOne.Visibility = ViewStates.Visible;
			stepTwo.Visibility = ViewStates.Invisible;
			stepThree.Visibility = ViewStates.Invisible;

			EditText txtLoginUserName = FindViewById<EditText> (Resource.Id.txtLoginUserName);
			// Pre-fills the user name from the "userName" extra, or leaves it empty when the extra
			// is missing.
			txtLoginUserName.Text = Intent.GetStringExtra ("userName") ?? "";

			Window.SetSoftInputMode (SoftInput.StateHidden);
		}

		private void Initialize1TAPServiceClient() 
		{
			_client = new Service1TAPClient (coreLibrary.CreateBasicHttp (), new System.ServiceModel.EndpointAddress(Resources.GetString (Resource.String.ServiceURL)));
			_client.GetLoginCredentialsCompleted += ClientGetLoginCredentialsCompleted;
			_client.EmailPasswordCompleted += ClientEmailPasswordCompleted;
		}

        #region ActionBar and Options Menu

		/// <summary>
		/// Cleared during each service call and restored in its completion handler, so Up cannot
		/// close the screen mid-request.
		/// </summary>
		private bool allowMenuActions = true;

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if ((item.ItemId == Android.Resource.Id.Home) && allowMenuActions)
			{
				this.Finish();
			}

			return base.OnOptionsItemSelected(item);
		}

		#endregion

		private void btnNextOnClick(object sender, EventArgs eventArgs)
		{
			EditText txtLoginUserName = FindViewById<EditText>(Resource.Id.txtLoginUserName);
			TextView txtLoginError = FindViewById<TextView> (Resource.Id.txtLoginError);
			TextView txtForgotError = FindViewById<TextView> (Resource.Id.txtForgotError);
			// Both error labels are cleared before each new attempt.
			txtLoginError.Text = txtForgotError.Text = "";
			coreLibrary.ToggleKeyboard (txtLoginError, false);

			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout> (Resource.Id.loadingPanel), true);
			_client.GetLoginCredentialsAsync (coreLibrary.AccessCodeAPI(), txtLoginUserName.Text);

		}

		private void btnProceedOnClick(object sender, EventArgs eventArgs)
		{
			EditText txtLoginUserName = FindViewById<EditText>(Resource.Id.txtLoginUserName);
			TextView txtLoginError = FindViewById<TextView> (Resource.Id.txtLoginError);
			TextView txtForgotError = FindViewById<TextView> (Resource.Id.txtForgotError);
			txtLoginError.Text = txtForgotError.Text = "";

			EditText txtForgotSecurityAnswer = FindViewById<EditText>(Resource.Id.txtForgotSecurityAnswer);

			// The typed answer is upper-cased and compared exactly with SecurityAnswer, so it
			// matches only when the stored answer is upper case; for example, "blue" matches
			// "BLUE" but not "Blue".
			if (txtForgotSecurityAnswer.Text.ToUpper() != myCredentials.SecurityAnswer) {
				txtForgotError.Text = "Wrong Answer!";
				return;
			}

			coreLibrary.ToggleKeyboard (txtForgotError, false);

			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout> (Resource.Id.loadingPanel), true);
			// Uses the user name and member id from the step-one reply, not the text field, which
			// may have been edited since.
			_client.EmailPasswordAsync (coreLibrary.AccessCodeAPI(), myCredentials.UserName, myCredentials.MemberID, false);

		}



		/// <summary>
		/// When the call fails or is cancelled, the member id is blanked and a code-999 message is
		/// stored, so the single MemberID check below also covers connection errors.
		/// </summary>
		private void ClientGetLoginCredentialsCompleted(object sender, GetLoginCredentialsCompletedEventArgs getLoginCompletedEventArgs)
		{
			if (getLoginCompletedEventArgs.Error == null && !getLoginCompletedEventArgs.Cancelled)
			{
				myCredentials = getLoginCompletedEventArgs.Result;
			}
			else
			{
				myCredentials.MemberID = "";
				myCredentials.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout> (Resource.Id.loadingPanel), false);
				TextView txtLoginError = FindViewById<TextView> (Resource.Id.txtLoginError);
				TextView txtForgotSecurityQuestion = FindViewById<TextView> (Resource.Id.txtForgotSecurityQuestion);

				
				// Success is judged by a non-empty MemberID rather than by the return code; the
				// error text drops the five-character code prefix.
				if(myCredentials.MemberID == "")
				{
					txtLoginError.Text = myCredentials.ReturnMessage.Remove(0, 5);
					return;
				}
				else
				{
					LinearLayout stepOne = FindViewById<LinearLayout> (Resource.Id.layStepOne);
					LinearLayout stepTwo = FindViewById<LinearLayout> (Resource.Id.layStepTwo);
					stepOne.Visibility = ViewStates.Gone;
					stepTwo.Visibility = ViewStates.Visible;
					txtForgotSecurityQuestion.Text = myCredentials.SecurityQuestion;

					EditText txtForgotSecurityAnswer = FindViewById<EditText>(Resource.Id.txtForgotSecurityAnswer);
					// Moves focus to the answer field so it is ready for input.
					txtForgotSecurityAnswer.RequestFocus();

				}

			});

		}	

		private void ClientEmailPasswordCompleted(object sender, EmailPasswordCompletedEventArgs emailPasswordCompletedEventArgs)
		{
			string returnMsg = null;

			if (emailPasswordCompletedEventArgs.Error == null && !emailPasswordCompletedEventArgs.Cancelled)
			{
				returnMsg = emailPasswordCompletedEventArgs.Result;
			}
			else
			{
				returnMsg = "999: Connection error. Please try again.";
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.layPreloaderContainer), FindViewById<RelativeLayout> (Resource.Id.loadingPanel), false);
				TextView txtForgotError = FindViewById<TextView> (Resource.Id.txtForgotError);
				string ReturnMessage = returnMsg.Substring(0, 3);

				// Any code other than "000" shows the message without its code prefix and leaves
				// step two visible, so the answer can be tried again.
				if (ReturnMessage != "000") {
					txtForgotError.Text = returnMsg.Remove (0, 5);

				} else {
					LinearLayout layStepTwo = FindViewById<LinearLayout> (Resource.Id.layStepTwo);
					LinearLayout layStepThree = FindViewById<LinearLayout> (Resource.Id.layStepThree);
					layStepTwo.Visibility = ViewStates.Gone;
					layStepThree.Visibility = ViewStates.Visible;

					var email = myCredentials.Email.Substring(0, 1);
					int atIndex = 1;
					for (; myCredentials.Email.Substring(atIndex, 1) != "@"; atIndex++)
					{
						email = email + "*";
					}
					email = email + myCredentials.Email.Substring(atIndex, myCredentials.Email.Length - atIndex);

					TextView txtForgotResult = FindViewById<TextView> (Resource.Id.txtForgotResult);
					txtForgotResult.Text = email;
				}
			});
		}
	}
}
