/*
 * Reads activity-type rows from a config table into a list that keeps row order. Text and picture
 * ids are resolved into resource strings through the activity text and picture dictionaries held
 * by the TemplateCenter singleton, so those dictionaries must already be filled when this runs.
 * IsNew later compares each row's stored newTime with the current EpochDate from the TimeCenter
 * singleton.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class NewActivityTypeInfoTemplate
    {
        private const string JsonKeyTypeId = "typeId";
        private const string JsonKeyCategoryId = "categoryId";
        private const string JsonKeyName = "name";

        public int TypeId;
        public int CategoryId;
        public string Name;
        public int PrefabId;
        public string[] TextInfos;
        public string[] PicPaths;
        public RedDotTypes RedDotType;
        public int OrderIndex;

        private int _newTime;
        /// <summary>
        /// True only while newTime is set (positive) and still later than EpochDate. For example,
        /// newTime 100 with EpochDate 99 gives true, and with EpochDate 100 gives false.
        /// </summary>
        public bool IsNew { get { return _newTime > 0 && _newTime - SingletonBase<TimeCenter>.Instance.EpochDate > 0; } }

        //initialize data
        public static void InitNewActivityTypeInfos(out List<NewActivityTypeInfoTemplate> newActivityTypeInfos, ConfigFile configFile)
        {
            newActivityTypeInfos = new List<NewActivityTypeInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                NewActivityTypeInfoTemplate newActivityType = new NewActivityTypeInfoTemplate();
                newActivityType.TypeId = configFile.GetValue<int>(i, JsonKeyTypeId);
                newActivityType.CategoryId = configFile.GetValue<int>(i, JsonKeyCategoryId);
                newActivityType.Name = configFile.GetLocalizedString(i, JsonKeyName);
                // The prefab column is read as a string and parsed here, so int.Parse throws
                // FormatException on a non-numeric value.
                newActivityType.PrefabId = int.Parse(configFile.GetValue<string>(i, "prefab"));

                int[] textIds = configFile.GetValue<int[]>(i, "text");
                // A missing text column leaves TextInfos null rather than empty, and PicPaths
                // below works the same way, so readers of either array must handle null.
                if (textIds != null)
                {
                    newActivityType.TextInfos = new string[textIds.Length];
                    for (int j = 0; j < newActivityType.TextInfos.Length; j++)
                    {
                        // The indexer throws KeyNotFoundException when a text id has no entry in
                        // ActivityTextTemplateDic; picture ids below have the same rule against
                        // ActivityPictureTemplateDic.
                        newActivityType.TextInfos[j] = SingletonBase<TemplateCenter>.Instance.ActivityTextTemplateDic[textIds[j]].Resource;
                    }
                }
                int[] picturesIds = configFile.GetValue<int[]>(i, "picture");
                if (picturesIds != null)
                {
                    newActivityType.PicPaths = new string[picturesIds.Length];
                    for (int j = 0; j < newActivityType.PicPaths.Length; j++)
                    {
                        newActivityType.PicPaths[j] = SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[picturesIds[j]].Resource;
                    }
                }
                newActivityType.RedDotType = configFile.GetValue<RedDotTypes>(i, "redDotType");
                newActivityType.OrderIndex = configFile.GetValue<int>(i, "orderIndex");
                // A zero or negative newTime makes IsNew false for this row whatever the current
                // date is.
                newActivityType._newTime = configFile.GetValue<int>(i, "newTime");

                newActivityTypeInfos.Add(newActivityType);
            }
        }
    }
}
