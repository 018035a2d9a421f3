namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class ArenaRankRewardTemplate
    {
        public int Rank;
        public List<ItemModel> Reward;

        /// <summary>
        /// Builds a new list of rank rewards in row order, each converting every reward dictionary
        /// to an ItemModel. The reward array is iterated without a null check, so every row must
        /// supply one. There is no sorting or duplicate check on Rank.
        /// </summary>
        public static void InitArenaRankRewardTemplateList(out List<ArenaRankRewardTemplate> ArenaRankRewardTemplateList, ConfigFile configFile)
        {
            ArenaRankRewardTemplateList = new List<ArenaRankRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ArenaRankRewardTemplate item = new ArenaRankRewardTemplate();
                item.Rank = configFile.GetValue<int>(i, "rank");
                Dictionary<string, object>[] data = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                item.Reward = new List<ItemModel>();
                for (int j = 0; j < data.Length; j++)
                {
                    item.Reward.Add((ItemModel) data[j]);
                }
                ArenaRankRewardTemplateList.Add(item);
            }
        }
    }
}
