using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content.PM;

using Android.Webkit;

namespace CalvoMex
{
	[Activity ()]
	public class actShop : ListActivity	{

		private static WebView web_view;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here
			SetContentView (Resource.Layout.shop);

			var myActionBar = FindViewById<Android.Widget.Toolbar> (Resource.Id.toolbar);
			SetActionBar (myActionBar);
			ActionBar.Title = "ZENRIVIO Shop";
			ActionBar.SetDisplayHomeAsUpEnabled (true);
			ActionBar.SetHomeButtonEnabled (true);

			web_view = FindViewById<WebView>(Resource.Id.web_view); 
			web_view.Settings.JavaScriptEnabled = true; 
			web_view.SetWebViewClient(new ShopWebViewClient()); 
			web_view.LoadUrl("https://referral.example/_mShop.html"); 

		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				Finish();
				break;
			}
			return base.OnOptionsItemSelected (item);
		}

		public override bool OnKeyDown(Android.Views.Keycode keyCode, Android.Views.KeyEvent e){ 
			if (keyCode == Android.Views.Keycode.Back && web_view.CanGoBack()){ 
				web_view.GoBack(); 
				return true; 
			} 
			return base.OnKeyDown(keyCode, e); 
		}

	}

	public class ShopWebViewClient :  WebViewClient {

		public override bool ShouldOverrideUrlLoading(WebView view, string url){ 
			view.LoadUrl(url); 
			return true; 
		} 

	} 




}
