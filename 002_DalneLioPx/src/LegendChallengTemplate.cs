/*
 * Loads legend challenge definitions into a new dictionary keyed by Id, reading each column by a
 * literal key.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio;

namespace DalneLio.Px
{
    public class LegendChallengTemplate
    {
        public int Id;
        public string Icon;
        public int SceneStype;
        public int BossId;
        public int[] SkillEquipSuitId;
      
     

        public LegendChallengTemplate()
        {
        }

        /// <summary>
        /// A duplicate Id makes Dictionary.Add throw, ending the load at that row.
        /// </summary>
        public static void InitLegendChallengTemplateDic(out Dictionary<int, LegendChallengTemplate> LegendChallengTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            LegendChallengTemplateDic = new Dictionary<int, LegendChallengTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                LegendChallengTemplate model = new LegendChallengTemplate();
                model.Id = configFile.GetValue<int>(i, "id");
                model.Icon = configFile.GetValue<string>(i, "icon");
                // SceneStype is filled from the sceneStyle column.
                model.SceneStype = configFile.GetValue<int>(i, "sceneStyle");
                // BossId is stored as read; no boss table is consulted here.
                model.BossId = configFile.GetValue<int>(i, "bossId");
                // SkillEquipSuitId holds the ids from the rewardSuitIds column, in array order.
                model.SkillEquipSuitId = configFile.GetValue<int[]>(i, "rewardSuitIds");
                LegendChallengTemplateDic.Add(model.Id, model);
            }
        }
    }
}
