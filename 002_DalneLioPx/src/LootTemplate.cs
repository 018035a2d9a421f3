/*
 * Loads loot entries and groups them first by item type and then by item id, with a list per item
 * in row order so one item can have several loot entries.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class LootTemplate
    {
        public ItemModel _item;
        public ItemType Type;
        public int Id;



        public string Tittle;
        public string Info;
        public string Goto;

        private const string JsonKeyItem = "item";
        private const string JsonKeyTittle = "title";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyGoto = "goto";

        public LootTemplate()
        {
        }

        public static void InitLootTemplateDic(out Dictionary<ItemType, Dictionary<int, List<LootTemplate>>> lootTemplateDics, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            lootTemplateDics = new Dictionary<ItemType, Dictionary<int, List<LootTemplate>>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                LootTemplate model = new LootTemplate();

                // Only the first object of the item array is used, so each row needs at least one;
                // it is cast to ItemModel and supplies Type and Id.
                Dictionary<string, object>[] jsonItem = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyItem);
                model._item = (ItemModel)jsonItem[0];
                model.Type = model._item.Type;
                model.Id = model._item.Id;

                // The title column fills Tittle.
                model.Tittle = configFile.GetLocalizedString(i, JsonKeyTittle);
                model.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                model.Goto = configFile.GetValue<string>(i,JsonKeyGoto);

                // The inner dictionary and list are created on first use, and the indexers that
                // follow rely on them being present.
                lootTemplateDics.AddIfNotExists(model.Type, new Dictionary<int, List<LootTemplate>>());
                lootTemplateDics[model.Type].AddIfNotExists(model.Id, new List<LootTemplate>());
                lootTemplateDics[model.Type][model.Id].Add(model);
            }
        }
    }

}
