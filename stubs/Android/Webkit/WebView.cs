// Stand-in for Android.Webkit: a web view that keeps its URL and history. Nothing is fetched or
// drawn; a link followed on the page (the console's "type ID URL") goes through the client.
using System.Collections.Generic;
using Android.Views;

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    public class WebView : ViewGroup
    {
        readonly List<string> history = new List<string>();
        WebViewClient client;

        public WebSettings Settings { get; } = new WebSettings();
        public string Url => history.Count > 0 ? history[history.Count - 1] : null;

        public void SetWebViewClient(WebViewClient c) { client = c; }
        public void LoadUrl(string url) { history.Add(url); }
        public bool CanGoBack() => history.Count > 1;
        public void GoBack() { if (CanGoBack()) history.RemoveAt(history.Count - 1); }

        /// <summary>A tap on a link of the page: the client may take it, else the view loads it.</summary>
        public void FollowLink(string url)
        {
            if (client == null || !client.ShouldOverrideUrlLoading(this, url)) LoadUrl(url);
        }
    }
}
