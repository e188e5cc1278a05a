/*
 * Runs the login screen: it prefills the username, sends the username and password through the
 * service client, and acts on the status prefix of the reply. On a "000" reply it stores the token
 * and username through coreLibrary and starts the registration service when Google Play services
 * is available. It also records a first unlock date and opens the main activity. OnCreate also
 * checks for a stored token and username and, when both are present, validates the token
 * asynchronously, opening the main activity on success. The options menu launches other screens
 * only while allowMenuActions is true, which is false while a login is pending.
 */
using System;

using System.ServiceModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Content.PM;

namespace CalvoMex
{
  [Activity(ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/icon", Label = "@string/ApplicationName")]
  public class actLogin : Activity
  {

		/// <summary>
		/// Created in Initialize1TAPServiceClient with the token-check and login completion
		/// handlers attached.
		/// </summary>
		Service1TAPClient _client;

    private coreLibrary myLibrary = new coreLibrary();

    /// <summary>
    /// False from the Login tap until its reply arrives.
    /// </summary>
    bool allowMenuActions = true;

    /// <summary>
    /// Counts Back presses. It is never reset, so after the first press any later press exits.
    /// </summary>
    private int counterBackButton;

    protected override void OnCreate(Bundle bundle)
    {

      base.OnCreate(bundle);

      // Set our view from the "Login" layout resource
      SetContentView(Resource.Layout.Login);

      //Replace the current activity's action bar with the activity's toolbar
      Android.Widget.Toolbar toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
      SetActionBar(toolbar);
      ActionBar.Title = "Login";

      //Instantiate service client
      Initialize1TAPServiceClient();


      EditText txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);
      // Prefilled from the caller's extra; a missing extra becomes an empty field.
      txtUsername.Text = this.Intent.GetStringExtra("userName") ?? "";


      Button loginButton = FindViewById<Button>(Resource.Id.btnLogin);
      loginButton.Click += btnLoginOnClick;

      Button almostRegistered = FindViewById<Button>(Resource.Id.AlmostRegistered);
      almostRegistered.Click += delegate
      {

        var activateOptionsIntent = new Intent(this, typeof(actActivateOptions)); 
        this.StartActivity(activateOptionsIntent);
      };


      TextView textViewForgotPassword = FindViewById<TextView>(Resource.Id.txtForgotPassword);
      textViewForgotPassword.Click += delegate
      {        
        var passwordIntent = new Intent(this, typeof(actPassword));
        // Passes whatever username is currently typed to the password screen.
        passwordIntent.PutExtra("userName", FindViewById<TextView>(Resource.Id.txtUsername).Text);
        this.StartActivity(passwordIntent);      
      };

      

      string tokenPref = coreLibrary.GetPreference("Token");
      string username = coreLibrary.GetPreference("UserName");
 
      // A stored token with a username triggers validation. A "000" reply skips the form and opens
      // the main activity.
      if (tokenPref != "" && username != "") {
        //A token is stored
        txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);
        txtUsername.Text = username;
        _client.isValidTokenAsync(coreLibrary.AccessCodeAPI(), tokenPref);
        
      }
      
    }

    /// <summary>
    /// Must run before the token check in OnCreate, which calls _client.
    /// </summary>
    private void Initialize1TAPServiceClient()
    {

     
      BasicHttpBinding binding = coreLibrary.CreateBasicHttp();
      EndpointAddress endpointAddress = new EndpointAddress(GetString(Resource.String.URI_WebService1TAP_API));

      _client = new Service1TAPClient(binding, endpointAddress);
      _client.isValidTokenCompleted += ClientValidTokenCompleted;
      _client.LoginCompleted += ClientOnLoginCompleted;

    }
    
    public override bool OnCreateOptionsMenu(IMenu menu) {

      MenuInflater.Inflate(Resource.Layout.MainMenu, menu);
      return base.OnCreateOptionsMenu(menu);

    }

    public override bool OnOptionsItemSelected(IMenuItem item) {

      // While a login is pending every menu choice is ignored, though the base class still
      // receives it.
      if (allowMenuActions)
      {
        //Search

        if (item.ItemId == Resource.Id.search)
        {

          var activityIntent = new Intent(this, typeof(actQRCodeGenerator));
          this.StartActivity(activityIntent);

        }
        else if (item.ItemId == Resource.Id.about)
        {

          var activityIntent = new Intent(this, typeof(actAbout));
          this.StartActivity(activityIntent);

        }
        else if (item.ItemId == Resource.Id.myoptions)
        {

          //Launch user settings web page
					Android.Net.Uri uri = Android.Net.Uri.Parse ("http://userportal.example");
					var activityIntent = new Intent(Intent.ActionView, uri);
					this.StartActivity (activityIntent);

        }
				else if (item.ItemId == Resource.Id.upgrade)
				{

					var activityIntent = new Intent(this, typeof(actShop));
					this.StartActivity(activityIntent);

				}
				else if (item.ItemId == Resource.Id.generatecards)
				{

					var activityIntent = new Intent(this, typeof(actActivateCard));
					this.StartActivity(activityIntent);

				}
        else if (item.ItemId == Resource.Id.help)
        {

          var activityIntent = new Intent(this, typeof(actHelpTopics));
          // Both extras set to "0" open the help screen at its top-level category list.
          activityIntent.PutExtra("CategoryID", "0");
          activityIntent.PutExtra("HelpID", "0");
          this.StartActivity(activityIntent);

        }
        else if (item.ItemId == Resource.Id.contactus)
        {

          var activityIntent = new Intent(this, typeof(actContactForm));
          // Empty extras give the contact form no prefilled name or e-mail.
          activityIntent.PutExtra("MemberName", "");
          activityIntent.PutExtra("Email", "");
          this.StartActivity(activityIntent);

        }
				else if (item.ItemId == Resource.Id.exit)
				{
					//Close all Activities
					FinishAffinity();				
				}



      }

      return base.OnOptionsItemSelected(item);

    }

    public override void OnBackPressed()
    {

      counterBackButton++;

      // The first press only shows a hint. The second closes every activity in the task via
      // FinishAffinity.
      if (counterBackButton < 2)
      {
        Toast.MakeText(this, "Press Back again to exit.", ToastLength.Long).Show();
      }
      else
      {
        //Close all Activities
        FinishAffinity();
      }

    }

		/// <summary>
		/// Only a "000" reply navigates; any other reply leaves the login form as it is, with no
		/// message.
		/// </summary>
		private void ClientValidTokenCompleted(object sender, isValidTokenCompletedEventArgs isValidTokenCompletedEventArgs)
		{

			string returnMsg = null;

			if (isValidTokenCompletedEventArgs.Error != null || isValidTokenCompletedEventArgs.Cancelled)
			{
				returnMsg = isValidTokenCompletedEventArgs.Error.Message;
			}
			else
			{
				
				returnMsg = isValidTokenCompletedEventArgs.Result;

			}

			RunOnUiThread(() =>
			{

				string code = returnMsg.Substring(0, 3);
				if (code == "000")
				{
					var activityIntent = new Intent(this, typeof(actMain));
					this.StartActivity(activityIntent);
				}

			});

		}

    //Login button listener
    private void btnLoginOnClick(object sender, EventArgs eventArgs) {

      EditText txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);
      EditText txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);

