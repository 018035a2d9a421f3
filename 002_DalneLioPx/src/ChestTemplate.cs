/*
 * Loads chest rows into a new dictionary keyed by Id, where a repeated Id throws. Name and Info
 * are localized and Icon is raw. Options is read directly as a List<ItemModel> by
 * ConfigFile.GetValue, with no per-element conversion here, unlike the reward loaders that cast
 * each dictionary.
 */
namespace DalneLio.Px
{
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class ChestTemplate
    {
        public int Id;
        public string Name;
        public string Icon;
        public int Quality;
        public string Info;
        public List<ItemModel> Options;

        public static void InitChestTemplateDic(out Dictionary<int, ChestTemplate> ChestTemplateDic, ConfigFile configFile)
        {
            ChestTemplateDic = new Dictionary<int, ChestTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ChestTemplate item = new ChestTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Name = configFile.GetLocalizedString(i, "name");
                item.Icon = configFile.GetValue<string>(i, "icon");
                item.Quality = configFile.GetValue<int>(i, "quality");
                item.Info = configFile.GetLocalizedString(i, "info");
                item.Options = configFile.GetValue<List<ItemModel>>(i, "options");
                ChestTemplateDic.Add(item.Id, item);
            }
        }
    }
}
