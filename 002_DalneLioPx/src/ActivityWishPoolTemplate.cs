/*
 * Adds wish-pool rows to a caller-owned dictionary grouped by Type and keyed by Id. The dictionary
 * comes in by ref and is not cleared, so it must be non-null and later calls add to what earlier
 * calls stored. An inner dictionary is created only for a Type not seen before, and a repeated Id
 * inside one Type throws from Dictionary.Add. StartTime and EndTime are stored as raw ints with no
 * conversion.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System;
    using System.Collections.Generic;

    public class ActivityWishPoolTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyType = "type";
        private const string JsonKeyStartTime = "startTime";
        private const string JsonKeyEndTime = "endTime";
        public int Id;
        public int Type;
        public int StartTime;
        public int EndTime;

        public static void InitActivityWishPoolTemplateDic(ref Dictionary<int, Dictionary<int, ActivityWishPoolTemplate>> ActivityWishPoolTemplateDic, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityWishPoolTemplate item = new ActivityWishPoolTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Type = configFile.GetValue<int>(i, "type");
                item.StartTime = configFile.GetValue<int>(i, "startTime");
                item.EndTime = configFile.GetValue<int>(i, "endTime");
                ActivityWishPoolTemplateDic.AddIfNotExists<int, Dictionary<int, ActivityWishPoolTemplate>>(item.Type, new Dictionary<int, ActivityWishPoolTemplate>());
                ActivityWishPoolTemplateDic[item.Type].Add(item.Id, item);
            }
        }
    }
}
