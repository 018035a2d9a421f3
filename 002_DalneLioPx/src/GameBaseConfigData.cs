/*
 * Holds the base game config read through JsonFx; because the class is JsonOptIn, only members
 * marked JsonMember are serialized, which here is all four properties.
 */
using JsonFx.Json;

namespace DalneLio.Px
{
    [JsonFx.Json.JsonOptIn]
    public class GameBaseConfigData
    {
        /// <summary>
        /// 当前版本
        /// </summary>
        [JsonFx.Json.JsonMember]
        public int GameVersion { get; set;  }

        [JsonFx.Json.JsonMember]
        public string GameAnnouncementText { get; set; }
        /// <summary>
        /// 游戏资源信息文件的md5值
        /// </summary>
        [JsonFx.Json.JsonMember]
        public string GameResInfoFileMD5 { get; set; }

        /// <summary>
        /// 更新URL 
        /// </summary>
        [JsonFx.Json.JsonMember]
        public string GameUpdateUrl { get; set; }
    }

}
