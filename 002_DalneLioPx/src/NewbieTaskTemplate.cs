/*
 * Loads newbie task rows into a dictionary keyed by id. Each entry of the rewards column is turned
 * into an ItemModel by an explicit cast from Dictionary<string, object>.
 */
using DalneLio.Px.Item;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class NewbieTaskTemplate
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyRewards = "rewards";
        private const string JsonKeyGoto = "goto";

        public int Id;
        public string Info;
        public List<ItemModel> Rewards;
        public string Goto;
        //initialize data
        public static void InitNewbieTaskTemplateDic(out Dictionary<int, NewbieTaskTemplate> NewbieTaskTemplateDic, ConfigFile configFile)
        {
            NewbieTaskTemplateDic = new Dictionary<int, NewbieTaskTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                NewbieTaskTemplate newbieTaskTemplate = new NewbieTaskTemplate();
                newbieTaskTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                newbieTaskTemplate.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                Dictionary<string, object>[] rewards = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyRewards);

                newbieTaskTemplate.Rewards = new List<ItemModel>();
                // Every row must have a rewards column, because this loop reads rewards.Length
                // with no null check. An empty array gives an empty Rewards list.
                for (int j = 0; j < rewards.Length; j++)
                {
                    newbieTaskTemplate.Rewards.Add((ItemModel)rewards[j]);
                }
                newbieTaskTemplate.Goto = configFile.GetValue<string>(i, JsonKeyGoto);
                // A repeated id makes Dictionary.Add throw, so each task id may appear once.
                NewbieTaskTemplateDic.Add(newbieTaskTemplate.Id, newbieTaskTemplate);
            }
        }
    }
}
