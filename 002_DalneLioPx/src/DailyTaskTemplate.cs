/*
 * Builds a lookup of daily task definitions from a config table: InitDailyTaskTemplateDic walks
 * every row, copies its columns into a new DailyTaskTemplate and files it under its Id.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class DailyTaskTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyText = "text";
        private const string JsonKeyProgress = "progress";
        private const string JsonKeyExp = "exp";
        private const string JsonKeyExpDelta = "expDelta";
        private const string JsonKeyGold = "gold";
        private const string JsonKeyGoldDelta = "goldDelta";
        private const string JsonKeyGoto = "goto";

        public int Id;
        public string Text;
        public int Progress;
        public int Exp;
        public int ExpDelta;
        public List<Item.ItemModel> Rewards;
        public string Icon;
        public string Goto;

        public static void InitDailyTaskTemplateDic(out Dictionary<int, DailyTaskTemplate> DailyTaskTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            // The out dictionary is replaced with a fresh one on every call, so anything the
            // caller held before is dropped, and an empty table yields an empty dictionary.
            DailyTaskTemplateDic = new Dictionary<int, DailyTaskTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                DailyTaskTemplate _dailyTaskTemplate = new DailyTaskTemplate();
                _dailyTaskTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Text goes through the localized lookup, while Icon and Goto are read as raw
                // strings.
                _dailyTaskTemplate.Text = configFile.GetLocalizedString(i, JsonKeyText);
                _dailyTaskTemplate.Progress = configFile.GetValue<int>(i, JsonKeyProgress);
                _dailyTaskTemplate.Exp = configFile.GetValue<int>(i, JsonKeyExp);
                _dailyTaskTemplate.Rewards = configFile.GetValue<List<Item.ItemModel>>(i, "reward");
                _dailyTaskTemplate.Icon = configFile.GetValue<string>(i, "icon");
                _dailyTaskTemplate.Goto = configFile.GetValue<string>(i, JsonKeyGoto);
                // Dictionary.Add throws on a repeated Id, so two rows sharing an id stop the load
                // partway through.
                DailyTaskTemplateDic.Add(_dailyTaskTemplate.Id, _dailyTaskTemplate);
            }
        }
    }
}
