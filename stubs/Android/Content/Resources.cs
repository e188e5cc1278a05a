// Stand-in for Android.Content.Res: the app's resources, read at run time from its Resources/
// folder. Names map to ids through the app's Resource class (reflection).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics.Drawables;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        readonly string folder;
        readonly Dictionary<int, (string kind, string name)> byId = new Dictionary<int, (string, string)>();
        readonly Dictionary<(string, string), int> byName = new Dictionary<(string, string), int>();
        readonly Dictionary<string, Dictionary<string, XElement>> values = new Dictionary<string, Dictionary<string, XElement>>();

        public string PackageName { get; }
        public string VersionName { get; }
        public int VersionCode { get; }
        /// <summary>The application's label: the title of a screen that names none.</summary>
        public string AppLabel { get; }

        /// <param name="resourceClass">the app's generated Resource class</param>
        /// <param name="appFolder">the folder holding Resources/ and AndroidManifest.xml</param>
        public Resources(Type resourceClass, string appFolder)
        {
            folder = Path.Combine(appFolder, "Resources");
            Add(resourceClass);
            Add(typeof(Android.Resource));
            var manifest = XDocument.Load(Path.Combine(appFolder, "AndroidManifest.xml")).Root;
            PackageName = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(AndroidNs + "versionName");
            VersionCode = int.TryParse((string)manifest.Attribute(AndroidNs + "versionCode"), out var code) ? code : 1;
            AppLabel = (string)manifest.Element("application")?.Attribute(AndroidNs + "label");
            foreach (var file in Directory.GetFiles(Path.Combine(folder, "values"), "*.xml"))
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    string kind = e.Name.LocalName == "string-array" ? "array" : e.Name.LocalName;
                    if (!values.TryGetValue(kind, out var map)) values[kind] = map = new Dictionary<string, XElement>();
                    map[(string)e.Attribute("name")] = e;
                }
            AppLabel = Resolve(AppLabel);
        }

        void Add(Type resourceClass)
        {
            foreach (var nested in resourceClass.GetNestedTypes())
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    int id = (int)f.GetValue(null);
                    string kind = nested.Name.ToLowerInvariant();
                    byId.TryAdd(id, (kind, f.Name));
                    byName.TryAdd((kind, f.Name), id);
                }
        }

        public string NameOf(int id) => byId.TryGetValue(id, out var n) ? n.name : "0x" + id.ToString("x");
        public string KindOf(int id) => byId.TryGetValue(id, out var n) ? n.kind : null;

        public int IdOf(string kind, string name)
        {
            if (byName.TryGetValue((kind, name), out int id)) return id;
            throw new NotFoundException($"no {kind} resource named {name}");
        }

        /// <summary>An "@kind/name" or "@+id/name" reference as an id.</summary>
        public int Reference(string reference)
        {
            var r = reference.TrimStart('@', '+');
            bool system = r.StartsWith("android:");
            if (system) r = r.Substring(8);
            int slash = r.IndexOf('/');
            string name = r.Substring(slash + 1);
            // The system's names as Android.Resource spells them: list is List, simple_list_item_1 SimpleListItem1.
            if (system) name = string.Concat(name.Split('_').Select(w => char.ToUpperInvariant(w[0]) + w.Substring(1)));
            return IdOf(r.Substring(0, slash), name);
        }

        XElement Value(string kind, int id)
        {
            string name = NameOf(id);
            if (values.TryGetValue(kind, out var map) && map.TryGetValue(name, out var e)) return e;
            throw new NotFoundException($"no {kind} value named {name} in Resources/values");
        }

        /// <summary>Text of a string resource, or of a colour read as a string.</summary>
        public string GetString(int id) => Resolve(Value(KindOf(id) == "color" ? "color" : "string", id).Value);

        public string[] GetStringArray(int id) => Value("array", id).Elements("item").Select(i => Resolve(i.Value)).ToArray();

        public int GetDimensionPixelSize(int id) => 0;

        public Drawable GetDrawable(int id) => new Drawable(NameOf(id));

        /// <summary>Replaces a "@string/x" style reference by its value; plain text stays.</summary>
        public string Resolve(string text)
        {
            if (text != null && text.StartsWith("@") && text.Contains('/')) return GetString(Reference(text));
            return text?.Replace("\\'", "'").Replace("\\n", "\n");
        }

        public XElement Layout(int id) => Xml("layout", id);
        /// <summary>A menu: as on Android, from any XML resource id (menu/ or layout/).</summary>
        public XElement Menu(int id) => Xml(KindOf(id), id);

        XElement Xml(string kind, int id)
        {
            var path = Path.Combine(folder, kind, NameOf(id) + ".xml");
            if (!File.Exists(path)) throw new NotFoundException($"no {kind} file {NameOf(id)}.xml");
            return XDocument.Load(path).Root;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
