/*
 * Loads tech trees, each a localized name plus an array of ids in Techs, into a new dictionary
 * keyed by tree Id.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroTechTreeTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyTechs = "techs";
        private const string JsonKeyName = "name";

        public int Id;
        public int[] Techs;
        public string Name;

        public HeroTechTreeTemplate()
        {
        }

        /// <summary>
        /// Entries are keyed by Id, so row order does not affect lookup, while the order inside
        /// each Techs array is kept as read. A repeated Id makes Dictionary.Add throw.
        /// </summary>
        public static void InitHeroTechTreeTemplateDic(out Dictionary<int, HeroTechTreeTemplate> HeroTechTreeTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HeroTechTreeTemplateDic = new Dictionary<int, HeroTechTreeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroTechTreeTemplate model = new HeroTechTreeTemplate();
                model.Id = configFile.GetValue<int>(i, JsonKeyId);
                model.Techs = configFile.GetValue<int[]>(i, JsonKeyTechs);
                model.Name = configFile.GetLocalizedString(i, JsonKeyName);
                HeroTechTreeTemplateDic.Add(model.Id, model);
            }
        }
    }

}
