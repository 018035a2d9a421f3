// The start: does Unity's part for the client (the boot scene, the prefab table, frames, the player's input) and starts the server stand-in.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using DalneLio;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Object = UnityEngine.Object;

namespace Px.Start
{
    public partial class Game
    {
        public static readonly string RepoRoot = typeof(Game).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "RepoRoot").Value;
        static readonly Regex ViewName = new Regex("(View|Dialog|Window|Panel|Pannel|Root)$"), TipName = new Regex("^Global|Notice|Tip|Dialog");

        public readonly List<string> Output = new List<string>();
        public Action<string> Printed;
        public GameServer.GameServers Server;
        readonly Assembly client = typeof(MainView).Assembly;
        readonly Stopwatch clock = new Stopwatch();
        HashSet<GameObject> views = new HashSet<GameObject>();
        Dictionary<Text, string> texts = new Dictionary<Text, string>();
        GameScene? scene;
        double frameClock;

        // serverState: the file the server stand-in keeps its accounts in between runs (null: in memory only). serverPort: the HTTP
        // port of the server stand-in another start runs on this world, joined instead of starting one here (0: start one; Server stays null otherwise).
        public void Boot(string deviceId, string dataDir, string serverState, int serverPort = 0)
        {
            string res = Path.Combine(RepoRoot, "002_DalneLioPx", "res");
            if (serverPort == 0)
            {
                Server = new GameServer.GameServers(res, serverState);
                Server.Start();
                serverPort = Server.HttpPort;
            }
            // The client's fixed addresses (server list, the cheats' GM host, the default sensitive-words host) are this machine's stand-in.
            Environment.SetEnvironmentVariable("PX_HOSTS", string.Join(",", new[] { "serverlist.example", "192.168.1.71", "203.0.113.10" }.Select(h => h + "=127.0.0.1:" + serverPort)));
            dataDir ??= Path.Combine(Path.GetTempPath(), "px-start", deviceId);
            Directory.CreateDirectory(dataDir);
            UnityLoop.SetPersistentDataPath(dataDir);
            UnityLoop.SetResourcesRoot(Path.Combine(RepoRoot, "002_DalneLioPx", "Resources"));
            UnityLoop.SetDeviceId(deviceId);
            RegisterPrefabs();
            // A hero's figure (a Spine skeleton loading its data from the character bundle): Home sets the level panel above its collider.
            foreach (var hero in System.Text.Json.JsonDocument.Parse(File.ReadAllText(Path.Combine(res, "hero.ini"))).RootElement.EnumerateArray()) UnityLoop.RegisterPrefab(Const.CharacterPrefab + hero.GetProperty("prefab").GetString(), typeof(BoxCollider), typeof(MeshRenderer), typeof(Spine.Unity.SkeletonAnimation), typeof(SpineBundleLoader));
            RegisterParts();
            // The page a web view shows (the device's web view is not rebuilt: the stand-in keeps its address).
            UniWebView.Opened += url => Print("web: " + url);

            UnityLoop.Build("MainCamera", typeof(Camera), typeof(AudioListener), typeof(CameraEffect), typeof(CreaseShading), typeof(Blur)).tag = "MainCamera";
            UnityLoop.Build("EventSystem", typeof(EventSystem));
            foreach (var t in new[] { typeof(GameEventCenter), typeof(PoolController), typeof(CoroutineUtil), typeof(AssetBundleLoader),
                typeof(GlobalDialogPannel), typeof(GlobalNetStateTipPanel), typeof(GlobalLevelUpPanel), typeof(GlobalTimer), typeof(GlobalWarningTipPanel),
                typeof(GlobalLoadingDelayPannel), typeof(CommonLoadingView), typeof(UIEventCoverMask), typeof(SoundManager),
                typeof(MusicManager), typeof(MusicMnager), typeof(CameraManager), typeof(SpinesLayerManager), typeof(AndroidManager), typeof(GameAnalytics) })
                UnityLoop.Build(t.Name, t == typeof(GameEventCenter) ? new[] { t, typeof(Canvas) } : new[] { t });
            UnityLoop.Build(nameof(MainView), typeof(MainView));
            UnityLoop.Build(nameof(DebugView), typeof(DebugView));
            views = Views().ToHashSet();
            clock.Start();
            Scan();
        }

