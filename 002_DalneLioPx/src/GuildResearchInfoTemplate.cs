/*
 * Loads research help rows into a dictionary keyed by GuildPlayResearchType. The id is read
 * directly as the enum, and the name and help columns as localized strings. Each call builds a new
 * dictionary, and a repeated id throws from Dictionary.Add.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class GuildResearchInfoTemplate
    {
        public GuildPlayResearchType Id;
        public string Name;
        public string Help;
        private const string JsonKeyId = "id";

        private const string JsonKeyName = "name";

        private const string JsonKeyHelp = "help";

        #region Initlization

        public static void InitGuildResearchInfoTemplateDic(
            out Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate> GuildResearchInfoTemplateDic, ConfigFile configFile)
        {
            GuildResearchInfoTemplateDic = new Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new GuildResearchInfoTemplate();
                // GuildPlayResearchType is a different enum from the GuildResearchTypes used by
                // the research config and level tables.
                b.Id = configFile.GetValue<GuildPlayResearchType>(i, JsonKeyId);
                b.Name = configFile.GetLocalizedString(i, JsonKeyName);
                b.Help = configFile.GetLocalizedString(i, JsonKeyHelp);
                GuildResearchInfoTemplateDic.Add(b.Id, b);
            }
        }
        #endregion
    }
}
