// Stand-in for Android.OS, Android.Runtime, Android.Net, Android.Provider, Android.Telephony and
// the Android.Resource ids of a plain device: members the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Host;

namespace Android.OS
{
    public interface IParcelable { }

    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public IEnumerable<string> Keys => values.Keys.ToList();
        public void PutString(string key, string value) => values[key] = value;
        public string GetString(string key) => values.TryGetValue(key, out var v) ? v?.ToString() : null;
        public string GetString(string key, string defaultValue) => GetString(key) ?? defaultValue;
        public void Put(string key, object value) => values[key] = value;
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        public bool ContainsKey(string key) => values.ContainsKey(key);
    }

    public class PersistableBundle : Bundle { }

    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;
        /// <summary>Ends the app: every screen closes.</summary>
        public static void KillProcess(int pid) => Device.Current.FinishAffinity();
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>Library resource ids need no update here: the stand-in reads names.</summary>
        public static void UpdateIdValues() { }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property)]
    public class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public static string Encode(string s) => System.Uri.EscapeDataString(s ?? "");
        /// <summary>The path of a file:// or http(s):// URI.</summary>
        public string Path => text.StartsWith("file://") ? text.Substring(7) : System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.AbsolutePath : text;
        public override string ToString() => text;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => true;
    }

    /// <summary>The device is always on a network; whether the service answers is another matter.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }

    public static class Telephony { }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        public string Line1Number => "";
    }
}

namespace Android
{
    /// <summary>The ids Android itself defines, that the app names.</summary>
    public static class Resource
    {
        public static class Id
        {
            public const int Home = 16908332;
            public const int List = 16908298;
        }

        public static class Layout
        {
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
            public const int SelectDialogSingleChoice = 17367058;
        }

        public static class Style
        {
            public const int AnimationDialog = 16973825;
            public const int AnimationTranslucent = 16973828;
            public const int AnimationInputMethod = 16973910;
        }
    }
}
