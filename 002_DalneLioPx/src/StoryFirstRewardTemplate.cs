/*
 * Loads first-clear rewards keyed by group id, turning each row's reward array into ItemModels. A
 * missing reward column leaves an empty list rather than null.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class StoryFirstRewardTemplate
    {
        private const string JsonKeyGroupId = "groupId";
        private const string JsonKeyReward = "reward";

        public int GroupId;
        public List<ItemModel> Reward;

        public static void InitStoryFirstRewardTemplateDic(out Dictionary<int, StoryFirstRewardTemplate> StoryFirstRewardTemplateDic,
            ConfigFile configFile)
        {
            StoryFirstRewardTemplateDic = new Dictionary<int, StoryFirstRewardTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryFirstRewardTemplate template = new StoryFirstRewardTemplate();
                template.GroupId = configFile.GetValue<int>(i, JsonKeyGroupId);
                var reward = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                template.Reward = new List<ItemModel>();
                if (reward != null)
                {
                    for (int j = 0; j < reward.Length; j++)
                    {
                        // Each dictionary entry becomes an ItemModel through an implicit
                        // conversion.
                        template.Reward.Add(reward[j]);
                    }
                }
                // Dictionary.Add throws if two rows share a group id.
                StoryFirstRewardTemplateDic.Add(template.GroupId, template);
            }
        }
    }
}
