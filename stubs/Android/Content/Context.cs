// Stand-in for Android.Content: the context, intents, preferences, receivers and services of a
// plain device. Members are the ones the app calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Host;
using Android.OS;

namespace Android.Content
{
    public enum FileCreationMode { Private = 0 }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string ClipboardService = "clipboard";
        public const string TelephonyService = "phone";
        public const string InputMethodService = "input_method";

        public virtual Resources Resources => Device.Current.Resources;
        public virtual Context ApplicationContext => Application.Context;
        public virtual PackageManager PackageManager => new PackageManager();
        public virtual string PackageName => Device.Current.Resources.PackageName;
        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return new Android.Net.ConnectivityManager();
                case ClipboardService: return Device.Current.Clipboard;
                case TelephonyService: return new Android.Telephony.TelephonyManager();
                case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                default: return null;
            }
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Device.Current.Preferences(name);

        /// <summary>The app's folder on shared storage (in the device's data folder), made if missing.</summary>
        public Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(Device.Current.DataDir, "external", PackageName, "files", type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public virtual void StartActivity(Intent intent) => Device.Current.StartActivity(intent, null, -1);

        public virtual void StartService(Intent intent) => Device.Current.StartService(intent);

    }

    public class ContextWrapper : Context { }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context context, Type type) { Type = type; }

        /// <summary>The activity, service or receiver class named by an explicit intent.</summary>
        public Type Type { get; set; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string MimeType { get; private set; }
        public Bundle Extras { get; private set; } = new Bundle();

        public Intent PutExtra(string name, string value) { Extras.PutString(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { Extras.PutString(name, string.Join(",", value)); return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, long value) { Extras.Put(name, value); return this; }
        public string GetStringExtra(string name) => Extras.GetString(name);
        public Intent SetType(string type) { MimeType = type; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri uri) { Data = uri; return this; }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Extras.Put(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public override string ToString()
        {
            var parts = new List<string> { Action ?? Type?.Name };
            if (Data != null) parts.Add(Data.ToString());
            if (MimeType != null) parts.Add("type=" + MimeType);
            parts.AddRange(Extras.Keys.Select(k => k + "=" + Extras.Get(k)));
            return string.Join(" ", parts.Where(p => p != null));
        }
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
        void Apply();
    }

    /// <summary>Preferences kept in one file per name in the device's data folder.</summary>
    public class SharedPreferences : ISharedPreferences
    {
        readonly string path;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public SharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0) values[Uri.UnescapeDataString(line.Substring(0, eq))] = Uri.UnescapeDataString(line.Substring(eq + 1));
                }
        }

        public string GetString(string key, string defValue)
        {
            lock (values) return values.TryGetValue(key, out var v) ? v : defValue;
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, string> changes = new Dictionary<string, string>();
            public Editor(SharedPreferences owner) { this.owner = owner; }
            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor Remove(string key) { changes[key] = null; return this; }
            public void Apply() => Commit();
            public bool Commit()
            {
                lock (owner.values)
                {
                    foreach (var c in changes)
                        if (c.Value == null) owner.values.Remove(c.Key); else owner.values[c.Key] = c.Value;
                    Directory.CreateDirectory(Path.GetDirectoryName(owner.path));
                    File.WriteAllLines(owner.path, owner.values.Select(v => Uri.EscapeDataString(v.Key) + "=" + Uri.EscapeDataString(v.Value)));
                }
                return true;
            }
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    public interface IDialogInterface
    {
        void Dismiss();
        void Cancel();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class ClipData : Java.Lang.Object
    {
        public string Label { get; private set; }
        public string Text { get; private set; }
        public static ClipData NewRawUri(string label, Android.Net.Uri uri) => new ClipData { Label = label, Text = uri.ToString() };
        public override string ToString() => Text;
    }

    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags { Activities = 1 }

    public class PackageManager : Java.Lang.Object
    {
        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

        /// <summary>The package and version come from the app's AndroidManifest.xml.</summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var res = Device.Current.Resources;
            if (packageName != res.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = res.PackageName, VersionName = res.VersionName, VersionCode = res.VersionCode };
        }

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
    }
}
