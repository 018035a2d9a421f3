/*
 * Holds one row of the reward_type config as display data.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px.Item
{
    public struct RewardTypeTemplate
    {
        private const string IdKey = "id";
        private const string NameKey = "name";
        private const string IconKey = "icon";
        private const string InfoKey = "info";

        internal RewardTypeTemplate(int id, ConfigFile configFile)
            : this()
        {
            // Unlike MiscTemplate, Id is the row number itself, not a column value, so it matches
            // the array position BagModel looks up by RewardType.
            Id = id;
            Name = configFile.GetLocalizedString(id, NameKey);
            IconFile = configFile.GetValue<string>(id, IconKey);
            Info = configFile.GetLocalizedString(id, InfoKey);
        }

        public int Id { get; internal set; }
        public string Name { get; internal set; }
        public string IconFile { get; internal set; }
        public string Info { get; internal set; }
    }
}
