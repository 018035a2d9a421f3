using System.Collections.Generic;

public static class DictionaryExtensions
{
    /// <summary>
    /// Adds value under key only when the key is not there yet; an existing entry is kept.
    /// </summary>
    public static void AddIfNotExists<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
    {
        if (!dictionary.ContainsKey(key))
            dictionary.Add(key, value);
    }

    public static void AddOrReplace<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
    {
        dictionary[key] = value;
    }
}
