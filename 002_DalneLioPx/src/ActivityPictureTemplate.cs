/*
 * Reads picture rows into a new dictionary keyed by id. Each resource string is stored exactly as
 * read, without localization.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityPictureTemplate
    {
        const string JsonKeyId = "id";
        const string JsonKeyResource = "resource";
        
        public int Id;
        public string Resource;

        public static void InitActivityPictureTemplateDic(
            out Dictionary<int, ActivityPictureTemplate> ActivityPictureTemplateDic,
            ConfigFileManager.ConfigFile configFile)
        {
            ActivityPictureTemplateDic = new Dictionary<int, ActivityPictureTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityPictureTemplate();
                data.Id = configFile.GetValue<int>(i, JsonKeyId);
                data.Resource = configFile.GetValue<string>(i, JsonKeyResource);
                // Dictionary.Add throws on a repeated id, so ids in the table must be unique.
                ActivityPictureTemplateDic.Add(data.Id, data);
            }
        }
    }
}
