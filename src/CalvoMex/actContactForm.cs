/*
 * Contact screen that lets a user reach support: the submit button sends the subject and message
 * through the web service client when the launching intent supplied an email, or through a chooser
 * of email apps otherwise, while the other buttons hand off to SMS, phone, browser and social page
 * intents. The service call is asynchronous: the submit handler blocks the Home action and calls
 * ShowPreloader with true, and ClientEmailMessageCompleted unblocks it, calls ShowPreloader with
 * false and reports the result in a dialog. The client and its completion handler are set up in
 * OnCreate before any click can reach them.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using System.IO;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actContactForm : Activity
    {
        

        coreLibrary myLibrary = new coreLibrary();
        /// <summary>
        /// Assigned in Initialize1TAPServiceClient; it stays null until OnCreate has run that
        /// method.
        /// </summary>
        private Service1TAPClient _client = null;

        /// <summary>
        /// Both values come from the launching intent's extras in OnCreate; the email decides which
        /// path the submit button takes.
        /// </summary>
        private string memberName = "";
        private string email = "";

        /// <summary>
        /// Cleared while an email request is in flight so the Home button cannot close the screen
        /// before the completion handler runs; that handler sets it back to true.
        /// </summary>
        private bool allowMenuActions = true;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.layout_contact_form);
            
            var toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "Contact 1TAP";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            // Keeps the soft keyboard hidden when the screen opens, so the form is not covered
            // until a field is tapped.
            Window.SetSoftInputMode(SoftInput.StateHidden);


            // Must run before the handlers below are attached, because the submit path calls
            // _client and relies on the completion handler wired here.
            Initialize1TAPServiceClient();


            email = Intent.GetStringExtra("Email");
            memberName = Intent.GetStringExtra("MemberName");

            Button btnContactSubmit = FindViewById<Button>(Resource.Id.btnContactSubmit);
            btnContactSubmit.Click += (sender, e) =>
            {
                TextView txtSubjectValue = FindViewById<TextView>(Resource.Id.txtSubjectValue);
                TextView txtMessageValue = FindViewById<TextView>(Resource.Id.txtMessageValue);

                coreLibrary.ToggleKeyboard(btnContactSubmit, false);

                // With an email known, the message is sent through the service; with an empty
                // email, the user's own email app is used instead.
                if (email != "")
                {
                    // Only the message is required; an empty subject is passed on as an empty
                    // string.
                    if (txtMessageValue.Text.Trim() == "")
                    {
                        Toast.MakeText(this, "Please enter your message.", ToastLength.Long).Show();
                        return;
                    }

                    // Blocking Home and covering the form prevents a second submit or leaving the
                    // screen while the request is pending.
                    allowMenuActions = false;

                    coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlCoverPanel), FindViewById<RelativeLayout>(Resource.Id.pnlPreloader), true);

                    // Returns at once; the reply arrives in ClientEmailMessageCompleted. Subject
                    // and message are trimmed here, but not on the email-app path below.
                    _client.EmailMessageAsync(coreLibrary.AccessCodeAPI(), "", memberName, email, txtSubjectValue.Text.Trim(), txtMessageValue.Text.Trim());
                }
                else
                {
                    // Send only to email apps
                    var emailIntent = new Intent(Android.Content.Intent.ActionSendto, Android.Net.Uri.Parse("mailto:support@example.com"));
                    emailIntent.PutExtra(Android.Content.Intent.ExtraSubject, txtSubjectValue.Text);
                    emailIntent.PutExtra(Android.Content.Intent.ExtraText, txtMessageValue.Text);


                    // A chooser lets the user pick among the installed email apps rather than
                    // using a default one.
                    StartActivity(Intent.CreateChooser(emailIntent, "Choose E-mail Client"));

                    
                }
            };

            Button btnSMS = FindViewById<Button>(Resource.Id.btnSMS);
            btnSMS.Click += (sender, e) =>
                {
                    var uri = Android.Net.Uri.Parse("smsto:+15555550100");
					var smsIntent = new Intent(Intent.ActionSendto, uri);

					StartActivity(smsIntent);
                };

            Button btnContactCall = FindViewById<Button>(Resource.Id.btnContactCall);
            btnContactCall.Click += (sender, e) =>
                {
                    var uri = Android.Net.Uri.Parse("tel:+15555550100");
                    // ActionCall places the call directly instead of opening the dialer, which on
                    // Android needs the call-phone permission.
                    var call = new Intent(Android.Content.Intent.ActionCall, uri);

                    StartActivity(call);
                };


            Button btnContactWebsite = FindViewById<Button>(Resource.Id.btnContactWebsite);
            btnContactWebsite.Click += delegate {
                Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.vendor.example/app");
                Intent intent = new Intent(Android.Content.Intent.ActionView, uri);
                StartActivity(intent);
            };


            Button btnContactFacebook = FindViewById<Button>(Resource.Id.btnContactFacebook);
            btnContactFacebook.Click += delegate {
                Android.Net.Uri uri = Android.Net.Uri.Parse("http://facebook.com/example.page");
                Intent intent = new Intent(Android.Content.Intent.ActionView, uri);
                StartActivity(intent);
            };
        }
        
        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new System.ServiceModel.EndpointAddress(GetString(Resource.String.serviceURL)));
            _client.EmailMessageCompleted += ClientEmailMessageCompleted;
        }
        
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    if (allowMenuActions)
                    {
                        Finish();
                    }
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
        
		public override void OnBackPressed()
		{
            // Unlike Home, Back closes the screen without checking allowMenuActions.
            Finish();
		}

        /// <summary>
        /// Turns the service reply into a string whose first three characters are a result code,
        /// then updates the UI on the UI thread: a code of "000" clears the form and confirms, any
        /// other code shows a retry dialog. An error or cancellation is mapped to a "999" message
        /// so the code check below still has a string to read.
        /// </summary>
        private void ClientEmailMessageCompleted(object sender, EmailMessageCompletedEventArgs emailMessageCompletedEventArgs)
        {
            string returnMsg = null;
            if (emailMessageCompletedEventArgs.Error != null || emailMessageCompletedEventArgs.Cancelled)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = emailMessageCompletedEventArgs.Result;
            }

            // The completion event is handled here with RunOnUiThread so that all view changes
            // happen on the UI thread.
            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.pnlCoverPanel), FindViewById<RelativeLayout>(Resource.Id.pnlPreloader), false);
                
                // For example, a reply "000: Sent" gives "000" and the success branch, and the
                // synthesized "999: Connection error..." gives "999" and the failure branch.
                var returnCode = returnMsg.Substring(0, 3);
                if (returnCode == "000")
                {
                    // Clearing both fields only on success keeps the user's text available for a
                    // retry after a failure.
                    FindViewById<TextView>(Resource.Id.txtSubjectValue).Text = "";
                    FindViewById<TextView>(Resource.Id.txtMessageValue).Text = "";
                    
                    var builder = new AlertDialog.Builder(this);
                    builder.SetTitle("Your message has been sent.");
                    builder.SetPositiveButton("OK", (senderAlert, args) => { });

                    AlertDialog dialog = builder.Create();
                    dialog.Show();

                    Button theButton3 = dialog.GetButton((int)DialogButtonType.Positive);  //Grab the handler so we can set our listener to override the automatic dismissal
                    theButton3.Click += (s, args) =>
                    {
                        dialog.Dismiss();
                    };
                }
                else
                {
                    var builder = new AlertDialog.Builder(this);
                    builder.SetTitle("Unable to send. Please try again.");
                    builder.SetPositiveButton("OK", (senderAlert, args) => { });

                    AlertDialog dialog = builder.Create();
                    dialog.Show();

                    Button theButton2 = dialog.GetButton((int)DialogButtonType.Positive);  //Grab the handler so we can set our listener to override the automatic dismissal
                    theButton2.Click += (s, args) =>
                    {
                        dialog.Dismiss();
                    };
                }
            });
        }
    }
}
