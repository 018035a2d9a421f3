/*
 * Loads help texts into a dictionary keyed by HelpInfoId, converting the id column straight to the
 * enum and reading help as a localized string. A repeated id throws from Dictionary.Add.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
	public class HelpInfoTemplate
	{
		public HelpInfoId Id;
		public string Help;

		private const string JsonKeyId = "id";

		private const string JsonKeyHelp = "help";

		public static void InitHeplInfoTemplateDic(out Dictionary<HelpInfoId, HelpInfoTemplate> HeplInfoTemplateDic, ConfigFile configFile)
		{
			HeplInfoTemplateDic = new Dictionary<HelpInfoId, HelpInfoTemplate>();
			for (int i = 0; i < configFile.GetRowCount(); i++)
			{
				HelpInfoTemplate curData = new HelpInfoTemplate();
				curData.Id = configFile.GetValue<HelpInfoId>(i, JsonKeyId);
				curData.Help = configFile.GetLocalizedString(i, JsonKeyHelp);
				HeplInfoTemplateDic.Add(curData.Id, curData);
			} 
		}
	}
}
