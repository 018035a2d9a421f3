// The guild views' prefab data: the parts, saved values and lists the guild screens (GuildRoot, GuildHall, GuildResearch, ...)
// and their dialogs carry.
using System;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Guild;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using Spine.Unity;

namespace Px.Start
{
    public partial class Game
    {
        // A view's loop scroll (a field of the abstract LoopScrollRect type, so saved as a value of the view at path below owner)
        // and the prefab of its cells.
        static void GuildScroll(Type owner, string path, Type view, string field, string prefab)
        {
            UnityLoop.RegisterPart(owner, path + "/" + field, typeof(LoopVerticalScrollRect));
            UnityLoop.RegisterValue(owner, path, view, field, field);
            UnityLoop.RegisterValue(owner, path + "/" + field, typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = prefab });
        }

        // The tabs of a view: a toggle each, with its checkmark graphic.
        static void GuildTabs(Type owner, string field, params string[] paths)
        {
            UnityLoop.RegisterRef(owner, field, paths);
            foreach (var p in paths)
            {
                UnityLoop.RegisterPart(owner, p, typeof(Toggle));
                UnityLoop.RegisterPart(owner, p + "/checkmark", typeof(Image));
                UnityLoop.RegisterValue(owner, p, typeof(Toggle), "graphic", "checkmark");
            }
        }

