/*
 * Merges rows from any number of config tables into one dictionary of notification entries. Each
 * entry holds localized name, title and content text and a time of day. Keys are a running index
 * that counts up across all the tables in the order they are passed.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class NotifyTemplate
    {
        //general
        private const string JsonKeyTypeName = "name";
        private const string JsonKeyTitle = "title";
        private const string JsonKeyText = "content";
        private const string JsonKeyHourOfDay = "hourOfDay";
        private const string JsonKeyMinute = "minute";

        public string Name;
        public string Title;
        public string Content;
        public int HourOfDay;
        public int Minute;

        //initialize data
        public static void InitNotifyTemplateDic(out Dictionary<int, NotifyTemplate> notifyTemplates, params ConfigFile[] configFiles)
        {
            notifyTemplates = new Dictionary<int, NotifyTemplate>();
            // When no tables are passed, params supplies an empty array and the dictionary stays
            // empty.
            for (int k=0;k< configFiles.Length;k++)
            {
                var configFile = configFiles[k];
                for (int i=0;i< configFile.GetRowCount();i++)
                {
                    NotifyTemplate template = new NotifyTemplate();
                    template.Name = configFile.GetLocalizedString(i, JsonKeyTypeName);
                    template.Title = configFile.GetLocalizedString(i, JsonKeyTitle);
                    template.Content = configFile.GetLocalizedString(i, JsonKeyText);
                    template.HourOfDay = configFile.GetValue<int>(i, JsonKeyHourOfDay);
                    template.Minute = configFile.GetValue<int>(i, JsonKeyMinute);
                    // The key is the current count, so tables of 3 and 2 rows give keys 0 to 4,
                    // with the second table starting at 3. Keys therefore never collide, and none
                    // comes from the table itself.
                    notifyTemplates.Add(notifyTemplates.Count, template);
                }
            }


        }
    }
}
