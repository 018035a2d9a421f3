/*
 * Reads store entries into a list in table order, taking for each row the first item of its goods
 * array and the first item of its price array.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class EquipStoreTemplate
    {
        private const string JsonkeyId = "id";
        private const string JsonkeyGoods = "goods";
        private const string JsonkeyPrice = "price";

        public int Id;
        public Item.ItemModel Goods;
        public Item.ItemModel Price;

        public static void InitEquipStoreTemplateList(out List<EquipStoreTemplate> equipStoreTemplateList, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            // A list is used, so entries with duplicate ids are kept side by side.
            equipStoreTemplateList = new List<EquipStoreTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                EquipStoreTemplate equipStoreTemplate = new EquipStoreTemplate();
                equipStoreTemplate.Id = configFile.GetValue<int>(i, JsonkeyId);
                Dictionary<string, object>[] arrayDic = configFile.GetValue<Dictionary<string, object>[]>(i, JsonkeyGoods);
                // Only element 0 is taken, and any further entries in the array are ignored; an
                // empty array throws IndexOutOfRangeException.
                equipStoreTemplate.Goods = (Item.ItemModel)arrayDic[0];

                arrayDic = configFile.GetValue<Dictionary<string, object>[]>(i, JsonkeyPrice);
                equipStoreTemplate.Price = (Item.ItemModel)arrayDic[0];

                equipStoreTemplateList.Add(equipStoreTemplate);
            }
        }
    }
}
