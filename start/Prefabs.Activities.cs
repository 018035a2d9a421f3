// The prefab table of the activities: the activity window with its tabs and one detail panel per table kind (prefab id),
// and the lucky draw.
using System;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

namespace Px.Start
{
    public partial class Game
    {
        /// <summary>The detail panels ActivityView finds by name (Activity_Group_&lt;prefab id of activity_type_info&gt;).</summary>
        static readonly (int prefab, Type view)[] ActivityDetails =
        {
            (1, typeof(ActivityCommonNormalView)), (2, typeof(FundActivityView)), (3, typeof(GiftBagExchangeActivityView)),
            (101, typeof(WishPoolActivityView)), (102, typeof(ActivityDiamondBenifitsView)), (103, typeof(PopCornActivityView)),
            (105, typeof(ActivityCommonExchangeView)), (106, typeof(LuckyDrawActivityView)), (114, typeof(ActivityRechargeFiveDaysView)),
            (120, typeof(ActivityCommonNormalWithDateView)), (500, typeof(MonthCardView)),
        };

        /// <summary>The new activities' windows the Home tiles load (Resources paths) and their views.</summary>
        static readonly (string path, Type view)[] NewActivityWindows =
        {
            ("Activity/ActivitySpyon/SpyOnUICanvas", typeof(SpyOnActivityView)), ("Activity/ActivityTeleSupport/TeleSupportUICanvas", typeof(TeleSupportActivityView)),
            ("Activity/ActivityGroupBuy/GroupBuyUICanvas", typeof(GroupBuyActivityView)), ("Activity/ActivityMagicChange/MagicChangeUICanvas", typeof(MagicChangeActivityView)),
            ("Activity/ActivityTotalStrike/TotalStrikeUICanvas", typeof(TotalStrikeActivityView)), ("Activity/ActivitySecretTable/SecretTableUICanvas", typeof(SecretTableActivityView)),
            ("Activity/ActivityRelicsExplore/RelicsExploreUICanvas", typeof(RelicsExploreActivityView)), ("Activity/ActivityResourceFight/ResourceFightUICanvas", typeof(ActivityResourceFightView)),
            ("Activity/ActivityRechargeRanking/RechargeRankingUICanvas", typeof(ActivityRechargeRankingView)), ("Activity/ActivityTimelimitAgent/TimelimitAgentUICanvas", typeof(TimelimitAgentView)),
        };

