// Stand-in for PreviewLabs.PlayerPrefs: its values are kept like Unity's, in a file under Application.persistentDataPath, written on Flush.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

namespace PreviewLabs
{
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> prefs;
        static string file => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        static Dictionary<string, JsonElement> P => prefs ??= File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) : new Dictionary<string, JsonElement>();

        public static float GetFloat(string key, float defaultValue = 0) => P.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
        public static void SetFloat(string key, float value) => P[key] = JsonSerializer.SerializeToElement(value);
        public static bool GetBool(string key, bool defaultValue = false) =>
            P.TryGetValue(key, out var e) && (e.ValueKind == JsonValueKind.True || e.ValueKind == JsonValueKind.False) ? e.GetBoolean() : defaultValue;
        public static void SetBool(string key, bool value) => P[key] = JsonSerializer.SerializeToElement(value);
        public static void Flush() => File.WriteAllText(file, JsonSerializer.Serialize(P));
    }
}
