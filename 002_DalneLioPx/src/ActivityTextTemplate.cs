/*
 * Reads activity text rows into a new dictionary keyed by id. Each resource value is stored as
 * localized text.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityTextTemplate
    {
        const string JsonKeyId = "id";
        const string JsonKeyResource = "resource";

        public int Id;
        public string Resource;

        public static void InitActivityTextTemplateDic(out Dictionary<int, ActivityTextTemplate> ActivityTextTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            ActivityTextTemplateDic = new Dictionary<int, ActivityTextTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityTextTemplate();
                data.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Unlike the picture table, the resource column here goes through the localized
                // lookup.
                data.Resource = configFile.GetLocalizedString(i, JsonKeyResource);
                ActivityTextTemplateDic.Add(data.Id, data);
            }
        }
    }
}
