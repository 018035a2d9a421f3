/*
 * Reads skill rows into a dictionary keyed by id, with localized name, info and second info text
 * and an icon string.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class Skill3Template
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyValue = "value";
        private const string JsonKeyValuedelta = "valuedelta";
        private const string JsonKeyPercent = "percent";
        private const string JsonKeyPercentdelta = "percentdelta";
        private const string JsonKeyRound = "round";

        public int Id;
        public string Name;
        public string Info;
        public string Info2;
        public string Icon;
        public int Value;
        public int Valuedelta;
        public double Percent;
        public double Percentdelta;
        public double Percent2;
        public double Percent2delta;
        public double Percent3;
        public double Percent3delta;
        public int Round;

        //initialize data
        public static void InitSkill3TemplateDic(out Dictionary<int, Skill3Template> Skill3TemplateDic, ConfigFile configFile)
        {
            Skill3TemplateDic = new Dictionary<int, Skill3Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill3Template template = new Skill3Template();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                // The info2 column is named by a literal here rather than a constant, and it goes
                // through the same localized lookup as info.
                template.Info2 = configFile.GetLocalizedString(i, "info2");
                template.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                // Ids must be unique, because Add throws on a repeat.
                Skill3TemplateDic.Add(template.Id, template);
            }
        }
    }
}
