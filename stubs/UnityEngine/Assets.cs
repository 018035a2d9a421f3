// Stand-in for the Unity engine (UnityEngine): Resources and assets (data from files, blank placeholders, the prefab table) and field copying.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        internal static string root = "Resources";
        internal static readonly Dictionary<string, Type[]> prefabs = new Dictionary<string, Type[]>();
        static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type type)
        {
            if (path == null) return null;
            // Prefab and component paths always give an object here. A path missing from the
            // prefab table builds a bare GameObject named after the path's last part. Unity's
            // Resources.Load returns null for a path with no asset.
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                if (!cache.TryGetValue((path, typeof(GameObject)), out var p) || !p)
                    cache[(path, typeof(GameObject))] = p = Serializer.Build(Path.GetFileName(path), prefabs.TryGetValue(path, out var ts) ? ts : Type.EmptyTypes, true, path);
                return type == typeof(Object) || type == typeof(GameObject) ? p : ((GameObject)p).GetComponent(type);
            }
            if (type.IsAbstract) return null;
            if (cache.TryGetValue((path, type), out var o) && o) return o;
            string file = Path.Combine(root, path);
            if (type == typeof(TextAsset))
            {
                string f = File.Exists(file) ? file : Directory.Exists(Path.GetDirectoryName(file))
                    ? Directory.GetFiles(Path.GetDirectoryName(file), Path.GetFileName(file) + ".*").FirstOrDefault() : null;
                if (f == null) return null;
                o = new TextAsset { bytes = File.ReadAllBytes(f) };
            }
            else
            {
                // Any other asset type gives a fresh instance even when no file is there. Only a
                // ScriptableObject is then filled from a .json file. Unity returns null when the
                // path holds no asset.
                o = (Object)Serializer.NewInstance(type);
                if (o is ScriptableObject && File.Exists(file + ".json")) Serializer.FromJson(o, File.ReadAllText(file + ".json"));
            }
            o._name = Path.GetFileName(path);
            return cache[(path, type)] = o;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            string dir = Path.Combine(root, path);
            if (!Directory.Exists(dir)) return new T[0];
            return Directory.GetFiles(dir).Select(f => Load<T>(Path.Combine(path, Path.GetFileNameWithoutExtension(f)))).Where(x => x != null).ToArray();
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        /// <summary>
        /// This loads at once and comes back already done. Unity's LoadAsync finishes over later
        /// frames.
        /// </summary>
        public static ResourceRequest LoadAsync(string path, Type type) => new ResourceRequest { asset = Load(path, type), isDone = true };
        /// <summary>
        /// Frees nothing and is done at once. Unity frees the assets nothing references any more.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
    }

    public sealed class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class ScriptableObject : Object
    {
        /// <summary>
        /// Only the constructor runs here. Unity's CreateInstance also calls the new object's Awake
        /// and OnEnable.
        /// </summary>
        public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Serializer.NewInstance(type);
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
    }

    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
    }

    public class Texture : Object
    {
        internal int w, h;
        public int width => w;
        public int height => h;
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) { w = width; h = height; }
        /// <summary>
        /// Keeps no pixels. Only the width and height are taken from the data, and data it can't
        /// read leaves the size at 8 by 8. Unity decodes the whole image into the texture.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            (w, h) = (8, 8);
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == 'P') { w = Big(data, 16); h = Big(data, 20); return true; }
            for (int i = 2; data[0] == 0xFF && data[1] == 0xD8 && i + 9 < data.Length; i += 2 + (data[i + 2] << 8 | data[i + 3]))
                if (data[i] == 0xFF && data[i + 1] >= 0xC0 && data[i + 1] <= 0xC3) { h = data[i + 5] << 8 | data[i + 6]; w = data[i + 7] << 8 | data[i + 8]; return true; }
            return false;
        }
        static int Big(byte[] d, int i) => d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3];
    }

    public class Sprite : Object
    {
        Texture2D tex;
        public Texture2D texture => tex ?? (tex = new Texture2D(0, 0));
        public Rect rect { get; private set; }
        /// <summary>
        /// The pivot is ignored here, while a Unity sprite keeps it.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { tex = texture, rect = rect };
    }

    public sealed class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader here. Unity's Shader.Find returns null for a shader it can't
        /// find.
        /// </summary>
        public static Shader Find(string name) => new Shader { _name = name };
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public Material(Shader shader) { this.shader = shader; }
        internal Material() { }
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public int renderQueue { get; set; } = -1;
        /// <summary>
        /// Only _Color and floats set here count. Unity answers from the properties the material's
        /// shader declares.
        /// </summary>
        public bool HasProperty(string name) => name == "_Color" || floats.ContainsKey(name);
        public void SetFloat(string name, float value) => floats[name] = value;
    }

    public sealed class AudioClip : Object { }

    internal static class Serializer
    {
        internal static object NewInstance(Type t)
        {
            var c = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return c != null ? c.Invoke(null) : RuntimeHelpers.GetUninitializedObject(t);
        }

        static bool Engine(Type t) => t.Assembly == typeof(Object).Assembly;

        static bool Serializable(Type t, bool element = false)
        {
            if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface) return false;
            if (t.IsArray) return !element && t.GetArrayRank() == 1 && Serializable(t.GetElementType(), true);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return !element && Serializable(t.GetGenericArguments()[0], true);
            return (!t.IsGenericType || typeof(Events.UnityEventBase).IsAssignableFrom(t)) && t.Assembly != typeof(object).Assembly && (Engine(t) || t.IsDefined(typeof(SerializableAttribute), false));
        }

        internal static IEnumerable<FieldInfo> Fields(Type type, bool userOnly)
        {
            for (var t = type; t != null && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && ((Engine(t) && !userOnly) || f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Serializable(f.FieldType))
                        yield return f;
        }

        internal static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth = 0)
        {
            foreach (var f in Fields(src.GetType(), false)) f.SetValue(dst, Copy(f.GetValue(src), map, depth));
        }

        static object Copy(object v, Dictionary<Object, Object> map, int depth)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map != null && map.TryGetValue(o, out var r) ? r : o;
                case string _: return v;
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(Copy(a.GetValue(i), map, depth), i);
                    return na;
                case IList l when v.GetType().IsGenericType:
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var x in l) nl.Add(Copy(x, map, depth));
                    return nl;
            }
            if (v.GetType().IsValueType) return v;
            if (depth >= 7) return null;
            var n = NewInstance(v.GetType());
            CopyFields(v, n, map, depth + 1);
            return n;
        }

        internal static void FromJson(object target, string json)
        {
            var opt = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };
            using var doc = JsonDocument.Parse(json);
            foreach (var f in Fields(target.GetType(), true))
                if (doc.RootElement.TryGetProperty(f.Name, out var e)) f.SetValue(target, e.Deserialize(f.FieldType, opt));
            Defaults(target, 0);
        }

        static void Defaults(object o, int depth)
        {
            foreach (var f in Fields(o.GetType(), true))
            {
                Type t = f.FieldType;
                if (f.GetValue(o) != null || typeof(Object).IsAssignableFrom(t) || t.IsValueType) continue;
                object v = t == typeof(string) ? "" : t.IsArray ? Array.CreateInstance(t.GetElementType(), 0) : depth < 7 ? NewInstance(t) : null;
                if (v != null && !t.IsArray && !(v is string) && !(v is IList)) Defaults(v, depth + 1);
                f.SetValue(o, v);
            }
        }

        internal static GameObject Build(string name, Type[] components, bool asset, string prefab = null)
        {
            if (asset) UnityLoop.assetDepth++; else UnityLoop.buildDepth++;
            GameObject g;
            try
            {
                g = new GameObject(name, components);
                var parts = UnityLoop.prefabParts.Where(p => p.prefab == prefab).Select(p =>
                {
                    var child = Child(g, p.path, new Dictionary<GameObject, bool>(), true);
                    foreach (var m in p.components) if (child.GetComponent(m) == null) child.AddComponent(m);
                    return child;
                }).ToList();
                Fill(g, 0);
                foreach (var child in parts) Fill(child, 1);
            }
            finally { if (asset) UnityLoop.assetDepth--; else UnityLoop.buildDepth--; }
            if (!asset) { Unbuild(g); g.Refresh(); }
            return g;
        }

        static void Unbuild(GameObject g) { g.building = false; foreach (var k in g.tr.kids) Unbuild(k.go); }

        // Blank placeholders to a small depth; the parts and references the prefab table declares (start/) always, and a field of
        // one of the owner's own script types that a parent carries refers to that parent, as a back-reference in a prefab does.
        static void Fill(GameObject g, int depth)
        {
            var made = new Dictionary<GameObject, bool>();
            foreach (var c in g.comps.ToArray())
            {
                if (c is Transform) continue;
                Defaults(c, 0);
                foreach (var f in Fields(c.GetType(), true))
                {
                    Type t = f.FieldType, e = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : null, k = e ?? t;
                    UnityLoop.refs.TryGetValue((f.DeclaringType, f.Name), out var paths);
                    if (e != null ? paths == null || ((IEnumerable)f.GetValue(c)).Cast<object>().Any(x => x != null) : f.GetValue(c) as Object) continue;
                    // A field the prefab table gives an asset (a prefab reference) gets no placeholder child.
                    if (UnityLoop.values.Any(v => v.path == "." && v.field == f.Name && v.value is UnityLoop.AssetPath && v.owner.IsInstanceOfType(c) && v.component.IsInstanceOfType(c))) continue;
                    if (e == null && typeof(Object).IsAssignableFrom(t) && !typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject) && !t.IsAbstract && t != typeof(Object)) { var a = (Object)NewInstance(t); a._name = f.Name; f.SetValue(c, a); continue; }
                    if (!(k == typeof(GameObject) || typeof(Component).IsAssignableFrom(k))) continue;
                    bool declared = paths != null || UnityLoop.parts.ContainsKey((f.DeclaringType, f.Name));
                    Component up = null;
                    for (Transform p = g.tr; !declared && up == null && p != null && k.Assembly == c.GetType().Assembly; p = p.pt) up = p.go.GetComponents(k).FirstOrDefault(x => x != c);
                    if (up != null) { f.SetValue(c, up); continue; }
                    if (k.IsAbstract) continue;
                    var objs = (paths ?? new[] { f.Name }).Select(p => (p, x: Child(g, p, made, declared)))
                        .Select(px => k == typeof(GameObject) ? px.x : (object)(px.x.GetComponent(k) ?? px.x.AddComponent(Declared(f.DeclaringType, px.p, k)))).ToArray();
                    var arr = Array.CreateInstance(k, objs.Length);
                    objs.CopyTo(arr, 0);
                    f.SetValue(c, e == null ? objs.FirstOrDefault() : t.IsArray ? arr : Activator.CreateInstance(t, arr));
                }
                foreach (var part in UnityLoop.parts.Where(p => p.Key.Item1.IsInstanceOfType(c)))
                {
                    var child = Child(g, part.Key.Item2, made, true);
                    foreach (var m in part.Value) if (child.GetComponent(m) == null) child.AddComponent(m);
                }
                foreach (var v in UnityLoop.values.Where(p => p.owner.IsInstanceOfType(c)))
                {
                    var child = Child(g, v.path, made, true);
                    var comp = child.GetComponent(v.component) ?? child.AddComponent(v.component);
                    FieldInfo f = Fields(v.component, false).FirstOrDefault(x => x.Name == v.field);
                    // An engine component's property (a transform's scale, a collider's size) is saved as its value.
                    if (f == null) { v.component.GetProperty(v.field).SetValue(comp, v.value); continue; }
                    object value = v.value;
                    if (value is UnityLoop.AssetPath asset) value = Resources.Load(asset.path, f.FieldType);
                    else if (value is string at && typeof(Object).IsAssignableFrom(f.FieldType))
                    {
                        var o = at == "." ? child : Child(child, at, made, true);
                        value = f.FieldType == typeof(GameObject) ? o : (object)(o.GetComponent(f.FieldType) ?? o.AddComponent(f.FieldType));
                    }
                    f.SetValue(comp, value);
                }
                foreach (var l in UnityLoop.listeners.Where(p => p.owner.IsInstanceOfType(c)))
                {
                    var child = Child(g, l.path, made, true);
                    var control = child.GetComponent<UI.Selectable>() ?? child.AddComponent<UI.Button>();
                    object argument = l.argument;
                    if (argument is (string at, Type type)) { var o = Child(g, at, made, true); argument = o.GetComponent(type) ?? o.AddComponent(type); }
                    (control is UI.Toggle t ? t.onValueChanged : control is UI.Button b ? b.onClick : (Events.UnityEventBase)null)?.AddPersistent(c, l.method, argument);
                }
                foreach (var off in UnityLoop.inactive.Where(p => p.owner.IsInstanceOfType(c))) Child(g, off.path, made, true).self = false;
                foreach (var l in UnityLoop.targetListeners.Where(p => p.owner.IsInstanceOfType(c)))
                {
                    var button = Child(g, l.path, made, true);
                    var at = Child(g, l.target, made, true);
                    ((button.GetComponent<UI.Selectable>() ?? button.AddComponent<UI.Button>()) as UI.Button)?.onClick.AddPersistent(at.GetComponent(l.component) ?? at.AddComponent(l.component), l.method);
                }
            }
            foreach (var m in made) if (depth < (m.Value ? 8 : 2)) Fill(m.Key, depth + 1);
        }

        // The component a field's child gets: the part the prefab table declares there when it is of the field's type (a subclass
        // of it, as a field of a base type refers to the derived component the prefab holds), else the field's type.
        static Type Declared(Type owner, string path, Type k) => UnityLoop.parts.TryGetValue((owner, path), out var types) ? types.FirstOrDefault(k.IsAssignableFrom) ?? k : k;

        // The child at path below g, made blank where missing ("." is g itself).
        static GameObject Child(GameObject g, string path, Dictionary<GameObject, bool> made, bool declared)
        {
            foreach (var name in path.Split('/'))
            {
                if (name == ".") continue;
                if (name == ".." && g.tr.pt != null) { g = g.tr.pt.go; continue; }
                var next = g.tr.Find(name)?.go;
                if (next == null) { next = new GameObject(name); next.tr.Attach(g.tr, -1); made[next] = false; }
                if (made.ContainsKey(next)) made[next] |= declared;
                g = next;
            }
            return g;
        }
    }
}
