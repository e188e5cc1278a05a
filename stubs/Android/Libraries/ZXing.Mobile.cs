// Stand-in for the ZXing.Net.Mobile library (ZXing.Mobile): the barcode scanner is the device's
// camera, answered by the console's "scan TEXT"; the barcode writer encodes with the real ZXing.Net
// into a Bitmap with real pixels.
using System.Threading.Tasks;
using Android.Graphics;
using Android.Host;
using ZXing.Common;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public static void Initialize(Android.App.Application app) { }

        public bool UseCustomOverlay { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }

        /// <summary>Waits for the barcode the camera reads (the console's "scan TEXT").</summary>
        public async Task<ZXing.Result> Scan()
        {
            var looper = Device.Current.Looper;
            var scan = new TaskCompletionSource<string>();
            Device.Current.PendingScan = scan;
            // The app awaits the scan in async void click handlers, which the looper counts as work in
            // flight; waiting for the user is not, so the device settles while the camera waits.
            looper.OperationCompleted();
            string text;
            try { text = await scan.Task; }
            finally { looper.OperationStarted(); }
            return new ZXing.Result(text, null, null, BarcodeFormat.QR_CODE);
        }
    }

    public class BarcodeWriter
    {
        public BarcodeFormat Format { get; set; }
        public EncodingOptions Options { get; set; } = new EncodingOptions();

        /// <summary>The barcode as a black on white Bitmap.</summary>
        public Bitmap Write(string contents)
        {
            var matrix = new MultiFormatWriter().encode(contents, Format, Options.Width, Options.Height, Options.Hints);
            var pixels = new byte[matrix.Width * matrix.Height * 4];
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                {
                    int i = (y * matrix.Width + x) * 4;
                    byte v = matrix[x, y] ? (byte)0 : (byte)255;
                    pixels[i] = pixels[i + 1] = pixels[i + 2] = v;
                    pixels[i + 3] = 255;
                }
            return new Bitmap(matrix.Width, matrix.Height, pixels);
        }
    }

    /// <summary>The library's resource ids, set by the app's Resource.UpdateIdValues.</summary>
    public class Resource
    {
        public class Id
        {
            public static int contentFrame;
        }

        public class Layout
        {
            public static int zxingscanneractivitylayout;
            public static int zxingscannerfragmentlayout;
        }
    }
}
