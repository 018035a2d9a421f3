/*
 * Loads hero tech definitions, one HeroTechTemplate per row keyed by Id. The OpenLevel and Pre*
 * fields are copied as plain ints, enum and enum-array fields are read through the generic
 * GetValue, and the name, summary and info texts come through GetLocalizedString. Nothing is
 * checked against other tables here; referenced ids are stored exactly as read.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class HeroTechTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyOpenLevel = "openLevel";
        private const string JsonKeyPreTech = "preTech";
        private const string JsonKeyPreTechLevel = "preTechLevel";
        private const string JsonKeyPreTree = "preTree";
        private const string JsonKeyPreTreePoints = "preTreePoints";
        private const string JsonKeyHeroType = "heroType";
        private const string JsonKeyProperties = "properties";
        private const string JsonKeyIsPercent = "isPercent";
        private const string JsonKeyEnemyType = "enemyType";
        private const string JsonKeyIcon = "icon";

        public int Type;
        public int Id;
        public string Name;
        public int OpenLevel;
        public int PreTech;
        public int PreTechLevel;
        public int PreTree;
        public int PreTreePoints;
        public CharacterTypes HeroType;
        public PropertyType[] Properties;
        public bool IsPercent;
        public CharacterTypes EnemyType;
        public string Icon;
        public string LevelUpInfo;
        public string LevelUpSummary;

        public HeroTechTemplate()
        {

        }

        /// <summary>
        /// The dictionary is created anew on each call, so a reload discards earlier entries. A
        /// duplicate Id makes Dictionary.Add throw, leaving the out dictionary holding only the
        /// rows before it.
        /// </summary>
        public static void InitHeroTechTemplateDic(out Dictionary<int, HeroTechTemplate> HeroTechTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HeroTechTemplateDic = new Dictionary<int, HeroTechTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroTechTemplate model = new HeroTechTemplate();
                model.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Type is read from the type column, which has no named key constant.
                model.Type = configFile.GetValue<int>(i, "type");
                model.Name = configFile.GetLocalizedString(i, JsonKeyName);
                model.OpenLevel = configFile.GetValue<int>(i, JsonKeyOpenLevel);
                model.PreTech = configFile.GetValue<int>(i, JsonKeyPreTech);
                model.PreTechLevel = configFile.GetValue<int>(i, JsonKeyPreTechLevel);
                model.PreTree = configFile.GetValue<int>(i, JsonKeyPreTree);
                model.PreTreePoints = configFile.GetValue<int>(i, JsonKeyPreTreePoints);
                // HeroType and EnemyType are both parsed as CharacterTypes, and Properties as an
                // array of PropertyType values.
                model.HeroType = configFile.GetValue<CharacterTypes>(i, JsonKeyHeroType);
                model.Properties = configFile.GetValue<PropertyType[]>(i, JsonKeyProperties);
                model.IsPercent = configFile.GetValue<bool>(i, JsonKeyIsPercent);
                model.EnemyType = configFile.GetValue<CharacterTypes>(i, JsonKeyEnemyType);
                model.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                // The summary and info columns fill LevelUpSummary and LevelUpInfo respectively,
                // both localized.
                model.LevelUpSummary = configFile.GetLocalizedString(i, "summary");
                model.LevelUpInfo = configFile.GetLocalizedString(i, "info");
                HeroTechTemplateDic.Add(model.Id, model);
            }
        }
    }
    
}
