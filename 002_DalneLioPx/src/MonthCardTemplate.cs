/*
 * Builds a lookup of month-card rows from one config table, keyed by each row's id. Each row
 * becomes one object holding four integer columns, read by the fixed column names declared below.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class MonthCardTemplate
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyMoney = "money";
        private const string JsonKeyDay = "day";
        private const string JsonKeyDailyDiamond = "dailyDiamond";
        public int Id;
        public int Money;
        public int Day;
        public int DailyDiamond;
        //initialize data
        public static void InitMonthCardTemplateDic(out Dictionary<int, MonthCardTemplate> MonthCardTemplateDic, ConfigFile configFile)
        {
            // The out dictionary is replaced with a fresh one on every call, so nothing from an
            // earlier load is merged in; an empty table gives an empty dictionary.
            MonthCardTemplateDic = new Dictionary<int, MonthCardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                MonthCardTemplate monthCardTemplate = new MonthCardTemplate();
                monthCardTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                monthCardTemplate.Money = configFile.GetValue<int>(i, JsonKeyMoney);
                monthCardTemplate.Day = configFile.GetValue<int>(i, JsonKeyDay);
                monthCardTemplate.DailyDiamond = configFile.GetValue<int>(i, JsonKeyDailyDiamond);
                // Dictionary.Add throws ArgumentException when two rows share an id, so ids in the
                // table must be unique.
                MonthCardTemplateDic.Add(monthCardTemplate.Id, monthCardTemplate);
            }
        }
    }
}
