/*
 * Turns each row of a config file into a field-work entry and indexes the entries by task number.
 * InitGuildFieldWorkTemplateDic walks the rows in order, reading a task id, a reward list, five
 * hero numbers, five more reward columns and a localized text. It calls GetItems to turn each
 * reward column's array of dictionaries into ItemModel values.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class GuildFieldWorkTemplate
    {
        public int Task;

        public List<ItemModel> Reward;

        /// <summary>
        /// Initialized here so the loader can Add to it directly. After loading it holds exactly
        /// five entries, hero0 through hero4 in that order.
        /// </summary>
        public List<int> Heros = new List<int>();

        /// <summary>
        /// Unlike Reward, which comes from the single reward column, this joins reward0 through
        /// reward4 into one list, so the column an item came from is not kept.
        /// </summary>
        public List<ItemModel> Rewards = new List<ItemModel>();

        public string Info;

        private const string JsonKeyTask = "task";

        private const string JsonKeyReward = "reward";

        private const string JsonKeyHero0 = "hero0";

        private const string JsonKeyHero1 = "hero1";

        private const string JsonKeyHero2 = "hero2";

        private const string JsonKeyHero3 = "hero3";

        private const string JsonKeyHero4 = "hero4";

        private const string JsonKeyInfo = "info";

        public static void InitGuildFieldWorkTemplateDic(out Dictionary<int, GuildFieldWorkTemplate> GuildFieldWorkTemplateDic, ConfigFile configFile)
        {
            GuildFieldWorkTemplateDic = new Dictionary<int, GuildFieldWorkTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new GuildFieldWorkTemplate();
                b.Task = configFile.GetValue<int>(i, JsonKeyTask);
                b.Reward = GetItems(configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward));
                b.Heros.Add(configFile.GetValue<int>(i, JsonKeyHero0));
                b.Heros.Add(configFile.GetValue<int>(i, JsonKeyHero1));
                b.Heros.Add(configFile.GetValue<int>(i, JsonKeyHero2));
                b.Heros.Add(configFile.GetValue<int>(i, JsonKeyHero3));
                b.Heros.Add(configFile.GetValue<int>(i, JsonKeyHero4));

                b.Rewards.AddRange(GetItems(configFile.GetValue<Dictionary<string, object>[]>(i, "reward0")));
                b.Rewards.AddRange(GetItems(configFile.GetValue<Dictionary<string, object>[]>(i, "reward1")));
                b.Rewards.AddRange(GetItems(configFile.GetValue<Dictionary<string, object>[]>(i, "reward2")));
                b.Rewards.AddRange(GetItems(configFile.GetValue<Dictionary<string, object>[]>(i, "reward3")));
                b.Rewards.AddRange(GetItems(configFile.GetValue<Dictionary<string, object>[]>(i, "reward4")));

                b.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                // Dictionary.Add throws ArgumentException if two rows share a task value, which
                // stops loading at that row.
                GuildFieldWorkTemplateDic.Add(b.Task, b);
            }
        }

        /// <summary>
        /// A null array yields an empty list, never null, so the AddRange calls above always
        /// receive a list. Each dictionary becomes an ItemModel through the implicit conversion
        /// that the Add call relies on.
        /// </summary>
        public static List<ItemModel> GetItems(Dictionary<string, object>[] dics)
        {
            var items = new List<ItemModel>();
            if (dics != null)
            {
                for (var i = 0; i < dics.Length; i++)
                {
                    items.Add(dics[i]);
                }
            }
            return items;
        }
    }
}
