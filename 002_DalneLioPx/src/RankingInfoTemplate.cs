/*
 * Loads ranking info rows into a dictionary keyed by a ranking-list enum value. Each entry has a
 * localized name and two localized info strings.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class RankingInfoTemplate
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo1 = "info1";
        private const string JsonKeyInfo2 = "info2";
        
        public com.garratia.trash.TORankingLists Id;
        public string Name;
        public string Info1;
        public string Info2;
        //initialize data
        public static void InitRankingInfoTemplateDic(out Dictionary<com.garratia.trash.TORankingLists, RankingInfoTemplate> RankingInfoTemplateDic, ConfigFile configFile)
        {
            RankingInfoTemplateDic = new Dictionary<com.garratia.trash.TORankingLists, RankingInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                RankingInfoTemplate rankingInfoTemplate = new RankingInfoTemplate();
                // The id column is read straight into the enum type, and the result is the
                // dictionary key.
                rankingInfoTemplate.Id = configFile.GetValue<com.garratia.trash.TORankingLists>(i, JsonKeyId);
                rankingInfoTemplate.Name = configFile.GetLocalizedString(i, JsonKeyName);
                rankingInfoTemplate.Info1 = configFile.GetLocalizedString(i, JsonKeyInfo1);
                rankingInfoTemplate.Info2 = configFile.GetLocalizedString(i, JsonKeyInfo2);

                // Two rows with the same enum id make Add throw.
                RankingInfoTemplateDic.Add(rankingInfoTemplate.Id, rankingInfoTemplate);
            }
        }
    }
}
