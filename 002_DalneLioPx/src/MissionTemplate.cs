/*
 * Reads every row of the mission config into lists keyed by mission type, each row becoming one
 * template.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// One difficulty of a mission; a mission's difficulties are its rows in file order.
    /// </summary>
    public class MissionTemplate
    {
        public MissionTypes Type;
        public int BossId;
        public int ReqLevel;

        public static void InitMissionTemplateList(out Dictionary<MissionTypes, List<MissionTemplate>> MissionTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            // The dictionary is always new, so an empty file gives an empty dictionary.
            MissionTemplateDic = new Dictionary<MissionTypes, List<MissionTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                MissionTemplate model = new MissionTemplate();
                model.Type = configFile.GetValue<MissionTypes>(i, "type");
                model.BossId = configFile.GetValue<int>(i, "bossId");
                model.ReqLevel = configFile.GetValue<int>(i, "reqLevel");
                // The list is made on a type's first row and later rows append to it: rows of
                // types A, B, A give A two templates, rows 0 and 2, and B one.
                MissionTemplateDic.AddIfNotExists(model.Type, new List<MissionTemplate>());
                MissionTemplateDic[model.Type].Add(model);
            }
        }
    }
}
