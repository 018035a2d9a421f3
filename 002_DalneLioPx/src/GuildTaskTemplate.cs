/*
 * Loads guild tasks keyed by id, each with localized text, a progress value, three icon items and
 * three reward lists. GetValue reads the icon and reward columns directly as ItemModel and
 * List<ItemModel>. Their order in the lists follows the column names: the unsuffixed column first,
 * then 2, then 3.
 */
using System.Collections.Generic;

using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class GuildTaskTemplate
    {
        public int Id;

        public string Text;

        public int Progress;

        public List<ItemModel> Icons;

        public List<List<ItemModel>> Rewards;


        public static void InitGuildTaskTemplateDic(out Dictionary<int, GuildTaskTemplate> GuildTaskTemplateDic, ConfigFile configFile)
        {
            GuildTaskTemplateDic = new Dictionary<int, GuildTaskTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new GuildTaskTemplate();
                b.Id = configFile.GetValue<int>(i, "id");
                b.Text = configFile.GetLocalizedString(i, "text");
                b.Progress = configFile.GetValue<int>(i, "progress");
                // Always three entries: index 0 is icon, 1 is icon2 and 2 is icon3. Whatever
                // GetValue returns for each column is stored as is.
                b.Icons = new List<ItemModel> {
                    configFile.GetValue<ItemModel>(i, "icon"),
                    configFile.GetValue<ItemModel>(i, "icon2"),
                    configFile.GetValue<ItemModel>(i, "icon3"),
                };
                b.Rewards = new List<List<ItemModel>> {
                    configFile.GetValue<List<ItemModel>>(i, "reward"),
                    configFile.GetValue<List<ItemModel>>(i, "reward2"),
                    configFile.GetValue<List<ItemModel>>(i, "reward3"),
                };
                GuildTaskTemplateDic.Add(b.Id, b);
            }
        }
    }
}
