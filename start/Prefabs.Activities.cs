// The prefab table of the activities: the activity window with its tabs and one detail panel per table kind (prefab id),
// the lucky draw, and the shared reward window and icons they open.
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
        };

        static partial void RegisterActivities()
        {
            UnityLoop.RegisterPrefab("ActivityRoot", typeof(ActivityView), typeof(Canvas));
            UnityLoop.RegisterPrefab("RewardWindow", typeof(RewardWindowView), typeof(Canvas));
            UnityLoop.RegisterPrefab("ItemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPart(typeof(RewardWindowView), "CloseButton/Text", typeof(Text));
            // An item's details (a reward not yet to be had, clicked).
            UnityLoop.RegisterPrefab(Const.RewardItemInfoWindow, typeof(ItemInfoWindow), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(ItemInfoWindow), "_rewatdIcon", typeof(ItemIcon), typeof(LongPress));
            // The tip window carries its own canvas (a view may lift it to the error layer).
            UnityLoop.RegisterPrefab("CommonPrefab/noticeWindow", typeof(NoticeTextView), typeof(Image), typeof(Canvas));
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
            UnityLoop.RegisterPrefab("RewardIcon", typeof(RewardIcon));
            foreach (string part in new[] { "starNode", "Frame", "IconImage" }) UnityLoop.RegisterPart(typeof(RewardIcon), part);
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
