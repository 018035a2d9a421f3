/*
 * Reads star-upgrade rows into a dictionary keyed by star number. Each row holds shard counts for
 * the C, B, A and S grades, a cost and a double factor.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroStarTemplate
    {
        public int Star;
        public int CShard;
        public int BShard;
        public int AShard;
        public int SShard;
        public int Cost;
        public double Factor;

        private const string JsonKeyStar = "star";
        private const string JsonKeyShard = "shards";

        public static void InitHeroStarTemplateDic(
            out Dictionary<int, HeroStarTemplate> HeroStarTemplateDic,
            ConfigFile configFile)
        {
            HeroStarTemplateDic = new Dictionary<int, HeroStarTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroStarTemplate temp = new HeroStarTemplate();
                temp.Star = configFile.GetValue<int>(i, JsonKeyStar);
                // Only the star column uses a named constant, and these columns are read by
                // literal key. Renaming a column in the file means editing these strings.
                temp.CShard = configFile.GetValue<int>(i, "cShards");
                temp.BShard = configFile.GetValue<int>(i, "bShards");
                temp.AShard = configFile.GetValue<int>(i, "aShards");
                temp.SShard = configFile.GetValue<int>(i, "sShards");
                temp.Cost = configFile.GetValue<int>(i, "cost");
                temp.Factor = configFile.GetValue<double>(i, "factor");

                // A repeated star value makes Dictionary.Add throw, which stops the load at that
                // row.
                HeroStarTemplateDic.Add(temp.Star, temp);
            }
        }
    }
}
