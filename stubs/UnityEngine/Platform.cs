// Stand-in for the Unity engine (UnityEngine): Debug to the console, Application, PlayerPrefs in a file, the start's mouse press as the only input, screen, device, Android calls with no effect.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public interface ILogger
    {
        bool logEnabled { get; set; }
    }

    public static class Debug
    {
        class Logger : ILogger { public bool logEnabled { get; set; } = true; }
        static readonly Logger log = new Logger();
        public static ILogger logger => log;
        /// <summary>
        /// Always true in this stub; in Unity it is true only in development builds.
        /// </summary>
        public static bool isDebugBuild => true;
        static void Write(string kind, object message)
        {
            if (log.logEnabled) Console.Error.WriteLine(kind + (message ?? "Null"));
        }
        public static void Log(object message) => Write("", message);
        /// <summary>
        /// The context object is ignored here; Unity uses it to link the message to that object in
        /// the editor.
        /// </summary>
        public static void Log(object message, Object context) => Write("", message);
        public static void LogFormat(string format, params object[] args) => Write("", string.Format(format, args));
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogWarningFormat(string format, params object[] args) => Write("Warning: ", string.Format(format, args));
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogError(object message, Object context) => Write("Error: ", message);
        public static void LogErrorFormat(string format, params object[] args) => Write("Error: ", string.Format(format, args));
        public static void LogException(Exception exception)
        {
            // This stub also collects the exception in UnityLoop.Exceptions, which Unity's Debug
            // does not do.
            UnityLoop.Exceptions.Add(exception);
            Write("Exception: ", exception);
        }
        /// <summary>
        /// Does nothing here; in Unity it pauses the editor.
        /// </summary>
        public static void Break() { }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        static string persistent = Path.Combine(Path.GetTempPath(), "px_persistent");
        public static string persistentDataPath { get { Directory.CreateDirectory(persistent); return persistent; } internal set => persistent = value; }
        public static string dataPath { get; internal set; } = Directory.GetCurrentDirectory();
        public static string bundleIdentifier { get; internal set; } = "px.client";
        /// <summary>
        /// Fixed here; Unity reports the device's actual connection.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;
        public static bool quitRequested { get; private set; }
        /// <summary>
        /// Only sets quitRequested and logs; Unity's player would stop.
        /// </summary>
        public static void Quit() { quitRequested = true; Debug.Log("Application.Quit"); }
        /// <summary>
        /// Only logs the address; Unity opens it.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL " + url);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> prefs;
        static string file => Path.Combine(Application.persistentDataPath, "playerprefs.json");
        static Dictionary<string, JsonElement> P => prefs ??= File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) : new Dictionary<string, JsonElement>();
        /// <summary>
        /// Every set rewrites the whole file at once, whereas Unity keeps changes in memory until
        /// Save or a clean exit.
        /// </summary>
        static void Set(string key, object value) { P[key] = JsonSerializer.SerializeToElement(value); Save(); }
        public static bool HasKey(string key) => P.ContainsKey(key);
        public static void DeleteKey(string key) { if (P.Remove(key)) Save(); }
        public static void DeleteAll() { P.Clear(); Save(); }
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value);
        public static int GetInt(string key, int defaultValue = 0) => P.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int v) ? v : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => P.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
        public static string GetString(string key, string defaultValue = "") => P.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue;
        public static void Save() => File.WriteAllText(file, JsonSerializer.Serialize(P));
    }

    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, A = 97, B = 98, N = 110, Mouse0 = 323, Mouse1 = 324 }

    // The only input is the start's press (UnityLoop.Press): the mouse button goes down for one frame, on the pressed object.
    public static class Input
    {
        internal static GameObject pressed;
        internal static Vector3 pressedAt;
        public static Vector3 mousePosition => Vector3.zero;
        public static int touchCount => 0;
        public static bool GetKeyDown(KeyCode key) => key == KeyCode.Mouse0 && pressed != null;
        public static bool GetKey(KeyCode key) => false;
        public static bool GetMouseButton(int button) => false;
        public static bool GetMouseButtonDown(int button) => button == 0 && pressed != null;
        public static bool GetMouseButtonUp(int button) => false;
        public static float GetAxis(string axisName) => 0;
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1280;
        public static int height { get; internal set; } = 720;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1, SystemSetting = -2;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get; internal set; } = Environment.MachineName;
        /// <summary>
        /// Fixed here; Unity returns the real device model.
        /// </summary>
        public static string deviceModel => "PC";
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { }
    }

    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void CallStatic(string methodName, params object[] args) { }
        public T GetStatic<T>(string fieldName) => default;
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.CrashLog
{
    public static class CrashReporting
    {
        public static void Init(string id) { }
    }
}
