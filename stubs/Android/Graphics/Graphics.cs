// Stand-in for Android.Graphics: colours, and bitmaps with real pixels (decoded and compressed
// with the pure-managed StbImageSharp / StbImageWriteSharp packages).
using System;
using System.Globalization;
using System.IO;
using StbImageSharp;
using StbImageWriteSharp;

namespace Android.Graphics
{
    public struct Color
    {
        public byte A, R, G, B;
        public Color(int r, int g, int b, int a = 255) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }

        public static Color White => new Color(255, 255, 255);
        public static Color Red => new Color(255, 0, 0);
        public static Color Gray => new Color(136, 136, 136);

        /// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            uint v = uint.Parse(hex, NumberStyles.HexNumber);
            if (hex.Length == 6) v |= 0xFF000000;
            else if (hex.Length != 8) throw new ArgumentException("Unknown color " + colorString);
            return new Color((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, (int)(v >> 24));
        }

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public class Outline : Java.Lang.Object
    {
        public void SetOval(int left, int top, int right, int bottom) { }
    }

    public class Bitmap : Java.Lang.Object
    {
        /// <summary>RGBA, row by row.</summary>
        public byte[] Pixels { get; }
        public int Width { get; }
        public int Height { get; }

        public Bitmap(int width, int height, byte[] rgba) { Width = width; Height = height; Pixels = rgba; }

        public enum Config { Argb8888 }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, new byte[width * height * 4]);

        public void SetPixel(int x, int y, int argb)
        {
            int i = (y * Width + x) * 4;
            Pixels[i] = (byte)(argb >> 16); Pixels[i + 1] = (byte)(argb >> 8); Pixels[i + 2] = (byte)argb; Pixels[i + 3] = (byte)(argb >> 24);
        }

        public enum CompressFormat { Jpeg, Png }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            var writer = new ImageWriter();
            if (format == CompressFormat.Jpeg) writer.WriteJpg(Pixels, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream, quality);
            else writer.WritePng(Pixels, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
            return true;
        }

        /// <summary>Scaled by nearest neighbour.</summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int width, int height, bool filter)
        {
            var px = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    Array.Copy(src.Pixels, ((y * src.Height / height) * src.Width + x * src.Width / width) * 4, px, (y * width + x) * 4, 4);
            return new Bitmap(width, height, px);
        }

        /// <summary>The centre part of the bitmap with the given aspect, scaled to width x height.</summary>
        public static Bitmap CenterCrop(Bitmap src, int width, int height)
        {
            double scale = Math.Max((double)width / src.Width, (double)height / src.Height);
            int cw = (int)Math.Round(width / scale), ch = (int)Math.Round(height / scale);
            int x0 = (src.Width - cw) / 2, y0 = (src.Height - ch) / 2;
            var px = new byte[cw * ch * 4];
            for (int y = 0; y < ch; y++) Array.Copy(src.Pixels, ((y0 + y) * src.Width + x0) * 4, px, y * cw * 4, cw * 4);
            return CreateScaledBitmap(new Bitmap(cw, ch, px), width, height, true);
        }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; } = 1;
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        /// <summary>Null when the file is missing or no image, as on Android.</summary>
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!File.Exists(pathName)) return null;
            using (var s = File.OpenRead(pathName)) return DecodeStream(s, opts);
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeStream(new MemoryStream(data, offset, length), null);

        public static Bitmap DecodeStream(Stream stream, Options opts)
        {
            try
            {
                if (opts != null && opts.InJustDecodeBounds)
                {
                    var info = ImageInfo.FromStream(stream);
                    if (info == null) return null;
                    opts.OutWidth = info.Value.Width;
                    opts.OutHeight = info.Value.Height;
                    return null;
                }
                var image = ImageResult.FromStream(stream, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
                var bitmap = new Bitmap(image.Width, image.Height, image.Data);
                // As on Android, the sample size is rounded down to a power of 2
                int sample = 1;
                while (sample * 2 <= (opts?.InSampleSize ?? 1)) sample *= 2;
                if (opts != null) { opts.OutWidth = image.Width; opts.OutHeight = image.Height; }
                return sample == 1 ? bitmap : Bitmap.CreateScaledBitmap(bitmap, Math.Max(1, image.Width / sample), Math.Max(1, image.Height / sample), false);
            }
            catch (InvalidOperationException) { return null; }
        }
    }
}

namespace Android.Graphics.Drawables
{
    /// <summary>A drawable resource: only its name, standing for a blank placeholder.</summary>
    public class Drawable : Java.Lang.Object
    {
        public Drawable(string name) { Name = name; }
        public string Name { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) : base("bitmap") { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
    }
}
