/*
 * Loads the URL from the "URL" intent extra into a WebView with JavaScript turned on, under the
 * title from the "TitleBar" extra. The Back key steps back through the page history before it
 * leaves the screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;

namespace CalvoMex
{
    #region Web View
    [Activity]
    public class actWebViewer : ListActivity
    {
        WebView web_view;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.WebViewer);

            string url = this.Intent.GetStringExtra("URL");
            string extra = this.Intent.GetStringExtra("TitleBar");

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            this.SetActionBar(toolbar);
            this.ActionBar.Title = extra;
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            this.ActionBar.SetHomeButtonEnabled(true);

            web_view = FindViewById<WebView>(Resource.Id.webView);
            web_view.Settings.JavaScriptEnabled = true;
            // With this client, links open inside the view instead of being handed to another app.
            web_view.SetWebViewClient(new webViewClient());
            web_view.LoadUrl(url);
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
        /// Back moves back one page while there is page history. Only after that does the default
        /// Back handling run.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && web_view.CanGoBack())
            {
                web_view.GoBack();
                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }
    }
    #endregion
}