        static partial void RegisterActivities()
        {
            UnityLoop.RegisterPrefab("ActivityRoot", typeof(ActivityView), typeof(Canvas));
            UnityLoop.RegisterListener(typeof(ActivityView), "BtClose", nameof(ActivityView.OnBtClose));
            // A tab: its button is the tab itself.
            Template(typeof(ActivityView), "_activityGroupPrefab", typeof(ActivityGroupBt), typeof(Button), typeof(Image));
            UnityLoop.RegisterValue(typeof(ActivityView), "Templates/_activityGroupPrefab", typeof(ActivityGroupBt), "_button", ".");
            // Beside the selected mark, the background it replaces.
            UnityLoop.RegisterPart(typeof(ActivityGroupBt), "Bg", typeof(Image));
            // The detail panels, kept under an inactive holder (prefab assets the view instantiates).
            UnityLoop.RegisterRef(typeof(ActivityView), "_activityGroupDetailsPrefab", Array.ConvertAll(ActivityDetails, d => "Details/Activity_Group_" + d.prefab));
            UnityLoop.RegisterInactive(typeof(ActivityView), "Details");
            foreach (var (prefab, view) in ActivityDetails)
                UnityLoop.RegisterPart(typeof(ActivityView), "Details/Activity_Group_" + prefab, view, typeof(Canvas));
            // The month card: its buy button under the part shown without a card, the days left under the one shown with it.
            UnityLoop.RegisterRef(typeof(MonthCardView), "_luxuryBuyButton", "_buttonObj/_luxuryBuyButton");
            UnityLoop.RegisterRef(typeof(MonthCardView), "_remainDaysText", "_nodeObj/_remainDaysText");

            // The list rows each panel instantiates, and their reward slots.
            Template(typeof(ActivityCommonNormalView), "_commonNormalItemPrefab", typeof(ActivityCommonItemView));
            Template(typeof(FundActivityView), "_fundItemPrefab", typeof(ActivityDetailItemView));
            Template(typeof(ActivityCommonExchangeView), "_commonExchangeItemPrefab", typeof(ActivityCommonExchangeItemView));
            UnityLoop.RegisterRef(typeof(ActivityDetailItemView), "_rewardsRoot", "rewards/0", "rewards/1", "rewards/2");
            Template(typeof(ActivityDetailItemView), "_rewardItemPrefab", typeof(RewardIcon));
            // An item icon's five gem marks and six stars.
            UnityLoop.RegisterRef(typeof(ItemIcon), "_goGems", Array.ConvertAll(new[] { 0, 1, 2, 3, 4 }, i => "gems/" + i));
            for (int i = 0; i < 5; i++) UnityLoop.RegisterPart(typeof(ItemIcon), "gems/" + i, typeof(Image));
            UnityLoop.RegisterRef(typeof(ItemIcon), "_stars", Array.ConvertAll(new[] { 0, 1, 2, 3, 4, 5 }, i => "stars/" + i));
            UnityLoop.RegisterPart(typeof(PopCornActivityView), "_luxuryGetButton", typeof(Button), typeof(Image));
            // The diamond benefits' pager: the current level's page and the next one's.
            UnityLoop.RegisterPart(typeof(ActivityDiamondBenifitsView), "_horizontalScrollSnap/current", typeof(ActivityDiamondBenifitsPageView));
            UnityLoop.RegisterPart(typeof(ActivityDiamondBenifitsView), "_horizontalScrollSnap/next", typeof(ActivityDiamondBenifitsPageView));
            // Five-day recharge: a marker per day.
            UnityLoop.RegisterRef(typeof(ActivityRechargeFiveDaysView), "RewardStates", "days/1", "days/2", "days/3", "days/4", "days/5");
            // The lucky draw: its price steps in a loop list of rows, and the wheel's slots (one a prize, the last the draw).
            UnityLoop.RegisterPrefab("Activity/LuckyDrawItem", typeof(LuckyDrawItemView));
            UnityLoop.RegisterValue(typeof(LuckyDrawActivityView), "_loopScrollRect", typeof(LoopVerticalScrollRect), "prefabSource",
                new LoopScrollPrefabSource { prefabName = "Activity/LuckyDrawItem" });
            UnityLoop.RegisterRef(typeof(LuckyDrawSlotsView), "items", Array.ConvertAll(new[] { 0, 1, 2, 3, 4, 5 }, i => "slots/" + i));
            for (int i = 0; i < 6; i++) UnityLoop.RegisterPart(typeof(LuckyDrawSlotsView), "slots/" + i, typeof(RewardIcon));
            // The seven days (CarnivalView): a tab a day, the final reward's window (saved closed), the day's panel with four
            // labels (Select, Dot and Text below each), its task rows in a checked scroll list and the half-price offer.
            UnityLoop.RegisterPrefab("CarnivalRoot", typeof(CarnivalView), typeof(Canvas));
            UnityLoop.RegisterListener(typeof(CarnivalView), "BtClose", nameof(CarnivalView.OnBtClose));
            string[] days = Array.ConvertAll(new[] { 0, 1, 2, 3, 4, 5, 6 }, d => "days/" + d);
            UnityLoop.RegisterRef(typeof(CarnivalView), "_groupBts", days);
            foreach (string d in days)
            {
                UnityLoop.RegisterPart(typeof(CarnivalView), d, typeof(ActivityGroupBt), typeof(Button), typeof(Image));
                UnityLoop.RegisterValue(typeof(CarnivalView), d, typeof(ActivityGroupBt), "_button", ".");
            }
            UnityLoop.RegisterInactive(typeof(CarnivalView), "_carnivalFinalAwardView");
            UnityLoop.RegisterPart(typeof(CarnivalFinalAwardView), "_rewardIcon", typeof(ItemIcon));
            Template(typeof(CarnivalView), "_carnivalDetailsPrefab", typeof(CarnivalActivityView));
            string[] labels = Array.ConvertAll(new[] { 0, 1, 2, 3 }, l => "labels/" + l);
            UnityLoop.RegisterRef(typeof(CarnivalActivityView), "_labels", labels);
            foreach (string l in labels)
            {
                UnityLoop.RegisterPart(typeof(CarnivalActivityView), l, typeof(Button), typeof(Image));
                UnityLoop.RegisterPart(typeof(CarnivalActivityView), l + "/Select", typeof(Image));
                UnityLoop.RegisterPart(typeof(CarnivalActivityView), l + "/Dot", typeof(Image));
                UnityLoop.RegisterPart(typeof(CarnivalActivityView), l + "/Text", typeof(Text));
            }
            CheckedList(typeof(CarnivalActivityView), "_normal/scroll", "_listRoot", "_carnivalActivityItemPrefab", typeof(ActivityDetailItemView));
            UnityLoop.RegisterPart(typeof(CarnivalActivityView), "_spec", typeof(ActivityDetailItemView));
            UnityLoop.RegisterValue(typeof(CarnivalActivityView), "_spec", typeof(ActivityDetailItemView), "_isBuyActivity", true);
            // The login gift and the first top-up, opened from their Home tiles.
            UnityLoop.RegisterPrefab("LoginGiftUICanvas", typeof(LoginGiftActivityView), typeof(Canvas));
            Template(typeof(LoginGiftActivityView), "_loginGiftItemPref", typeof(LoginGiftItemView));
            UnityLoop.RegisterRef(typeof(LoginGiftItemView), "_itemRoots", "rewards/0", "rewards/1", "rewards/2");
            UnityLoop.RegisterPart(typeof(LoginGiftItemView), "_getButton/Text", typeof(Text));
            Template(typeof(LoginGiftItemView), "_rewardItemPrefab", typeof(RewardIcon));
            UnityLoop.RegisterPrefab("FirestChargeUICanvas", typeof(FirstChargeActivityView), typeof(Canvas));
            foreach (string part in new[] { "starNode", "Frame", "IconImage" }) UnityLoop.RegisterPart(typeof(RewardIcon), part);
            // The carnival day's labels, wired to its label switch with their number.
            for (int l = 0; l < 4; l++) UnityLoop.RegisterListener(typeof(CarnivalActivityView), "labels/" + l, nameof(CarnivalActivityView.OnBtClick), l);
            // The spending activities in the activity window: their rows.
            Template(typeof(ActivityCommonNormalWithDateView), "_commonNormalItemPrefab", typeof(ActivityCommonNewDataItemView));
            RegisterNewActivities();
            // The icons the rows and pages show.
            foreach (var (owner, field) in new[] { (typeof(ActivityCommonExchangeItemView), "_leftIcon"), (typeof(ActivityCommonExchangeItemView), "_rightIcon"),
                (typeof(ActivityDiamondBenifitsPageView), "rewardIcon"), (typeof(ActivityRechargeFiveDaysView), "EndRewardItem") })
                UnityLoop.RegisterPart(owner, field, typeof(ItemIcon));
            // The wish pool: three pools (a reward slot, a select button with its text, the plus and cross marks), the prize
            // overview, and the choice panel (saved closed) listing the prizes in a checked scroll list.
            string[] pools = { "pools/0/", "pools/1/", "pools/2/" };
            UnityLoop.RegisterRef(typeof(WishPoolActivityView), "_rewardsRoot", Array.ConvertAll(pools, p => p + "reward"));
            UnityLoop.RegisterRef(typeof(WishPoolActivityView), "_selectButtons", Array.ConvertAll(pools, p => p + "select"));
            UnityLoop.RegisterRef(typeof(WishPoolActivityView), "_selectDescribeText", Array.ConvertAll(pools, p => p + "select/Text"));
            UnityLoop.RegisterRef(typeof(WishPoolActivityView), "_plusImgGo", Array.ConvertAll(pools, p => p + "plus"));
            UnityLoop.RegisterRef(typeof(WishPoolActivityView), "_crossImgGo", Array.ConvertAll(pools, p => p + "cross"));
            foreach (string p in pools) UnityLoop.RegisterPart(typeof(WishPoolActivityView), p + "select", typeof(Button), typeof(Image));
            Template(typeof(WishPoolActivityView), "_generalRewardRootBase");
            Template(typeof(WishPoolActivityView), "_rewardItemPrefab", typeof(RewardIcon));
            Template(typeof(ActivityWishPoolItemView), "_rewardItemPrefab", typeof(RewardIcon));
            CheckedList(typeof(WishPoolActivityView), "_selectDetailPanel/scroll", "_listRoot", "_selectDetailItemPrefab", typeof(ActivityWishPoolItemView));
            UnityLoop.RegisterRef(typeof(WishPoolActivityView), "_detailCloseButton", "_selectDetailPanel/_detailCloseButton");
            UnityLoop.RegisterInactive(typeof(WishPoolActivityView), "_selectDetailPanel");
        }

