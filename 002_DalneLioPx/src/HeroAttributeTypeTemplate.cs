/*
 * Builds one HeroAttributeTypeTemplate per row of the hero attribute config, reading id, localized
 * name and icon name, and returns them through the out array in row order.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroAttributeTypeTemplate
    {
        public int Id;

        public string Icon;

        public string Name;

        //配置表HeroAttribute.csv对象列字段
        private const string HeroAttributeKeyId = "id";
        private const string HeroAttributeKeyName = "name";
        private const string HeroAttributeKeyIcon = "icon";

        public HeroAttributeTypeTemplate() {}

        public static void InitHeroAttributeTypeTemplateList(out HeroAttributeTypeTemplate[] heroAttributeTypeTemplateList, ConfigFile configFile)
        {
            // Sizing by GetRowCount means a file with no rows yields an empty array. Index i holds
            // row i, so finding an attribute type by Id needs a search over the array.
            heroAttributeTypeTemplateList = new HeroAttributeTypeTemplate[configFile.GetRowCount()];

            for (int i = 0; i < heroAttributeTypeTemplateList.Length; i++)
            {
                heroAttributeTypeTemplateList[i] = new HeroAttributeTypeTemplate();

                heroAttributeTypeTemplateList[i].Id = configFile.GetValue<int>(i, HeroAttributeKeyId);
                heroAttributeTypeTemplateList[i].Name = configFile.GetLocalizedString(i, HeroAttributeKeyName);
                heroAttributeTypeTemplateList[i].Icon = configFile.GetValue<string>(i, HeroAttributeKeyIcon);
            
            }
        }
    }
}
