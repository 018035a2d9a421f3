/*
 * Loads star-count reward rows keyed by id, each giving fixed amounts of gold, diamonds and one
 * shard, item and material. The three StoryTemplate star reward fields hold numbers that can be
 * looked up in this table.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class StoryStarRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyGold = "gold";
        private const string JsonKeyDiamond = "diamond";
        private const string JsonKeyShardId = "shardId";
        private const string JsonKeyShardAmount = "shardAmount";
        private const string JsonKeyItemId = "itemId";
        private const string JsonKeyItemAmount = "itemAmount";
        private const string JsonKeyMaterialId = "materialId";
        private const string JsonKeyMaterialAmount = "materialAmount";

        public int Id;
        public int Gold;
        public int Diamond;
        public int ShardId;
        public int ShardAmount;
        public int ItemId;
        public int ItemAmount;
        public int MaterialId;
        public int MaterialAmount;

        public static void InitStoryStarRewardTemplateDic(out Dictionary<int, StoryStarRewardTemplate> StoryStarRewardTemplateDic,
            ConfigFile configFile)
        {
            StoryStarRewardTemplateDic = new Dictionary<int, StoryStarRewardTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                // Every column is read as a single int, so each row names at most one shard, one
                // item and one material.
                StoryStarRewardTemplate template = new StoryStarRewardTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Gold = configFile.GetValue<int>(i, JsonKeyGold);
                template.Diamond = configFile.GetValue<int>(i, JsonKeyDiamond);
                template.ShardId = configFile.GetValue<int>(i, JsonKeyShardId);
                template.ShardAmount = configFile.GetValue<int>(i, JsonKeyShardAmount);
                template.ItemId = configFile.GetValue<int>(i, JsonKeyItemId);
                template.ItemAmount = configFile.GetValue<int>(i, JsonKeyItemAmount);
                template.MaterialId = configFile.GetValue<int>(i, JsonKeyMaterialId);
                template.MaterialAmount = configFile.GetValue<int>(i, JsonKeyMaterialAmount);

                // Dictionary.Add throws on a repeated id, so ids must be unique in the file.
                StoryStarRewardTemplateDic.Add(template.Id, template);
            }
        }
    }
}