        /// <summary>The new activities' windows (ActivityBase: date, time left, help and close, a marquee) and what each holds.</summary>
        static void RegisterNewActivities()
        {
            foreach (var (path, view) in NewActivityWindows) UnityLoop.RegisterPrefab(path, view, typeof(Canvas));
            RegisterResourceFight();
            UnityLoop.RegisterPrefab("ActivityScoreRankUICanvas", typeof(ActivityScoreRank), typeof(Canvas));
            UnityLoop.RegisterListener(typeof(ActivityScoreRank), "CloseButton", nameof(ActivityScoreRank.OnClickClose));
            // The ranking's rows (and the role's own): the first three places' badges, four reward slots.
            foreach (Type rank in new[] { typeof(ActivityScoreRank), typeof(ActivityScoreRankContentItem) })
            {
                UnityLoop.RegisterValue(rank, ".", rank, "RankImages", new Sprite[3]);
                UnityLoop.RegisterRef(rank, "ItemIconPosTransformPosList", "rewards/0", "rewards/1", "rewards/2", "rewards/3");
            }
            UnityLoop.RegisterPrefab("Activity/ActivityScoreRankItem", typeof(ActivityScoreRankContentItem));
            UnityLoop.RegisterValue(typeof(ActivityScoreRank), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource",
                new LoopScrollPrefabSource { prefabName = "Activity/ActivityScoreRankItem" });
            // Spy-on: three score chests (a red dot each), four kinds of info, the draws, the ranking and the reset dialog (saved closed).
            string[] chests = { "chests/0", "chests/1", "chests/2" }, taps = { "infos/0", "infos/1", "infos/2", "infos/3" };
            UnityLoop.RegisterRef(typeof(SpyOnActivityView), "ChestScoreTextList", Array.ConvertAll(chests, c => c + "/score"));
            UnityLoop.RegisterRef(typeof(SpyOnActivityView), "ChestBtnImages", chests);
            UnityLoop.RegisterValue(typeof(SpyOnActivityView), ".", typeof(SpyOnActivityView), "ChestSpriteGroups",
                new System.Collections.Generic.List<ButtonSpriteGroup> { new ButtonSpriteGroup(), new ButtonSpriteGroup(), new ButtonSpriteGroup() });
            for (int i = 0; i < chests.Length; i++)
            {
                UnityLoop.RegisterPart(typeof(SpyOnActivityView), chests[i], typeof(Image), typeof(Button));
                UnityLoop.RegisterPart(typeof(SpyOnActivityView), chests[i] + "/RedDot");
                UnityLoop.RegisterListener(typeof(SpyOnActivityView), chests[i], nameof(SpyOnActivityView.OnClickScoreChest), i);
            }
            UnityLoop.RegisterRef(typeof(SpyOnActivityView), "SpyonTapList", taps);
            for (int i = 0; i < taps.Length; i++) UnityLoop.RegisterValue(typeof(SpyOnActivityView), taps[i], typeof(SpyOnTap), "SpyOnType", (SpyOnInfoType)i);
            foreach (var (button, method) in new[] { ("SingleButton", nameof(SpyOnActivityView.OnClickSpyOnSingle)), ("MultiButton", nameof(SpyOnActivityView.OnClickSpyOnMulti)),
                ("RankButton", nameof(SpyOnActivityView.OnClickScoreRank)), ("ResetButton", nameof(SpyOnActivityView.OnClickResetBtn)) })
                UnityLoop.RegisterListener(typeof(SpyOnActivityView), button, method);
            UnityLoop.RegisterPart(typeof(SpyOnActivityView), "_spyOnResetDialog", typeof(SpyOnResetDialog));
            UnityLoop.RegisterInactive(typeof(SpyOnActivityView), "_spyOnResetDialog");
            UnityLoop.RegisterListener(typeof(SpyOnResetDialog), "ConfirmButton", nameof(SpyOnResetDialog.OnClickConfirmBtn));
            UnityLoop.RegisterListener(typeof(SpyOnResetDialog), "CloseButton", nameof(SpyOnResetDialog.OnClickClose));
            // Group buy: a bundle row each, bought with its own button.
            Template(typeof(GroupBuyActivityView), "OriContentItemGo", typeof(GroupBuyContentItem));
            UnityLoop.RegisterListener(typeof(GroupBuyContentItem), "BuyButton", nameof(GroupBuyContentItem.OnClickBuyBtn));
            UnityLoop.RegisterRef(typeof(GroupBuyContentItem), "LockText", "LockNode/LockText");
            // Magic change: the convert and resolve tabs, each showing its content (the first opens; a click shows the tab's).
            foreach (var (tab, content, mode) in new[] { ("tabs/change", "MagicChangeContent", MagicChangeActivityView.Changemode.Change),
                ("tabs/resolve", "MagicResolveContent", MagicChangeActivityView.Changemode.Resolve) })
            {
                UnityLoop.RegisterRef(typeof(MagicChangeActivityView), content, tab + "/" + content);
                UnityLoop.RegisterValue(typeof(MagicChangeActivityView), tab, typeof(MagicChangeTabBtn), "Content", content);
                UnityLoop.RegisterValue(typeof(MagicChangeActivityView), tab, typeof(MagicChangeTabBtn), "ChangeMode", mode);
                UnityLoop.RegisterListener(typeof(MagicChangeActivityView), tab, nameof(MagicChangeActivityView.OnClickTabBtn), tab, typeof(MagicChangeTabBtn));
            }
            UnityLoop.RegisterRef(typeof(MagicChangeActivityView), "TabBtns", "tabs/change", "tabs/resolve");
            // Recharge ranking: a chest a score reward, the ranking's rows.
            UnityLoop.RegisterRef(typeof(ActivityRechargeRankingView), "chestViews", "chests/0", "chests/1");
            Template(typeof(ActivityRechargeRankingView), "_rankingItemPrefab", typeof(ActivityRechargeRankingRankItemView));
            // Secret table: the draws (once, ten times) and the score rewards' dialog.
            UnityLoop.RegisterListener(typeof(SecretTableActivityView), "SingleButton", nameof(SecretTableActivityView.OnClickLuckyDraw), false);
            UnityLoop.RegisterListener(typeof(SecretTableActivityView), "MultiButton", nameof(SecretTableActivityView.OnClickLuckyDraw), true);
            UnityLoop.RegisterListener(typeof(SecretTableActivityView), "RewardButton", nameof(SecretTableActivityView.OnClickRewardBtn));
            UnityLoop.RegisterPart(typeof(SecretTableActivityView), "OriDialog", typeof(SecretTableRewardDialog));
            UnityLoop.RegisterInactive(typeof(SecretTableActivityView), "OriDialog");
            UnityLoop.RegisterListener(typeof(SecretTableRewardDialog), "CloseButton", nameof(SecretTableRewardDialog.OnClickClose));
            Template(typeof(SecretTableRewardDialog), "OriContentItem", typeof(SecretTableRewardDialogContentItem));
            UnityLoop.RegisterListener(typeof(SecretTableRewardDialogContentItem), "GetButton", nameof(SecretTableRewardDialogContentItem.OnClickGetBtn));
            UnityLoop.RegisterRef(typeof(SecretTableActivityView), "RareRewardLeftTrans", "rare/0");
            UnityLoop.RegisterRef(typeof(SecretTableActivityView), "RareRewardNumLeftTexts", "rare/0/left");
            UnityLoop.RegisterRef(typeof(SecretTableActivityView), "SysInfoTexts", "news/0", "news/1", "news/2");
            // Relics explore: four relics, the two blessings, the explore's price in a holder of its own.
            UnityLoop.RegisterRef(typeof(RelicsExploreActivityView), "_combatCostText", "cost/_combatCostText");
            UnityLoop.RegisterRef(typeof(RelicsExploreActivityView), "_activityItemView", "relics/0", "relics/1", "relics/2", "relics/3");
            UnityLoop.RegisterRef(typeof(RelicsExploreActivityView), "_rewardIcons", "buffs/0", "buffs/1");
            foreach (string b in new[] { "buffs/0", "buffs/1" }) UnityLoop.RegisterPart(typeof(RelicsExploreActivityView), b, typeof(ItemIcon));
            // Tele support: a draw with the support value, its ranking.
            UnityLoop.RegisterListener(typeof(TeleSupportActivityView), "DrawButton", nameof(TeleSupportActivityView.OnClickLuckyDraw));
            UnityLoop.RegisterListener(typeof(TeleSupportActivityView), "RankButton", nameof(TeleSupportActivityView.OnClickScoreRank));
            // Magic change: the choice of an owned key item (a dialog saved closed, its icons clicked), each content's count
            // buttons and its convert button.
            UnityLoop.RegisterListener(typeof(MagicChangeActivityView), "SwitchButton", nameof(MagicChangeActivityView.OnClickSwitchBtn));
            UnityLoop.RegisterPart(typeof(MagicChangeActivityView), "MagicChangeSwitchDialogGo", typeof(MagicChangeSwitchDialog));
            UnityLoop.RegisterInactive(typeof(MagicChangeActivityView), "MagicChangeSwitchDialogGo");
            UnityLoop.RegisterListener(typeof(MagicChangeSwitchDialog), "CloseButton", nameof(MagicChangeSwitchDialog.OnClickClose));
            foreach (string button in new[] { "SubBtn", "AddBtn", "MinBtn", "MaxBtn" })
                UnityLoop.RegisterListener(typeof(MagicChangeContent), button, "OnClick" + button);
            foreach (string content in new[] { "tabs/change/MagicChangeContent", "tabs/resolve/MagicResolveContent" })
                UnityLoop.RegisterListener(typeof(MagicChangeActivityView), content + "/ChangeBtn", nameof(MagicChangeActivityView.OnClickChangeBtn));
            // Total strike: a tab a task group (the first opens; a click shows the tab's rows), three score chests (a red dot each),
            // the task rows (two reward slots, the get button on its image).
            UnityLoop.RegisterRef(typeof(TotalStrikeActivityView), "TabBtns", "tabs/0", "tabs/1", "tabs/2", "tabs/3", "tabs/4");
            for (int i = 0; i < 5; i++)
            {
                UnityLoop.RegisterPart(typeof(TotalStrikeActivityView), "tabs/" + i, typeof(TotalStrikeTabBtn));
                UnityLoop.RegisterListener(typeof(TotalStrikeActivityView), "tabs/" + i, nameof(TotalStrikeActivityView.OnClickTabBtn), "tabs/" + i, typeof(TotalStrikeTabBtn));
            }
            string[] strikeChests = { "chests/0", "chests/1", "chests/2" };
            UnityLoop.RegisterRef(typeof(TotalStrikeActivityView), "ChestScoreTextList", Array.ConvertAll(strikeChests, c => c + "/score"));
            UnityLoop.RegisterRef(typeof(TotalStrikeActivityView), "ChestBtnImages", strikeChests);
            UnityLoop.RegisterValue(typeof(TotalStrikeActivityView), ".", typeof(TotalStrikeActivityView), "ChestSpriteGroups",
                new System.Collections.Generic.List<ButtonSpriteGroup> { new ButtonSpriteGroup(), new ButtonSpriteGroup(), new ButtonSpriteGroup() });
            for (int i = 0; i < strikeChests.Length; i++)
            {
                UnityLoop.RegisterPart(typeof(TotalStrikeActivityView), strikeChests[i], typeof(Image), typeof(Button));
                UnityLoop.RegisterPart(typeof(TotalStrikeActivityView), strikeChests[i] + "/RedDot");
                UnityLoop.RegisterListener(typeof(TotalStrikeActivityView), strikeChests[i], nameof(TotalStrikeActivityView.OnClickScoreChest), i);
            }
            Template(typeof(TotalStrikeActivityView), "OriContentItem", typeof(TotalStrikeContentItem));
            UnityLoop.RegisterRef(typeof(TotalStrikeContentItem), "RewardPosTrans", "rewards/0", "rewards/1");
            UnityLoop.RegisterPart(typeof(TotalStrikeContentItem), "ButtonImage", typeof(Image), typeof(Button));
            UnityLoop.RegisterListener(typeof(TotalStrikeContentItem), "ButtonImage", nameof(TotalStrikeContentItem.OnClickGetBtn));
            // Recruiting agents: once, ten times, the ranking and its rewards.
            UnityLoop.RegisterListener(typeof(TimelimitAgentView), "SingleButton", nameof(TimelimitAgentView.OnClickBuyBtn), false);
            UnityLoop.RegisterListener(typeof(TimelimitAgentView), "MultiButton", nameof(TimelimitAgentView.OnClickBuyBtn), true);
            UnityLoop.RegisterListener(typeof(TimelimitAgentView), "RefreshRankButton", nameof(TimelimitAgentView.OnClickRefreshRankBtn));

            // ---- Relics explore's dialogs (the explore's result, a relic's details): the first icon of a row is the one
            // copied for the next ones.
            UnityLoop.RegisterPrefab("Activity/ActivityRelicsExplore/RelicsExploreResultDialog", typeof(RelicsExploreResultDialog), typeof(Canvas));
            UnityLoop.RegisterPrefab("Activity/ActivityRelicsExplore/RelicsExploreDetailedDialog", typeof(RelicsExploreDetailedDialog), typeof(Canvas));
            foreach (var (dialog, row) in new[] { (typeof(RelicsExploreResultDialog), "_canGet"), (typeof(RelicsExploreDetailedDialog), "_canGet"),
                (typeof(RelicsExploreDetailedDialog), "_haveEvent") })
            {
                UnityLoop.RegisterRef(dialog, row + "Prefab", row + "Parent/" + row + "Prefab");
                UnityLoop.RegisterPart(dialog, row + "Parent/" + row + "Prefab", typeof(ItemIcon));
            }
        }

