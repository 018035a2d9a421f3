/*
 * Loads event group rows into a dictionary keyed by id, keeping each row's time, condition and
 * events as raw strings.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GeneralEventGroupTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyTime = "time";
        private const string JsonKeyCondition = "condition";
        private const string JsonKeyEvents = "events";

        public int Id;
        public string Time;
        public string Condition;
        public string Events;

        public static void InitGeneralEventGroupTemplateDic(out Dictionary<int, GeneralEventGroupTemplate> generalEventGroupTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            generalEventGroupTemplateDic = new Dictionary<int, GeneralEventGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GeneralEventGroupTemplate _groupCard = new GeneralEventGroupTemplate();
                _groupCard.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Nothing here parses Time, Condition or Events, so their format is not checked at
                // load time.
                _groupCard.Time = configFile.GetValue<string>(i, JsonKeyTime);
                _groupCard.Condition = configFile.GetValue<string>(i, JsonKeyCondition);
                _groupCard.Events = configFile.GetValue<string>(i, JsonKeyEvents);
                // A repeated id makes Dictionary.Add throw; an empty table gives an empty
                // dictionary.
                generalEventGroupTemplateDic.Add(_groupCard.Id, _groupCard);
            }
        }
    }
}
