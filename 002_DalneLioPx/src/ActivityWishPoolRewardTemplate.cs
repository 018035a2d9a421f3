/*
 * Adds wish-pool reward rows to a caller-owned dictionary keyed by Type, then Id. The dictionary
 * is passed by ref and never recreated, so it must already exist and repeated calls accumulate
 * entries. AddIfNotExists creates an inner dictionary only for a Type not seen before. A repeated
 * Id within one Type throws from Dictionary.Add. Only the first element of each row's reward array
 * becomes Reward, via the ItemModel explicit conversion, so every row needs a non-empty reward
 * array. Range is kept as the raw int array.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;

    public class ActivityWishPoolRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyReward = "reward";
        private const string JsonKeyRange = "range";
        public int Type;
        public int Id;
        public ItemModel Reward;
        public int[] Range;

        public static void InitActivityWishPoolRewardTemplateDic(ref Dictionary<int, Dictionary<int, ActivityWishPoolRewardTemplate>> ActivityWishPoolRewardTemplateDic, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityWishPoolRewardTemplate item = new ActivityWishPoolRewardTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Type = configFile.GetValue<int>(i, "type");
                Dictionary<string, object>[] selects = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                item.Reward = (ItemModel) selects[0];
                item.Range = configFile.GetValue<int[]>(i, "range");
                ActivityWishPoolRewardTemplateDic.AddIfNotExists<int, Dictionary<int, ActivityWishPoolRewardTemplate>>(item.Type, new Dictionary<int, ActivityWishPoolRewardTemplate>());
                ActivityWishPoolRewardTemplateDic[item.Type].Add(item.Id, item);
            }
        }
    }
}
