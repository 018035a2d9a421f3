namespace DalneLio
{
    /// <summary>
    /// The game's logging. While EnableDebugMode is on, each call hands its arguments, joined by spaces, on to
    /// UnityEngine.Debug; while it is off, nothing is logged.
    /// </summary>
    public static class Debug
    {
        public static bool EnableDebugMode;

        public static void Log(params object[] messages)
        {
            if (EnableDebugMode) UnityEngine.Debug.Log(string.Join(" ", messages));
        }

        public static void LogWarning(params object[] messages)
        {
            if (EnableDebugMode) UnityEngine.Debug.LogWarning(string.Join(" ", messages));
        }

        public static void LogError(params object[] messages)
        {
            if (EnableDebugMode) UnityEngine.Debug.LogError(string.Join(" ", messages));
        }

        /// <summary>
        /// Logging from the model layer, marked as such.
        /// </summary>
        public static void ModelLog(params object[] messages)
        {
            if (EnableDebugMode) UnityEngine.Debug.Log("[Model] " + string.Join(" ", messages));
        }

        public static void ModelLogError(params object[] messages)
        {
            if (EnableDebugMode) UnityEngine.Debug.LogError("[Model] " + string.Join(" ", messages));
        }

        public static void Break()
        {
            if (EnableDebugMode) UnityEngine.Debug.Break();
        }
    }
}
