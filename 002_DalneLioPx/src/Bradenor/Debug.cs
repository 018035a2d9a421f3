namespace Bradenor.Debug
{
    /// <summary>
    /// Logging under the Bradenor name; it hands on to the game's logging (DalneLio.Debug).
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            DalneLio.Debug.Log(message);
        }

        public static void LogError(object message)
        {
            DalneLio.Debug.LogError(message);
        }
    }
}
