namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class ChallengeRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyReward = "reward";
        public int Id;
        public int Score;
        public List<ItemModel> Reward;

        /// <summary>
        /// Builds a new list in row order. Score is read from the "score" column. Every reward
        /// dictionary in the row is converted to an ItemModel. The reward array is iterated without
        /// a null check, so each row must have one.
        /// </summary>
        public static void InitChallengeRewardTemplateDic(out List<ChallengeRewardTemplate> ChallengeRewardTemplates, ConfigFile configFile)
        {
            ChallengeRewardTemplates = new List<ChallengeRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ChallengeRewardTemplate item = new ChallengeRewardTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Score = configFile.GetValue<int>(i, "score");
                Dictionary<string, object>[] data = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                item.Reward = new List<ItemModel>();
                for (int j = 0; j < data.Length; j++)
                {
                    item.Reward.Add((ItemModel) data[j]);
                }
                ChallengeRewardTemplates.Add(item);
            }
        }
    }
}
