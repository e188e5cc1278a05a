// Stand-in for the Picasso library (Square.Picasso): loads the picture at a URL, file:// Uri or path
// into the ImageView as a Bitmap, resized (and centre-cropped) when asked.
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Koush;

namespace Square.Picasso
{
    public class Picasso : Java.Lang.Object
    {
        Picasso() { }

        public static Picasso With(Context context) => new Picasso();

        public RequestCreator Load(string path) => new RequestCreator(path);
        public RequestCreator Load(Android.Net.Uri uri) => new RequestCreator(uri.ToString());
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly string url;
        int width, height;
        bool centerCrop;

        internal RequestCreator(string url) { this.url = url; }

        public RequestCreator Resize(int targetWidth, int targetHeight) { width = targetWidth; height = targetHeight; return this; }

        public RequestCreator CenterCrop() { centerCrop = true; return this; }

        public void Into(ImageView target) => UrlImageViewHelper.Load(url, target, Transform);

        Bitmap Transform(Bitmap bitmap)
        {
            if (width <= 0 || height <= 0) return bitmap;
            return centerCrop ? Bitmap.CenterCrop(bitmap, width, height) : Bitmap.CreateScaledBitmap(bitmap, width, height, true);
        }
    }
}
