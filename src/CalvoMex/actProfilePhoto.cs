/*
 * Lets the user pick a new profile photo from the camera or a gallery chooser, preview it
 * center-cropped at 160x160, and upload it as JPEG bytes through Service1TAPClient. The camera
 * path writes to a fresh file in the app's external files directory, whose Uri is kept in the
 * static bitmapPath. OnActivityResult loads whichever Uri came back into the preview with Picasso
 * and swaps the options panel for the capture panel. Save compresses the bitmap the preview
 * currently shows and sends it. The completion handler checks the first three characters of the
 * reply: on "000" it deletes the file at bitmapPath and returns to actMain, otherwise it hides the
 * preloader and shows a toast.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO;
using System.Threading.Tasks;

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

using Square.Picasso;

namespace CalvoMex
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class actProfilePhoto : Activity
	{
		private Service1TAPClient _client;
		private bool disableButtons;

		private ImageView imagePhotoCapture;
		private static Bitmap bitmap;
		private static Android.Net.Uri bitmapPath;
		LinearLayout panelPhotoOptions;
		LinearLayout panelPhotoCapture;
		Toast unsupportedToast;
		private coreLibrary myLibrary = new coreLibrary ();
		private bool allowMenuActions = true;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.layout_photo);

			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
			SetActionBar(toolbar);

			ActionBar.Title = "Change Profile Photo";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);
			Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.bg_home));

			Initialize1TAPServiceClient ();
			imagePhotoCapture = FindViewById<ImageView>(Resource.Id.image_capture);
			panelPhotoOptions = FindViewById<LinearLayout>(Resource.Id.panelPhotoOptions);
			panelPhotoCapture = FindViewById<LinearLayout>(Resource.Id.panelPhotoCapture);
			RelativeLayout layoutPreloader = FindViewById<RelativeLayout>(Resource.Id.layout_preloader);

			panelPhotoCapture.Visibility = ViewStates.Gone;

			ImageView btnCameraPhoto = FindViewById<ImageView>(Resource.Id.btnCameraPhoto);
			btnCameraPhoto.Click += (object sender, EventArgs e) => {
				Intent intent_camera_photo = new Intent (MediaStore.ActionImageCapture);
				// Each capture gets a new GUID-named .jpg, so earlier captures are not
				// overwritten. Because of ExtraOutput the camera app writes the image to this
				// file, and OnActivityResult reads it from bitmapPath rather than from the result
				// intent.
				bitmapPath = Android.Net.Uri.FromFile (new Java.IO.File (GetExternalFilesDir (null), Guid.NewGuid () + ".jpg"));
				intent_camera_photo.PutExtra (MediaStore.ExtraOutput, bitmapPath);
				StartActivityForResult (intent_camera_photo, 2);
			};

			ImageView btnGalleryPhoto = FindViewById<ImageView>(Resource.Id.btnGalleryPhoto);
			btnGalleryPhoto.Click += (object sender, EventArgs e) => {
				// This replaces the activity's own Intent property with the picker request.
				// Request code 1 marks a gallery pick in OnActivityResult.
				Intent = new Intent();
				Intent.SetType("image/*");
				Intent.SetAction(Intent.ActionGetContent);
				StartActivityForResult(Intent.CreateChooser(Intent, "Choose Photo"), 1);
			};

			Button btnPhotoCancel = FindViewById<Button>(Resource.Id.btnPhotoCancel);
			// bitmapPath holds the last previewed Uri, which is either the camera file or a picked
			// content Uri. Only a path that exists as a file is deleted.
			btnPhotoCancel.Click += (object sender, EventArgs e) => {
				panelPhotoOptions.Visibility = ViewStates.Visible;
				panelPhotoCapture.Visibility = ViewStates.Gone;	

				if (File.Exists(bitmapPath.Path))
				{
					File.Delete(bitmapPath.Path);
				}
			};

			Button btnPhotoSave = FindViewById<Button>(Resource.Id.btnPhotoSave);
			btnPhotoSave.Click += (object sender, EventArgs e) => {
				// Menu actions are locked and the preloader is shown until
				// ClientUploadProfilePhotoCompleted runs.
				allowMenuActions = false;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), true);

				// The cast assumes the preview's drawable is a BitmapDrawable. The bytes sent are
				// those of the resized preview, not of the source file, compressed at JPEG quality
				// 100.
				BitmapDrawable drawable = (BitmapDrawable) imagePhotoCapture.Drawable;
				bitmap = drawable.Bitmap;

				MemoryStream stream = new MemoryStream();
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);

				byte[] imageBytes = stream.ToArray();

				string userName = coreLibrary.GetPreference("UserName");
				syviRel.UploadFile file = new syviRel.UploadFile ();
				file.byteArray = imageBytes;

				// This call returns at once. The reply arrives in
				// ClientUploadProfilePhotoCompleted, which Initialize1TAPServiceClient subscribed.
				_client.UploadProfilePhotoAsync(coreLibrary.AccessCodeAPI(), userName, file);
			};
		}

		/// <summary>
		/// Builds the client from coreLibrary's binding and the service1TAP string resource, and
		/// attaches the upload handler. OnCreate calls it before any button is wired, so the
		/// handler is in place before Save can send anything.
		/// </summary>
		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp (), new System.ServiceModel.EndpointAddress(GetString(Resource.String.service1TAP)));
			_client.UploadProfilePhotoCompleted += ClientUploadProfilePhotoCompleted;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home)
			{
				Finish ();
			}

			return base.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// The reply is first reduced to one message string, and all view work is posted through
		/// RunOnUiThread. A failed or cancelled call becomes "999: Connection error. Please try
		/// again.", so one three-character check covers both transport errors and server replies:
		/// flag "999" takes the toast path.
		/// </summary>
		private void ClientUploadProfilePhotoCompleted(object sender, UploadProfilePhotoCompletedEventArgs uploadProfilePhotoCompletedEventArgs)
		{
			string returnMsg = null;

			if(uploadProfilePhotoCompletedEventArgs.Error != null || uploadProfilePhotoCompletedEventArgs.Cancelled) 
			{
				returnMsg = "999: Connection error. Please try again.";
			} 
			else 
			{
				returnMsg = uploadProfilePhotoCompletedEventArgs.Result;
			}

			RunOnUiThread(()=>{
				string returnFlag = returnMsg.Substring(0,3);

				if (returnFlag == "000") 
				{
					if (File.Exists(bitmapPath.Path))
					{
						File.Delete(bitmapPath.Path);
					}

					// On success the photo file is removed and actMain is started with
					// refreshProfilePhoto set to "YES". This activity is not finished here.
					Intent mainActivity = new Intent(this, typeof(actMain));
					mainActivity.PutExtra("refreshProfilePhoto", "YES");
					StartActivity(mainActivity);
				} 
				else 
				{	
					allowMenuActions = true;
					coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), false);

					Toast.MakeText(this, "Something went wrong, please try again.", ToastLength.Long).Show ();
				}
			});
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			// A cancelled pick or capture changes nothing, so the options panel stays visible.
			if (resultCode == Result.Canceled) 
			{
				return;
			}

			if (requestCode == 1 || requestCode == 2) 
			{
				panelPhotoOptions.Visibility = ViewStates.Gone;
				panelPhotoCapture.Visibility = ViewStates.Visible;

				// For the camera (2) the image is at the file Uri chosen before launch. For the
				// gallery (1) it is the content Uri in the result data.
				var uri = (requestCode == 2) ? bitmapPath : data.Data;

				Picasso.With(this).Load(uri).Resize(160, 160).CenterCrop().Into(imagePhotoCapture);


				// From here on bitmapPath points at whatever was previewed, so Cancel and a
				// successful upload act on this Uri.
				bitmapPath = uri;
			}
		}

		void ShowUnsupported()
		{
			// Any toast still showing from an earlier call is cancelled and disposed before a new
			// one is made, so repeated calls don't stack messages.
			if (unsupportedToast != null) 
			{
				unsupportedToast.Cancel();
				unsupportedToast.Dispose();
			}

			unsupportedToast = Android.Widget.Toast.MakeText(this, "Your device does not support this feature", ToastLength.Long);
			unsupportedToast.Show ();
		}

		/// <summary>
		/// Runs on a task. It first decodes only the bounds, then takes the smaller of the rounded
		/// height and width ratios as the sample size. Example: a 4000-wide, 3000-high file with
		/// desired 1000x1000 gives widthRatio 4 and heightRatio 3, so sample 3. Using the smaller
		/// ratio keeps both sides roughly at or above the target. An image within the target in
		/// both sides keeps sample 1.
		/// </summary>
		static Task<Bitmap> DecodeBitmapAsync (string path, int desiredWidth, int desiredHeight) 
		{
			return Task.Factory.StartNew (() => 
				{
					// Read only the image dimensions first
					BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
					BitmapFactory.DecodeFile (path, options);

					int outHeight = options.OutHeight;
					int outWidth = options.OutWidth;
					int inSampleSize = 1;

					if (outHeight > desiredHeight || outWidth > desiredWidth) 
					{
						int heightRatio = (int) Math.Round ((float)outHeight / (float)desiredHeight);
						int widthRatio = (int) Math.Round ((float)outWidth / (float)desiredWidth);

						inSampleSize = Math.Min(heightRatio, widthRatio);
					}

					// Decode again, letting BitmapFactory scale the image down
					options = new BitmapFactory.Options { InSampleSize = inSampleSize };
					return BitmapFactory.DecodeFile (path, options);
				}
			);
		}
	}
}
