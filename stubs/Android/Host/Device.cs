// Stand-in for the Android host: a plain device. It keeps the back stack, drives the activity
// life cycle on its UI thread, holds dialogs, popups, toasts, preferences and the clipboard, sends
// intents for other apps to its log, and answers the console's commands (see README.md).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    public class Device
    {
        public static Device Current { get; private set; }

        readonly List<Activity> stack = new List<Activity>();
        // Dialogs and popups belong to the screen that showed them and are seen only while it is on top.
        readonly List<(Activity owner, Dialog dialog)> dialogs = new List<(Activity, Dialog)>();
        readonly List<(Activity owner, PopupWindow popup)> popups = new List<(Activity, PopupWindow)>();
        readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();
        readonly List<string> messages = new List<string>();
        (Activity caller, int code, Intent intent)? pendingResult;

        public Looper Looper { get; } = new Looper();
        public Assembly App { get; }
        public Resources Resources { get; }
        public Application Application { get; } = new Application();
        public ClipboardManager Clipboard { get; } = new ClipboardManager();
        public string DataDir { get; }
        public View Focus { get; set; }
        /// <summary>The camera's barcode scan waiting for the console's "scan TEXT".</summary>
        public TaskCompletionSource<string> PendingScan { get; set; }
        public bool Closed => stack.Count == 0;

        /// <param name="app">the app's assembly; its folder holds Resources/ and AndroidManifest.xml</param>
        /// <param name="dataDir">where preferences and files are kept</param>
        public Device(Assembly app, string dataDir)
        {
            App = app;
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            Current = this;
            Resources = new Resources(app.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null), Path.GetDirectoryName(app.Location));
        }

        public Activity Top => stack.LastOrDefault();
        IEnumerable<Dialog> OpenDialogs => dialogs.Where(d => d.owner == Top).Select(d => d.dialog);
        IEnumerable<PopupWindow> OpenPopups => popups.Where(p => p.owner == Top).Select(p => p.popup);
        public Dialog Dialog => OpenDialogs.LastOrDefault();
        public PopupWindow Popup => OpenPopups.LastOrDefault();

        public void Post(Action action) => Looper.Post(_ => action(), null);
        public void Run(Action action) => Looper.Send(_ => action(), null);
        public T Run<T>(Func<T> f) { T r = default; Run(() => { r = f(); }); return r; }

        /// <summary>Starts the app on its MainLauncher activity and waits until it settles.</summary>
        public void Launch()
        {
            var launcher = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Run(() => StartActivity(new Intent(Application, launcher), null, -1));
            Settle();
        }

        /// <summary>Waits until the UI thread and the service calls are idle.</summary>
        public void Settle() => Looper.Settle();

        /// <summary>Waits until the condition holds on the UI thread (or the timeout passes).</summary>
        public bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            var end = Environment.TickCount64 + timeoutMs;
            while (Environment.TickCount64 < end)
            {
                Settle();
                if (Run(condition)) return true;
                System.Threading.Thread.Sleep(50);
            }
            return false;
        }

        public string LabelOf(Type type)
        {
            var label = type.GetCustomAttribute<ActivityAttribute>()?.Label ?? Resources.AppLabel;
            return label == null ? type.Name : Resources.Resolve(label);
        }

        public SharedPreferences Preferences(string name)
        {
            lock (preferences)
            {
                if (!preferences.TryGetValue(name, out var p))
                    preferences[name] = p = new SharedPreferences(Path.Combine(DataDir, "shared_prefs", name + ".prefs"));
                return p;
            }
        }

        // ---- life cycle (UI thread) ----

        internal void StartActivity(Intent intent, Activity caller, int requestCode)
        {
            if (intent.Type == null || !typeof(Activity).IsAssignableFrom(intent.Type))
            {
                messages.Add("intent: " + Describe(intent));
                if (requestCode >= 0) pendingResult = (caller, requestCode, intent);
                return;
            }
            Post(() =>
            {
                var previous = Top;
                var activity = (Activity)Activator.CreateInstance(intent.Type);
                activity.Intent = intent;
                activity.Caller = caller;
                activity.RequestCode = requestCode;
                previous?.DoPause();
                stack.Add(activity);
                activity.DoCreate(null);
                if (activity.IsFinishing) return;
                activity.DoResume();
                CreateMenu(activity);
                if (previous != null && !previous.IsFinishing && previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    Remove(previous);
            });
        }

        static string Describe(Intent intent)
        {
            if (intent.Action == Intent.ActionChooser && intent.Extras.Get(Intent.ExtraIntent) is Intent target)
                return "chooser \"" + intent.GetStringExtra(Intent.ExtraTitle) + "\" for " + target;
            return intent.ToString();
        }

        void CreateMenu(Activity activity)
        {
            if (activity.OptionsMenu != null) return;
            activity.OptionsMenu = new Menu();
            activity.OnCreateOptionsMenu(activity.OptionsMenu);
        }

        void Remove(Activity activity)
        {
            activity.IsFinishing = true;
            stack.Remove(activity);
            activity.DoDestroy();
        }

        internal void Finish(Activity activity)
        {
            if (!stack.Contains(activity)) { activity.IsFinishing = true; return; }
            bool wasTop = activity == Top;
            Remove(activity);
            dialogs.RemoveAll(d => d.owner == activity);
            popups.RemoveAll(p => p.owner == activity);
            if (!wasTop || Top == null) return;
            if (activity.RequestCode >= 0 && activity.Caller == Top)
                Top.DoActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            Top.DoResume();
        }

        internal void FinishAffinity()
        {
            foreach (var a in stack.ToList()) Remove(a);
            dialogs.Clear();
            popups.Clear();
        }

        internal void Recreate(Activity activity)
        {
            Post(() =>
            {
                int at = stack.IndexOf(activity);
                if (at < 0) return;
                var fresh = (Activity)Activator.CreateInstance(activity.GetType());
                fresh.Intent = activity.Intent;
                fresh.Caller = activity.Caller;
                fresh.RequestCode = activity.RequestCode;
                var saved = new Bundle();
                activity.DoSaveInstanceState(saved);
                Remove(activity);
                stack.Insert(at, fresh);
                fresh.DoCreate(saved);
                fresh.DoResume();
                CreateMenu(fresh);
            });
        }

        internal void StartService(Intent intent)
        {
            var service = (Service)Activator.CreateInstance(intent.Type);
            service.OnCreate();
            if (service is IntentService worker)
            {
                Looper.OperationStarted();
                Task.Run(() =>
                {
                    try { worker.HandleIntent(intent); }
                    catch (Exception e) { Console.Error.WriteLine("service: " + e); }
                    finally { Looper.OperationCompleted(); }
                });
            }
        }

        /// <summary>A broadcast from the host to the receivers the app declares for its action.</summary>
        public void Broadcast(Intent intent)
        {
            foreach (var type in App.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract))
                if (type.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
                    ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application, intent);
        }

        internal void ShowToast(string text) => messages.Add("toast: " + text);
        internal void ShowDialog(Dialog d) { HideDialog(d); dialogs.Add((d.Owner ?? Top, d)); }
        internal void HideDialog(Dialog d) => dialogs.RemoveAll(x => x.dialog == d);
        internal void ShowPopup(PopupWindow p) { HidePopup(p); popups.Add((Top, p)); }
        internal void HidePopup(PopupWindow p) => popups.RemoveAll(x => x.popup == p);

        // ---- what a person does ----

        /// <summary>Runs one console command and returns the screen that follows it.</summary>
        public string Do(string command)
        {
            string error = null;
            var parts = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return Screen();
            string verb = parts[0].ToLowerInvariant();
            string arg = parts.Length > 1 ? parts[1] : null;
            string rest = parts.Length > 2 ? parts[2] : null;
            string tail = command.Trim().Length > verb.Length ? command.Trim().Substring(verb.Length).Trim() : "";
            try
            {
                switch (verb)
                {
                    case "tap": Run(() => { if (!ShownView(arg).PerformClick()) error = arg + " does nothing"; }); break;
                    case "type": Run(() => { var v = ShownView(arg); if (v is Android.Webkit.WebView w) w.FollowLink(rest); else ((TextView)v).Text = rest ?? ""; }); break;
                    case "ime": Run(() => ((TextView)View(arg)).PerformEditorAction(Android.Views.InputMethods.ImeAction.Search)); break;
                    case "pick": Run(() => ((AdapterView)View(arg)).PerformItemClick(int.Parse(rest))); break;
                    case "menu": Run(() => MenuItem(Resources.IdOf("id", arg))); break;
                    case "up": Run(() => MenuItem(Android.Resource.Id.Home)); break;
                    case "back": Run(Back); break;
                    case "button": Run(() => { if (!(Dialog is AlertDialog a && a.Press(tail))) error = "no button " + tail; }); break;
                    case "date": Run(() => { if (Dialog is DatePickerDialog d) d.SetDate(DateTime.Parse(arg)); else error = "no date picker open"; }); break;
                    case "scan":
                        if (PendingScan == null) error = "the camera is not scanning";
                        else { var scan = PendingScan; PendingScan = null; scan.SetResult(tail); }
                        break;
                    case "file": Run(() => File(tail)); break;
                    case "broadcast": Run(() => Broadcast(WithExtras(new Intent(arg), rest))); break;
                    case "start":
                        var activity = AppType(arg);
                        if (!Exposed(activity)) error = arg + " is not open to other apps: only the launcher or an activity with an intent filter is";
                        else Run(() => StartActivity(WithExtras(new Intent(Application, activity), rest), null, -1));
                        break;
                    case "show": break;
                    default: error = "unknown command: " + verb; break;
                }
            }
            catch (Exception e) { error = (e.InnerException ?? e).Message; }
            Settle();
            var screen = Screen();
            return error == null ? screen : "! " + error + "\n" + screen;
        }

        Type AppType(string name) => App.GetTypes().FirstOrDefault(t => t.Name == name) ?? throw new ArgumentException("no activity " + name);

        // As on Android, another app (or the shell) starts only the launcher or an activity with an intent filter.
        static bool Exposed(Type activity) =>
            activity.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true || activity.IsDefined(typeof(IntentFilterAttribute));

        static Intent WithExtras(Intent intent, string pairs)
        {
            foreach (var pair in (pairs ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) intent.PutExtra(pair.Substring(0, eq), pair.Substring(eq + 1));
            }
            return intent;
        }

        void MenuItem(int id)
        {
            var top = Top ?? throw new InvalidOperationException("the app is closed");
            top.OnOptionsItemSelected(new Android.Views.MenuItem(id, Resources.NameOf(id)));
        }

        void Back()
        {
            if (pendingResult != null) { AnswerOutside(Result.Canceled, null); return; }
            if (Popup != null) { Popup.Dismiss(); return; }
            if (Dialog != null) { Dialog.Dismiss(); return; }
            Top?.OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));
        }

        /// <summary>The picture chosen in the camera or gallery app, handed back to the asking screen as a
        /// copy that app owns in the device's data folder, as a phone's gallery does. The camera, as
        /// Android's does, writes the picture to the location the screen gave it (EXTRA_OUTPUT) and hands
        /// back no address; given none, it hands back only a small bitmap in the extra "data".</summary>
        void File(string path)
        {
            if (pendingResult == null) throw new InvalidOperationException("no app is waiting for a file");
            var asked = pendingResult.Value.intent;
            if (asked.Action == Android.Provider.MediaStore.ActionImageCapture)
            {
                var answer = new Intent();
                if (asked.Extras.Get(Android.Provider.MediaStore.ExtraOutput) is Android.Net.Uri output)
                    System.IO.File.Copy(path, output.Path, true);
                else
                {
                    var picture = Android.Graphics.BitmapFactory.DecodeFile(path);
                    answer.Extras.Put("data", Android.Graphics.Bitmap.CreateScaledBitmap(picture, 160, Math.Max(1, picture.Height * 160 / picture.Width), true));
                }
                AnswerOutside(Result.Ok, answer);
                return;
            }
            var copy = Path.Combine(DataDir, "gallery", Path.GetFileName(path));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            System.IO.File.Copy(path, copy, true);
            var data = new Intent();
            data.SetData(Android.Net.Uri.FromFile(new Java.IO.File(copy)));
            AnswerOutside(Result.Ok, data);
        }

        /// <summary>The other app (camera, gallery, chooser) answers the screen that asked it.</summary>
        void AnswerOutside(Result result, Intent data)
        {
            var (caller, code, _) = pendingResult.Value;
            pendingResult = null;
            caller.DoActivityResult(code, result, data);
        }

        /// <summary>The view with this id name: in the open popup, the open dialog, then the screen.</summary>
        public View View(string idName)
        {
            int id = Resources.IdOf("id", idName);
            foreach (var root in Roots())
                if (root.FindViewById(id) is View v) return v;
            throw new ArgumentException("no view " + idName + " on screen");
        }

        /// <summary>The view with this id name, refused while it is not shown (it or a parent Gone or Invisible).</summary>
        View ShownView(string idName)
        {
            var v = View(idName);
            if (!v.IsShownWithin(null)) throw new InvalidOperationException(idName + " is not shown");
            return v;
        }

        IEnumerable<View> Roots()
        {
            foreach (var p in OpenPopups.Reverse()) if (p.ContentView != null) yield return p.ContentView;
            if (Top?.ContentView != null) yield return Top.ContentView;
        }

        // ---- what the screen shows ----

        public string Screen() => Run(Render);

        string Render()
        {
            var sb = new StringBuilder();
            var top = Top;
            if (top == null) sb.AppendLine("== (app closed) ==");
            else
            {
                sb.AppendLine($"== {top.GetType().Name}: {top.ActionBar?.Title} ==");
                if (top.ActionBar?.DisplayHomeAsUp == true) sb.AppendLine("  (up)");
                if (top.OptionsMenu?.Items.Count > 0)
                    sb.AppendLine("  menu: " + string.Join(", ", top.OptionsMenu.Items.Where(i => i.IsVisible).Select(i => Resources.NameOf(i.ItemId) + " \"" + i.TitleFormatted + "\"")));
                if (top.ContentView != null) RenderView(sb, top.ContentView, 1);
            }
            foreach (var p in OpenPopups)
            {
                sb.AppendLine("-- popup --");
                RenderView(sb, p.ContentView, 1);
            }
            foreach (var d in OpenDialogs)
            {
                if (d is AlertDialog a)
                {
                    sb.AppendLine($"-- dialog: {a.Title} --");
                    sb.AppendLine("  buttons: " + string.Join(" ", a.ButtonTexts.Select(b => "[" + b.text + "]")));
                }
                else if (d is DatePickerDialog dp) sb.AppendLine($"-- date picker: {dp.DatePicker.DateTime:yyyy-MM-dd} --");
            }
            foreach (var m in messages) sb.AppendLine(m);
            messages.Clear();
            return sb.ToString();
        }

        void RenderView(StringBuilder sb, View view, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible) return;
            string line = Line(view);
            if (line != null) sb.Append(' ', depth * 2).AppendLine(line);
            int inner = line != null ? depth + 1 : depth;
            if (view is AdapterView list)
            {
                int i = 0;
                foreach (var row in list.Rows())
                {
                    var texts = row.Descendants().Where(v => v.IsShownWithin(row)).Select(Content).Where(t => !string.IsNullOrEmpty(t));
                    string mark = list is Spinner s && s.SelectedItemPosition == i ? " (selected)" : "";
                    sb.Append(' ', inner * 2).AppendLine($"row {i}{mark}: " + string.Join(" | ", texts));
                    i++;
                }
            }
            else if (view is ViewGroup g)
                foreach (var c in g.Children) RenderView(sb, c, inner);
        }

        string Line(View v)
        {
            string content = Content(v);
            bool named = v.Id != -1 && Resources.KindOf(v.Id) == "id";
            if (!named && string.IsNullOrEmpty(content)) return null;
            var sb = new StringBuilder();
            if (named) sb.Append(Resources.NameOf(v.Id)).Append(' ');
            sb.Append(v.GetType().Name);
            if (!string.IsNullOrEmpty(content)) sb.Append(v is EditText ? " [" + content + "]" : " \"" + content + "\"");
            if (v is TextView t && t is EditText && string.IsNullOrEmpty(t.Text) && !string.IsNullOrEmpty(t.Hint)) sb.Append(" (hint: " + t.Hint + ")");
            if (v is CompoundButton cb && cb.Checked) sb.Append(" (checked)");
            if (!v.Enabled) sb.Append(" (disabled)");
            return sb.ToString();
        }

        static string Content(View v)
        {
            switch (v)
            {
                case TextView t: return t.Text;
                case ImageView i: return i.Shows;
                case Android.Webkit.WebView w: return w.Url;
                default: return (v as IDescribed)?.Describe();
            }
        }
    }

    /// <summary>A library view that prints what it holds (a plot, an ad...).</summary>
    public interface IDescribed
    {
        string Describe();
    }

    static class ViewExtensions
    {
        public static bool IsShownWithin(this View v, View root)
        {
            for (View x = v; x != null; x = x.Parent)
            {
                if (x.Visibility != ViewStates.Visible) return false;
                if (x == root) return true;
            }
            return true;
        }
    }
}
