/*
 * Reads a JSON array of objects as a table, with each object a row keyed by column name. The
 * constructor parses the text once into an array of dictionaries, and GetColumn, GetRow and
 * GetValue read from it. GetValue first lets CustomDataHandler build ItemModel values and
 * otherwise falls back to a plain cast. A parse failure is only logged and leaves the table null,
 * so every later read throws.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using System.Diagnostics;
using DalneLio.Px.Item;

namespace DalneLio.ConfigFileManager
{
    public class ConfigFile
    {
        private Dictionary<string, object>[] dic;

        public ConfigFile(string textFile)
        {
            try
            {
                dic = JsonFx.Json.JsonReader.Deserialize<Dictionary<string, object>[]>(textFile);
            }
            catch (Exception ex)
            {
                Debug.Log(ex);
            }
        }

        /// <summary>
        /// The cast from object does no conversion, so T must match the type the JSON reader
        /// stored; a row lacking the key throws KeyNotFoundException.
        /// </summary>
        public T[] GetColumn<T>(string key)
        {
            T[] array = new T[dic.Length];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = (T)dic[i][key];
            }
            return array;
        }

        public Dictionary<string, object> GetRow(int row)
        {
            return dic[row];
        }

        public string[] GetLocalizedStringColumn(string key)
        {
            var localedId = GetColumn<int>(key);
            return localedId.ToLocalizedString();
        }

        public T GetValue<T>(int row, string key)
        {
            try
            {
                bool isHandled = false;
                var value = CustomDataHandler<T>(ref isHandled, row, key);
                if (isHandled)
                {
                    return (T)value;
                }

                // An empty JSON array yields default(T) instead of an empty array, so for array
                // types the caller gets null.
                Array array = dic[row][key] as Array;
                if (array != null && array.Length == 0)
                {
                    return default(T);
                }

                return (T)dic[row][key];
            }
            catch (Exception ex)
            {
                // Frame 1 of a fresh stack trace is the caller of GetValue, so the log names the
                // calling type; any error, including a missing key, returns default(T).
                Debug.LogError(ex.Message + (new StackTrace()).GetFrame(1).GetMethod().ReflectedType.Name + " Key:" + key);
                return default(T);
            }
        }

        public bool HasValue(int row, string key)
        {
            return dic[row].ContainsKey(key);
        }

        public string GetLocalizedString(int row, string key)
        {
            var localedId = GetValue<int>(row, key);
            return localedId.ToLocalizedString();
        }

        public int GetRowCount()
        {
            return dic.Length;
        }

        /// <summary>
        /// The nested GetValue calls ask for Dictionary arrays, a type neither branch handles, so
        /// they take the plain cast and do not come back here. Example: for a cell holding [],
        /// GetValue returns null, so ItemModel becomes null and the list case gives an empty list.
        /// </summary>
        private object CustomDataHandler<T>(ref bool isHandler, int row, string key)
        {
            isHandler = true;
            if (typeof(T) == typeof(ItemModel))
            {
                ItemModel itemModel = null;
                if (dic[row][key] is Dictionary<string, object>)
                {
                    itemModel = (ItemModel)((Dictionary<string, object>)dic[row][key]);
                }
                else
                {
                    var value = GetValue<Dictionary<string, object>[]>(row, key);
                    if (value != null)
                    {
                        itemModel = (ItemModel)(value[0]);
                    }
                }
                return itemModel;
            }
            else if (typeof(T) == typeof(List<ItemModel>))
            {
                var list = new List<ItemModel>();
                var valArr = GetValue<Dictionary<string, object>[]>(row, key);
                if (valArr != null)
                {
                    for (int i = 0; i < valArr.Length; i++)
                    {
                        list.Add((ItemModel)(valArr[i]));
                    }
                }
                return list;
            }
            else
            {
                isHandler = false;
                return default(T);
            }
        }
    }
}
