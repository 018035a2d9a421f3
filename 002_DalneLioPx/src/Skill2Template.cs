/*
 * Reads skill rows into a dictionary keyed by id. Each entry has a type, localized name and info,
 * an icon, and two doubles read from the percent and delta columns.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class Skill2Template
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyType = "type";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyPercent = "percent";
        private const string JsonKeyDelta = "delta";

        public int Id;
        public int Type;
        public string Name;
        public string Info;
        public string Icon;
        public double Percent;
        public double Delta;
        //initialize data
        public static void InitSkill2TemplateDic(out Dictionary<int, Skill2Template> Skill2TemplateDic, ConfigFile configFile)
        {
            Skill2TemplateDic = new Dictionary<int, Skill2Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill2Template template = new Skill2Template();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Type = configFile.GetValue<int>(i, JsonKeyType);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                template.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                // Percent and Delta are read as double, so fractional values in the table keep
                // their fraction.
                template.Percent = configFile.GetValue<double>(i, JsonKeyPercent);
                template.Delta = configFile.GetValue<double>(i, JsonKeyDelta);
                // Ids must be unique, because Add throws on a repeat.
                Skill2TemplateDic.Add(template.Id, template);
            }
        }
    }
}
