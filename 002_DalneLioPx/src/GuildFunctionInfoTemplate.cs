/*
 * Loads one entry per config row, holding an id plus localized name and info text, into a
 * dictionary keyed by GuildFunctionId. The id column is converted straight to the enum by
 * GetValue, and a repeated id makes Dictionary.Add throw and stops the load.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
	public class GuildFunctionInfoTemplate
	{
		public GuildFunctionId Id;
		public string Name;
		public string Info;

		private const string JsonKeyId = "id";

		private const string JsonKeyName = "name";

		private const string JsonKeyInfo = "info";
		private const string JsonKeyHelp = "help";

		public static void InitGuildFunctionInfoTemplateDic(out Dictionary<GuildFunctionId, GuildFunctionInfoTemplate> GuildFunctionInfoTemplateDic, ConfigFile configFile)
		{
			GuildFunctionInfoTemplateDic = new Dictionary<GuildFunctionId, GuildFunctionInfoTemplate>();
			for (var i = 0; i < configFile.GetRowCount(); i++)
			{
				var b = new GuildFunctionInfoTemplate();
				b.Id = configFile.GetValue<GuildFunctionId>(i, JsonKeyId);
				b.Name = configFile.GetLocalizedString(i, JsonKeyName);
				b.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
				GuildFunctionInfoTemplateDic.Add(b.Id, b);
			}
		}

	}
}
