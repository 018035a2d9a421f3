/*
 * Resolves numeric text IDs to strings, using the ID as an index into a JSON string array. The
 * array is loaded from the "text" config file on the first lookup.
 */
using UnityEngine;
using JsonFx.Json;

namespace DalneLio
{
	public static class NetTextUtil
	{

        private static string[] jsonServerText;

        /// <summary>
        /// 通过编号取得字串.
        /// </summary>
        /// <param name="ID">ID.</param>
		public static string GetString(int ID){
            if (jsonServerText == null) {
                 InitJsonData ();
            }

            // IDs past the end of the array return a placeholder that contains the ID.
            if (ID >= jsonServerText.Length) {
                return "Not Localized: " + ID;
            } 
            return jsonServerText [ID];
		}

        private static void InitJsonData(){
            string jsonText = SingletonBase<ConfigFileManager.ConfigFileReader>.Instance.GetConfigFileText("text");
            jsonServerText = JsonReader.Deserialize<string[]> (jsonText); //将数据解析成数组        
        }
    }
}
