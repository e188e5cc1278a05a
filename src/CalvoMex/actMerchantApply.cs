/*
 * Shows a fixed screen with a toolbar and one image button that opens the merchants web page in
 * whatever app handles an ACTION_VIEW link. Both the toolbar's up button and the back key start
 * actMain.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Provider;
using Android.Graphics;
using Android.Graphics.Drawables;

using Xamarin.InAppBilling;

using System.Net.NetworkInformation;
using Java.Util;

namespace CalvoMex
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class actMerchantApply : Activity
	{
		private Service1TAPClient _client;
		private coreLibrary myLibrary = new coreLibrary ();
		private bool allowMenuActions = true;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.layout_merchant_apply);

			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar_f);
			SetActionBar(toolbar);

			ActionBar.Title = "Become a Merchant";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.bg_scanner));

			ImageView btnMerchants = FindViewById<ImageView>(Resource.Id.btnMerchants);
			// The page address is parsed into a Uri and handed to an ACTION_VIEW intent, so the
			// system picks the browser or other viewer that opens it.
			btnMerchants.Click += delegate(object sendeMenu, EventArgs argsMenu) {
				var uri = Android.Net.Uri.Parse ("http://www.paywallet.example/merchants");

				Intent webIntent = new Intent (Intent.ActionView, uri);
				StartActivity (webIntent);
			};

		}

		/// <summary>
		/// Home starts a new actMain but still falls through to the base handler, whose return
		/// value is passed back.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home)
			{
				Intent mainActivity = new Intent(this,typeof(actMain));
				base.StartActivity(mainActivity);
			}

			return base.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// The base implementation is not called, so back does not finish this activity; a new
		/// actMain is started on top of it instead.
		/// </summary>
		public override void OnBackPressed()
		{
			Intent mainActivity = new Intent(this,typeof(actMain));
			base.StartActivity(mainActivity);
		}
	}
}
