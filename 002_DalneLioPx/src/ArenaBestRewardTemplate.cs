/*
 * Reads best-rank reward rows into a new array whose index matches the row index. Each row's
 * reward column is an array of dictionaries, each converted to ItemModel in order. A missing
 * reward column gives an empty Reward list instead of null, so callers can iterate it without a
 * check. No ordering or uniqueness is enforced on Id or Rank.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class ArenaBestRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyRank = "rank";
        private const string JsonKeyReward = "reward";
        public int Id;
        public int Rank;
        public List<ItemModel> Reward;

        public static void InitArenaRankRewardTemplateList(out ArenaBestRewardTemplate[] arenaBestRewardTemplateList, ConfigFile configFile)
        {
            arenaBestRewardTemplateList = new ArenaBestRewardTemplate[configFile.GetRowCount()];
            for (int i = 0; i < arenaBestRewardTemplateList.Length; i++)
            {
                arenaBestRewardTemplateList[i] = new ArenaBestRewardTemplate();
                arenaBestRewardTemplateList[i].Id = configFile.GetValue<int>(i, "id");
                arenaBestRewardTemplateList[i].Rank = configFile.GetValue<int>(i, "rank");
                Dictionary<string, object>[] data = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                arenaBestRewardTemplateList[i].Reward = new List<ItemModel>();
                if (data != null)
                {
                    for (int j = 0; j < data.Length; j++)
                    {
                        arenaBestRewardTemplateList[i].Reward.Add((ItemModel) data[j]);
                    }
                }
            }
        }
    }
}
