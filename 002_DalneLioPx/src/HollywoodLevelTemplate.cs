/*
 * Loads the Hollywood level table into a list in row order and numbers each level within its run
 * of equal Quality values.
 */
using System.Collections.Generic;


namespace DalneLio.Px
{
    /// <summary>
    /// 好莱坞等级 模板类
    /// </summary>
    public class HollywoodLevelTemplate
    {
        public int Level;
        public int Quality;
        public int QualityLevel;//用于区分交叉段得品质等级
        public int Exp;

        private const string JsonKeyLevel = "level";
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyExp = "exp";

        public HollywoodLevelTemplate() 
        {
        }

        public static void InittempTemplate(out List<HollywoodLevelTemplate> HollywoodLevelTemplateList, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HollywoodLevelTemplateList = new List<HollywoodLevelTemplate>();
            // Starting at quality 0 makes the first row with any nonzero quality trigger the reset
            // below.
            int curQualityLevel = 0;
            int curQuality = 0;
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodLevelTemplate model = new HollywoodLevelTemplate();
                model.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                model.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
                model.Exp = configFile.GetValue<int>(i, JsonKeyExp);

                // Incremented before the check, then reset to 1 when the quality changes;
                // qualities 1,1,1,2,2 give QualityLevel 1,2,3,1,2. A quality that reappears after
                // a different one restarts at 1, so rows must be grouped by quality.
                curQualityLevel++;

                if (curQuality != model.Quality)
                {
                    curQualityLevel = 1;
                    curQuality = model.Quality;
                }
                model.QualityLevel = curQualityLevel;
                HollywoodLevelTemplateList.Add(model);
            }
        }
    }
}
