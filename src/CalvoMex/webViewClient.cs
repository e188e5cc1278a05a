/*
 * Loads each URL the WebView is asked to open in that same view, and returns true so the request
 * counts as handled.
 */
using Android.Webkit;

namespace CalvoMex
{
    public class webViewClient : WebViewClient
    {
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }
    }
}
