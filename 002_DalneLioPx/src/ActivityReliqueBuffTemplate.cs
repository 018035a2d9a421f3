/*
 * Reads relic-buff rows into a new dictionary keyed by id. Name and info are resolved through
 * localization; icon and quality are stored as read.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityReliqueBuffTemplate
    {
        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public int Quality;

        public static void InitActivityReliqueBuffTemplateDic(out Dictionary<int, ActivityReliqueBuffTemplate> ActivityReliqueBuffTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            ActivityReliqueBuffTemplateDic = new Dictionary<int, ActivityReliqueBuffTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityReliqueBuffTemplate();
                data.Id = configFile.GetValue<int>(i, "id");
                // Name and info are localized text, while the icon column is read as a raw string.
                data.Name = configFile.GetLocalizedString(i, "name");
                data.Info = configFile.GetLocalizedString(i, "info");
                data.Icon = configFile.GetValue<string>(i, "icon");
                data.Quality = configFile.GetValue<int>(i, "quality");
                // A repeated id throws, because Dictionary.Add rejects duplicate keys.
                ActivityReliqueBuffTemplateDic.Add(data.Id, data);
            }
        }
    }
}
