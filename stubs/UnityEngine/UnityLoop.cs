// Stand-in for the Unity engine (UnityEngine): the frame loop (not called by the client; for start/ and the tests) and Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class UnityLoop
    {
        public static float FrameTime = 1f / 30f;
        // The exceptions the client's code threw into the engine or a plug-in (logged, the frame goes on), for start/ and the tests.
        public static readonly List<Exception> Exceptions = new List<Exception>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Timer> invokes = new List<Timer>();
        internal static readonly List<(Object obj, float at)> destroyAt = new List<(Object, float)>();
        internal static int assetDepth, buildDepth;
        static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

        internal class Timer { public MonoBehaviour owner; public string method; public float at, rate; }

        public static void RunFrame()
        {
            Net.Wait((int)(FrameTime * 1000));
            Time.Advance(FrameTime);
            behaviours.RemoveAll(b => b.destroyed);
            var list = behaviours.ToArray();
            foreach (var b in list)
                if (b.onEnabled && !b.started && !b.destroyed) { b.started = true; Send(b, "Start"); }
            foreach (var b in list) if (b.onEnabled && b.started && !b.destroyed) Send(b, "FixedUpdate");
            foreach (var b in list) if (b.onEnabled && b.started && !b.destroyed) Send(b, "Update");
            foreach (var t in invokes.ToArray())
            {
                if (t.owner.destroyed) { invokes.Remove(t); continue; }
                if (t.at > Time.time || !t.owner.go.activeInHierarchy) continue;
                if (t.rate > 0) t.at += t.rate; else invokes.Remove(t);
                Send(t.owner, t.method, null, false);
            }
            StepCoroutines(false);
            foreach (var b in list) if (b.onEnabled && b.started && !b.destroyed) Send(b, "LateUpdate");
            StepCoroutines(true);
            foreach (var d in destroyAt.ToArray())
                if (d.at <= Time.time) { destroyAt.Remove(d); Object.Kill(d.obj); }
            Input.pressed = null;
        }

        // The mouse button goes down in the next frame on the object, at the point (world space): Input and Physics.RaycastAll see it.
        public static void Press(GameObject pressed, Vector3 point) => (Input.pressed, Input.pressedAt) = (pressed, point);

        static void StepCoroutines(bool endOfFrame)
        {
            coroutines.RemoveAll(c => c.done);
            foreach (var c in coroutines.ToArray()) c.Step(endOfFrame);
        }

        public static void RunFrames(int n) { for (int i = 0; i < n; i++) RunFrame(); }
        public static void RunFor(float seconds) { float end = Time.unscaledTime + seconds; while (Time.unscaledTime < end) RunFrame(); }
        public static bool RunUntil(Func<bool> cond, float maxSeconds)
        {
            float end = Time.unscaledTime + maxSeconds;
            while (!cond()) { if (Time.unscaledTime >= end) return false; RunFrame(); }
            return true;
        }

        public static void RegisterPrefab(string path, params Type[] components) => Resources.prefabs[path] = components;
        internal static readonly List<(string prefab, string path, Type[] components)> prefabParts = new List<(string, string, Type[])>();
        // The prefab at that path holds the child at path below its root with these components (a view under the prefab's own canvas).
        public static void RegisterPrefabPart(string prefab, string path, params Type[] components) => prefabParts.Add((prefab, path, components));
        internal static readonly Dictionary<(Type, string), Type[]> parts = new Dictionary<(Type, string), Type[]>();
        internal static readonly Dictionary<(Type, string), string[]> refs = new Dictionary<(Type, string), string[]>();
        // A prefab holding the owner has the child at path (below the owner's object; a field's placeholder is the child named after it) with these components.
        public static void RegisterPart(Type owner, string path, params Type[] components) => parts[(owner, path)] = components;
        // The owner's field, or the elements of its list or array field, refers to the children at these paths (none: left empty).
        public static void RegisterRef(Type owner, string field, params string[] paths) => refs[(owner, field)] = paths;
        internal static readonly List<(Type owner, string path, Type component, string field, object value)> values = new List<(Type, string, Type, string, object)>();
        internal static readonly List<(Type owner, string path, string method, object argument)> listeners = new List<(Type, string, string, object)>();
        internal static readonly List<(Type owner, string path)> inactive = new List<(Type, string)>();
        // A value saved in the prefab: the component on the child at path gets the field set. For a field of an Object type, the
        // value is a path below that child ("." is the child itself) and the field refers to the object there.
        public static void RegisterValue(Type owner, string path, Type component, string field, object value) => values.Add((owner, path, component, field, value));
        // A value for RegisterValue: a reference to the asset at this Resources path (a prefab from the prefab table), not in the scene.
        public static object Asset(string path) => new AssetPath { path = path };
        internal sealed class AssetPath { internal string path; }
        // A listener wired in the inspector: the click of the button at path (a toggle's value change) calls the owner's method.
        public static void RegisterListener(Type owner, string path, string method) => listeners.Add((owner, path, method, null));
        // The same with an argument saved for the call (an int, float, string or bool, as the inspector offers them).
        public static void RegisterListener(Type owner, string path, string method, object argument) => listeners.Add((owner, path, method, argument));
        // The same with a component of the prefab as the argument: the one of that type on the object at argumentPath (below the owner's object).
        public static void RegisterListener(Type owner, string path, string method, string argumentPath, Type argumentComponent) => listeners.Add((owner, path, method, (argumentPath, argumentComponent)));
        // The children at these paths are saved inactive in the prefab.
        public static void RegisterInactive(Type owner, params string[] paths) { foreach (var p in paths) inactive.Add((owner, p)); }
        internal static readonly List<(Type owner, string path, string target, Type component, string method)> targetListeners = new List<(Type, string, string, Type, string)>();
        // A listener wired in the inspector to a component elsewhere in the prefab: the click of the button at path calls the method
        // of the component of that type on the object at target (both paths below the owner's object).
        public static void RegisterListener(Type owner, string path, string target, Type component, string method) => targetListeners.Add((owner, path, target, component, method));
        public static void SetResourcesRoot(string dir)
        {
            Resources.root = dir;
            Application.dataPath = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(dir).TrimEnd('/', '\\'));
        }
        public static void SetDeviceId(string id) => SystemInfo.deviceUniqueIdentifier = id;
        public static void SetPersistentDataPath(string dir) => Application.persistentDataPath = dir;
        public static GameObject Build(string name, params Type[] components) => Serializer.Build(name, components, false);

        internal static void Register(MonoBehaviour b)
        {
            if (b.registered) return;
            b.registered = true;
            behaviours.Add(b);
        }

        internal static MethodInfo Find(Type type, string name, bool withArg)
        {
            if (methods.TryGetValue((type, name, withArg), out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(Component); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && !x.IsGenericMethodDefinition && x.GetParameters().Length == (withArg ? 1 : 0));
            return methods[(type, name, withArg)] = m;
        }

        internal static void Send(Component c, string name, object arg = null, bool withArg = false)
        {
            MethodInfo m = withArg ? Find(c.GetType(), name, true) : null;
            object[] args = m != null ? new[] { arg } : null;
            if (m == null) m = Find(c.GetType(), name, false);
            if (m == null) return;
            try
            {
                object r = m.Invoke(c, args);
                if (r is IEnumerator e && c is MonoBehaviour mb) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }
    }

    public static class Time
    {
        static double t, ut;
        public static float time => (float)t;
        public static float deltaTime { get; private set; }
        public static float unscaledTime => (float)ut;
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup => unscaledTime;
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount { get; private set; }

        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step;
            ut += step;
            deltaTime = step * timeScale;
            t += deltaTime;
        }
    }
}
