/*
 * Turns every row of a gender config file into a CharacterGenderTemplate holding its id, localized
 * name and icon name, returned through the out array.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class CharacterGenderTemplate
    {
        public int Id;

        public string Icon;

        public string Name;


        private const string CharacterGenderId = "id";
        private const string CharacterGenderName = "name";
        private const string CharacterGenderIcon = "icon";

        public CharacterGenderTemplate() {}

        public static void InitCharacterGenderTemplateList(out CharacterGenderTemplate[] CharacterGenderTemplateList, ConfigFile configFile)
        {
            // The array is sized to the row count and filled by row index, so entry i mirrors row
            // i, while its Id comes from the id column rather than from i.
            CharacterGenderTemplateList = new CharacterGenderTemplate[configFile.GetRowCount()];

            for (int i = 0; i < CharacterGenderTemplateList.Length; i++)
            {
                CharacterGenderTemplateList[i] = new CharacterGenderTemplate();

                CharacterGenderTemplateList[i].Id = configFile.GetValue<int>(i, CharacterGenderId);
                CharacterGenderTemplateList[i].Name = configFile.GetLocalizedString(i, CharacterGenderName);
                CharacterGenderTemplateList[i].Icon = configFile.GetValue<string>(i, CharacterGenderIcon);
            }
        }
    }
}