      allowMenuActions = false;

      coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
              FindViewById<RelativeLayout>(Resource.Id.mainContainer),
              true);

      _client.LoginAsync(coreLibrary.AccessCodeAPI(), txtUsername.Text, txtPassword.Text);

    }

    private void ClientOnLoginCompleted(object sender, LoginCompletedEventArgs loginCompletedEventArgs)
    {

      string returnMsg = null;

      if (loginCompletedEventArgs.Error != null || loginCompletedEventArgs.Cancelled)
      {
        returnMsg = "999: Connection error. Please try again.";
      }
      else
      {
        returnMsg = loginCompletedEventArgs.Result;
      }

      RunOnUiThread(() =>
      {

        allowMenuActions = true;

        string code = returnMsg.Substring(0, 3);
        if (code == "000")
        {

          // Everything after the five-character status prefix is the token: "000: abc" yields
          // "abc".
          string token = returnMsg.Remove(0, 5);

          EditText txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);


          
          ISharedPreferences myPrefs = GetSharedPreferences(Resources.GetString(Resource.String.PREFS_NAME), FileCreationMode.Private);

          ISharedPreferencesEditor editor = myPrefs.Edit();

          coreLibrary.SavePreference("Token", token);
          coreLibrary.SavePreference("UserName", txtUsername.Text);

          editor.Commit();


          if (IsPlayServicesAvailable())
          {
            // Start IntentService to register this application with GCM.
            Intent intent = new Intent(this, typeof(RegistrationIntentService));
            StartService(intent);
          }


          // Set only once, when no non-empty unlock date is stored yet.
          if (coreLibrary.GetPreference("dateUnlocked") == null || coreLibrary.GetPreference("dateUnlocked") == "")
          {
            coreLibrary.SavePreference("dateUnlocked", DateTime.Now.ToString());
          }

          // The preloader is left showing because the screen moves on to the main activity.
          var activityIntent = new Intent(this, typeof(actMain));
          this.StartActivity(activityIntent);

        }
        else
        {

          allowMenuActions = true;

          coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
                  FindViewById<RelativeLayout>(Resource.Id.mainContainer),
                  false);


          // Drops the "NNN: " prefix and shows the rest of the reply as the error text.
          Toast.MakeText(this, returnMsg.Remove(0, 5), ToastLength.Long).Show();

        }

      });

    }

    /// <summary>
    /// Returns true only when Google Play services reports Success. Otherwise a user-resolvable
    /// error shows its message, and any other error finishes this activity; either way it returns
    /// false, so registration is not started.
    /// </summary>
    public bool IsPlayServicesAvailable() {

      int resultCode = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
      if (resultCode != Android.Gms.Common.ConnectionResult.Success) {
        if (Android.Gms.Common.GoogleApiAvailability.Instance.IsUserResolvableError(resultCode)) {
          Toast.MakeText(this, Android.Gms.Common.GoogleApiAvailability.Instance.GetErrorString(resultCode), ToastLength.Long).Show();
        } else {
          Finish();
        }
        return false;
      }
      return true;

    }

  }

}
