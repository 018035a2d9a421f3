namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;

    public class CarnivalFinalTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyId = "id";
        private const string JsonKeyProgress = "progress";
        private const string JsonKeyReward = "reward";
        public int Type;
        public int Id;
        public int Progress;
        public ItemModel Reward;

        /// <summary>
        /// Adds carnival final-reward rows to a caller-owned dictionary passed by ref and never
        /// reset. Rows are grouped by Type into lists that keep row order. Nothing checks Id, so
        /// duplicates are kept side by side. Reward is only the first element of the row's reward
        /// array, converted to ItemModel, so each row needs at least one reward entry.
        /// </summary>
        public static void InitCarnivalFinalTemplateDic(ref Dictionary<int, List<CarnivalFinalTemplate>> CarnivalFinalTemplates, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                CarnivalFinalTemplate item = new CarnivalFinalTemplate();
                item.Type = configFile.GetValue<int>(i, "type");
                item.Id = configFile.GetValue<int>(i, "id");
                item.Progress = configFile.GetValue<int>(i, "progress");
                Dictionary<string, object>[] selects = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                item.Reward = (ItemModel) selects[0];
                CarnivalFinalTemplates.AddIfNotExists<int, List<CarnivalFinalTemplate>>(item.Type, new List<CarnivalFinalTemplate>());
                CarnivalFinalTemplates[item.Type].Add(item);
            }
        }
    }
}
