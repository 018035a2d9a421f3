/*
 * Stores any serializable object in PlayerPrefs: a shared BinaryFormatter writes it to bytes,
 * which are saved as a Base64 string under the key. Load reverses both steps and returns
 * default(T) when the key is absent. Keys are used exactly as given.
 */
#region using
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
#endregion
namespace DalneLio.Px
{
    public class LocalDataUtil
    {

        private static readonly BinaryFormatter formatter = new BinaryFormatter();
        public static void Save(string key, object item)
        {
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, item);
                var arr = stream.ToArray();
                var dataStr = Convert.ToBase64String(arr);

                PlayerPrefs.SetString(key, dataStr);
            }
        }

        public static T Load<T>(string key)
        {
            //Only load data when the data exists
            if (!PlayerPrefs.HasKey(key)) return default(T);

            //Deserialize
            var base64 = PlayerPrefs.GetString(key);
            // The cast to T throws if the stored object is of another type.
            var arr = Convert.FromBase64String(base64);
            using (var st = new MemoryStream(arr))
            {
                return (T)formatter.Deserialize(st);
            }
        }

        public static bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);
        }
    }
}
