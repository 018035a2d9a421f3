/*
 * Loads the tutorial event group table into a dictionary keyed by id, storing time, condition and
 * events as unparsed strings. The reading steps match the tip event group loader field for field.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class TutorialEventGroupTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyTime = "time";
        private const string JsonKeyCondition = "condition";
        private const string JsonKeyEvents = "events";

        public int Id;
        public string Time;
        public string Condition;
        public string Events;

        /// <summary>
        /// A new dictionary is created on each call, and an empty file gives an empty dictionary.
        /// </summary>
        public static void InitTutorialEventGroupTemplateDic(out Dictionary<int, TutorialEventGroupTemplate> TutorialEventGroupTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            TutorialEventGroupTemplateDic = new Dictionary<int, TutorialEventGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TutorialEventGroupTemplate tipEventGroupTemplate = new TutorialEventGroupTemplate();
                tipEventGroupTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                tipEventGroupTemplate.Time = configFile.GetValue<string>(i, JsonKeyTime);
                tipEventGroupTemplate.Condition = configFile.GetValue<string>(i, JsonKeyCondition);
                tipEventGroupTemplate.Events = configFile.GetValue<string>(i, JsonKeyEvents);
                // A repeated id makes Add throw, ending the load at that row.
                TutorialEventGroupTemplateDic.Add(
                    tipEventGroupTemplate.Id,
                    tipEventGroupTemplate);
            }
        }
    }
}
