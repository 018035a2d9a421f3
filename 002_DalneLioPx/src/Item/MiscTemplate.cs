/*
 * Holds one row of the item config table, read by BagModel at Init. Name and Info go through
 * localization; id, icon, goto and quality are raw column values.
 */
using DalneLio.ConfigFileManager;
using DalneLio.Px;

namespace DalneLio.Px.Item
{
    public struct MiscTemplate
    {
        private const string IdKey = "id";
        private const string NameKey = "name";
        private const string InfoKey = "info";
        private const string IconKey = "icon";
        private const string QualityKey = "quality";

        /// <summary>
        /// index is the row number, while Id comes from the id column, so the two need not be
        /// equal.
        /// </summary>
        internal MiscTemplate(int index, ConfigFile configFile)
            : this()
        {
            Id = configFile.GetValue<int>(index, IdKey);
            Name = configFile.GetLocalizedString(index, NameKey);
            Info = configFile.GetLocalizedString(index, InfoKey);
            IconFile = configFile.GetValue<string>(index, IconKey);
            Goto = configFile.GetValue<string>(index, "goto");
            Quality = configFile.GetValue<int>(index, QualityKey);
        }

        public string Goto;
        public int Id { get; internal set; }
        public string Name { get; internal set; }
        public string Info { get; internal set; }
        public string IconFile { get; internal set; }
        public int Quality { get; internal set; }
    }
}