        /// <summary>The resource fight (new activity 7): its shops' rows, a shop's window and its items, the progress window
        /// and the fight's win and lose summaries.</summary>
        static void RegisterResourceFight()
        {
            Template(typeof(ActivityResourceFightView), "_itemPrefab", typeof(ActivityResourceFightItemView));
            UnityLoop.RegisterPrefab("Activity/ActivityResourceFight/ResourceFightStoreWindow", typeof(ActivityResourceFightStoreView), typeof(Canvas));
            Template(typeof(ActivityResourceFightStoreView), "_itemPrefab", typeof(ActivityResourceFightStoreItemView));
            Template(typeof(ActivityResourceFightStoreView), "_PurchaseNoMiscWindowPrefab", typeof(StorePurchaseNoMiscWindow));
            UnityLoop.RegisterPrefab("Activity/ActivityResourceFight/ResourceFightProgressWindow", typeof(ActivityResourceFightProgressView), typeof(Canvas));
            UnityLoop.RegisterPrefab(Const.ResourceFightWinRoot, typeof(ResourceFightWinSummary));
            UnityLoop.RegisterPrefab(Const.ResourceFightLoseRoot, typeof(ResourceFightLoseSummary));
            foreach (Type summary in new[] { typeof(ResourceFightWinSummary), typeof(ResourceFightLoseSummary) })
                UnityLoop.RegisterPart(summary, "winSpine", typeof(Spine.Unity.SkeletonAnimation), typeof(MeshRenderer));
        }

