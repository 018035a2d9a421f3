// Stand-in for the Unity engine (UnityEngine): GameObject, Component and Behaviour with the component tree, active flags and messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Keeps every scene object in one static list and each object's components in order, with the
    /// RectTransform always first. AddComponent, SetActive and Behaviour.enabled all lead to
    /// UpdateState, which sends Awake once and then OnEnable or OnDisable as the live state flips.
    /// Objects made during an asset or build depth get no messages from AddComponent or Refresh
    /// while flagged. Asset objects also stay out of the scene list.
    /// </summary>
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> comps = new List<Component>();
        internal readonly RectTransform tr;
        internal bool self = true, building, asset;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            _name = name;
            asset = UnityLoop.assetDepth > 0;
            building = UnityLoop.buildDepth > 0;
            tr = new RectTransform { go = this };
            comps.Add(tr);
            if (!asset) scene.Add(this);
        }
        public GameObject(string name, params Type[] components) : this(name) { foreach (var t in components) AddComponent(t); }

        public GameObject gameObject => this;
        public Transform transform => tr;
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted, whereas Unity rejects tags that are not defined.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// An undefined tag simply compares false here, where Unity reports an error.
        /// </summary>
        public bool CompareTag(string t) => tag == t;
        public bool activeSelf => self;
        public bool activeInHierarchy => !destroyed && self && (tr.pt == null || tr.pt.go.activeInHierarchy);
        internal bool Live => !asset && !building && activeInHierarchy;

        public void SetActive(bool value)
        {
            if (self == value || destroyed) return;
            self = value;
            Refresh();
        }

        internal void Refresh()
        {
            if (destroyed || building || asset) return;
            foreach (var c in comps.ToArray()) c.UpdateState();
            foreach (var ch in tr.kids.ToArray()) ch.go.Refresh();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        /// <summary>
        /// DisallowMultipleComponent is not checked, so a second instance is added where Unity
        /// refuses it.
        /// </summary>
        public Component AddComponent(Type t)
        {
            if (typeof(Transform).IsAssignableFrom(t)) return tr;
            if (t.IsAbstract) { Debug.LogError("Cannot add component of abstract type " + t.Name); return null; }
            foreach (RequireComponent rc in t.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (rt != null && !rt.IsAbstract && GetComponent(rt) == null) AddComponent(rt);
            var c = (Component)Activator.CreateInstance(t, true);
            c.go = this;
            comps.Add(c);
            if (!building && !asset) c.UpdateState();
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => comps.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        public T[] GetComponents<T>() => comps.Where(c => !c.destroyed).OfType<T>().ToArray();
        public Component[] GetComponents(Type type) => comps.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public Component GetComponentInChildren(Type type) => Walk(this, false).SelectMany(g => g.comps).FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => Walk(this, includeInactive).SelectMany(g => g.comps.Where(c => !c.destroyed).OfType<T>()).ToArray();
        public T GetComponentInParent<T>() => GetComponentsInParent<T>(false).FirstOrDefault();
        public T[] GetComponentsInParent<T>() => GetComponentsInParent<T>(false);
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            var r = new List<T>();
            for (Transform t = tr; t != null; t = t.pt)
                if (includeInactive || t.go.activeInHierarchy) r.AddRange(t.go.comps.Where(c => !c.destroyed).OfType<T>());
            return r.ToArray();
        }

        static IEnumerable<GameObject> Walk(GameObject g, bool inactive)
        {
            if (!inactive && !g.activeInHierarchy) yield break;
            yield return g;
            foreach (var ch in g.tr.kids.ToArray())
                foreach (var x in Walk(ch.go, inactive)) yield return x;
        }

        public void SendMessage(string methodName) => SendMessage(methodName, null);
        public void SendMessage(string methodName, object value)
        {
            foreach (var c in comps.ToArray()) if (!c.destroyed) UnityLoop.Send(c, methodName, value, true);
        }
        public void BroadcastMessage(string methodName, object value = null)
        {
            foreach (var g in Walk(this, false).ToArray()) g.SendMessage(methodName, value);
        }

        public static GameObject Find(string name)
        {
            var roots = scene.Where(g => g.tr.pt == null && g.activeInHierarchy);
            if (name.Contains('/'))
            {
                string[] p = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (var r in roots.Where(g => g._name == p[0]))
                {
                    var t = p.Length > 1 ? r.tr.Find(p[1]) : r.tr;
                    if (t != null && t.go.activeInHierarchy) return t.go;
                }
                return null;
            }
            return scene.FirstOrDefault(g => g._name == name && g.activeInHierarchy);
        }
        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
        public static GameObject FindGameObjectWithTag(string tag) => scene.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
        public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        internal GameObject CloneTree(Dictionary<Object, Object> map)
        {
            var g = new GameObject(_name) { building = true, self = self, layer = layer, tag = tag, hideFlags = hideFlags };
            if (g.asset) { g.asset = false; scene.Add(g); }
            map[this] = g;
            map[tr] = g.tr;
            Serializer.CopyFields(tr, g.tr, map);
            foreach (var c in comps)
                if (!(c is Transform) && !c.destroyed)
                {
                    var n = (Component)Serializer.NewInstance(c.GetType());
                    n.go = g;
                    g.comps.Add(n);
                    map[c] = n;
                }
            foreach (var ch in tr.kids) ch.go.CloneTree(map).tr.Attach(g.tr, -1);
            return g;
        }

        // As in Unity, every component of the tree gets OnDisable and OnDestroy while the whole tree is still there, then it goes.
        internal void Kill()
        {
            if (destroyed) return;
            var tree = Walk(this, true).ToList();
            foreach (var g in tree) foreach (var c in g.comps.ToArray()) if (!(c is Transform)) c.End();
            tree.Reverse();
            foreach (var g in tree)
            {
                if (g.destroyed) continue;
                foreach (var c in g.comps.ToArray()) if (!(c is Transform)) c.Kill(false);
                g.tr.Attach(null, -1);
                g.destroyed = g.tr.destroyed = true;
                scene.Remove(g);
            }
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken, onEnabled;

        public GameObject gameObject => go;
        public Transform transform => go?.tr;
        public string tag { get => go.tag; set => go.tag = value; }
        public bool CompareTag(string t) => go.tag == t;
        internal virtual bool On => true;

        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => go.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
        public T[] GetComponentsInParent<T>() => go.GetComponentsInParent<T>(false);
        public T[] GetComponentsInParent<T>(bool includeInactive) => go.GetComponentsInParent<T>(includeInactive);
        public void SendMessage(string methodName) => go.SendMessage(methodName, null);
        public void SendMessage(string methodName, object value) => go.SendMessage(methodName, value);
        public void BroadcastMessage(string methodName, object value = null) => go.BroadcastMessage(methodName, value);

        internal void UpdateState()
        {
            if (destroyed || go == null || this is Transform) return;
            if (go.Live && !awoken)
            {
                awoken = true;
                UnityLoop.Send(this, "Awake");
                if (destroyed) return;
            }
            bool on = go.Live && On;
            if (on && !onEnabled)
            {
                onEnabled = true;
                if (this is MonoBehaviour mb) UnityLoop.Register(mb);
                UnityLoop.Send(this, "OnEnable");
            }
            else if (!on && onEnabled)
            {
                onEnabled = false;
                UnityLoop.Send(this, "OnDisable");
            }
            if (!go.Live && this is MonoBehaviour m) m.StopAllCoroutines();
        }

        bool ended;

        internal void End()
        {
            if (destroyed || ended) return;
            ended = true;
            if (onEnabled) { onEnabled = false; UnityLoop.Send(this, "OnDisable"); }
            if (this is MonoBehaviour m) m.StopAllCoroutines();
            if (awoken) UnityLoop.Send(this, "OnDestroy");
        }

        internal void Kill(bool detach)
        {
            if (destroyed) return;
            End();
            destroyed = true;
            if (detach) go.comps.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set { if (_enabled == value) return; _enabled = value; UpdateState(); }
        }
        public bool isActiveAndEnabled => _enabled && go != null && go.activeInHierarchy;
        internal override bool On => _enabled;
    }
}
