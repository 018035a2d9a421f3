/*
 * Reads skill rows into a dictionary keyed by id, with localized name and info, an icon, and two
 * doubles from the hurtAdd and hurtAddDelta columns.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class Skill4Template
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyHurtAdd = "hurtAdd";
        private const string JsonKeyHurtAddDelta = "hurtAddDelta";
        private const string JsonKeyMoney = "money";
        private const string JsonKeyMoneyDelta = "moneyDelta";

        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public double HurtAdd;
        public double HurtAddDelta;
        //initialize data
        public static void InitSkill4TemplateDic(out Dictionary<int, Skill4Template> Skill4TemplateDic, ConfigFile configFile)
        {
            Skill4TemplateDic = new Dictionary<int, Skill4Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill4Template template = new Skill4Template();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                template.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                // Both hurt values are read as double, so fractional table values keep their
                // fraction.
                template.HurtAdd = configFile.GetValue<double>(i, JsonKeyHurtAdd);
                template.HurtAddDelta = configFile.GetValue<double>(i, JsonKeyHurtAddDelta);
                // Ids must be unique, because Add throws on a repeat.
                Skill4TemplateDic.Add(template.Id, template);
            }
        }
    }
}
