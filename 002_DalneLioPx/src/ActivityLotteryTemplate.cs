/*
 * Builds one ActivityLotteryTemplate from two tables. The lottery table gives the type (from row
 * 0) and one reward item per row. The cost table gives a cost item and a times count per row, and
 * from these a price ratio is computed for each cost.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityLotteryTemplate
    {
        public int Type;
        public ItemModel MinimumReward;
        public List<ItemModel> Reward;
        public List<int> CostTimes;
        public List<ItemModel> CostItems;
        public List<float> Discounts;

        public static void InitActivityLotteryTemplateDic(ref Dictionary<int, ActivityLotteryTemplate> results, ConfigFileManager.ConfigFile lotteryConfig, ConfigFileManager.ConfigFile costConfig)
        {
            var activity = new ActivityLotteryTemplate();
            activity.Type = lotteryConfig.GetValue<int>(0, "type");
            var mimimum = lotteryConfig.GetValue<Dictionary<string, object>[]>(0, "item");
            // Row 0's first item becomes MinimumReward. The loop below also adds it again as the
            // first entry of Reward.
            activity.MinimumReward = mimimum[0];
            activity.Reward = new List<ItemModel>();
            for (var i = 0; i < lotteryConfig.GetRowCount(); i++)
            {
                var item = lotteryConfig.GetValue<Dictionary<string, object>[]>(i, "item");
                activity.Reward.Add(item[0]);
            }

            activity.CostItems = new List<ItemModel>();
            activity.CostTimes = new List<int>();
            activity.Discounts = new List<float>();
            var baseAmount = 0f;
            for (var i = 0; i < costConfig.GetRowCount(); i++)
            {
                var cost = costConfig.GetValue<Dictionary<string, object>[]>(i, "cost");
                activity.CostItems.Add(cost[0]);
                activity.CostTimes.Add(costConfig.GetValue<int>(i, "times"));
                // baseAmount ends up as the amount of the last cost row, which every discount
                // below is divided by.
                if (i == costConfig.GetRowCount() - 1)
                {
                    baseAmount = activity.CostItems[i].Amount;
                }
            }

            for (var i = 0; i < activity.CostItems.Count; i++)
            {
                // Each discount is that row's amount divided by the last row's amount, so the last
                // entry is 1. For example, amounts 90 and 100 give 0.9 and 1.
                activity.Discounts.Add(activity.CostItems[i].Amount/baseAmount);
            }
            // Add throws if this type is already present, so each lottery type can be loaded only
            // once into a given dictionary.
            results.Add(activity.Type, activity);
        }
    }
}
