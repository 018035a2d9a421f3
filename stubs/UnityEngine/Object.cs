// Stand-in for the Unity engine (UnityEngine): Object with "destroyed equals null", Instantiate (deep copy), Destroy, Find.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        internal string _name = "";

        public string name
        {
            get => this is Component c && c.go != null ? c.go._name : _name;
            set { if (this is Component c && c.go != null) c.go._name = value; else _name = value; }
        }
        public HideFlags hideFlags { get; set; }
        /// <summary>
        /// Runtime hash codes are not guaranteed to be unique, so two live objects can share an ID
        /// here, unlike Unity's instance IDs.
        /// </summary>
        public int GetInstanceID() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name + " (" + GetType().FullName + ")";
        public override bool Equals(object o) => o is Object ob ? this == ob : o == null && !this;
        public override int GetHashCode() => GetInstanceID();

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = Dead(a), bn = Dead(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Dead(o);

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (Dead(obj)) return;
            if (t > 0) UnityLoop.destroyAt.Add((obj, Time.time + t)); else UnityLoop.destroyAt.Add((obj, -1f));
        }
        public static void DestroyImmediate(Object obj) => Kill(obj);
        /// <summary>
        /// Does nothing in this stub, while Unity keeps the target alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        internal static void Kill(Object obj)
        {
            if (Dead(obj)) return;
            if (obj is GameObject g) g.Kill();
            else if (obj is Transform tr) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (obj is Component c) c.Kill(true);
            else obj.destroyed = true;
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type type)
        {
            foreach (var g in GameObject.scene.ToArray())
                if (g.activeInHierarchy)
                    foreach (var c in g.comps) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
        public static Object[] FindObjectsOfType(Type type) =>
            GameObject.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.comps).Where(type.IsInstanceOfType).Cast<Object>().ToArray();

        public static Object Instantiate(Object original) => Clone(original, null, false, null);
        public static Object Instantiate(Object original, Transform parent) => Clone(original, parent, false, null);
        public static Object Instantiate(Object original, Transform parent, bool worldPositionStays) => Clone(original, parent, worldPositionStays, null);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Clone(original, null, false, (position, rotation));
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) => Clone(original, parent, false, (position, rotation));
        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null, false, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent, false, null);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Clone(original, parent, worldPositionStays, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Clone(original, null, false, (position, rotation));

        static Object Clone(Object original, Transform parent, bool worldStays, (Vector3 p, Quaternion r)? at)
        {
            if (Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original is Component oc ? oc.go : original as GameObject;
            if (src == null)
            {
                var copy = (Object)Serializer.NewInstance(original.GetType());
                Serializer.CopyFields(original, copy, null);
                copy._name = original._name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root = src.CloneTree(map);
            foreach (var kv in map)
                if (kv.Key is Component c && !(c is Transform)) Serializer.CopyFields(c, kv.Value, map);
            root._name = src._name + "(Clone)";
            if (at != null) { root.tr.position = at.Value.p; root.tr.rotation = at.Value.r; }
            else if (parent == null || worldStays) { root.tr.position = src.tr.position; root.tr.rotation = src.tr.rotation; }
            if (parent != null) root.tr.SetParent(parent, worldStays || at != null);
            foreach (var kv in map) if (kv.Value is GameObject g) g.building = false;
            root.Refresh();
            return original is Component ? map[original] : root;
        }
    }

    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
}
