/*
 * Reads guild match reward rows into a list kept in file order, with no lookup by id. Each row's
 * price becomes an ItemModel of the GUILD_MATCH_COIN item with the amount from the price column.
 * Its articles array is converted item by item.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildMatchRewardTemplate
    {
        public int Id;

        public ItemModel Price;

        public List<ItemModel> Articles;

        public static void InitGuildMatchRewardTemplateList(out List<GuildMatchRewardTemplate> guildMatchRewardTemplateList, ConfigFile configFile)
        {
            guildMatchRewardTemplateList = new List<GuildMatchRewardTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new GuildMatchRewardTemplate();
                b.Id = configFile.GetValue<int>(i, "id");
                b.Price = MiscModel.Create(Items.GUILD_MATCH_COIN, configFile.GetValue<int>(i, "price"));
                var artilces = configFile.GetValue<Dictionary<string, object>[]>(i, "articles");
                b.Articles = new List<ItemModel>();
                // A missing articles column leaves an empty list instead of null.
                if (artilces != null)
                {
                    for (int j = 0; j < artilces.Length; j++)
                    {
                        b.Articles.Add(artilces[j]);
                    }
                }
                guildMatchRewardTemplateList.Add(b);

            }
        }
    }
}
