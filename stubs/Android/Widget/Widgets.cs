// Stand-in for Android.Widget: the widgets of a plain device. They hold text, state and handlers;
// lists and spinners render by asking their adapter for Count and GetView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    /// <summary>Maps a layout element name to the view class that stands for it.</summary>
    public static class Widgets
    {
        public static View Create(string element, Context context)
        {
            Type type = null;
            if (element.Contains('.'))
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(element, false, true)).FirstOrDefault(t => t != null)
                    ?? typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.FullName.EndsWith("." + element.Substring(element.LastIndexOf('.') + 1)) && typeof(View).IsAssignableFrom(t));
            else
                type = typeof(View).Assembly.GetType("Android.Widget." + element) ?? typeof(View).Assembly.GetType("Android.Views." + element)
                    ?? typeof(View).Assembly.GetType("Android.Webkit." + element);
            if (type == null) throw new InvalidOperationException("no view class for layout element " + element);
            var view = (View)Activator.CreateInstance(type);
            view.Context = context;
            return view;
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        public string Text { get; private set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { Text = text };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { Text = context.GetString(resId) };
        public void Show() => Device.Current.ShowToast(Text);
        public void Cancel() { }
    }

    public class TextView : View
    {
        public TextView() { }
        public TextView(Context context) : base(context) { }

        string text = "";
        public virtual string Text
        {
            get => text;
            set
            {
                string old = text;
                text = value ?? "";
                if (old != text) TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text));
            }
        }
        public Java.Lang.ICharSequence TextFormatted { get => new Java.Lang.String(Text); set => Text = value?.ToString(); }
        public string Hint { get; set; }
        public Color TextColor { get; private set; }
        public string Error { get; set; }
        public int Length() => Text.Length;

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetTextColor(Color color) { TextColor = color; }
        public void SetSelection(int index) { }

        /// <summary>The IME's action key (Done, Search...) pressed in this field.</summary>
        public bool PerformEditorAction(ImeAction action)
        {
            if (EditorAction == null) return false;
            EditorAction(this, new EditorActionEventArgs(action));
            return true;
        }


        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(ImeAction actionId) { ActionId = actionId; }
            public ImeAction ActionId { get; }
            public KeyEvent Event => null;
        }
    }

    public class EditText : TextView
    {
        public EditText() { }
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button() { }
        public Button(Context context) : base(context) { }
    }

    public class CompoundButton : Button
    {
        bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && Parent is RadioGroup group)
                    foreach (var other in group.Children.OfType<RadioButton>().Where(r => r != this)) other.Checked = false;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public override bool PerformClick()
        {
            if (!Enabled) return false;
            if (this is RadioButton) Checked = true; else Checked = !Checked;
            base.PerformClick();
            return true;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class RadioButton : CompoundButton { }

    public class ImageView : View
    {
        public ImageView() { }
        public ImageView(Context context) : base(context) { }

        /// <summary>What the view shows: a drawable's name, or a bitmap's size as drawn (a view of a fixed
        /// size that crops or stretches its picture draws it at the view's size).</summary>
        public string Shows
        {
            get
            {
                if (Bitmap == null) return Drawable?.Name;
                var lp = LayoutParameters;
                bool filled = lp != null && lp.Width > 0 && lp.Height > 0 && (ScaleTypeValue == ScaleType.CenterCrop || ScaleTypeValue == ScaleType.FitXy);
                return filled ? $"bitmap {lp.Width}x{lp.Height}" : $"bitmap {Bitmap.Width}x{Bitmap.Height}";
            }
        }
        public Bitmap Bitmap { get; private set; }
        public Drawable Drawable { get; private set; }
        public ScaleType ScaleTypeValue { get; private set; }

        public void SetImageResource(int resId)
        {
            Bitmap = null;
            Drawable = resId == 0 ? null : new Drawable(Device.Current.Resources.NameOf(resId));
        }

        public void SetImageBitmap(Bitmap bitmap)
        {
            Bitmap = bitmap;
            Drawable = bitmap == null ? null : new BitmapDrawable(bitmap);
        }

        public void SetScaleType(ScaleType type) { ScaleTypeValue = type; }

        public enum ScaleType { Center, CenterCrop, CenterInside, FitCenter, FitXy }
    }

    public class ImageButton : ImageView { }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout() { }
        public LinearLayout(Context context) : base(context) { }
        internal override ViewGroup.LayoutParams GenerateLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout() { }
        public RelativeLayout(Context context) : base(context) { }
        internal override ViewGroup.LayoutParams GenerateLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
        }
    }

    public class FrameLayout : ViewGroup { }
    public class RadioGroup : LinearLayout { }

    public class ScrollView : FrameLayout
    {
    }

    public class Toolbar : ViewGroup
    {
        public string Title { get; set; }
    }

    /// <summary>A list of rows that its adapter gives; a tap on row N raises ItemClick.</summary>
    public abstract class AdapterView : ViewGroup
    {
        IAdapter adapter;
        public IAdapter RawAdapter { get => adapter; set { adapter = value; if (value is BaseAdapter b) b.Owner = this; } }
        public int SelectedItemPosition { get; protected set; } = -1;

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public IOnItemClickListener OnItemClickListener { get; set; }
        public IOnItemSelectedListener OnItemSelectedListener { get; set; }

        /// <summary>The row views as the adapter builds them now.</summary>
        public IEnumerable<View> Rows()
        {
            if (adapter == null) yield break;
            for (int i = 0; i < adapter.Count; i++) yield return adapter.GetView(i, null, this);
        }

        public virtual void PerformItemClick(int position)
        {
            var row = adapter.GetView(position, null, this);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, row, position, adapter.GetItemId(position)));
            OnItemClickListener?.OnItemClick(this, row, position, adapter.GetItemId(position));
        }

        protected void RaiseSelected(int position)
        {
            var row = adapter.GetView(position, null, this);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, row, position, adapter.GetItemId(position)));
            OnItemSelectedListener?.OnItemSelected(this, row, position, adapter.GetItemId(position));
        }

        public Java.Lang.Object GetItemAtPosition(int position) => adapter.GetItem(position);

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }

        public interface IOnItemClickListener { void OnItemClick(AdapterView parent, View view, int position, long id); }
        public interface IOnItemSelectedListener
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }
    }

    public class ListView : AdapterView
    {
        public IListAdapter Adapter { get => (IListAdapter)RawAdapter; set => RawAdapter = value; }
        public void SetSelection(int position) { SelectedItemPosition = position; }
    }

    public class Spinner : AdapterView
    {
        public ISpinnerAdapter Adapter
        {
            get => (ISpinnerAdapter)RawAdapter;
            set { RawAdapter = value; SelectedItemPosition = value != null && value.Count > 0 ? 0 : -1; if (SelectedItemPosition == 0) Device.Current.Post(() => RaiseSelected(0)); }
        }
        public object SelectedItem => SelectedItemPosition >= 0 ? RawAdapter.GetItem(SelectedItemPosition) : null;
        public string Prompt { get; set; }

        public void SetSelection(int position)
        {
            if (position < 0 || RawAdapter == null || position >= RawAdapter.Count) return;
            bool changed = position != SelectedItemPosition;
            SelectedItemPosition = position;
            if (changed) RaiseSelected(position);
        }

        /// <summary>Picking a row of a spinner selects it.</summary>
        public override void PerformItemClick(int position) { SelectedItemPosition = -1; SetSelection(position); }
    }

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal AdapterView Owner;
        public abstract int Count { get; }
        public virtual Java.Lang.Object GetItem(int position) => null;
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public void NotifyDataSetChanged() { }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(this[position]);
    }

    /// <summary>Rows are TextViews showing each item's text.</summary>
    public class ArrayAdapter : BaseAdapter
    {
        protected readonly IList items;
        public ArrayAdapter(Context context, int textViewResourceId, IList objects) { Context = context; items = objects; }
        public ArrayAdapter(Context context, int textViewResourceId) : this(context, textViewResourceId, new List<object>()) { }
        public Context Context { get; }
        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(items[position]);
        public override long GetItemId(int position) => position;
        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(Context) { Text = items[position]?.ToString() };
        public void SetDropDownViewResource(int resource) { }
        public int GetPosition(Java.Lang.Object item)
        {
            for (int i = 0; i < items.Count; i++) if (Equals(items[i]?.ToString(), item?.ToString())) return i;
            return -1;
        }
        public void Add(Java.Lang.Object item) => items.Add(item);
        public void Clear() => items.Clear();

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter(context, textViewResId, context.Resources.GetStringArray(textArrayResId).Select(s => (object)new Java.Lang.String(s)).ToList());
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects.ToList()) { }
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects.ToList()) { }
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId, new List<T>()) { }
        public new T GetItem(int position) => (T)items[position];
        public void Add(T item) => items.Add(item);
    }

    public class DatePicker : View
    {
        public long MinDate { get; set; }
        public long MaxDate { get; set; }
        public DateTime DateTime { get; set; }
        public int Year => DateTime.Year;
        public int Month => DateTime.Month - 1;
        public int DayOfMonth => DateTime.Day;
        public void UpdateDate(int year, int month, int day) { DateTime = new DateTime(year, month + 1, day); }
    }

    /// <summary>A popup shown over the screen; the console prints its content view.</summary>
    public class PopupWindow : Java.Lang.Object
    {
        IOnDismissListener dismissListener;

        public PopupWindow() { }
        public PopupWindow(View contentView, int width, int height, bool focusable) { ContentView = contentView; Focusable = focusable; }
        public PopupWindow(View contentView, int width, int height) : this(contentView, width, height, false) { }

        public View ContentView { get; set; }
        public bool Focusable { get; set; }
        public bool OutsideTouchable { get; set; }
        public float Elevation { get; set; }
        public int AnimationStyle { get; set; }
        public bool IsShowing { get; private set; }
        public event EventHandler DismissEvent;

        public void SetOnDismissListener(IOnDismissListener listener) { dismissListener = listener; }
        public void SetBackgroundDrawable(Drawable background) { }

        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y) { IsShowing = true; Device.Current.ShowPopup(this); }

        public void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            Device.Current.HidePopup(this);
            dismissListener?.OnDismiss();
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public interface IOnDismissListener { void OnDismiss(); }
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text) { Text = text; }
        public IEnumerable<char> Text { get; }
    }

    public static class Html
    {
        /// <summary>The text of an HTML fragment: line-break tags become new lines, other tags go.</summary>
        public static Java.Lang.ICharSequence FromHtml(string source)
        {
            var text = System.Text.RegularExpressions.Regex.Replace(source ?? "", "<br\\s*/?>|</p>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]+>", "");
            return new Java.Lang.String(System.Net.WebUtility.HtmlDecode(text));
        }
    }
}
