/*
 * Groups exchange rows by their "type" column into per-type lists inside a dictionary the caller
 * passes in. Each row holds a single cost item, a reward list and a times count.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityExchangeTemplate
    {
        const string JsonKeyGroupId = "groupId";
        const string JsonKeyId = "id";
        const string JsonKeyCost = "cost";
        const string JsonKeyReward = "reward";
        const string JsonKeyTimes = "times";
        
        public int TypeId;
        public int Id;
        public Item.ItemModel Cost;
        public List<Item.ItemModel> Reward;
        public int Times;

        public static void InitActivityExchangeTemplateDic(
            ref Dictionary<int, List<ActivityExchangeTemplate>> ActivityExchangeTemplateDic,
            ConfigFileManager.ConfigFile configFile)
        {
            // The caller must pass in an existing dictionary. Rows are appended to it, so several
            // tables can be loaded into one dictionary.
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var data = new ActivityExchangeTemplate();
                data.TypeId = configFile.GetValue<int>(i, "type");
                data.Id = configFile.GetValue<int>(i, JsonKeyId);
                var cost = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyCost);
                // Only the first cost entry is kept. An empty cost array throws here.
                data.Cost = cost[0];
                // The reward column is read straight into an item list, unlike cost, which is read
                // as a dictionary array.
                data.Reward = configFile.GetValue<List<Item.ItemModel>>(i, JsonKeyReward);
                data.Times = configFile.GetValue<int>(i, JsonKeyTimes);
                ActivityExchangeTemplateDic.AddIfNotExists(data.TypeId, new List<ActivityExchangeTemplate>());
                ActivityExchangeTemplateDic[data.TypeId].Add(data);
            }
        }
    }
}
