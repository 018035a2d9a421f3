/*
 * Loads per-hero karma counts and a localized weapon karma text into a new dictionary keyed by
 * HeroId, one entry per hero. Hero ids are not checked against the hero table here.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class KarmaUndeterminedTemplate
    {
        private const string JsonKeyHeroId = "heroId";
        private const string JsonKeyCount = "count";

        public int HeroId;
        public int Count;
        public string WeaponKarma;

        public KarmaUndeterminedTemplate()
        {
        }

        /// <summary>
        /// A second row for the same HeroId makes Dictionary.Add throw.
        /// </summary>
        public static void InitKarmaUndeterminedTemplateDic(out Dictionary<int, KarmaUndeterminedTemplate> KarmaUndeterminedTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            KarmaUndeterminedTemplateDic = new Dictionary<int, KarmaUndeterminedTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                KarmaUndeterminedTemplate model = new KarmaUndeterminedTemplate();
                model.HeroId = configFile.GetValue<int>(i, JsonKeyHeroId);
                model.Count = configFile.GetValue<int>(i, JsonKeyCount);
                // WeaponKarma is read through GetLocalizedString using the weaponKama key.
                model.WeaponKarma = configFile.GetLocalizedString(i, "weaponKama");
                KarmaUndeterminedTemplateDic.Add(model.HeroId, model);
            }
        }
    }
    
}
