namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System.Collections.Generic;

    public class ArtifactTemplate
    {
        public int Id;
        public string Name;
        public List<int> AttributeIds;
        public List<int> UnlockValues;
        public int UpgradeCost;

        /// <summary>
        /// Loads artifact rows into a new dictionary keyed by Id, and a repeated Id throws. Name is
        /// localized. The lists have fixed positions: AttributeIds always holds four entries from
        /// attribute1 to attribute4, and UnlockValues always holds three from lockValue1 to
        /// lockValue3. Callers can therefore index them by position. UpgradeCost is a single int
        /// per artifact.
        /// </summary>
        public static void InitArtifactTemplateDic(out Dictionary<int, ArtifactTemplate> ArtifactTemplateDic, ConfigFile configFile)
        {
            ArtifactTemplateDic = new Dictionary<int, ArtifactTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ArtifactTemplate item = new ArtifactTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Name = configFile.GetLocalizedString(i, "name");
                // Index 0 here corresponds to the attribute1 column. An empty cell still adds
                // whatever GetValue returns, so the count stays at four.
                item.AttributeIds = new List<int>();
                item.AttributeIds.Add(configFile.GetValue<int>(i, "attribute1"));
                item.AttributeIds.Add(configFile.GetValue<int>(i, "attribute2"));
                item.AttributeIds.Add(configFile.GetValue<int>(i, "attribute3"));
                item.AttributeIds.Add(configFile.GetValue<int>(i, "attribute4"));
                item.UnlockValues = new List<int>();
                item.UnlockValues.Add(configFile.GetValue<int>(i, "lockValue1"));
                item.UnlockValues.Add(configFile.GetValue<int>(i, "lockValue2"));
                item.UnlockValues.Add(configFile.GetValue<int>(i, "lockValue3"));
                item.UpgradeCost = configFile.GetValue<int>(i, "upgradeCost");
                ArtifactTemplateDic.Add(item.Id, item);
            }
        }
    }
}
