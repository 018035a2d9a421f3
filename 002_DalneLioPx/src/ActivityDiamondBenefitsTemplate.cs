/*
 * Groups diamond-benefit rows by their type column into lists inside a dictionary owned by the
 * caller. Each row keeps only the first item of its reward array.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityDiamondBenefitsTemplate
    {
        const string JsonKeyType = "type";
        const string JsonKeyDiamondAmount = "diamondAmount";
        
        public int RequiredLevel;
        public int Type;
        public Item.ItemModel Reward;

        /// <summary>
        /// The dictionary comes in by ref and is never created here, so the caller must supply one.
        /// Repeated calls keep appending to the same per-type lists.
        /// </summary>
        public static void InitActivityDiamondBenefitsTemplateDic(
            ref Dictionary<int, List<ActivityDiamondBenefitsTemplate>> ActivityDiamondBenefitsTemplateList,
            ConfigFileManager.ConfigFile configFile)
        {
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityDiamondBenefitsTemplate();
                data.RequiredLevel = configFile.GetValue<int>(i, "level");
                data.Type = configFile.GetValue<int>(i, JsonKeyType);
                var reward = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                // Only element 0 is used. An empty reward array makes this index throw.
                data.Reward = reward[0];
                ActivityDiamondBenefitsTemplateList.AddIfNotExists(data.Type, new List<ActivityDiamondBenefitsTemplate>());
                ActivityDiamondBenefitsTemplateList[data.Type].Add(data);
            }
        }
    }
}
