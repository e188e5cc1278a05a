/*
 * Picks the screen shown after launch. OnResume reads the stored unlock date, runs CheckInternet
 * on a background task that sets the shared hasInternet field, then reads that field on the UI
 * thread to start actNoInternet, actReferralCode or actMain. Each of these receives redirectFrom
 * set to SplashScreen.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android;
using static Android.Provider.Telephony;
using System.Threading.Tasks;

namespace CalvoMex
{
    /// <summary>
    /// NoHistory keeps this screen off the back stack, so Back from the next screen does not return
    /// here.
    /// </summary>
    [Activity(Theme = "@style/CalvoMexTheme.Splash", MainLauncher = true, NoHistory = true, ScreenOrientation =Android.Content.PM.ScreenOrientation.Portrait)]
    public class actSplashScreen : Activity
    {
        /** Android Methods */
        bool hasInternet;
        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Read before the task starts and captured by the continuation, so a missing or empty
            // value sends the user to the referral screen.
            string dateUnlocked = coreLibrary.GetPreference("dateUnlocked");
            Task task = Task.Run(() =>
            {
                hasInternet = CheckInternet();
            }).ContinueWith(t =>
            {
                // This runs only after the background task finishes, so hasInternet is already
                // set. FromCurrentSynchronizationContext puts it on the UI thread, where
                // StartActivity is called.
                if (!hasInternet)
                {
                    var i = new Intent(Application.Context, typeof(actNoInternet));
                    i.PutExtra("redirectFrom", "SplashScreen");
                    this.StartActivity(i);
                }
                else
                {
                    if (dateUnlocked == null || dateUnlocked == "")
                    {
                        var i = new Intent(Application.Context, typeof(actReferralCode));
                        i.PutExtra("redirectFrom", "SplashScreen");
                        this.StartActivity(i);
                    }
                    else
                    {
                        var i = new Intent(Application.Context, typeof(actMain));
                        i.PutExtra("redirectFrom", "SplashScreen");
                        this.StartActivity(i);
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        private bool CheckInternet()
        {
            bool hasNetworkStatus = false;
            try
            {
                Android.Net.ConnectivityManager connectivityManager = (Android.Net.ConnectivityManager)this.GetSystemService(Context.ConnectivityService);
                Android.Net.NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;
                // No active network gives null, which counts as offline, as does any exception.
                hasNetworkStatus = networkInfo != null && networkInfo.IsConnected;
            }
            catch
            {
                hasNetworkStatus = false;
            }

            // coreLibrary.hasInternetConnection is asked only when the device reports a connected
            // network, and its answer decides the result.
            if (hasNetworkStatus) { hasNetworkStatus = coreLibrary.hasInternetConnection(); }

            if (hasNetworkStatus) { return true; }
            return false;

        }

        coreReferrerReceiver refReceiver = new coreReferrerReceiver();
    }
}
