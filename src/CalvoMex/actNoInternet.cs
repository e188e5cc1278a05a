/*
 * Shows a connection-problem screen whose exits depend on the "redirectFrom" extra. When it is
 * "SplashScreen", the Up and Back actions close the whole task; otherwise they go to actMain.
 * Retry opens actMain only when a connection is found and the screen was not reached from the
 * splash screen; in every other case it restarts the splash screen.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace CalvoMex
{
	/// <summary>
	/// NoHistory keeps this screen out of the back stack once another activity is started from it.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
	public class actNoInternet : Activity
	{
		coreLibrary myLibrary = new coreLibrary();

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView(Resource.Layout.noInternet);

			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
			SetActionBar(toolbar);
			ActionBar.Title = "Connection Problem";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			Button btnRetry = FindViewById<Button>(Resource.Id.btnRetry);

			btnRetry.Click += (sender, eventArgs) => {
            // The button is hidden and the loading panel shown before the check; neither is
            // restored here.
            btnRetry.Visibility = ViewStates.Gone;
            FindViewById<RelativeLayout>(Resource.Id.loadingPanel).Visibility = ViewStates.Visible;

			// A missing extra reads as null, which is not equal to "SplashScreen", so it counts as
			// coming from elsewhere.
			if (hasInternet() && Intent.GetStringExtra ("redirectFrom") != "SplashScreen") {
			    var homepage = new Intent (this, typeof(actMain));
                StartActivity (homepage);
            } else {
                var intent = new Intent(Application.Context, typeof(actSplashScreen));
                StartActivity(intent);
            }

			};
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.no_internet, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				if (Intent.GetStringExtra ("redirectFrom") != "SplashScreen")
				{
				    var homepage = new Intent (this, typeof(actMain));
				    StartActivity (homepage);
                }
				else
				{
					// FinishAffinity finishes this activity and the ones below it in the task that
					// share its affinity.
					FinishAffinity();
				}
			} else if (item.ItemId == Resource.Id.action_QRCodeGenerator) {
				var qrCodeGeneratorIntent = new Intent (this, typeof(actQRCodeGenerator));
				StartActivity (qrCodeGeneratorIntent);
			} else if (item.ItemId == Resource.Id.action_About) {
				var aboutIntent = new Intent (this, typeof(actAbout));
				StartActivity (aboutIntent);
			} else if (item.ItemId == Resource.Id.action_Close) {
				FinishAffinity();
			}

			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed() {
				if (Intent.GetStringExtra ("redirectFrom") != "SplashScreen")
				{
				    var homepage = new Intent (this, typeof(actMain));
				    StartActivity (homepage);
                }
				else
				{
					FinishAffinity();
				}
		}

		/// <summary>
		/// Returns true when the active network reports itself connected. If that check finds no
		/// connection or throws, coreLibrary.hasInternetConnection decides instead.
		/// </summary>
		bool hasInternet() { 
				var connect = false; 
				try {
					ConnectivityManager connectivityManager = (ConnectivityManager)this.GetSystemService(Context.ConnectivityService);
					NetworkInfo activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
					if(activeNetworkInfo != null && activeNetworkInfo.IsConnected)
						connect = true;
				} catch {
					connect = false;
				}
				if (!connect)
					connect = coreLibrary.hasInternetConnection();
				return connect;
		}
	}
}
