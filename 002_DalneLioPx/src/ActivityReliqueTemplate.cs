/*
 * Reads relic rows into a new dictionary keyed by id, holding each relic's localized name and its
 * rare value.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityReliqueTemplate
    {
        public int Id;
        public string Name;
        public int Rare;
        
        public static void InitActivityReliqueTemplateDic(out Dictionary<int, ActivityReliqueTemplate> ActivityReliqueTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            ActivityReliqueTemplateDic = new Dictionary<int, ActivityReliqueTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityReliqueTemplate();
                data.Id = configFile.GetValue<int>(i, "id");
                data.Name = configFile.GetLocalizedString(i, "name");
                data.Rare = configFile.GetValue<int>(i, "rare");
                // Ids must be unique within the table. A repeated id makes Dictionary.Add throw.
                ActivityReliqueTemplateDic.Add(data.Id, data);
            }
        }
    }
}
