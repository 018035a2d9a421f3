/*
 * Holds two loaders: one maps each JewelType to its localized name and attribute type, and the
 * other maps gem ids to their display data and numeric value. Each reads every row of its own
 * table and keys the result on one column.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GemTypeTemplate
    {
        public string Name;
        public JewelType GemType;
        public int AttributeType;

        public static void InitGemTypeTemplateDic(out Dictionary<JewelType, GemTypeTemplate> GemTypeTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            GemTypeTemplateDic = new Dictionary<JewelType, GemTypeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GemTypeTemplate _gemTypeTemplate = new GemTypeTemplate();
                _gemTypeTemplate.Name = configFile.GetLocalizedString(i, "name");
                // gemType is stored as an int and cast to JewelType; an int with no matching enum
                // member is still accepted and used as a key.
                _gemTypeTemplate.GemType = (JewelType)configFile.GetValue<int>(i, "gemType");
                _gemTypeTemplate.AttributeType = configFile.GetValue<int>(i, "attributeType");
                // A repeated gem type makes Dictionary.Add throw here as well.
                GemTypeTemplateDic.Add(_gemTypeTemplate.GemType, _gemTypeTemplate);
            }
        }
    }

    public class GemTemplate
    {
        public int Id;
        public string Name;
        public string Icon;
        public string Info;
        public int Quality;
        public double Value;

        public static void InitGemTemplateDic(out Dictionary<int, GemTemplate> GemTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            GemTemplateDic = new Dictionary<int, GemTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GemTemplate _gemTemplate = new GemTemplate();
                _gemTemplate.Id = configFile.GetValue<int>(i, "id");
                // Name and Info are localized per row, while Icon is taken as stored.
                _gemTemplate.Name = configFile.GetLocalizedString(i, "name");
                _gemTemplate.Icon = configFile.GetValue<string>(i, "icon");
                _gemTemplate.Info = configFile.GetLocalizedString(i, "info");
                _gemTemplate.Quality = configFile.GetValue<int>(i, "quality");
                _gemTemplate.Value = configFile.GetValue<double>(i, "value");
                // Entries are keyed by Id; a repeated id makes Dictionary.Add throw.
                GemTemplateDic.Add(_gemTemplate.Id, _gemTemplate);
            }
        }
    }
}
