/*
 * Loads the tip event group table into a dictionary keyed by row id, copying time, condition and
 * events as raw strings without parsing them.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class TipEventGroupTemplate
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
        /// The out dictionary is assigned before the loop, so each call yields a fresh instance,
        /// and a file with no rows gives an empty one.
        /// </summary>
        public static void InitTipEventGroupTemplateDic(out Dictionary<int, TipEventGroupTemplate> TipEventGroupTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            TipEventGroupTemplateDic = new Dictionary<int, TipEventGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TipEventGroupTemplate tipEventGroupTemplate = new TipEventGroupTemplate();
                tipEventGroupTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                tipEventGroupTemplate.Time = configFile.GetValue<string>(i, JsonKeyTime);
                tipEventGroupTemplate.Condition = configFile.GetValue<string>(i, JsonKeyCondition);
                tipEventGroupTemplate.Events = configFile.GetValue<string>(i, JsonKeyEvents);
                // Dictionary.Add throws on a repeated id, so two rows sharing an id stop the load
                // at the second of them.
                TipEventGroupTemplateDic.Add(
                    tipEventGroupTemplate.Id,
                    tipEventGroupTemplate);
            }
        }
    }
}
