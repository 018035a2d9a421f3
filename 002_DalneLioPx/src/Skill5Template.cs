/*
 * Reads skill rows into a dictionary keyed by id, with localized name and info, an icon, and two
 * doubles from the hurtreduce and hurtreduceDelta columns.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class Skill5Template
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyHurtreduce = "hurtreduce";
        private const string JsonKeyHurtreduceDelta = "hurtreduceDelta";
        private const string JsonKeyMoney = "money";
        private const string JsonKeyMoneyDelta = "moneyDelta";


        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public double Hurtreduce;
        public double HurtreduceDelta;
        //initialize data
        public static void InitSkill5TemplateDic(out Dictionary<int, Skill5Template> Skill5TemplateDic, ConfigFile configFile)
        {
            Skill5TemplateDic = new Dictionary<int, Skill5Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill5Template template = new Skill5Template();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                template.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                // Both reduction values are read as double, so fractional table values keep their
                // fraction.
                template.Hurtreduce = configFile.GetValue<double>(i, JsonKeyHurtreduce);
                template.HurtreduceDelta = configFile.GetValue<double>(i, JsonKeyHurtreduceDelta);
                // Ids must be unique, because Add throws on a repeat.
                Skill5TemplateDic.Add(template.Id, template);
            }
        }
    }
}
