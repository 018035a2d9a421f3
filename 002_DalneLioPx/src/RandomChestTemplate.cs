/*
 * Loads random chest rows into a dictionary keyed by id, with localized name and info and the icon
 * and quality values as given.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class RandomChestTemplate
    {
        public int Id;
        public string Name;
        public string Icon;
        public int Quality;
        public string Info;
        //initialize data
        public static void InitRandomChestTemplateDic(out Dictionary<int, RandomChestTemplate> RandomChestTemplateDic, ConfigFile configFile)
        {
            // A new dictionary is made on every call, and an empty table yields an empty
            // dictionary.
            RandomChestTemplateDic = new Dictionary<int, RandomChestTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                RandomChestTemplate template = new RandomChestTemplate();
                template.Id = configFile.GetValue<int>(i, "id");
                template.Name = configFile.GetLocalizedString(i, "name");
                template.Icon = configFile.GetValue<string>(i, "icon");
                template.Quality = configFile.GetValue<int>(i, "quality");
                template.Info = configFile.GetLocalizedString(i, "info");

                // A repeated id makes Add throw ArgumentException.
                RandomChestTemplateDic.Add(template.Id, template);
            }
        }
    }
}
