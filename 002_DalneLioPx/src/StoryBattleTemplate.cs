/*
 * Builds the table of battle-level templates from a config file, one entry per row keyed by level
 * id. Besides copying columns, it numbers each level inside its group. GroupIndex counts rows from
 * 1 and restarts whenever the group id differs from the previous row's, so rows of one group must
 * sit together and in play order.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class StoryBattleTemplate
    {
        private const string JsonKeyGroupId = "groupId";
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyCostPopcorn = "costPopcorn";
        private const string JsonKeyTimes = "times";
        private const string JsonKeyCombatRating = "combatRating";
        private const string JsonKeyRewardGold = "rewardGold";
        private const string JsonKeyFirstReward = "firstReward";
        private const string JsonKeyReward = "reward";
        private const string JsonKeySceneStyle = "sceneStyle";
        private const string JsonKeyTalk0 = "talk0";
        private const string JsonKeyTalk1 = "talk1";

        public int GroupId;
        public int GroupIndex;
        public int Id;
        public string Name;
        public string Info;
        public int CostPopcorn;
        /// <summary>
        /// Per-act play cap; StoryActData only applies it to hard acts.
        /// </summary>
        public int Times;
        public int CombatRating;
        public int RewardGold;
        /// <summary>
        /// Negative means no first-clear reward; otherwise it is a key of the first-reward table.
        /// </summary>
        public int FirstReward;
        /// <summary>
        /// Id of the StoryChestTemplate row that StoryManagerModel resolves for this level's loot.
        /// </summary>
        public int Reward;
        public int SceneStyle;
        public int Talk0;
        public int Talk1;
        public int ShowBossId;
        public int PortraitId;
        public bool IsShowBossId;

        public static void InitStoryBattleTemplateDic(out Dictionary<int, StoryBattleTemplate> StoryBattleTemplateDic,
            ConfigFile configFile)
        {
            StoryBattleTemplateDic = new Dictionary<int, StoryBattleTemplate>();

            // Starts at -1 so the first row always counts as a new group.
            int lastStoryId = -1;
            int levelCounter = 1;

            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryBattleTemplate template = new StoryBattleTemplate();
                template.GroupId = configFile.GetValue<int>(i, JsonKeyGroupId);
                // The counter is bumped before the group check so that a new group overwrites it
                // with 1; groups 5,5,5,6 give indexes 1,2,3,1. A group that comes back after
                // another restarts at 1.
                levelCounter++;
                if(lastStoryId != template.GroupId)
                {
                    levelCounter = 1;
                    lastStoryId = template.GroupId;
                }
                template.GroupIndex = levelCounter;
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                template.CostPopcorn = configFile.GetValue<int>(i, JsonKeyCostPopcorn);
                template.Times = configFile.GetValue<int>(i, JsonKeyTimes);
                template.CombatRating = configFile.GetValue<int>(i, JsonKeyCombatRating);
                template.RewardGold = configFile.GetValue<int>(i, JsonKeyRewardGold);
                template.FirstReward = configFile.GetValue<int>(i, JsonKeyFirstReward);
                template.Reward = configFile.GetValue<int>(i, JsonKeyReward);
                template.SceneStyle = configFile.GetValue<int>(i, JsonKeySceneStyle);
                template.Talk0 = configFile.GetValue<int>(i, JsonKeyTalk0);
                template.Talk1 = configFile.GetValue<int>(i, JsonKeyTalk1);
                // These three columns are read by literal name. IsShowBossId is true only when the
                // column holds exactly 1.
                template.ShowBossId = configFile.GetValue<int>(i, "showBossId");
                template.PortraitId = configFile.GetValue<int>(i, "portraitId");
                template.IsShowBossId = (configFile.GetValue<int>(i, "isShowBossHead") == 1);
                // Dictionary.Add throws on a repeated level id, so ids must be unique across the
                // file.
                StoryBattleTemplateDic.Add(template.Id, template);
            }
        }
    }
}
