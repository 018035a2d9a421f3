/*
 * Loads Hollywood quality tiers into a list in row order, each with a localized name, a color
 * string, Atk, Def and Hp values, and a reward list built from JSON objects.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class HollywoodQualityTemplate
    {
        public int Quality;
        public string Name;
        public List<ItemModel> Reward;
        public string Color;
        public int Atk;
        public int Def;
        public int Hp;
        

        private const string JsonKeyQuality = "quality";
        private const string JsonKeyName = "name";
        private const string JsonKeyReward = "reward";

        public HollywoodQualityTemplate()
        {
        }

        public static void InitHollywoodQualityTemplateDic(out List<HollywoodQualityTemplate> HollywoodQualityTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HollywoodQualityTemplateDic = new List<HollywoodQualityTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodQualityTemplate model = new HollywoodQualityTemplate();
                model.Quality = configFile.GetValue<int>(i,JsonKeyQuality);
                model.Name = configFile.GetLocalizedString(i, JsonKeyName);
                // The reward column is read as an array of string-keyed objects, one per reward
                // item.
                Dictionary<string,object>[] jsonItemModels = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);

                // Reward is always a list: when the column yields null it stays empty instead of
                // null.
                model.Reward = new List<ItemModel>();
                if (jsonItemModels != null)
                {
                    for (int j = 0; j < jsonItemModels.Length; j++)
                    {
                        // Each object becomes an ItemModel through the explicit conversion the
                        // cast invokes; order follows the JSON array.
                        model.Reward.Add((ItemModel)jsonItemModels[j]);
                    }
                }
                model.Atk = configFile.GetValue<int>(i, "atk");
                model.Def = configFile.GetValue<int>(i, "def");
                model.Hp = configFile.GetValue<int>(i, "hp");
                model.Color = configFile.GetValue<string>(i,"color");
                HollywoodQualityTemplateDic.Add(model);
            }
        }
    }
}
