/*
 * Reads time-limited pay configuration rows into a new dictionary with one entry per type. Each
 * entry holds the needed day count and the final reward items.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityTimeLimitPayConfigTemplate
    {
        public int Type;
        public int NeedDays;
        public List<Item.ItemModel> FinalReward;

        public static void InitActivityTimeLimitPayConfigTemplateDic(out Dictionary<int, ActivityTimeLimitPayConfigTemplate> ActivityTimeLimitPayConfigTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            ActivityTimeLimitPayConfigTemplateDic = new Dictionary<int, ActivityTimeLimitPayConfigTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityTimeLimitPayConfigTemplate();
                data.Type = configFile.GetValue<int>(i, "type");
                data.NeedDays = configFile.GetValue<int>(i, "needDays");
                data.FinalReward = configFile.GetValue<List<Item.ItemModel>>(i, "finalReward");
                // Type is the key, so each type may appear in only one row. A second row with the
                // same type throws.
                ActivityTimeLimitPayConfigTemplateDic.Add(data.Type, data);
            }
        }
    }
}
