/*
 * Holds one game server entry: its address, chat address, state values, and the service URLs used
 * for stats, payment, role and word checks. GetGameServerFromJson builds an entry from an already
 * decoded JSON object and assigns all nine URL fields, so the field defaults apply only to entries
 * made with new, and ApplePayValidateUrl has no default at all.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    /// <summary>
    /// 主要保存服务器数据逻辑
    /// </summary>
    public class GameServerData
    {
        /// <summary>
        /// 服务器昵称
        /// </summary>
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// 维护状态
        /// </summary>
        public int DeviceState
        {
            get;
            set;
        }

        /// <summary>
        /// 繁忙状态
        /// </summary>
        public int SummaryState
        {
            get;
            set;
        }

        /// <summary>
        /// ip
        /// </summary>
        public string ip
        {
            get;
            set;
        }

        /// <summary>
        /// 端口
        /// </summary>
        public int port
        {
            get;
            set;
        }

        /// <summary>
        /// id
        /// </summary>
        public string id
        {
            get;
            set;
        }

        public string TalkServerIp
        {
            get;
            set;
        }

        public int TalkServerPort
        {
            get;
            set;
        }

        public string DAUrl = "http://stat.example/q";

        public string GetOrderUrl = "http://pay.example/sign";

        public string NotifyUrl = "http://pay.example/notify";

        public string CreateRoleUrl = "http://stat.example/q";

        public string RandomNameUrl = "http://role.example/random";

        public string GetRoleUrl = "http://role.example/getrole";

        public string GooglePayValidataUrl = "http://pay.example/google";

        public string ApplePayValidateUrl;

        public string SenswordCheckUrl = "http://203.0.113.10:10014/senswords";

        public static GameServerData GetGameServerFromJson(Dictionary<string, object> jsonData)
        {
            // Every key is read with the indexer, so a missing key throws KeyNotFoundException and
            // no entry is returned.
            GameServerData serverData = new GameServerData();
            // A string cast lets a JSON null through as null, but a number stored under a string
            // key throws InvalidCastException.
            serverData.id = (string)jsonData["id"];
            serverData.ip = (string)jsonData["ip"];
            // The (int) casts unbox, so the decoded value must be a boxed int exactly; a port
            // decoded as long or double, such as 8080L, throws InvalidCastException.
            serverData.port = (int)jsonData["port"];
            serverData.name = (string)jsonData["name"];
            serverData.SummaryState = (int)jsonData["summarystate"];
            serverData.DeviceState = (int)jsonData["devicestate"];
            serverData.TalkServerIp = (string)jsonData["chat_ip"];
            serverData.TalkServerPort = (int)jsonData["chat_port"];

            // The JSON key names differ from the field names; for example, stat feeds DAUrl and
            // ipaynowsign feeds GetOrderUrl.
            serverData.DAUrl = (string)jsonData["stat"];
            serverData.GetOrderUrl = (string)jsonData["ipaynowsign"];
            serverData.NotifyUrl = (string)jsonData["ipaynownotify"];
            serverData.GooglePayValidataUrl = (string)jsonData["paygoogle"];
            serverData.ApplePayValidateUrl = (string)jsonData["payapple"];
            serverData.CreateRoleUrl = (string)jsonData["createrole"];
            serverData.RandomNameUrl = (string)jsonData["namerandom"];
            serverData.GetRoleUrl = (string)jsonData["getrole"];
            serverData.SenswordCheckUrl = (string)jsonData["senswords"];
            return serverData;
        }

    }
}
