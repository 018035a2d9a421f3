/*
 * Loads mission type settings into a new dictionary keyed by the MissionTypes enum read from the
 * id column, each holding a Times count and localized info text.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class MissionTypeTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyTimes = "times";
        private const string JsonKeyInfo = "info";

        public MissionTypes Id;
        public int Times;//购买或战斗可改变最大次数
        public string Info;

        public MissionTypeTemplate()
        {
           
        }

        /// <summary>
        /// One entry per mission type; a duplicate makes Dictionary.Add throw, ending the load at
        /// that row.
        /// </summary>
        public static void InitMissionTypeTemplateDic(out Dictionary<MissionTypes, MissionTypeTemplate> MissionTypeTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            MissionTypeTemplateDic = new Dictionary<MissionTypes, MissionTypeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                MissionTypeTemplate model = new MissionTypeTemplate();
                model.Id = configFile.GetValue<MissionTypes>(i, JsonKeyId);
                model.Times = configFile.GetValue<int>(i, JsonKeyTimes);
                model.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                MissionTypeTemplateDic.Add(model.Id, model);
            }
        }
    }
}
