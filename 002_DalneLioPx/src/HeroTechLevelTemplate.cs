/*
 * Loads tech upgrade rows, groups them by tech Id into lists in file order, and turns each row's
 * amounts into running totals. Every new row is summed with the last entry already stored for its
 * Id, which already holds the totals up to that point, so TotalGold, TotalPoints and Values of
 * each entry are cumulative.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroTechLevelTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyLevel = "level";
        private const string JsonKeyPoints = "points";
        private const string JsonKeyGold = "gold";
        private const string JsonKeyValues = "values";

        public int Id;
        public int Level;
        public int Points;
        public int Gold;
        public int TotalGold = 0;
        public int TotalPoints = 0;
        public double[] Values;

        public HeroTechLevelTemplate()
        {
        }

        public static void InitHeroTechLevelTemplateDic(out Dictionary<int, List<HeroTechLevelTemplate>> HeroTechLevelTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HeroTechLevelTemplateDic = new Dictionary<int, List<HeroTechLevelTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroTechLevelTemplate model = new HeroTechLevelTemplate();
                model.Id = configFile.GetValue<int>(i, JsonKeyId);
                model.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                model.Points = configFile.GetValue<int>(i, JsonKeyPoints);
                model.Gold = configFile.GetValue<int>(i, JsonKeyGold);
                model.Values = configFile.GetValue<double[]>(i, JsonKeyValues);

                // Seed the totals with this row's own cost so the first row of an Id, which has no
                // predecessor, still carries its amounts.
                model.TotalGold = model.Gold;
                model.TotalPoints = model.Points;

                HeroTechLevelTemplateDic.AddIfNotExists(model.Id, new List<HeroTechLevelTemplate>());
                if (HeroTechLevelTemplateDic[model.Id].Count > 0)
                {
                    // Accumulation follows row order, not the Level field. Example: three rows for
                    // one Id with Gold 10, 20 and 30 give TotalGold 10, 30 and 60; Values are
                    // overwritten in place with the sums, so per-row values are not kept.
                    model.Sum(HeroTechLevelTemplateDic[model.Id][HeroTechLevelTemplateDic[model.Id].Count - 1]);
                }
                HeroTechLevelTemplateDic[model.Id].Add(model);
            }
        }

        /// <summary>
        /// Each row's Values must be no longer than its predecessor's, because other.Values is
        /// indexed up to this.Values.Length.
        /// </summary>
        private void Sum(HeroTechLevelTemplate other)
        {
            for (int i = 0; i < this.Values.Length; i++)
            {
                this.Values[i] += other.Values[i];
            }
            this.TotalGold += other.TotalGold;
            this.TotalPoints += other.TotalPoints;
        }
    }
    
}