        void Print(string line)
        {
            Output.Add(line);
            Printed?.Invoke(line);
        }

        // One frame, kept to the pace of real time so the network's time-outs mean what they say.
        public void Frame()
        {
            UnityLoop.RunFrame();
            frameClock += UnityLoop.FrameTime;
            int ahead = (int)((frameClock - clock.Elapsed.TotalSeconds) * 1000);
            if (ahead > 0) Thread.Sleep(ahead);
            Scan();
        }

        public void Wait(float seconds)
        {
            for (float t = 0; t < seconds; t += UnityLoop.FrameTime) Frame();
        }

        public bool WaitFor(Func<bool> condition, float maxSeconds)
        {
            for (float t = 0; !condition(); t += UnityLoop.FrameTime)
            {
                if (t >= maxSeconds) return false;
                Frame();
            }
            return true;
        }

        public GameScene Scene => GameSceneController.Instance.CurrentScene;

        IEnumerable<GameObject> Views() => Object.FindObjectsOfType<MonoBehaviour>()
            .Where(c => c.GetType().Assembly == client && ViewName.IsMatch(c.GetType().Name)).Select(c => c.gameObject).Distinct();

        // The names from the root down; a child after others of the same name gets #2, #3, ...
        static string PathOf(Transform t)
        {
            string name = t.name;
            int n = 1;
            for (int i = 0; t.parent != null && t.parent.GetChild(i) != t; i++) if (t.parent.GetChild(i).name == name) n++;
            if (n > 1) name += "#" + n;
            return t.parent == null ? name : PathOf(t.parent) + "/" + name;
        }

        Component Owner(Transform t)
        {
            for (; t != null; t = t.parent)
            {
                var c = t.GetComponents<MonoBehaviour>().FirstOrDefault(m => m.GetType().Assembly == client);
                if (c != null) return c;
            }
            return null;
        }

        // Prints what the client shows: the scene, the views that became active, and the texts of dialogs and tips.
        void Scan()
        {
            if (scene != Scene) Print("scene: " + (scene = Scene));
            var now = Views().ToHashSet();
            foreach (var g in now.Where(g => !views.Contains(g)))
            {
                bool under = false;
                for (var p = g.transform.parent; p != null && !under; p = p.parent) under = now.Contains(p.gameObject) && !views.Contains(p.gameObject);
                if (!under) Print("view: " + PathOf(g.transform) + " (" + g.GetComponents<MonoBehaviour>().First(c => c.GetType().Assembly == client && ViewName.IsMatch(c.GetType().Name)).GetType().Name + ")");
            }
            views = now;
            var shown = new Dictionary<Text, string>();
            foreach (var t in Object.FindObjectsOfType<Text>())
            {
                shown[t] = t.text;
                if (texts.TryGetValue(t, out var old) && old == t.text) continue;
                var owner = Owner(t.transform);
                if (t.text != "" && owner != null && TipName.IsMatch(owner.GetType().Name))
                    Print("text: " + owner.GetType().Name + ": " + t.text.Replace("\n", "\\n"));
            }
            texts = shown;
        }

        public GameObject Find(string path) => Object.FindObjectsOfType<Transform>().Where(t => PathOf(t) == path).Select(t => t.gameObject).FirstOrDefault();

        IEnumerable<Selectable> Selectables() => Object.FindObjectsOfType<Selectable>().Where(s => (s is Button || s is Toggle || s is InputField) && s.IsActive() && s.IsInteractable());

        public List<string> Buttons() => Selectables().Where(s => !(s is InputField)).Select(s => PathOf(s.transform)).Distinct().ToList();

        // A touch on the object: its click handlers get the pointer click, as the event system would send it.
        public bool Click(string path)
        {
            var handlers = Find(path)?.GetComponents<IPointerClickHandler>() ?? new IPointerClickHandler[0];
            foreach (var h in handlers) Catch(() => h.OnPointerClick(new PointerEventData(EventSystem.current)));
            return handlers.Length > 0;
        }

