/*
 * Loads each row of a character type config file into a template carrying an id, a localized job
 * name and an icon name, handed back through the out array.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class CharacterTypeTemplate
    {
        public int Id;
        /// <summary>
        /// 职业名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 职业图标
        /// </summary>
        public string Icon;
        

        //配置表CharacterType.csv对象列字段
        private const string CharacterTypeKeyId = "id";
        private const string CharacterTypeKeyName = "name";
        private const string CharacterTypeKeyIcon = "icon";

        public CharacterTypeTemplate() {}

        public static void InitCharacterTypeTemplateList(out CharacterTypeTemplate[] CharacterTypeTemplateList, ConfigFile configFile)
        {
            // Entries are filled in row order, so the array index is the row index. Look types up
            // by Id, which is read from the id column and need not match the index.
            CharacterTypeTemplateList = new CharacterTypeTemplate[configFile.GetRowCount()];

            for (int i = 0; i < CharacterTypeTemplateList.Length; i++)
            {
                CharacterTypeTemplateList[i] = new CharacterTypeTemplate();

                CharacterTypeTemplateList[i].Id = configFile.GetValue<int>(i, CharacterTypeKeyId);
                CharacterTypeTemplateList[i].Name = configFile.GetLocalizedString(i, CharacterTypeKeyName);
                CharacterTypeTemplateList[i].Icon = configFile.GetValue<string>(i, CharacterTypeKeyIcon);
            
            }
        }


    }
}
