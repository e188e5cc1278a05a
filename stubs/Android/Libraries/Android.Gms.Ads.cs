// Stand-in for Google Play services ads (Android.Gms.Ads): the ad views load nothing, so no ads are shown.
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdView : View
    {
        public AdView() { }
        public AdView(Context context) : base(context) { }

        public void LoadAd(AdRequest request) { }
    }

    public class NativeExpressAdView : View
    {
        public NativeExpressAdView() { }
        public NativeExpressAdView(Context context) : base(context) { }

        public void LoadAd(AdRequest request) { }
    }

    public class AdRequest : Java.Lang.Object
    {
        AdRequest() { }

        public class Builder : Java.Lang.Object
        {
            public AdRequest Build() => new AdRequest();
        }
    }
}
