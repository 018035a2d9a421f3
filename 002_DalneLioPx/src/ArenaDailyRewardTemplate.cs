/*
 * Loads daily arena reward rows into a freshly allocated array, one entry per row at the same
 * index. Score comes straight from the config. Each reward dictionary becomes an ItemModel through
 * the explicit conversion, keeping column order. When the reward column is absent, Reward is an
 * empty list rather than null. Entries are neither sorted nor checked for duplicate ids or scores.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class ArenaDailyRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyScore = "score";
        private const string JsonKeyReward = "reward";
        public int Id;
        public int Score;
        public List<ItemModel> Reward;

        public static void InitArenaDailyRewardTemplateList(out ArenaDailyRewardTemplate[] ArenaDailyRewardTemplateList, ConfigFile configFile)
        {
            ArenaDailyRewardTemplateList = new ArenaDailyRewardTemplate[configFile.GetRowCount()];
            for (int i = 0; i < ArenaDailyRewardTemplateList.Length; i++)
            {
                ArenaDailyRewardTemplateList[i] = new ArenaDailyRewardTemplate();
                ArenaDailyRewardTemplateList[i].Id = configFile.GetValue<int>(i, "id");
                ArenaDailyRewardTemplateList[i].Score = configFile.GetValue<int>(i, "score");
                Dictionary<string, object>[] data = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                ArenaDailyRewardTemplateList[i].Reward = new List<ItemModel>();
                if (data != null)
                {
                    for (int j = 0; j < data.Length; j++)
                    {
                        ArenaDailyRewardTemplateList[i].Reward.Add((ItemModel) data[j]);
                    }
                }
            }
        }
    }
}
