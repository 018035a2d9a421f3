/*
 * Builds the material template table from a config file, one entry per row, keyed by the row's id
 * column and with localized name and info.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;
using DalneLio.Px;

namespace DalneLio.Px
{
	public class MaterialTemplate
	{
		private const string JsonKeyId = "id";
		private const string JsonKeyName = "name";
		private const string JsonKeyQuality= "quality";
		private const string JsonKeyIconFile = "icon";
		private const string JsonKeyInfo = "info";

		public int		Id;
		public string	Name;
		public int		Quality;
        public string Icon;
        public string Info;
        public string Goto;

        /// <summary>
        /// The out parameter is always replaced by a new dictionary, so a caller's earlier one is
        /// not reused. Dictionary.Add throws ArgumentException when two rows share an id, which
        /// stops the load at that row.
        /// </summary>
        public static void InitMaterialTemplateDic(out Dictionary<int, MaterialTemplate> MaterialTemplateDic, ConfigFile configFile)
        {
            MaterialTemplateDic = new Dictionary<int, MaterialTemplate>();
            for (int j = 0; j < configFile.GetRowCount(); j++)
            {
                var template = new MaterialTemplate();
                template.Id = configFile.GetValue<int>(j, JsonKeyId);
                template.Name = configFile.GetLocalizedString(j, JsonKeyName);
                template.Quality = configFile.GetValue<int>(j, JsonKeyQuality);
                template.Icon = configFile.GetValue<string>(j, JsonKeyIconFile);
                template.Info = configFile.GetLocalizedString(j, JsonKeyInfo);
                template.Goto = configFile.GetValue<string>(j, "goto");
                MaterialTemplateDic.Add(template.Id, template);
            }
        }
	}
}