        static partial void RegisterGuilds()
        {
            UnityLoop.RegisterPrefab("Common/CommonWindowPrefab", typeof(ConfirmWindowView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(ConfirmWindowView), "IconImageNode", typeof(Image));
            UnityLoop.RegisterPart(typeof(ConfirmWindowView), "blackbg", typeof(SpriteRenderer));
            UnityLoop.RegisterPart(typeof(ConfirmWindowView), "UGUIMask", typeof(Canvas));

            // The guild node: the guild list (no guild yet) and the guild's home, one shown at a time.
            UnityLoop.RegisterPart(typeof(GuildNodeView), "_GuildRoot", typeof(GuildRootView));
            UnityLoop.RegisterPart(typeof(GuildNodeView), "_GuildHome", typeof(GuildHomeView));
            GuildScroll(typeof(GuildNodeView), "_GuildRoot", typeof(GuildRootView), "_loopScrollRect", "Guild/GuildItem");
            UnityLoop.RegisterInactive(typeof(GuildRootView), "searchIsNullTipObj", "returnGuildListButton");
            UnityLoop.RegisterPrefab("Guild/GuildItem", typeof(GuildItemView), typeof(GuildItemScrollIndexCallback));
            UnityLoop.RegisterRef(typeof(GuildItemView), "NOOneTwoThree", "NO1", "NO2", "NO3");
            UnityLoop.RegisterPart(typeof(GuildItemView), "button", typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(GuildItemView), "button/Text", typeof(Text));
            UnityLoop.RegisterPrefab("Guild/CreateGuildDialog", typeof(CreateGuildDialog));
            UnityLoop.RegisterPart(typeof(CreateGuildDialog), "changeIconButton/Text", typeof(Text));
            UnityLoop.RegisterPrefab("Guild/SearchGuildDialog", typeof(SearchGuildDialog));
            UnityLoop.RegisterPrefab("Guild/GuildDetailsDialog", typeof(GuildDetailsDialog));
            UnityLoop.RegisterPrefab("Guild/SelectGuildIconDialog", typeof(SelectGuildIconDialog));

            // The guild's home: a tile for each guild function.
            var functions = Enum.GetValues<GuildFunctionId>();
            UnityLoop.RegisterRef(typeof(GuildHomeView), "itemViews", functions.Select(f => "functions/" + f).ToArray());
            foreach (var f in functions)
                UnityLoop.RegisterValue(typeof(GuildHomeView), "functions/" + f, typeof(GuildHomeItemView), "GuildFunctionEnum", f);
            UnityLoop.RegisterPrefab("Guild/GuildAnnouncement", typeof(GuildAnnouncementRootView), typeof(Canvas));
            UnityLoop.RegisterPrefab("Guild/GuildSendAllEmail", typeof(GuildSendAllEmailRootView), typeof(Canvas));

            // The hall: details (the members), the guild ranking, the applications.
            GuildTabs(typeof(GuildHallRootView), "Toggles", "tabs/details", "tabs/ranking", "tabs/applyList");
            UnityLoop.RegisterRef(typeof(GuildHallRootView), "Panels", "panels/details", "panels/ranking", "panels/applyList");
            foreach (var (panel, view, field, item) in new[] { ("details", typeof(GuildDetailsPanelView), "scrollRect", "Guild/GuildDetailsItem"),
                ("ranking", typeof(GuildRankingPanelView), "_loopScrollRect", "Guild/GuildRankingItem"), ("applyList", typeof(GuildApplyListPanelView), "scrollRect", "Guild/GuildPlayerApplyItem") })
            {
                UnityLoop.RegisterPart(typeof(GuildHallRootView), "panels/" + panel, view);
                GuildScroll(typeof(GuildHallRootView), "panels/" + panel, view, field, item);
            }
            UnityLoop.RegisterInactive(typeof(GuildHallRootView), "waitingLoad", "applyRotPointObj");
            UnityLoop.RegisterPrefab("Guild/GuildDetailsItem", typeof(GuildDetailsItemView));
            UnityLoop.RegisterPrefab("Guild/GuildRankingItem", typeof(GuildRankingItemView), typeof(GuildRankingItemScrollIndexCallback));
            UnityLoop.RegisterPrefab("Guild/GuildPlayerApplyItem", typeof(GuildPlayerApplyItemView));
            UnityLoop.RegisterInactive(typeof(GuildApplyListPanelView), "isNullTipObj");
            UnityLoop.RegisterPrefab("Guild/GuildMemberDetailsDialog", typeof(GuildMemberDetailsDialog));
            foreach (var b in new[] { "okButton", "DismissalButton", "transferButton", "PromotionButton", "DemotionButton" })
                UnityLoop.RegisterPart(typeof(GuildMemberDetailsDialog), b + "Node/" + b, typeof(Button), typeof(Image));
            foreach (var b in new[] { "okButton", "DismissalButton", "transferButton", "PromotionButton", "DemotionButton" })
                UnityLoop.RegisterRef(typeof(GuildMemberDetailsDialog), b, b + "Node/" + b);
            UnityLoop.RegisterPrefab("Guild/GuildPlayerDetailsDialog", typeof(GuildPlayerDetailsDialog));
            UnityLoop.RegisterPrefab("Guild/GuildLimitSetDialog", typeof(GuildLimitSetDialog));

            // The training room: rooms of four positions made from the room prefab into the pages of its horizontal scroll; a
            // position shows its opening/adding part (tapped) or its training hero.
            UnityLoop.RegisterPrefab(Const.TrainingRoomRootName, typeof(GuildTrainingView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(GuildTrainingView), "_front", typeof(RectTransform), typeof(CanvasGroup));
            UnityLoop.RegisterPart(typeof(GuildTrainingView), "_scrollSnap", typeof(GuildTrainingHorizontalScroll), typeof(ScrollRect));
            UnityLoop.RegisterRef(typeof(GuildTrainingView), "_roomAddRoot", "_scrollSnap/content");
            UnityLoop.RegisterPart(typeof(GuildTrainingView), "_roomPrefab", typeof(TrainingRoomView));
            foreach (var b in new[] { "NextButton", "PrevButton" }) UnityLoop.RegisterPart(typeof(GuildTrainingHorizontalScroll), b, typeof(Button));
            UnityLoop.RegisterRef(typeof(TrainingRoomView), "RoomSlots", "slot0", "slot1", "slot2", "slot3");
            UnityLoop.RegisterPart(typeof(TrainingRoomSlotView), "_training", typeof(TrainingRoomSlotTrainingView));
            UnityLoop.RegisterPart(typeof(TrainingRoomSlotView), "_add", typeof(TrainingRoomSlotAddView), typeof(BoxCollider));
            UnityLoop.RegisterPart(typeof(TrainingRoomSlotView), "aniScarecrow", typeof(SkeletonAnimation), typeof(MeshRenderer));

            // Research: a slot for each research node.
            UnityLoop.RegisterRef(typeof(GuildResearchRootView), "_SlotsItemViews", Enumerable.Range(0, 9).Select(i => "slots/slot" + i).ToArray());
            UnityLoop.RegisterPrefab("Guild/GuildResearchDialog", typeof(GuildResearchDialog));
            foreach (var b in new[] { "coinButton", "diamondButton" }) UnityLoop.RegisterPart(typeof(GuildResearchDialog), b, typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(GuildResearchDialog), "nextLevel/nextLevelEffectText", typeof(Text));
            UnityLoop.RegisterRef(typeof(GuildResearchDialog), "nextLevelEffectText", "nextLevel/nextLevelEffectText");
        }
    }
}
