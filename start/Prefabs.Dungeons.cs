// The prefab data of the dungeons, the mission board, the challenge towers, the legendary challenge, the explore map and the training room.
using System.Linq;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterDungeons()
        {
            // The mission board: a board a mission (the loops leave the last one as saved) and the difficulty dialog, shown on a
            // board's click, with a row a difficulty (its own button, "Button" the sweep, "DifficultyLevel", "LockNode").
            string[] boards = Enumerable.Range(0, 4).Select(i => "ForceGround/Quest" + i).ToArray();
            UnityLoop.RegisterRef(typeof(MissionView), nameof(MissionView.QusetDetailViews), boards);
            for (int i = 0; i < 3; i++)
                UnityLoop.RegisterValue(typeof(MissionView), boards[i], typeof(MissionDetailView), nameof(MissionDetailView.missionType), (MissionDetailView.QuestMissionType)i);
            UnityLoop.RegisterInactive(typeof(MissionView), boards[3], "_detailsDialog");
            UnityLoop.RegisterListener(typeof(MissionView), "ForceGround/closeButton", nameof(MissionView.OnCloseButtonClick));
            string[] rows = Enumerable.Range(0, MissionModel.MaxMissionActCount).Select(i => "item" + i).ToArray();
            UnityLoop.RegisterRef(typeof(MissionDetailsDialog), nameof(MissionDetailsDialog.items), rows);
            foreach (string row in rows)
            {
                UnityLoop.RegisterPart(typeof(MissionDetailsDialog), row, typeof(MissionDetailsDialogItemView), typeof(Image), typeof(Button));
                UnityLoop.RegisterValue(typeof(MissionDetailsDialog), row, typeof(MissionDetailsDialogItemView), "myItemButton", ".");
                UnityLoop.RegisterValue(typeof(MissionDetailsDialog), row, typeof(MissionDetailsDialogItemView), "sweepButton", "Button");
                UnityLoop.RegisterValue(typeof(MissionDetailsDialog), row, typeof(MissionDetailsDialogItemView), "difficultLevelText", "DifficultyLevel");
                UnityLoop.RegisterValue(typeof(MissionDetailsDialog), row, typeof(MissionDetailsDialogItemView), "lockNode", "LockNode");
            }

            // The dungeon (the cinema): a poster (DungeonInfoView, its own prefab) an act of the first dungeon in the grid, each showing
            // the boss's shard (the pooled RewardIcon); the close button is shown once the view is open, wired in the inspector.
            UnityLoop.RegisterPrefab("RewardIcon", typeof(RewardIcon));
            UnityLoop.RegisterPrefab("Dungeon/DungeonInfo", typeof(DungeonInfoView));
            UnityLoop.RegisterValue(typeof(DungeonView), ".", typeof(DungeonView), "_dungeonInfoPrefab", UnityLoop.Asset("Dungeon/DungeonInfo"));
            UnityLoop.RegisterValue(typeof(DungeonInfoView), ".", typeof(DungeonInfoView), "_rewardItemPrefab", UnityLoop.Asset("RewardIcon"));
            UnityLoop.RegisterPart(typeof(DungeonInfoView), "_cover", typeof(Image), typeof(Button));
            UnityLoop.RegisterInactive(typeof(DungeonView), "BtClose");
            UnityLoop.RegisterListener(typeof(DungeonView), "BtClose", nameof(DungeonView.OnBtClose));
        }
    }
}
