using Android.App;
using Android.Content;

namespace CalvoMex
{
    /// <summary>
    /// Receives the install referrer from the Play Store and keeps the inviter's user name.
    /// </summary>
    [BroadcastReceiver(Exported = true)]
    [IntentFilter(new[] { "com.android.vending.INSTALL_REFERRER" })]
    public class coreReferrerReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            string referrer = intent.GetStringExtra("referrer");
            if (referrer != null)
            {
                coreLibrary.SavePreference("referrerUsername", referrer);
            }
        }
    }
}
