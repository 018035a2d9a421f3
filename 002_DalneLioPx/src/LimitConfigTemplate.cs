/*
 * Loads limit settings into a new dictionary keyed by the Limits enum read from the id column,
 * each with a desc flag and a default integer value.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class LimitConfigTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyDesc = "desc";
        private const string JsonKeyDefaultValue = "defaultValue";

        public Limits Type;
        public bool IsDesc;
        public int DefaultValue;

        public LimitConfigTemplate()
        {
            
        }

        /// <summary>
        /// One entry per Limits value; a repeat makes Dictionary.Add throw.
        /// </summary>
        public static void InitLimitConfigTemplateDic(out Dictionary<Limits, LimitConfigTemplate> LimitConfigTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            LimitConfigTemplateDic = new Dictionary<Limits, LimitConfigTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                LimitConfigTemplate model = new LimitConfigTemplate();
                model.Type = configFile.GetValue<Limits>(i, JsonKeyId);
                // IsDesc takes the boolean desc column.
                model.IsDesc = configFile.GetValue<bool>(i, JsonKeyDesc);
                model.DefaultValue = configFile.GetValue<int>(i, JsonKeyDefaultValue);
                LimitConfigTemplateDic.Add(model.Type, model);
            }
        }
    }
}
