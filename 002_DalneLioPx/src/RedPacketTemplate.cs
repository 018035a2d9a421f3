/*
 * Groups red packet rows into a two-level dictionary, first by article type and then by type id.
 * Each row gets a cost item from the first entry of its cost column, a reward list, and a part
 * count and total worked out from the parts column.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class RedPacketTemplate
    {
        public Articles ArticleType;
        public int TypeId;
        public ItemModel Cost;
        public List<ItemModel> Reward;
        public int Total;
        public int Parts;
        public string Name;

        //initialize data
        public static void InitRedPacketTemplateListDic(out Dictionary<Articles, Dictionary<int, RedPacketTemplate>> RedPacketListDic, ConfigFile configFile)
        {
            RedPacketListDic = new Dictionary<Articles, Dictionary<int, RedPacketTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                RedPacketTemplate template = new RedPacketTemplate();
                template.TypeId = configFile.GetValue<int>(i, "type");
                template.ArticleType = configFile.GetValue<Articles>(i, "articleType");
                template.Name = configFile.GetLocalizedString(i, "name");
                Dictionary<string, object>[] cost = configFile.GetValue<Dictionary<string, object>[]>(i, "cost");
                // Only the first cost entry is used, so every row must have a cost array with at
                // least one entry.
                template.Cost = (ItemModel)cost[0];
                Dictionary<string, object>[] rewards = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                template.Reward = new List<ItemModel>();
                // Reward is always a list, and it stays empty when the reward column is absent.
                if (rewards != null)
                {
                    for (int j = 0; j < rewards.Length; j++)
                    {
                        template.Reward.Add((ItemModel)rewards[j]);
                    }
                }
                int[] parts = configFile.GetValue<int[]>(i, "parts");
                // Parts is the number of entries and Total is their sum, so parts [10, 20, 30]
                // give Parts 3 and Total 60. Every row must have a parts column.
                template.Parts = parts.Length;
                template.Total = 0;
                for (int a = 0; a < parts.Length; a++)
                {
                    template.Total += parts[a];
                }
                // The next line indexes by article type directly, so an inner dictionary for that
                // type must already be present. A type id repeated within one article type makes
                // the inner Add throw.
                RedPacketListDic.AddIfNotExists(template.ArticleType, new Dictionary<int, RedPacketTemplate>());
                RedPacketListDic[template.ArticleType].Add(template.TypeId, template);
            }
        }
    }
}
