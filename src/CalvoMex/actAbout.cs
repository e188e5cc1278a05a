/*
 * Shows the installed version name and, on request, asks the web service for the latest version
 * and compares the two. OnCreate builds the service client and wires the check button. A click
 * shows the preloader and starts the asynchronous ApplicationVersion call, whose reply reaches
 * ClientApplicationVersionCompleted. That handler turns an error or cancellation into a 999 reply.
 * Then, on the UI thread, it hides the preloader and either offers an update, reports that there
 * is none, or shows the server's message. Replies start with a three-character status code
 * followed by a colon and a space.
 */
using System;
using System.IO;
using System.ServiceModel;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Net;
using Java.Util;
using Android.Graphics;

namespace CalvoMex
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]  
    public class actAbout : Activity
    {
        private Service1TAPClient _client;
        private coreLibrary myLibrary = new coreLibrary();
        private bool allowMenuActions = true;

        protected override void OnCreate(Bundle bundle) 
		{ 
			base.OnCreate(bundle); 
			SetContentView (Resource.Layout.actAbout);

            Android.Widget.Toolbar toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.my_toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "Update Manager";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Initialize1TAPServiceClient();

            ConnectivityManager connectivityManager = (ConnectivityManager)this.GetSystemService(ConnectivityService);
            NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;

            if (activeConnection != null)
            {
                bool isOnline = activeConnection.IsConnected;
            }

            // The installed version name comes from the package manager, and the completion
            // handler repeats this lookup for its comparison.
            string packageName = this.ApplicationInfo.PackageName;
            string versionName = this.ApplicationContext.PackageManager.GetPackageInfo(packageName, 0).VersionName;
            FindViewById<TextView>(Resource.Id.lblAppVersion).Text = "ZENRIVIO CalvoMex Version " + versionName;
            FindViewById<TextView>(Resource.Id.lblDateReleased).Text = "Date Released: 12 February 2017";

            Button btnCheckUpdate = FindViewById<Button>(Resource.Id.btnCheckUpdate);
            btnCheckUpdate.Click += btnCheckUpdateOnClick;
        }

        /// <summary>
        /// Builds the proxy with the shared binding and the p_API_URL endpoint, and subscribes the
        /// completion handler before any request can be sent.
        /// </summary>
        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.p_API_URL)));
            _client.ApplicationVersionCompleted += ClientApplicationVersionCompleted;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                this.Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The version is not returned here; it arrives later through
        /// ClientApplicationVersionCompleted.
        /// </summary>
        private void btnCheckUpdateOnClick(object sender, EventArgs eventArgs)
        {
            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                FindViewById<RelativeLayout>(Resource.Id.pnlPreloader),
                true
            );
            _client.ApplicationVersionAsync(coreLibrary.AccessCodeAPI());
        }

        void ClientApplicationVersionCompleted(object sender, ApplicationVersionCompletedEventArgs applicationVersionCompletedEventArgs)
        {
            string returnMsg = null;

            if (applicationVersionCompletedEventArgs.Error != null || applicationVersionCompletedEventArgs.Cancelled)
            {
                returnMsg = "999: Connection error. Please try again.";
            }
            else
            {
                returnMsg = applicationVersionCompletedEventArgs.Result;
            }

            // View work is posted to the UI thread because the completion event is not relied on
            // to arrive there.
            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.lltPreloader),
                    FindViewById<RelativeLayout>(Resource.Id.pnlPreloader)
                );

                string successCode = returnMsg.Substring(0, 3);
                if (successCode == "000")
                {
                    // Drops the status code and its separator, so 000: 1.4.2 leaves 1.4.2.
                    string serverVersion = returnMsg.Remove(0, 5);

                    string packageName = this.ApplicationInfo.PackageName;
                    string deviceVersion = this.ApplicationContext.PackageManager.GetPackageInfo(packageName, 0).VersionName;

                    // Version compares each component as a number, so 1.10 is newer than 1.9,
                    // which a string comparison would reverse. Equal versions go to the no-update
                    // toast.
                    Version decServerVersion = new Version(serverVersion);
                    Version decDeviceVersion = new Version(deviceVersion);
                    
                    if(decDeviceVersion < decServerVersion)
                    {
                        Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                        alert.SetTitle("ZENRIVIO version " + serverVersion + " is now available.");
                        // The builder handlers stay empty; the real behavior is attached after
                        // Show, once the dialog's buttons can be fetched.
                        alert.SetPositiveButton("Update Now", (senderAlert, args) => {

                        });
                        alert.SetNegativeButton("Remind Me Later", (senderAlert, args) => {

                        });

                        Dialog dialog = alert.Create();
                        dialog.Show();

                        // Setting Click on these buttons replaces their default dismiss-on-click.
                        // That is why the negative handler dismisses the dialog itself and the
                        // positive one leaves it open.
                        Button positiveButton = (dialog as AlertDialog).GetButton((int)DialogButtonType.Positive);
                        Button negativeButton = (dialog as AlertDialog).GetButton((int)DialogButtonType.Negative);

                        positiveButton.Click += delegate
                        {
                            // Opens the store app's details page for this package. If no activity
                            // handles that URI, the catch opens the same page by web address.
                            Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + packageName);
                            try
                            {
                                StartActivity(new Intent(Intent.ActionView, uri));
                            }
                            catch (Android.Content.ActivityNotFoundException)
                            {
                                uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + packageName);
                                StartActivity(new Intent(Intent.ActionView, uri));
                            }
                        };

                        negativeButton.Click += delegate
                        {
                            dialog.Dismiss();
                        };
                    }
                    else
                    {
                        Toast.MakeText(this, "No update available.", ToastLength.Long).Show();
                    }
                }
                else
                {
                    // Any reply other than 000, the local 999 included, is shown without its
                    // five-character prefix.
                    Toast.MakeText(this, returnMsg.Remove(0, 5), ToastLength.Long).Show();
                }
            });
        }
    }
}
