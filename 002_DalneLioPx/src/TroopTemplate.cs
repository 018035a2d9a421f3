/*
 * Builds a boss-id-keyed dictionary of troop templates, each holding two reward lists read from
 * the membersReward3 and membersReward4 columns. Each reward column is an array of key/value maps,
 * and each map is turned into an ItemModel as it is added.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class TroopTemplate
    {
        private const string JsonKeyTask = "task";
        private const string JsonKeyReward = "reward";
        private const string JsonKeyHero0 = "hero0";
        private const string JsonKeyHero1 = "hero1";
        private const string JsonKeyHero2 = "hero2";
        private const string JsonKeyHero3 = "hero3";
        private const string JsonKeyHero4 = "hero4";
        private const string JsonKeyInfo = "info";

        public int BossId;
        public List<ItemModel> MembersReward3;
        public List<ItemModel> MembersReward4;

        public static void InitTroopTemplateDic(out Dictionary<int, TroopTemplate> TroopTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            TroopTemplateDic = new Dictionary<int, TroopTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TroopTemplate troopTemplate = new TroopTemplate();
                troopTemplate.BossId = configFile.GetValue<int>(i, "bossId");
                // When the array is null, the list stays empty rather than null, so later code can
                // iterate MembersReward3 without its own null check.
                Dictionary<string, object>[] items = configFile.GetValue<Dictionary<string, object>[]>(i, "membersReward3");
                troopTemplate.MembersReward3 = new List<ItemModel>();
                if (items != null)
                {
                    for (int j = 0; j < items.Length; j++)
                    {
                        // The list only accepts ItemModel, so each map goes through an implicit
                        // conversion here.
                        troopTemplate.MembersReward3.Add(items[j]);
                    }
                }
                // The same variable is reused for the second column, and the same null check
                // guards it.
                items = configFile.GetValue<Dictionary<string, object>[]>(i, "membersReward4");
                troopTemplate.MembersReward4 = new List<ItemModel>();
                if (items != null)
                {
                    for (int j = 0; j < items.Length; j++)
                    {
                        troopTemplate.MembersReward4.Add(items[j]);
                    }
                }
                // The dictionary is keyed by BossId, so two rows for the same boss make Add throw.
                TroopTemplateDic.Add(
                    troopTemplate.BossId,
                    troopTemplate);
            }
        }
    }
}
