// Stand-in for Google Cloud Messaging (Android.Gms.Gcm): the scope a push token is asked for.
namespace Android.Gms.Gcm
{
    public class GoogleCloudMessaging : Java.Lang.Object
    {
        public const string InstanceIdScope = "GCM";
    }
}
