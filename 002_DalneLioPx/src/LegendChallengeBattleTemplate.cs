/*
 * Loads legend challenge difficulty rows and groups them by DungeonId, so each challenge maps to a
 * list of its difficulty entries.
 */
using DalneLio;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class LegendChallengeBattleTemplate
    {
        public int DungeonId;//属于哪一个传奇挑战
        public int Level;//属于传奇挑战哪一个难度
        public int CombatRating;//推荐战力
        public int LevelRequired;//玩家等级要求
        public string Name;//名字
        public string Info;//介绍


        public LegendChallengeBattleTemplate()
        {

        }

        public static void InitLegendChallengeBattleTemplateDic(out Dictionary<int, List<LegendChallengeBattleTemplate>> LegendChallengeBattleTemplateDicList, DalneLio.ConfigFileManager.ConfigFile configFile)
        {

            LegendChallengeBattleTemplateDicList = new Dictionary<int, List<LegendChallengeBattleTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                LegendChallengeBattleTemplate model = new LegendChallengeBattleTemplate();
                model.DungeonId = configFile.GetValue<int>(i, "dungeon");
                model.Level = configFile.GetValue<int>(i, "level");
                model.CombatRating = configFile.GetValue<int>(i, "combatRating");
                model.LevelRequired = configFile.GetValue<int>(i, "levelRequired");
                // Name and Info come from the levelName and levelInfo columns and are localized.
                model.Name = configFile.GetLocalizedString(i, "levelName");
                model.Info = configFile.GetLocalizedString(i, "levelInfo");
                // The list for a DungeonId is created on its first row, and the indexer on the
                // next line relies on it being present. Entries keep file row order, not Level
                // order, and duplicate levels are allowed.
                LegendChallengeBattleTemplateDicList.AddIfNotExists(model.DungeonId, new List<LegendChallengeBattleTemplate>());
                LegendChallengeBattleTemplateDicList[model.DungeonId].Add(model);
            }
        }





    }
}
