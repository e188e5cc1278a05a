/*
 * Shows the member's card number as a QR code generated on the device, reading the card number and
 * member name from stored preferences. An empty stored card number is treated as never having
 * logged in, and the screen shows a placeholder image and a prompt to log in instead.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using ZXing.Mobile;
using syviRel;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class actQRCodeGenerator : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			MobileBarcodeScanner.Initialize(Application);
			SetContentView(Resource.Layout.mainmenu_qrcodegenerator);

			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
			SetActionBar(toolbar);
			ActionBar.Title = "QR Code Generator";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);
			Window.SetBackgroundDrawable (Resources.GetDrawable (Resource.Drawable.BGBlue));
		
			string cardNumber = coreLibrary.GetPreference ("CardNumber");
			string mbrName = coreLibrary.GetPreference ("MemberName");

			ImageView imgQRCode = FindViewById<ImageView> (Resource.Id.imgQRCode);
			TextView txtCardNumber = FindViewById<TextView> (Resource.Id.txtCardNumber);
			TextView txtQRMemberName = FindViewById<TextView> (Resource.Id.txtQRMemberName);
			TextView txtQRMemberMessage = FindViewById<TextView> (Resource.Id.txtQRMemberMessage);

			if (cardNumber == "") {
				txtCardNumber.Text = "";
				txtQRMemberName.Text = "You haven't logged in to this app.";
				txtQRMemberMessage.Text = "You need to log in at least once so this app can remember your Card Number.";
				imgQRCode.SetImageResource (Resource.Drawable.placeholder);
			} else {
				txtCardNumber.Text = cardNumber;
				txtQRMemberName.Text = mbrName;
				imgQRCode.SetImageBitmap (GenerateQRCode(cardNumber));
			}	
		}

		/// <summary>
		/// Encodes the card number text as a 500 by 500 pixel QR bitmap with ZXing's BarcodeWriter.
		/// </summary>
		Bitmap GenerateQRCode (string CardNumber)
		{
			var writer = new BarcodeWriter
			{
				Format = ZXing.BarcodeFormat.QR_CODE,
				Options = new ZXing.Common.EncodingOptions
					{
						Height = 500,
						Width = 500
					}
			};

			return writer.Write (CardNumber);
		}

		/// <summary>
		/// Back and the toolbar Up action both just finish this screen.
		/// </summary>
		public override void OnBackPressed() {
			Finish ();
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				Finish ();
			}

			return base.OnOptionsItemSelected(item);
		}
	}
}
