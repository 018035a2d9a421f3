/*
 * Reads option-view rows into a dictionary keyed by OptionInfoType. Each entry has a localized
 * name and info and a list of reward items built from the reward column. Every reward's Amount is
 * then set to zero, so only the other ItemModel fields carry values from the table.
 */
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;


namespace DalneLio.Px
{
    public class OptionViewInfoTemplate
    {
        //general
        private const string JsonKeyType = "type";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";

        public OptionInfoType Type;
        public string Name;
        public string Info;
        public List<ItemModel> Rewards;

        //initialize data
        public static void InitOptionViewInfoTemplateDic(out Dictionary<OptionInfoType, OptionViewInfoTemplate> ChallengeInfoTemplateDic, ConfigFile configFile)
        {
            ChallengeInfoTemplateDic = new Dictionary<OptionInfoType, OptionViewInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                OptionViewInfoTemplate ChallengeInfoTemplate = new OptionViewInfoTemplate();
                ChallengeInfoTemplate.Type = configFile.GetValue<OptionInfoType>(i, JsonKeyType);
                ChallengeInfoTemplate.Name = configFile.GetLocalizedString(i, JsonKeyName);
                ChallengeInfoTemplate.Info = configFile.GetLocalizedString(i, JsonKeyInfo);

                Dictionary<string, object>[] rewards = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                // Rewards is always a list, and it stays empty when the reward column is absent.
                ChallengeInfoTemplate.Rewards = new List<ItemModel>();

                if (rewards != null)
                {
                    for (int j = 0; j < rewards.Length; j++)
                    {
                        ChallengeInfoTemplate.Rewards.Add((ItemModel)rewards[j]);
                        // Index j is the item just added, because the list starts empty and grows
                        // by one on each step.
                        ChallengeInfoTemplate.Rewards[j].Amount = 0;
                    }
                }
                // A repeated type makes Add throw, so there is one row per OptionInfoType.
                ChallengeInfoTemplateDic.Add(ChallengeInfoTemplate.Type, ChallengeInfoTemplate);
            }
        }
    }

}
