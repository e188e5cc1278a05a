// Stand-in for Android.App: activities, the application, dialogs and services of a plain device.
// The device (Android.Host.Device) keeps the back stack and drives the life cycle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    public class Application : Context
    {
        /// <summary>The application's context.</summary>
        public static Context Context => Device.Current.Application;
    }

    public class ActionBar : Java.Lang.Object
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public bool DisplayHomeAsUp { get; private set; }
        public void SetDisplayHomeAsUpEnabled(bool enabled) { DisplayHomeAsUp = enabled; }
        public void SetHomeButtonEnabled(bool enabled) { }
        public void Hide() { }
        public void Show() { }
    }

    public class Activity : ContextWrapper
    {
        ActionBar actionBar;
        internal int RequestCode = -1;
        internal Activity Caller;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;

        public Intent Intent { get; set; }
        public Window Window { get; } = new Window();
        public View ContentView { get; private set; }
        public ActionBar ActionBar => actionBar;
        public Menu OptionsMenu { get; internal set; }
        public bool IsFinishing { get; internal set; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public MenuInflater MenuInflater => new MenuInflater();
        public Application Application => Device.Current.Application;
        public string Title { get => actionBar?.Title; set { if (actionBar == null) actionBar = new ActionBar(); actionBar.Title = value; } }
        public override Context ApplicationContext => Device.Current.Application;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back) { OnBackPressed(); return true; }
            return false;
        }

        // Entry points the device calls.
        internal void DoCreate(Bundle bundle) { actionBar = new ActionBar(); Title = Device.Current.LabelOf(GetType()); OnCreate(bundle); }
        internal void DoResume() { OnStart(); OnResume(); }
        internal void DoPause() => OnPause();
        internal void DoDestroy() { OnStop(); OnDestroy(); }
        internal void DoActivityResult(int code, Result result, Intent data) => OnActivityResult(code, result, data);
        internal void DoSaveInstanceState(Bundle b) => OnSaveInstanceState(b);

        public void SetContentView(int layoutResID) { ContentView = LayoutInflater.Inflate(layoutResID, null); OnContentChanged(); }
        public void SetContentView(View view) { ContentView = view; OnContentChanged(); }
        public void SetContentView(View view, ViewGroup.LayoutParams lp) { view.LayoutParameters = lp; ContentView = view; OnContentChanged(); }
        public virtual void OnContentChanged() { }

        public T FindViewById<T>(int id) where T : View => ContentView?.FindViewById<T>(id);
        public View FindViewById(int id) => ContentView?.FindViewById(id);

        public void SetActionBar(Toolbar toolbar) { actionBar = new ActionBar { Title = toolbar?.Title ?? actionBar?.Title }; }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => Resources.GetDrawable(id);

        public void RunOnUiThread(Action action) => Device.Current.Post(action);

        public void StartActivityForResult(Intent intent, int requestCode) => Device.Current.StartActivity(intent, this, requestCode);

        public void SetResult(Result resultCode) { ResultCode = resultCode; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void Finish() => Device.Current.Finish(this);
        public void FinishAffinity() => Device.Current.FinishAffinity();
        public void Recreate() => Device.Current.Recreate(this);
    }

    public class ListActivity : Activity
    {
        public ListView ListView => FindViewById<ListView>(Android.Resource.Id.List);

        /// <summary>As on Android, the screen's content must hold the list.</summary>
        public override void OnContentChanged()
        {
            if (ListView == null) throw new Java.Lang.Exception("Your content must have a ListView whose id attribute is 'android.R.id.list'");
        }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog() { }
        public Dialog(Context context) { Owner = context as Activity; }
        /// <summary>The screen the dialog belongs to.</summary>
        public Activity Owner { get; }
        public bool IsShowing { get; private set; }
        public virtual void Show() { IsShowing = true; Device.Current.ShowDialog(this); }
        public void Dismiss() { if (!IsShowing) return; IsShowing = false; Device.Current.HideDialog(this); DismissEvent?.Invoke(this, EventArgs.Empty); }
        public void Cancel() => Dismiss();
        public void Hide() => Dismiss();
        public void SetCanceledOnTouchOutside(bool flag) { }
        public event EventHandler DismissEvent;
    }

    /// <summary>A dialog with a title, a message and up to three buttons.</summary>
    public class AlertDialog : Dialog
    {
        public string Title { get; internal set; }
        internal readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> Actions =
            new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();
        readonly Dictionary<DialogButtonType, Button> buttons = new Dictionary<DialogButtonType, Button>();

        public AlertDialog(Context context) : base(context) { }

        public void SetTitle(string title) { Title = title; }

        internal void SetAction(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            Actions[which] = (text, handler);
            var button = new Button { Text = text };
            // A button's own Click handlers, when the app adds some, take the place of the default:
            // the builder's handler, then dismiss.
            buttons[which] = button;
        }

        public Button GetButton(int whichButton) => buttons.TryGetValue((DialogButtonType)whichButton, out var b) ? b : null;

        public IEnumerable<(DialogButtonType which, string text)> ButtonTexts => Actions.Select(a => (a.Key, a.Value.text));

        /// <summary>A tap on the button with this text.</summary>
        public bool Press(string text)
        {
            foreach (var a in Actions)
            {
                if (!string.Equals(a.Value.text, text, StringComparison.OrdinalIgnoreCase)) continue;
                var button = buttons[a.Key];
                if (button.HasClickHandler) { button.PerformClick(); return true; }
                a.Value.handler?.Invoke(this, new DialogClickEventArgs((int)a.Key));
                Dismiss();
                return true;
            }
            return false;
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetTitle(int resId) { dialog.Title = Device.Current.Resources.GetString(resId); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetAction(DialogButtonType.Positive, text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetAction(DialogButtonType.Negative, text, handler); return this; }
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    /// <summary>A date picker; the console's "date YYYY-MM-DD" sets the date of the open one.</summary>
    public class DatePickerDialog : Dialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
        }

        public DatePicker DatePicker { get; } = new DatePicker();

        public void SetDate(DateTime date)
        {
            DatePicker.DateTime = date.Date;
            Dismiss();
            callBack?.Invoke(this, new DateSetEventArgs(date.Date));
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }
            public DateTime Date { get; }
            public int Year => Date.Year;
            public int DayOfMonth => Date.Day;
        }
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
    }

    /// <summary>Handles each intent on a worker thread, as on Android.</summary>
    public abstract class IntentService : Service
    {
        protected IntentService() { }
        protected IntentService(string name) { }
        protected abstract void OnHandleIntent(Intent intent);
        internal void HandleIntent(Intent intent) => OnHandleIntent(intent);
    }
}
