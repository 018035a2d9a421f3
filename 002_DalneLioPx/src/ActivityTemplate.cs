/*
 * Loads activity task rows into a dictionary grouped by type and then by id. The type comes from
 * the caller, not from the table, so the same table shape can be loaded once for each type. Each
 * row holds localized tag and text, an image string, a progress target, a vipDouble value, reward
 * and price item lists, and a goto string.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityTemplate
    {
        const string JsonKeyType = "type";
        const string JsonKeyId = "id";
        const string JsonKeyTag = "tag";
        const string JsonKeyTagName = "tagName";
        const string JsonKeyText = "text";
        const string JsonKeyImg = "img";
        const string JsonKeyProgress = "progress";
        const string JsonKeyReward = "reward";
        const string JsonKeyPrice = "price";
        const string JsonKeyGoto = "goto";

        public int Type;
        public int Id;
        public int Tag;
        public string TagName;
        public string Text;
        public string Img;
        public int Progress;
        public int VipDouble;
        public List<Item.ItemModel> Reward;
        public List<Item.ItemModel> Price;
        public string Goto;

        /// <summary>
        /// Fills the caller's dictionary in place. Calling this once per table with different type
        /// values builds up one entry per type.
        /// </summary>
        public static void InitActivityTemplateDic(
            int type,
            ref Dictionary<int, Dictionary<int, ActivityTemplate>> Activity7DayCarnivalTemplateDic, 
            ConfigFileManager.ConfigFile configFile)
        {
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityTemplate();
                // Every row in this table gets the type passed in; the table's own type column is
                // never read.
                data.Type = type;
                data.VipDouble = configFile.GetValue<int>(i, "vipDouble");
                data.Id = configFile.GetValue<int>(i, JsonKeyId);
                data.Tag = configFile.GetValue<int>(i, JsonKeyTag);
                data.TagName = configFile.GetLocalizedString(i, JsonKeyTagName);
                data.Text = configFile.GetLocalizedString(i, JsonKeyText);
                data.Img = configFile.GetValue<string>(i, JsonKeyImg);
                data.Progress = configFile.GetValue<int>(i, JsonKeyProgress);
                // Reward and price are read directly as item lists rather than as dictionary
                // arrays.
                data.Reward = configFile.GetValue<List<Item.ItemModel>>(i, JsonKeyReward);
                data.Price = configFile.GetValue<List<Item.ItemModel>>(i, JsonKeyPrice);

                data.Goto = configFile.GetValue<string>(i, JsonKeyGoto);

                // The inner dictionary is created the first time a type is seen, so later rows and
                // later calls with the same type add to it.
                if (!Activity7DayCarnivalTemplateDic.ContainsKey(data.Type))
                {
                    Activity7DayCarnivalTemplateDic.Add(data.Type, new Dictionary<int, ActivityTemplate>());
                }

                // Add throws if an id repeats under the same type, including when the same table
                // is loaded twice for one type.
                Activity7DayCarnivalTemplateDic[data.Type].Add(data.Id, data);
            }
        }
    }
}
