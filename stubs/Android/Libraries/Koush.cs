// Stand-in for the UrlImageViewHelper library (Koush): shows the placeholder, then loads the picture
// at a URL (http, file:// or a path) into the ImageView as a Bitmap, and keeps it for the next time.
using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Host;
using Android.Widget;

namespace Koush
{
    public static class UrlImageViewHelper
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        static readonly ConcurrentDictionary<string, Bitmap> cache = new ConcurrentDictionary<string, Bitmap>();

        public static void SetUrlDrawable(ImageView imageView, string url, int defaultResource)
        {
            if (cache.TryGetValue(url, out var cached)) { imageView.SetImageBitmap(cached); return; }
            imageView.SetImageResource(defaultResource);
            Load(url, imageView, bitmap => cache[url] = bitmap);
        }

        /// <summary>Loads the picture off the UI thread and posts it to the view; the device waits for
        /// it. A picture that can't be had leaves the view as it is.</summary>
        internal static void Load(string url, ImageView imageView, Func<Bitmap, Bitmap> transform)
        {
            var device = Device.Current;
            device.Looper.OperationStarted();
            Task.Run(async () =>
            {
                try
                {
                    var bitmap = await Fetch(url);
                    if (bitmap != null)
                    {
                        bitmap = transform(bitmap);
                        device.Post(() => imageView.SetImageBitmap(bitmap));
                    }
                }
                catch (Exception) { }
                finally { device.Looper.OperationCompleted(); }
            });
        }

        static async Task<Bitmap> Fetch(string url)
        {
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                var bytes = await http.GetByteArrayAsync(url);
                return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            }
            return BitmapFactory.DecodeFile(url.StartsWith("file://") ? url.Substring(7) : url);
        }
    }
}
