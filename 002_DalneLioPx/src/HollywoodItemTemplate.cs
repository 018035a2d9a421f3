/*
 * Loads Hollywood fragment item definitions into a new dictionary keyed by item Id. Name and info
 * are localized, exp, quality and icon are read as plain values, and Goto is filled by the loader
 * rather than from the file.
 */
using System.Collections.Generic;


namespace DalneLio.Px
{
    /// <summary>
    /// 好莱坞碎片道具模板类
    /// </summary>
    public class HollywoodItemTemplate 
    {
        public int Id;
        public string Name;
        public int Exp;
        public int Quality;
        public string Icon;
        public string Info;
        public string Goto;

        
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyExp = "exp";
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyInfo = "info";

        public HollywoodItemTemplate() 
        {
        }
        
        /// <summary>
        /// A duplicate Id makes Dictionary.Add throw, ending the load at that row.
        /// </summary>
        public static void InitHollywoodItemTemplateDic(out Dictionary<int, HollywoodItemTemplate> HollywoodItemTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HollywoodItemTemplateDic = new Dictionary<int, HollywoodItemTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodItemTemplate model = new HollywoodItemTemplate();
                model.Id = configFile.GetValue<int>(i, JsonKeyId);
                model.Name = configFile.GetLocalizedString(i, JsonKeyName);
                model.Exp = configFile.GetValue<int>(i, JsonKeyExp);
                model.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
                model.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                model.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                // Goto has no column of its own; every item gets the fixed string hollywood.
                model.Goto = "hollywood";
                HollywoodItemTemplateDic.Add(model.Id, model);
            }
        }
    }
}