        /// <summary>A list in a scroll view whose visibility checker shows the rows in view: the list root (field) in the
        /// scroll, the rows' prefab (field), the view's and a row's sizes.</summary>
        static void CheckedList(Type owner, string scroll, string list, string row, params Type[] rowComponents)
        {
            UnityLoop.RegisterRef(owner, list, scroll + "/" + list);
            UnityLoop.RegisterPart(owner, scroll, typeof(ScrollRect), typeof(ScrollRectItemVisableChecker));
            UnityLoop.RegisterValue(owner, scroll, typeof(ScrollRect), "m_Content", list);
            UnityLoop.RegisterValue(owner, scroll, typeof(RectTransform), "sizeDelta", new Vector2(640, 560));
            Template(owner, row, rowComponents);
            UnityLoop.RegisterValue(owner, "Templates/" + row, typeof(RectTransform), "sizeDelta", new Vector2(600, 140));
        }

        /// <summary>A prefab a view instantiates from its field: kept under the view's inactive "Templates" holder.</summary>
        static void Template(Type owner, string field, params Type[] components)
        {
            UnityLoop.RegisterRef(owner, field, "Templates/" + field);
            UnityLoop.RegisterPart(owner, "Templates/" + field, components);
            UnityLoop.RegisterInactive(owner, "Templates");
        }
    }
}
