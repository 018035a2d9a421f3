namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System;
    using System.Collections.Generic;

    public class ArtifactAttributeTemplate
    {
        public int Id;
        public int Type;
        public double InitMaxValue;
        public double DeltaMaxValue;

        /// <summary>
        /// Loads artifact attribute rows into a new dictionary keyed by Id, and a repeated Id
        /// throws from Dictionary.Add. InitMaxValue and DeltaMaxValue are read as doubles. Type is
        /// kept as a raw int.
        /// </summary>
        public static void InitArtifactAttributeTemplateDic(out Dictionary<int, ArtifactAttributeTemplate> ArtifactAttributeTemplateDic, ConfigFile configFile)
        {
            ArtifactAttributeTemplateDic = new Dictionary<int, ArtifactAttributeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ArtifactAttributeTemplate item = new ArtifactAttributeTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Type = configFile.GetValue<int>(i, "type");
                item.InitMaxValue = configFile.GetValue<double>(i, "initMaxValue");
                item.DeltaMaxValue = configFile.GetValue<double>(i, "deltaMaxValue");
                ArtifactAttributeTemplateDic.Add(item.Id, item);
            }
        }
    }
}
