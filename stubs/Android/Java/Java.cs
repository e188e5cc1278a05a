// Stand-in for the Java.* binding types the app names (Java.Lang.Object and friends).
using System;

namespace Java.Lang
{
    public class Object : IDisposable, Android.Runtime.IJavaObject
    {
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }

        public static explicit operator string(Object value) => value?.ToString();
        public static implicit operator Object(string value) => value == null ? null : new String(value);

        /// <summary>A .NET value as a Java object, as the binding's adapters hand it out.</summary>
        public static Object Wrap(object value) => value as Object ?? (value == null ? null : new Boxed(value));

        class Boxed : Object
        {
            readonly object value;
            public Boxed(object value) { this.value = value; }
            public override string ToString() => value.ToString();
            public override bool Equals(object obj) => obj is Boxed b ? Equals(value, b.value) : Equals(value, obj);
            public override int GetHashCode() => value.GetHashCode();
        }
    }

    public interface ICharSequence { }

    public class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value ?? ""; }
        public override string ToString() => value;
        public override bool Equals(object obj) => obj?.ToString() == value;
        public override int GetHashCode() => value.GetHashCode();
    }

    public class Exception : System.Exception
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
        public File(File dir, string name) : this(System.IO.Path.Combine(dir.AbsolutePath, name)) { }
        public string AbsolutePath { get; }
        public string Path => AbsolutePath;
        public string Name => System.IO.Path.GetFileName(AbsolutePath);
        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public static Locale Default => new Locale();
        /// <summary>The device's country: the region of the current culture, else MX.</summary>
        public string Country
        {
            get
            {
                try { return new System.Globalization.RegionInfo(System.Globalization.CultureInfo.CurrentCulture.Name).TwoLetterISORegionName; }
                catch (ArgumentException) { return "MX"; }
            }
        }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { }
    }
}
