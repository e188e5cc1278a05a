using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace CalvoMex
{
    /// <summary>
    /// Greets a newly activated member and leads to the login screen with the user name filled in.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory = true)]
    public class actWelcome : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Welcome);

            FindViewById<TextView>(Resource.Id.txtWelcomeName).Text = Intent.GetStringExtra("MemberName");

            Button btnWelcomeHome = FindViewById<Button>(Resource.Id.btnWelcomeHome);
            btnWelcomeHome.Click += delegate
            {
                var actLogin = new Intent(this, typeof(actLogin));
                actLogin.PutExtra("userName", Intent.GetStringExtra("UserName"));
                StartActivity(actLogin);
            };
        }
    }
}
