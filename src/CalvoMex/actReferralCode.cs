using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace CalvoMex
{
    /// <summary>
    /// First-run screen: takes the user name of the member who invited this user (it may stay
    /// empty) and opens the login screen. It shows at each start until the first login or
    /// activation unlocks the app.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory = true)]
    public class actReferralCode : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ReferralCode);

            EditText txtReferralCode = FindViewById<EditText>(Resource.Id.txtReferralCode);
            txtReferralCode.Text = coreLibrary.GetPreference("referrerUsername");

            Button btnReferralProceed = FindViewById<Button>(Resource.Id.btnReferralProceed);
            btnReferralProceed.Click += delegate
            {
                coreLibrary.SavePreference("referrerUsername", txtReferralCode.Text.Trim());

                var actLogin = new Intent(this, typeof(actLogin));
                StartActivity(actLogin);
            };
        }
    }
}
