// The prefab table's part for fights and the story: the story map and its act windows, the Theater (the team before a fight),
// the combat scene and its win and lose summaries (what Unity saved in those prefabs; the client's code wires the rest).
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using DalneLio;
using DalneLio.Px;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterFights()
        {
            RegisterStory();
            RegisterTheater();
            RegisterCombat();
            RegisterStoryTasks();
        }

        // The task window (Home's task tile): two tabs (daily, story) as buttons wired to the tab they show, a list of task rows
        // (DailyTaskItem: title, progress, two reward icons, claim and go buttons), the close button.
        static void RegisterStoryTasks()
        {
            UnityLoop.RegisterPrefab("DailyTaskRoot", typeof(DailyTaskView), typeof(Canvas));
            UnityLoop.RegisterListener(typeof(DailyTaskView), "BtClose", nameof(DailyTaskView.OnBtClose));
            UnityLoop.RegisterRef(typeof(DailyTaskView), "OpenLabelBts", "Tabs/Daily/Open", "Tabs/Story/Open");
            UnityLoop.RegisterRef(typeof(DailyTaskView), "CloseLabelBts", "Tabs/Daily/Closed", "Tabs/Story/Closed");
            UnityLoop.RegisterRef(typeof(DailyTaskView), "LockObjs", "Tabs/Daily/Lock", "Tabs/Story/Lock");
            UnityLoop.RegisterRef(typeof(DailyTaskView), "RedDotObjs", "Tabs/Daily/RedDot", "Tabs/Story/RedDot");
            for (int i = 0; i < 2; i++)
            {
                string tab = "Tabs/" + (i == 0 ? "Daily" : "Story") + "/";
                UnityLoop.RegisterPart(typeof(DailyTaskView), tab + "Open", typeof(Image), typeof(Button));
                UnityLoop.RegisterPart(typeof(DailyTaskView), tab + "Closed", typeof(Image), typeof(Button));
                UnityLoop.RegisterListener(typeof(DailyTaskView), tab + "Closed", nameof(DailyTaskView.ChangeShowType), i);
            }
            UnityLoop.RegisterPart(typeof(DailyTaskView), "_LoppScrollRect", typeof(LoopVerticalScrollRect));
            UnityLoop.RegisterValue(typeof(DailyTaskView), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "DailyTaskItem" });
            UnityLoop.RegisterPrefab("DailyTaskItem", typeof(DailyTaskItemView), typeof(Image));
            UnityLoop.RegisterPart(typeof(DailyTaskItemView), "_getButton", typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(DailyTaskItemView), "_goToButton", typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(DailyTaskItemView), "rewardIconLeft", typeof(ItemIcon), typeof(Image));
            UnityLoop.RegisterPart(typeof(DailyTaskItemView), "rewardIconRight", typeof(ItemIcon), typeof(Image));
        }

        // The story map: chapter pages (Story/ActList/ActList) at five points, each with its act items (Story/Item/Act_Item); the act
        // window (StoryActCanvas) with its play and sweep buttons; the chapter's star chests.
        static void RegisterStory()
        {
            UnityLoop.RegisterPrefab("StoryMainCanvas", typeof(StoryMainView), typeof(Canvas), typeof(EasyAnimationFade));
            // A fade fades its own image (EasyAnimationFade.Reset), here and on the act window.
            UnityLoop.RegisterRef(typeof(EasyAnimationFade), "BackGround", ".");
            foreach (var point in new[] { "Current", "Previous", "Next", "Right", "Lift" })
                UnityLoop.RegisterPart(typeof(StoryMainView), "ForeGround/ListRoot/" + point + "StoryPoint");
            UnityLoop.RegisterPart(typeof(StoryMainView), "_front", typeof(CanvasGroup));
            UnityLoop.RegisterPart(typeof(StoryMainView), "LeftButton/red_dot");
            UnityLoop.RegisterPart(typeof(StoryMainView), "RightButton/red_dot");
            UnityLoop.RegisterInactive(typeof(StoryMainView), "_unlockHelpWindow", "NewChapterAni", "_windowsRoot");
            UnityLoop.RegisterListener(typeof(StoryMainView), "_btClose", nameof(StoryMainView.ShutView));
            UnityLoop.RegisterListener(typeof(StoryMainView), "NormalButton", nameof(StoryMainView.SetShowState), true);
            UnityLoop.RegisterListener(typeof(StoryMainView), "HardButton", nameof(StoryMainView.SetShowState), false);
            UnityLoop.RegisterListener(typeof(StoryMainView), "LeftButton", nameof(StoryMainView.FlipChapter), true);
            UnityLoop.RegisterListener(typeof(StoryMainView), "RightButton", nameof(StoryMainView.FlipChapter), false);
            // Three star chests, each a button that shows its rewards.
            UnityLoop.RegisterRef(typeof(StoryStarInfoView), "_chests", "Chests/Chest0", "Chests/Chest1", "Chests/Chest2");
            UnityLoop.RegisterRef(typeof(StoryStarInfoView), "_chestNeedStar", "Chests/Chest0/Need", "Chests/Chest1/Need", "Chests/Chest2/Need");
            UnityLoop.RegisterRef(typeof(StoryStarInfoView), "_chestNotOpen", "Chests/Chest0/Closed", "Chests/Chest1/Closed", "Chests/Chest2/Closed");
            UnityLoop.RegisterRef(typeof(StoryStarInfoView), "_chestOpened", "Chests/Chest0/Opened", "Chests/Chest1/Opened", "Chests/Chest2/Opened");
            for (int i = 0; i < 3; i++)
            {
                UnityLoop.RegisterPart(typeof(StoryStarInfoView), "Chests/Chest" + i, typeof(Image), typeof(Button));
                UnityLoop.RegisterListener(typeof(StoryStarInfoView), "Chests/Chest" + i, nameof(StoryStarInfoView.ShowChest), i);
            }

            UnityLoop.RegisterPrefab("Story/ActList/ActList", typeof(ActListStoryView));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "img_chapter", typeof(Image), typeof(Button));
            UnityLoop.RegisterListener(typeof(ActListStoryView), "img_chapter", nameof(ActListStoryView.ChapterBtnClick));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "img_isOpen", typeof(Image));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "img_difficult", typeof(Image));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "CommonBg/BG_top/lbl_chapterName", typeof(Text));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "right/btn_up", typeof(Button));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "right/btn_down", typeof(Button));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "right/Scroll View/Viewport/Content", typeof(GridLayoutGroup));
            UnityLoop.RegisterPart(typeof(ActListStoryView), "pos_Open");

            UnityLoop.RegisterPrefab(Const.ActItem, typeof(StoryActItem), typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(StoryActItem), "lbl_name", typeof(Text));
            for (int i = 0; i < 3; i++) UnityLoop.RegisterPart(typeof(StoryActItem), "Stars/star" + i, typeof(Image));
            UnityLoop.RegisterPart(typeof(StoryActItem), "img_lock", typeof(Image));
            UnityLoop.RegisterPart(typeof(StoryActItem), "btn_chest", typeof(Image), typeof(Button));

            // The act window: its title, cost and stars, the rewards it may drop, play, sweep (1, 10 or 50; elite 1 or 3), close.
            UnityLoop.RegisterPrefab("StoryActCanvas", typeof(StoryActView), typeof(Canvas), typeof(CanvasGroup), typeof(EasyAnimationFade));
            UnityLoop.RegisterPart(typeof(StoryActView), "CloseButton", typeof(Image), typeof(Button));
            UnityLoop.RegisterListener(typeof(StoryActView), "CloseButton", nameof(StoryActView.CloseView), false);
            foreach (var b in new[] { "SweepButton", "SweepButton_1", "SweepButton_2", "AllowAdd" })
                UnityLoop.RegisterPart(typeof(StoryActRewardView), b, typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(StoryActRewardView), "SweepButton_1/SweepNum1", typeof(Text), typeof(TextReplaceAdditonal));
            UnityLoop.RegisterPart(typeof(StoryActRewardView), "SweepButton_2/SweepNum2", typeof(Text), typeof(TextReplaceAdditonal));
            UnityLoop.RegisterRef(typeof(StoryActRewardView), "SweepNum1", "SweepButton_1/SweepNum1");
            UnityLoop.RegisterRef(typeof(StoryActRewardView), "SweepNum2", "SweepButton_2/SweepNum2");
            UnityLoop.RegisterPart(typeof(StoryActRewardView), "PlayButton", typeof(Image), typeof(Button));
            UnityLoop.RegisterListener(typeof(StoryActRewardView), "PlayButton", nameof(StoryActRewardView.PlayAct));
            UnityLoop.RegisterInactive(typeof(StoryActRewardView), "Window");
            // The plays left are shown in the elite acts' count holder; each difficulty's title in its own holder.
            UnityLoop.RegisterRef(typeof(StoryActRewardView), "AllowCountText", "Allow/AllowCountText");
            UnityLoop.RegisterRef(typeof(StoryActRewardView), "NormalActTitleText", "NormalGameObject/NormalActTitleText");
            UnityLoop.RegisterRef(typeof(StoryActRewardView), "HardActTitleText", "HardGameObject/HardActTitleText");
            UnityLoop.RegisterPart(typeof(StoryActRewardView), "ActRewardItemListView", typeof(ActItemList));
            UnityLoop.RegisterPart(typeof(ActItemList), "PageSlip", typeof(EasyPageSlip));
            UnityLoop.RegisterPart(typeof(ResetAllowWindowView), "BtConfirm", typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(ResetAllowWindowView), "BtCancel", typeof(Image), typeof(Button));
            // The sweep's result: the times, exp and gold, the drops.
            UnityLoop.RegisterPrefab("SweepRewardWindow", typeof(SweepRewardWindowView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(SweepRewardWindowView), "CloseButton/Text", typeof(Text));
            UnityLoop.RegisterPart(typeof(SweepRewardWindowView), "PlayerExpPanel", typeof(RewardPlayerExpGoldPanelView));
            UnityLoop.RegisterPart(typeof(SweepRewardWindowView), "ItemList", typeof(RewardItemList));
            UnityLoop.RegisterPart(typeof(RewardItemList), "PageSlip", typeof(EasyPageSlip));
        }

        // The Theater: the team's seats (a screen of seats, each seat a column of places for a hero figure) and its side bar of
        // six slots; the start button (wired by the view) and the close button.
        static void RegisterTheater()
        {
            UnityLoop.RegisterPrefab(Const.TheaterRootName, typeof(TheaterView), typeof(Canvas), typeof(TheaterWindowManager));
            UnityLoop.RegisterListener(typeof(TheaterView), "CloseButton", nameof(TheaterView.OnBtClose));
            UnityLoop.RegisterPart(typeof(TheaterView), "StartButton", typeof(Image), typeof(Button));
            UnityLoop.RegisterInactive(typeof(TheaterView), "Seats", "TopBar", "InfoBoards");
            UnityLoop.RegisterRef(typeof(TheaterView), "SeatsView", "Seats/SeatsView");
            UnityLoop.RegisterRef(typeof(TheaterWindowManager), "SeatsView", "Seats/SeatsView");
            UnityLoop.RegisterPart(typeof(TheaterView), "HeroSideBar", typeof(TheaterSideBarView));
            UnityLoop.RegisterRef(typeof(TheaterScreenView), "Seats", Enumerable.Range(0, 3).Select(i => "Seat" + i).ToArray());
            for (int i = 0; i < 3; i++)
                for (int c = 0; c < 5; c++) UnityLoop.RegisterPart(typeof(TheaterScreenView), "Seat" + i + "/Place" + c);
            UnityLoop.RegisterPart(typeof(TheaterSeatsView), "HeroPrefab", typeof(TheaterHeroView), typeof(BoxCollider));
            UnityLoop.RegisterRef(typeof(TheaterSideBarView), "TheaterSideBarSlots", Enumerable.Range(0, 6).Select(i => "Slot" + i).ToArray());
            // A slot's cancel sits on its hero's portrait (hidden with it when the slot is empty).
            UnityLoop.RegisterRef(typeof(TheaterSideBarSlotView), "BtCancel", "HeroPortriat/BtCancel");
            UnityLoop.RegisterPart(typeof(TheaterSideBarSlotView), "HeroPortriat/BtCancel", typeof(Image), typeof(Button));
        }

        // The combat scene: its canvases (scene, settings bar, fight UI), the cut-scene clouds, the buff and health bar each figure
        // gets, the heads of the team; and the figures of the characters (heroes and enemies of the tables): a Spine skeleton.
        static void RegisterCombat()
        {
            UnityLoop.RegisterPart(typeof(CombatView), "UIRoot", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(CombatView), "TopUIRoot");
            UnityLoop.RegisterPart(typeof(CombatView), "BattleSettingView", typeof(BattleSettingView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(CombatView), "uiViewComponent", typeof(CombatUIView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(CombatView), "cutscenesView", typeof(CutscenesView));
            // The settings bar's pause window: the fight's star conditions, continue or give up (confirmed in a window of its own).
            const string pause = "_windowsRoot/_missionDetailRootWindow/", confirm = "_windowsRoot/_confirmGiveUpWindow/";
            UnityLoop.RegisterInactive(typeof(BattleSettingView), "_windowsRoot", pause.TrimEnd('/'), confirm.TrimEnd('/'));
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_missionDetailRootWindow", pause.TrimEnd('/'));
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_confirmGiveUpWindow", confirm.TrimEnd('/'));
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_missionsDetailWindow", pause + "_missionsDetailWindow");
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_missionEmptyWindow", pause + "_missionEmptyWindow");
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_missionDetails", Enumerable.Range(0, 3).Select(i => pause + "_missionsDetailWindow/Detail" + i + "/Text").ToArray());
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_btGiveUpMission", pause + "_btGiveUpMission");
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_btContinueMission", pause + "_btContinueMission");
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_btConfirmGiveUpMission", confirm + "_btConfirmGiveUpMission");
            UnityLoop.RegisterRef(typeof(BattleSettingView), "_btConfirmContinueMission", confirm + "_btConfirmContinueMission");
            UnityLoop.RegisterPart(typeof(CombatView), "CharBuffPrefab", typeof(BuffAbout));
            UnityLoop.RegisterPart(typeof(CombatUIView), "_headItemObj", typeof(CombatPlayerHeadItemView));
            UnityLoop.RegisterPart(typeof(CombatPlayerHeadItemView), "_HeadItemView", typeof(CombatHeroHeadItemView));
            // A head's three state effects: stunned, numbed, silenced.
            UnityLoop.RegisterRef(typeof(CombatPlayerHeadItemView), "BuffFxObjs", "Buffs/Faint", "Buffs/Discord", "Buffs/Silent");
            UnityLoop.RegisterPrefab("Common/Temporary_Camera", typeof(Camera));
            // The summaries: won (the stars' conditions met, the rewards, the exp) and lost; the close of each goes back.
            UnityLoop.RegisterPrefab(Const.SummaryWinRootPath, typeof(WinSummaryView));
            UnityLoop.RegisterPart(typeof(WinSummaryView), "uiRoot", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(WinSummaryView), "foreGround", typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(WinSummaryView), "winSpine", typeof(SkeletonAnimation), typeof(MeshRenderer));
            UnityLoop.RegisterPart(typeof(WinSummaryView), "_treasureBoxsViewView", typeof(WinTreasureBoxsView));
            UnityLoop.RegisterPart(typeof(WinSummaryView), "characterItemView", typeof(WinCharacterItemView));
            UnityLoop.RegisterRef(typeof(WinSummaryView), "achieveTargetItems", "Targets/Target0", "Targets/Target1", "Targets/Target2");
            for (int i = 0; i < 3; i++) UnityLoop.RegisterPart(typeof(WinSummaryView), "Targets/Target" + i, typeof(WinAchieveTargetItem));
            UnityLoop.RegisterPrefab(Const.SummaryLoseRootPath, typeof(LoseSummaryView));
            UnityLoop.RegisterPart(typeof(LoseSummaryView), "uiRoot", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(LoseSummaryView), "loseSpine", typeof(SkeletonAnimation), typeof(MeshRenderer));
            // The arena's summaries (a fight and its replay): the place before and after, the team's first hero; the close goes back.
            foreach (var (path, view) in new[] { (Const.PVPSummaryWinRootPath, typeof(PVPWinSummaryView)), (Const.PVPSummaryLoseRootPath, typeof(PVPLoseSummaryView)) })
            {
                UnityLoop.RegisterPrefab(path, view);
                UnityLoop.RegisterPart(view, "uiRoot", typeof(Canvas));
                UnityLoop.RegisterPart(view, "uiButton", typeof(Image), typeof(Button));
            }
            string res = Path.Combine(RepoRoot, "002_DalneLioPx", "res");
            foreach (string table in new[] { "hero", "enemy" })
                foreach (JsonElement row in JsonDocument.Parse(File.ReadAllText(Path.Combine(res, table + ".ini"))).RootElement.EnumerateArray())
                    UnityLoop.RegisterPrefab(Const.CharacterPrefab + row.GetProperty("prefab").GetString(), typeof(BoxCollider), typeof(MeshRenderer),
                        typeof(SkeletonAnimation), typeof(SpineBundleLoader), typeof(SetMaterialRenderQueue));
        }
    }
}
