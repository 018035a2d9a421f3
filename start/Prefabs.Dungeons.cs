// The prefab data of the dungeons, the mission board, the challenge towers, the legendary challenge, the explore map and the training room.
using System.Linq;
using DalneLio.Px;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using Spine.Unity;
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
            UnityLoop.RegisterPrefab("Dungeon/DungeonInfo", typeof(DungeonInfoView));
            UnityLoop.RegisterValue(typeof(DungeonView), ".", typeof(DungeonView), "_dungeonInfoPrefab", UnityLoop.Asset("Dungeon/DungeonInfo"));
            UnityLoop.RegisterValue(typeof(DungeonInfoView), ".", typeof(DungeonInfoView), "_rewardItemPrefab", UnityLoop.Asset("RewardIcon"));
            UnityLoop.RegisterPart(typeof(DungeonInfoView), "_cover", typeof(Image), typeof(Button));
            UnityLoop.RegisterInactive(typeof(DungeonView), "BtClose");
            UnityLoop.RegisterListener(typeof(DungeonView), "BtClose", nameof(DungeonView.OnBtClose));
        
            RegisterChallenge();
            RegisterLegend();
            RegisterChallengeJoin();
            // The training room (Home's Training): the training view with its rooms of positions, as the guild's training room has it.
            UnityLoop.RegisterPrefab(Const.TrainRootName, typeof(GuildTrainingView), typeof(Canvas));
            // A position's adding part is saved hidden (here and in the guild's room): Init shows it for a position open or to open, a
            // locked one not. The training part stays saved active: its Init (while the room's positions are hidden) uses what its Awake set.
            UnityLoop.RegisterInactive(typeof(TrainingRoomSlotView), "_add");
        }

        // The challenge tower: the floor (ChallengeEnemyAreaView, under the floor root that slides on climbing) shows a boss to tap (then
        // the difficulty choice, its three start buttons to tap, and the team), a chest to tap, or three boosts to tap and a leave
        // button; the team's six heads and the quick set; the skip window; the star rewards' history, the top ranking and the
        // boosts' window, opened by buttons wired in the inspector.
        static void RegisterChallenge()
        {
            const string area = "_floorRoot/EnemyArea/";
            UnityLoop.RegisterRef(typeof(ChallengeView), "_enemyArea", "_floorRoot/EnemyArea");
            UnityLoop.RegisterRef(typeof(ChallengeView), "_teamHeadItems", Enumerable.Range(0, 6).Select(i => "_teamCreateRoot/Head" + i).ToArray());
            UnityLoop.RegisterRef(typeof(ChallengeView), "_quickSetTeamButton", "_teamCreateRoot/QuickSet");
            UnityLoop.RegisterRef(typeof(ChallengeView), "_additionFxRoots", new[] { "AddAtk", "AddDef", "AddHeal" }.Select(a => area + "_additionChoose/" + a).ToArray());
            UnityLoop.RegisterInactive(typeof(ChallengeView), "_skipView");
            UnityLoop.RegisterPrefab(Const.AddFxPrefab);
            UnityLoop.RegisterPart(typeof(ChallengeEnemyAreaView), "_enemyShowRoot", typeof(BoxCollider));
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_bossAddRoot", "_enemyShowRoot/Boss");
            UnityLoop.RegisterPart(typeof(ChallengeEnemyAreaView), "_awardShowRoot", typeof(BoxCollider), typeof(ChallengeAwardShowView));
            string[] difficulties = Enumerable.Range(0, 3).Select(i => "_difficultChoose/Difficulty" + i).ToArray();
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_difficutlyChoose", difficulties);
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_startBtnParents", difficulties.Select((d, i) => d + "/StartBtn" + i).ToArray());
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_startChallengeBtnNormals", difficulties.Select((d, i) => d + "/StartBtn" + i + "/Normal").ToArray());
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_startChallengeBtnGrays", difficulties.Select((d, i) => d + "/StartBtn" + i + "/Gray").ToArray());
            string[] boosts = new[] { "AddAtk", "AddDef", "AddHeal" }.Select(a => "_additionChoose/" + a).ToArray();
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_additionsChoose", boosts);
            UnityLoop.RegisterRef(typeof(ChallengeEnemyAreaView), "_additionLockImgs", boosts.Select(b => b + "/Lock").ToArray());
            foreach (string b in boosts) UnityLoop.RegisterPart(typeof(ChallengeEnemyAreaView), b, typeof(BoxCollider));
            UnityLoop.RegisterListener(typeof(ChallengeEnemyAreaView), "_additionChoose/LeaveButton", nameof(ChallengeEnemyAreaView.OnBtnJudgeCanAdditionLeave));
            UnityLoop.RegisterInactive(typeof(ChallengeEnemyAreaView), "_nextFoolPanel");
            UnityLoop.RegisterListener(typeof(ChallengeEnemyAreaView), "_nextFoolPanel/OkButton", nameof(ChallengeEnemyAreaView.OnBtAdditionLeave));
            // The windows.
            UnityLoop.RegisterPart(typeof(ChallengeView), "HistoryWindow", typeof(ChallengeRewardHistory), typeof(CyclicScrollWarpContent));
            UnityLoop.RegisterPart(typeof(ChallengeView), "TopRankingWindow", typeof(ChallengeTopRankingWindow));
            UnityLoop.RegisterPart(typeof(ChallengeView), "AttributeWindow", typeof(ChallengeAttributeAddivesWindow));
            UnityLoop.RegisterInactive(typeof(ChallengeView), "HistoryWindow", "TopRankingWindow", "AttributeWindow");
            // The won floor's summary: its floor, stars and score, closed by its button.
            UnityLoop.RegisterPrefab(Const.ChallengeWinRoot, typeof(ChallengeWinSummaryView));
            UnityLoop.RegisterPart(typeof(ChallengeWinSummaryView), "winSpine", typeof(SkeletonAnimation), typeof(MeshRenderer));
            UnityLoop.RegisterListener(typeof(ChallengeView), "HistoryButton", "HistoryWindow", typeof(ChallengeRewardHistory), nameof(ChallengeRewardHistory.OpenHistoryWindow));
            UnityLoop.RegisterListener(typeof(ChallengeView), "TopRankingButton", "TopRankingWindow", typeof(ChallengeTopRankingWindow), nameof(ChallengeTopRankingWindow.OpenWindow));
            UnityLoop.RegisterListener(typeof(ChallengeView), "AttributeButton", "AttributeWindow", typeof(ChallengeAttributeAddivesWindow), nameof(ChallengeAttributeAddivesWindow.OpenWindow));
            UnityLoop.RegisterRef(typeof(ChallengeAttributeAddivesWindow), "_itemObjs", "Atk", "Def");
            foreach (string row in new[] { "Atk", "Def" }) { UnityLoop.RegisterPart(typeof(ChallengeAttributeAddivesWindow), row + "/Name", typeof(Text)); UnityLoop.RegisterPart(typeof(ChallengeAttributeAddivesWindow), row + "/Value", typeof(Text)); }
            // The history: a row a star reward (its own prefab), the rewards' icons; the ranking: a row a player.
            UnityLoop.RegisterPrefab("Challenge/HistoryItem", typeof(ChallengeHistoryItemView));
            UnityLoop.RegisterValue(typeof(CyclicScrollWarpContent), ".", typeof(CyclicScrollWarpContent), "_itemPrefab", UnityLoop.Asset("Challenge/HistoryItem"));
            UnityLoop.RegisterValue(typeof(ChallengeRewardHistory), ".", typeof(ChallengeRewardHistory), "_historyItemPrefab", UnityLoop.Asset("Challenge/HistoryItem"));
            UnityLoop.RegisterValue(typeof(ChallengeRewardHistory), ".", typeof(ChallengeRewardHistory), "_rewardItemPrefab", UnityLoop.Asset("RewardIcon"));
            UnityLoop.RegisterRef(typeof(ChallengeRewardHistory), "_totalRewardRoots", "Total/Reward0", "Total/Reward1", "Total/Reward2");
            UnityLoop.RegisterPart(typeof(ChallengeHistoryItemView), "_getButton/Text", typeof(Text));
            UnityLoop.RegisterRef(typeof(ChallengeHistoryItemView), "_rewardRoots", "Rewards/Reward0", "Rewards/Reward1");
            UnityLoop.RegisterPrefab("Challenge/TopRankingItem", typeof(ChallengeTopRankingItemView));
            UnityLoop.RegisterValue(typeof(ChallengeTopRankingWindow), ".", typeof(ChallengeTopRankingWindow), "_itemPref", UnityLoop.Asset("Challenge/TopRankingItem"));
            UnityLoop.RegisterRef(typeof(ChallengeTopRankingWindow), "itemParent", "_scrollRect/verticalLayoutGroup");
            UnityLoop.RegisterRef(typeof(ChallengeTopRankingWindow), "verticalLayoutGroup", "_scrollRect/verticalLayoutGroup");
        }

        // The legendary challenge: a button a dungeon (today's one enabled), the times left, the buy-back button and its window
        // (saved hidden); the levels' window: four level tabs (each its own button, the tab's look and lock below it), the normal and
        // hard tabs, the challenge and close buttons, the boss's figure.
        static void RegisterLegend()
        {
            string[] dungeons = Enumerable.Range(0, 3).Select(i => "Dungeons/Dungeon" + i).ToArray();
            UnityLoop.RegisterRef(typeof(LegendaryChallengeRootView), "_funcButtons", dungeons);
            UnityLoop.RegisterRef(typeof(LegendaryChallengeRootView), "_funcTipLabelObjects", dungeons.Select(d => d + "/Today").ToArray());
            UnityLoop.RegisterRef(typeof(LegendaryChallengeRootView), "_hotImages", dungeons.Select(d => d + "/Image").ToArray());
            UnityLoop.RegisterInactive(typeof(LegendaryChallengeRootView), "m_AllowAdd", "Window");
            UnityLoop.RegisterInactive(typeof(LegendaryChallengeLevelsView), "m_AllowAdd", "Window");
            string[] tabs = Enumerable.Range(0, 4).Select(i => "_scrollRect/Levels/Level" + i).ToArray();
            UnityLoop.RegisterRef(typeof(LegendaryChallengeLevelsView), "_levelTabButtonViews", tabs);
            foreach (string tab in tabs)
            {
                UnityLoop.RegisterPart(typeof(LegendaryChallengeLevelsView), tab, typeof(LegendaryChallengeLevelTabButtonView), typeof(Image), typeof(Button));
                UnityLoop.RegisterValue(typeof(LegendaryChallengeLevelsView), tab, typeof(LegendaryChallengeLevelTabButtonView), "_myButton", ".");
            }
            string[] degrees = { "Degrees/Normal", "Degrees/Hard" };
            UnityLoop.RegisterRef(typeof(LegendaryChallengeLevelsView), "_degreeTabButtonViews", degrees);
            foreach (string degree in degrees)
            {
                UnityLoop.RegisterPart(typeof(LegendaryChallengeLevelsView), degree, typeof(CommonTabButtonView), typeof(Image), typeof(Button));
                UnityLoop.RegisterValue(typeof(LegendaryChallengeLevelsView), degree, typeof(CommonTabButtonView), "_myButton", ".");
            }
        }

        // The tower's hub (the challenge tower building, and the way back from a legendary fight): an entry a challenge, each with its
        // title, description, the rewards it gives (the container's first child the template of a reward's place), its lock and join.
        static void RegisterChallengeJoin()
        {
            foreach (var (field, item) in new[] { ("_noEndChallengeJoinButton", "NoEnd"), ("_cloneBattleJoinButton", "Clone"), ("_dungeonJoinButton", "Dungeon"),
                ("_missionJoinButton", "Mission"), ("_legendaryChallengeJoinButton", "Legendary") })
            {
                UnityLoop.RegisterPart(typeof(ChallengeBattleJoinView), "ContentGameObject/" + item, typeof(ChallengeBattleJoinItemView));
                UnityLoop.RegisterRef(typeof(ChallengeBattleJoinView), field, "ContentGameObject/" + item + "/_joinButton");
            }
            UnityLoop.RegisterPart(typeof(ChallengeBattleJoinItemView), "_rewardItemsContainer", typeof(RectTransform), typeof(HorizontalLayoutGroup));
            UnityLoop.RegisterPart(typeof(ChallengeBattleJoinItemView), "_rewardItemsContainer/Item", typeof(LayoutElement));
            UnityLoop.RegisterValue(typeof(ChallengeBattleJoinItemView), ".", typeof(ChallengeBattleJoinItemView), "_rewardItemPrefab", UnityLoop.Asset("RewardIcon"));
        }
    }
}
