/*
 * Loads chapter templates keyed by chapter id and, while reading, numbers each chapter within its
 * difficulty. The first id seen for each difficulty becomes the base for that numbering, so
 * chapter ids of one difficulty should rise by one in file order. The number is also formatted
 * into a display string.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class StoryTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyHardId = "hardId";
        private const string JsonKeyReqLevel = "reqLevel";
        private const string JsonKeyStar10Reward = "star10Reward";
        private const string JsonKeyStar20Reward = "star20Reward";
        private const string JsonKeyStar30Reward = "star30Reward";
        private const string JsonKeySubsidiaryIds = "subsidiaryIds";
        private const string JsonKeyStarScale = "starScale";

        public int Id;
        public string Name;
        public int HardId;
        public int ReqLevel;
        public int Star10Reward;
        public int Star20Reward;
        public int Star30Reward;
        public int[] SubsidiaryIds;
        public int[] StarScale;

        public int Index;
        public string IndexInfo;

        public static void InitStoryTemplateDic(out Dictionary<int, StoryTemplate> StoryTemplateDic,
            ConfigFile configFile)
        {
            // -1 means not yet seen; each is set by the first row of its difficulty.
            int normalStoryFirstId = -1;
            int hardStoryFirstId = -1;

            StoryTemplateDic = new Dictionary<int, StoryTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                var template = new StoryTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.HardId = configFile.GetValue<int>(i, JsonKeyHardId);
                // A negative HardId marks the chapter itself as hard.
                bool isHard = template.HardId < 0;
                if(normalStoryFirstId < 0 && !isHard)
                {
                    normalStoryFirstId = template.Id;
                }
                // The first hard row sets the base id, so its own Index comes out as 1.
                if(hardStoryFirstId < 0)
                {
                    if(isHard)
                    {
                        hardStoryFirstId = template.Id;
                    }
                }
                template.ReqLevel = configFile.GetValue<int>(i, JsonKeyReqLevel);
                template.Star10Reward = configFile.GetValue<int>(i, JsonKeyStar10Reward);
                template.Star20Reward = configFile.GetValue<int>(i, JsonKeyStar20Reward);
                template.Star30Reward = configFile.GetValue<int>(i, JsonKeyStar30Reward);
                template.SubsidiaryIds = configFile.GetValue<int[]>(i, JsonKeySubsidiaryIds);
                template.StarScale = configFile.GetValue<int[]>(i, JsonKeyStarScale);
                // Index counts from that difficulty's first id, e.g. first hard id 101 and this id
                // 103 give 3.
                template.Index = isHard ? template.Id - hardStoryFirstId + 1: template.Id - normalStoryFirstId + 1;
                // The chapter number is formatted through the localized chapter pattern.
                template.IndexInfo = string.Format(TxtConst.Instance.StoryActChapterInfo, template.Index);
                StoryTemplateDic.Add(template.Id, template);
            }
        }
    }
}
