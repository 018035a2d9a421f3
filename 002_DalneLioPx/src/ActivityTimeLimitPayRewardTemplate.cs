/*
 * Groups time-limited pay reward rows by type into lists in a dictionary supplied by the caller.
 * Each row holds an id, reward items and a diamond value.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityTimeLimitPayRewardTemplate
    {
        public int Type;
        public int Id;
        public List<Item.ItemModel> Reward;
        public int Diamond;

        /// <summary>
        /// The dictionary is not created here, so the caller must pass one in. Rows from repeated
        /// calls are appended to the existing per-type lists.
        /// </summary>
        public static void InitActivityTimeLimitPayRewardTemplateDic(ref Dictionary<int, List<ActivityTimeLimitPayRewardTemplate>> ActivityTimeLimitPayRewardTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityTimeLimitPayRewardTemplate();
                data.Type = configFile.GetValue<int>(i, "type");
                data.Id = configFile.GetValue<int>(i, "id");
                data.Reward = configFile.GetValue<List<Item.ItemModel>>(i, "reward");
                data.Diamond = configFile.GetValue<int>(i, "diamond");
                // Rows with the same type go into one list in table order. Ids are not checked for
                // duplicates.
                ActivityTimeLimitPayRewardTemplateDic.AddIfNotExists(data.Type, new List<ActivityTimeLimitPayRewardTemplate>());
                ActivityTimeLimitPayRewardTemplateDic[data.Type].Add(data);
            }
        }
    }
}
