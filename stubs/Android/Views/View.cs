// Stand-in for Android.Views: views, view groups, the layout inflater, menus and the window of a
// plain device. A view holds its id, visibility, text and click handlers; nothing is drawn: the
// device console prints the views instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, Center = 17, CenterHorizontal = 1, CenterVertical = 16, Start = 8388611, End = 8388613 }

    [Flags]
    public enum SoftInput { StateHidden = 2, StateAlwaysHidden = 3, AdjustResize = 16, AdjustPan = 32 }

    public enum Keycode { Back = 4, Enter = 66 }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public class View : Java.Lang.Object
    {
        public View() { }
        public View(Context context) { Context = context; }

        public Context Context { get; internal set; }
        public int Id { get; set; } = -1;
        public virtual ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Focusable { get; set; } = true;
        public bool ClipToOutline { get; set; }
        public float Elevation { get; set; }
        public int ScrollX { get; set; }
        public int ScrollY { get; set; }
        public ViewGroup Parent { get; internal set; }
        public Drawable Background { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Color? BackgroundColor { get; private set; }

        public event EventHandler Click;

        public bool HasClickHandler => Click != null;

        /// <summary>A tap: runs the click handlers when the view is enabled.</summary>
        public virtual bool PerformClick()
        {
            if (!Enabled) return false;
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public T FindViewById<T>(int id) where T : View => (T)Find(id);
        public View FindViewById(int id) => Find(id);

        internal virtual View Find(int id) => Id == id ? this : null;

        /// <summary>This view and every view inside it, depth first.</summary>
        public virtual IEnumerable<View> Descendants() { yield return this; }

        public void SetBackgroundColor(Color color) { BackgroundColor = color; }
        public void SetBackgroundDrawable(Drawable d) { Background = d; }
        public bool RequestFocus() { Device.Current.Focus = this; return true; }
        public IntPtr WindowToken => IntPtr.Zero;

    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup() { }
        public ViewGroup(Context context) : base(context) { }

        public IReadOnlyList<View> Children => children;

        public virtual void AddView(View child)
        {
            child.Parent?.children.Remove(child);
            child.Parent = this;
            child.LayoutParameters ??= GenerateLayoutParams();
            children.Add(child);
        }

        public void AddView(View child, LayoutParams lp) { child.LayoutParameters = lp; AddView(child); }

        /// <summary>As on Android, a child added without layout params gets its parent's kind.</summary>
        internal virtual LayoutParams GenerateLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override View Find(int id)
        {
            if (Id == id) return this;
            foreach (var c in children)
            {
                var found = c.Find(id);
                if (found != null) return found;
            }
            return null;
        }

        public override IEnumerable<View> Descendants()
        {
            yield return this;
            foreach (var c in children.ToList())
                foreach (var d in c.Descendants()) yield return d;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
        }
    }

    /// <summary>Builds views from the app's Resources/layout files.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        public LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>As on Android: attached to root, the root is returned; else the new view.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(Device.Current.Resources.Layout(resource));
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View Build(XElement e)
        {
            var res = Device.Current.Resources;
            if (e.Name.LocalName == "include")
            {
                var included = Build(res.Layout(res.Reference((string)e.Attribute("layout"))));
                Apply(included, e, res);
                return included;
            }
            if (e.Name.LocalName == "merge")
            {
                var group = new Android.Widget.LinearLayout(context);
                foreach (var c in e.Elements()) group.AddView(Build(c));
                return group;
            }
            var view = Android.Widget.Widgets.Create(e.Name.LocalName, context);
            Apply(view, e, res);
            if (view is ViewGroup g)
                foreach (var c in e.Elements()) g.AddView(Build(c));
            return view;
        }

        static void Apply(View view, XElement e, Resources res)
        {
            string A(string name) => (string)e.Attribute(Resources.AndroidNs + name);
            if (A("id") is string id) view.Id = res.Reference(id);
            switch (A("visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "visible": view.Visibility = ViewStates.Visible; break;
            }
            if (A("enabled") == "false") view.Enabled = false;
            if (view is Android.Widget.TextView t)
            {
                if (A("text") is string text) t.Text = res.Resolve(text);
                if (A("hint") is string hint) t.Hint = res.Resolve(hint);
            }
            if (view is Android.Widget.CompoundButton cb && A("checked") == "true") cb.Checked = true;
            if (view is Android.Widget.Spinner sp && A("entries") is string entries)
                sp.Adapter = new Android.Widget.ArrayAdapter<string>(view.Context, 0, res.GetStringArray(res.Reference(entries)));
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
    }

    public interface IMenu
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
        IMenuItem Add(int groupId, int itemId, int order, string title);
    }

    public class MenuItem : Java.Lang.Object, IMenuItem
    {
        public MenuItem(int id, string title) { ItemId = id; TitleFormatted = title; }
        public int ItemId { get; }
        public string TitleFormatted { get; }
        public bool IsVisible { get; private set; } = true;
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
    }

    public class Menu : Java.Lang.Object, IMenu
    {
        public readonly List<MenuItem> Items = new List<MenuItem>();
        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];
        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(itemId, title);
            Items.Add(item);
            return item;
        }
    }

    /// <summary>Fills a menu from the app's Resources/menu files.</summary>
    public class MenuInflater : Java.Lang.Object
    {
        public void Inflate(int menuRes, IMenu menu)
        {
            var res = Device.Current.Resources;
            foreach (var item in res.Menu(menuRes).Descendants().Where(x => x.Name.LocalName == "item"))
                menu.Add(0, res.Reference((string)item.Attribute(Resources.AndroidNs + "id")), 0,
                    res.Resolve((string)item.Attribute(Resources.AndroidNs + "title")));
        }
    }

    public class Window : Java.Lang.Object
    {
        public Drawable Background { get; private set; }
        public void SetBackgroundDrawable(Drawable drawable) { Background = drawable; }
        public void SetSoftInputMode(SoftInput mode) { }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    [Flags]
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(IntPtr token, HideSoftInputFlags flags) => true;
        public bool ShowSoftInput(View view, ShowFlags flags) => true;
    }
}
