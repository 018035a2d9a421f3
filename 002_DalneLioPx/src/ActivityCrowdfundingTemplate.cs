/*
 * Reads every row of a crowdfunding config table into an ActivityCrowdfundingTemplate and collects
 * the rows in table order into a new list. Nothing is keyed, so rows with repeated ids are all
 * kept.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityCrowdfundingTemplate
    {
        const string JsonKeyId = "id";
        const string JsonKeyIndex = "index";
        const string JsonKeyActivityType = "activityType";
        const string JsonKeyActivityId = "activityId";
        const string JsonKeyPepole = "people";
        const string JsonKeyReward = "reward";
        const string JsonKeyText = "text";

        public int Id;
        public int Index;
        public int ActivityType;
        public int ActivityId;
        public int Pepole;
        public List<Item.ItemModel> Reward;
        public string Text;

        /// <summary>
        /// The out parameter always gets a new list, so callers cannot append to a list they built
        /// earlier.
        /// </summary>
        public static void InitActivityCrowdfundingTemplateDic(out List<ActivityCrowdfundingTemplate> ActivityCrowdfundingTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            ActivityCrowdfundingTemplateDic = new List<ActivityCrowdfundingTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityCrowdfundingTemplate();
                data.Id = configFile.GetValue<int>(i, JsonKeyId);
                data.Index = configFile.GetValue<int>(i, JsonKeyIndex);
                data.ActivityType = configFile.GetValue<int>(i, JsonKeyActivityType);
                data.ActivityId = configFile.GetValue<int>(i, JsonKeyActivityId);
                data.Pepole = configFile.GetValue<int>(i, JsonKeyPepole);
                // The reward column comes back as an array of dictionaries. Each one becomes an
                // ItemModel through an implicit conversion when it is added, so the item order
                // matches the array order.
                var reward = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                data.Reward = new List<Item.ItemModel>();
                for (int j = 0; j < reward.Length; j++)
                {
                    data.Reward.Add(reward[j]);
                }
                // Text goes through the localized lookup, while the numeric columns are read as
                // raw values.
                data.Text = configFile.GetLocalizedString(i, JsonKeyText);
                ActivityCrowdfundingTemplateDic.Add(data);
            }
        }
    }
}
