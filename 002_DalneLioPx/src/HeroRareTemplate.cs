/*
 * Loads rarity rows into HeroRareTemplate records keyed by the HeroRare enum value read from the
 * id column, giving each rarity a star count, a factor and a display name.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroRareTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyStar = "star";

        public HeroRare Id;
        public int Star;
        public double Factor;
        public string RareName;

        public HeroRareTemplate()
        {
        }

        /// <summary>
        /// A second row with the same rarity makes Dictionary.Add throw; each call builds a new
        /// dictionary.
        /// </summary>
        public static void InitHeroRareTemplateDic(out Dictionary<HeroRare, HeroRareTemplate> HeroRareTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HeroRareTemplateDic = new Dictionary<HeroRare, HeroRareTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroRareTemplate model = new HeroRareTemplate();
                model.Id = configFile.GetValue<HeroRare>(i, JsonKeyId);
                model.Star = configFile.GetValue<int>(i, JsonKeyStar);
                model.Factor = configFile.GetValue<double>(i, "factor");
                // RareName is the only field read through GetLocalizedString rather than GetValue.
                model.RareName = configFile.GetLocalizedString(i,"name");
                HeroRareTemplateDic.Add(model.Id, model);
            }
        }
    }
    
}
