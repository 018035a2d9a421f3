/*
 * Maps each item id to the exp value in its row, reading every row of the table into a dictionary
 * keyed by ItemId.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ExpItemTemplate
    {
        private const string JsonKeyItemId = "itemId";
        private const string JsonKeyExp = "exp";

        public int ItemId;
        public int Exp;

        public static void InitExpItemTemplateDic(out Dictionary<int, ExpItemTemplate> ExpItemTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            ExpItemTemplateDic = new Dictionary<int, ExpItemTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ExpItemTemplate _expItemTemplate = new ExpItemTemplate();
                _expItemTemplate.ItemId = configFile.GetValue<int>(i, JsonKeyItemId);
                _expItemTemplate.Exp = configFile.GetValue<int>(i, JsonKeyExp);
                // An item id listed twice makes Dictionary.Add throw; a table with zero rows
                // leaves the dictionary empty.
                ExpItemTemplateDic.Add(_expItemTemplate.ItemId, _expItemTemplate);
            }
        }
    }
}
