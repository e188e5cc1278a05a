/*
 * Activity that shows the image file named by a "path" value in a 400 by 400 view. It decodes a
 * downsampled bitmap on a background task and attaches it on the UI thread. The path is kept in
 * the saved state, and the bitmap is released on destroy.
 */
using System;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Threading.Tasks;
using System.IO;
using Android.Graphics;

namespace CalvoMex
{
	[Activity]
	public class _profilePhoto : Activity
	{
		private string path;
		private ImageView image;
		private Bitmap bitmap;

		protected override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
			image = new ImageView(this);
			image.SetScaleType(ImageView.ScaleType.CenterCrop);
			SetContentView(image, new ViewGroup.LayoutParams(400, 400));
			// After recreation the saved bundle is used; on first launch the path comes from the
			// Intent extras.
			path = (savedInstanceState ?? Intent.Extras).GetString("path");
			Title = Path.GetFileName(path);
			Cleanup();
			// The continuation runs on the UI thread's context, where the ImageView may be
			// touched. It also keeps the bitmap in the field so Cleanup can dispose of it.
			DecodeBitmapAsync(path, 400, 400).ContinueWith(t => {
				image.SetImageBitmap(bitmap = t.Result);
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		protected override void OnSaveInstanceState(Bundle outState) {
			outState.PutString("path", path);
			base.OnSaveInstanceState(outState);
		}

		protected override void OnDestroy() {
			Cleanup();
			base.OnDestroy();
		}

		static Task<Bitmap> DecodeBitmapAsync(string path, int desiredWidth, int desiredHeight) {
			return Task.Factory.StartNew(() => {
				BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
				BitmapFactory.DecodeFile(path, options);
				int height = options.OutHeight;
				int width = options.OutWidth;
				int inSampleSize = 1;

				// Only oversized images are reduced. For an image 1600 wide by 1200 high, the
				// ratios round to 4 and 3, and the smaller, 3, keeps both sides at or above the
				// target. An 800 by 300 image gets 1.
				if (height > desiredHeight || width > desiredWidth) {
					var heightRatio = (int)Math.Round((float)height / (float)desiredHeight);
					var widthRatio = (int)Math.Round((float)width / (float)desiredWidth);
					inSampleSize = Math.Min(heightRatio, widthRatio);
				}
				options = new BitmapFactory.Options { InSampleSize = inSampleSize };
				return BitmapFactory.DecodeFile(path, options);
			});
		}

		private void Cleanup() {
			if (bitmap == null)
				return;
			// The view releases the bitmap before the bitmap is disposed.
			image.SetImageBitmap(null);
			bitmap.Dispose();
			bitmap = null;
		}

	}
}