        // A finger's tap on the object at path, as the touch plug-in reports it, and the next frame's mouse press on it (Input's button
        // down, the physics' ray on its collider) at the point at, in its local units (its centre by default).
        public bool Tap(string path, Vector3 at = default)
        {
            var picked = Find(path);
            if (picked == null) return false;
            UnityLoop.Press(picked, picked.transform.TransformPoint(at));
            Catch(() => HedgehogTeam.EasyTouch.EasyTouch.SimpleTap(picked));
            return true;
        }

        // A finger pressed on the object at from, dragged onto the object at to and lifted, as the event system sends it: down,
        // begin drag and drag to the pressed object, enter to the one under the finger, end drag and up to the pressed one.
        public bool Drag(string from, string to)
        {
            GameObject a = Find(from), b = Find(to);
            if (a == null || b == null) return false;
            var e = new PointerEventData(EventSystem.current);
            Catch(() =>
            {
                foreach (var h in a.GetComponents<IPointerDownHandler>()) h.OnPointerDown(e);
                foreach (var h in a.GetComponents<IBeginDragHandler>()) h.OnBeginDrag(e);
                foreach (var h in a.GetComponents<IDragHandler>()) h.OnDrag(e);
                foreach (var h in b.GetComponents<IPointerEnterHandler>()) h.OnPointerEnter(e);
                foreach (var h in a.GetComponents<IEndDragHandler>()) h.OnEndDrag(e);
                foreach (var h in a.GetComponents<IPointerUpHandler>()) h.OnPointerUp(e);
            });
            return true;
        }

        // The active texts under path (itself included), each with its path.
        public List<(string path, string text)> Texts(string path) => Find(path)?.GetComponentsInChildren<Text>()
            .Where(t => t.text != "").Select(t => (PathOf(t.transform), t.text)).ToList() ?? new List<(string, string)>();

        public bool Type(string path, string text)
        {
            var field = Find(path)?.GetComponent<InputField>();
            if (field == null) return false;
            Catch(() => field.text = text);
            return true;
        }

        // As in Unity, an exception in an event handler is logged and the frame goes on.
        static void Catch(Action a)
        {
            try { a(); }
            catch (Exception e) { UnityEngine.Debug.LogException(e); }
        }

        // One typed line; false when the run should end.
        public bool Command(string line)
        {
            string[] p = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length == 0) return true;
            string arg = p.Length > 1 ? p[1].Trim() : "";
            switch (p[0])
            {
                case "quit": return false;
                case "buttons":
                    foreach (var b in Selectables())
                    {
                        string label = b is InputField f ? f.text : b.GetComponentsInChildren<Text>().Select(t => t.text).FirstOrDefault(t => t != "");
                        string kind = b is InputField ? "input: " : b is Toggle tg ? (tg.isOn ? "toggle (on): " : "toggle (off): ") : "button: ";
                        Print(kind + PathOf(b.transform) + (label != null ? " \"" + label.Replace("\n", "\\n") + "\"" : ""));
                    }
                    break;
                case "click":
                    if (!Click(arg)) Print("no button at " + arg);
                    break;
                case "tap":
                    string[] t = arg.Split(' ');
                    float x = 0, y = 0;
                    bool point = t.Length > 2 && float.TryParse(t[^2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out x)
                        && float.TryParse(t[^1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out y);
                    string tapped = point ? string.Join(" ", t[..^2]) : arg;
                    if (!Tap(tapped, point ? new Vector3(x, y, 0) : default)) Print("nothing at " + tapped);
                    break;
                case "drag":
                    string[] d = arg.Split(' ', 2);
                    if (d.Length < 2 || !Drag(d[0], d[1])) Print("drag FROM TO: nothing at one of them");
                    break;
                case "texts":
                    foreach (var (at, text) in Texts(arg)) Print("texts: " + at + " \"" + text.Replace("\n", "\\n") + "\"");
                    break;
                case "type":
                    string[] a = arg.Split(' ', 2);
                    if (!Type(a[0], a.Length > 1 ? a[1] : "")) Print("no input field at " + a[0]);
                    break;
                case "wait":
                    if (float.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float s)) Wait(s);
                    else Print("wait SECONDS");
                    break;
                default:
                    Print("commands: buttons | click PATH | tap PATH [X Y] | drag FROM TO | type PATH TEXT | texts PATH | wait SECONDS | quit");
                    break;
            }
            return true;
        }
    }
}
