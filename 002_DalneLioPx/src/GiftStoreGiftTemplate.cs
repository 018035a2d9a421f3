/*
 * Loads gift store offers into a dictionary keyed by id, but first drops rows that are not meant
 * for the current server. ServerCheck compares a row's servers column with the logged-in game
 * server's id. Login server data must therefore be in place before this loader runs, unless every
 * row says all.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GiftStoreGiftTemplate
    {
        public int Id;
        public string ProductId;
        public string Name;
        public string Icon;
        public int Start;
        public int Open;
        public int Close;
        public int Period;
        public GiftTypes Type;
        public int BuyTimes;
        public bool Recommend;
        public bool TimeLimit;
        public string Servers;
        public int SortIndex;

        public static void InitGiftStoreGiftTemplateDic(out Dictionary<int, GiftStoreGiftTemplate> GiftStoreGiftTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            GiftStoreGiftTemplateDic = new Dictionary<int, GiftStoreGiftTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                // The servers column is read before anything else, so a filtered-out row costs
                // only one lookup; the same string is later kept on the template.
                string servers = configFile.GetValue<string>(i, "servers");
                if (!ServerCheck(servers))
                {
                    continue;
                }

                GiftStoreGiftTemplate giftStoreGiftTemplate = new GiftStoreGiftTemplate();
                giftStoreGiftTemplate.Id = configFile.GetValue<int>(i, "id");
                giftStoreGiftTemplate.ProductId = configFile.GetValue<string>(i, "productId");
                giftStoreGiftTemplate.Name = configFile.GetLocalizedString(i, "name");
                giftStoreGiftTemplate.Icon = configFile.GetValue<string>(i, "icon");
                giftStoreGiftTemplate.Start = configFile.GetValue<int>(i, "start");
                giftStoreGiftTemplate.Open = configFile.GetValue<int>(i, "open");
                giftStoreGiftTemplate.Close = configFile.GetValue<int>(i, "close");
                giftStoreGiftTemplate.Period = configFile.GetValue<int>(i, "period");
                giftStoreGiftTemplate.Type = configFile.GetValue<GiftTypes>(i, "type");
                giftStoreGiftTemplate.BuyTimes = configFile.GetValue<int>(i, "buyTimes");
                giftStoreGiftTemplate.Recommend = configFile.GetValue<bool>(i, "recommend");
                giftStoreGiftTemplate.TimeLimit = configFile.GetValue<bool>(i, "timeLimit");
                giftStoreGiftTemplate.Servers = servers;
                giftStoreGiftTemplate.SortIndex = configFile.GetValue<int>(i, "sortIndex");

                // Only rows that passed ServerCheck reach this point; a repeated id among them
                // makes Dictionary.Add throw.
                GiftStoreGiftTemplateDic.Add(giftStoreGiftTemplate.Id, giftStoreGiftTemplate);
            }
        }

        /// <summary>
        /// Returns true for the exact, case-sensitive string all. Otherwise it splits the string on
        /// commas, drops empty pieces, and reports whether any piece equals the login server id.
        /// For example, "3,,7" becomes ["3", "7"], which matches only when the id equals one of
        /// those two pieces.
        /// </summary>
        public static bool ServerCheck(string servers)
        {
            // A null servers value throws here, before the split is reached.
            if (servers.Equals("all"))
            {
                return true;
            }

            string[] strs = servers.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.Find(strs, delegate (string data) {
                return data.Equals(NetModel.Instance.LoginGameServerData.id);
            }) != null ? true : false;
        }
    }
}
