/*
 * Loads popcorn-machine rows into a two-level dictionary, first by type and then by id. Each entry
 * holds its start and end times and a single reward item.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityPopcornMachineTemplate
    {
        const string JsonKeyType = "type";
        const string JsonKeyId = "id";
        const string JsonKeyStartTime = "startTime";
        const string JsonKeyEndTime = "endTime";
        const string JsonKeyPopcornAmount = "popcornAmount";
        
        public int Type;
        public int Id;
        public int StartTime;
        public int EndTime;
        public Item.ItemModel Reward;

        /// <summary>
        /// The outer dictionary belongs to the caller and is filled in place. Rows from several
        /// tables can be merged, provided no type and id pair repeats.
        /// </summary>
        public static void InitActivityPopcornMachineTemplateDic(
            ref Dictionary<int, Dictionary<int, ActivityPopcornMachineTemplate>> ActivityPopcornMachineTemplateDic, 
            ConfigFileManager.ConfigFile configFile)
        {
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityPopcornMachineTemplate();
                data.Type = configFile.GetValue<int>(i, JsonKeyType);
                data.Id = configFile.GetValue<int>(i, JsonKeyId);
                data.StartTime = configFile.GetValue<int>(i, JsonKeyStartTime);
                data.EndTime = configFile.GetValue<int>(i, JsonKeyEndTime);
                var reward = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                // Only the first reward entry is kept. An empty array throws.
                data.Reward = reward[0];
                 
                ActivityPopcornMachineTemplateDic.AddIfNotExists(data.Type, new Dictionary<int, ActivityPopcornMachineTemplate>());
                // The inner Add throws if the same id appears twice under one type. The same id
                // under two different types is allowed.
                ActivityPopcornMachineTemplateDic[data.Type].Add(data.Id, data);
            }
        }
    }
}
