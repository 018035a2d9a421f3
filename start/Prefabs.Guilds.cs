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
using Assets.Scripts.Guild.GuildSlots;

namespace Px.Start
{
    public partial class Game
    {
        // A view's loop scroll (a field of the abstract LoopScrollRect type, so saved as a value of the view at path below owner)
        // and the prefab of its cells.
        static void GuildScroll(Type owner, string path, Type view, string field, string prefab)
        {
            // Example: GuildScroll(typeof(GuildNodeView), "_GuildRoot", typeof(GuildRootView),
            // "_loopScrollRect", "Guild/GuildItem") registers "_GuildRoot/_loopScrollRect" as a
            // LoopVerticalScrollRect part of GuildNodeView. It then sets GuildRootView's
            // _loopScrollRect on "_GuildRoot", and finally gives that scroll the cell prefab name
            // "Guild/GuildItem".
            UnityLoop.RegisterPart(owner, path + "/" + field, typeof(LoopVerticalScrollRect));
            // The saved value is the field's own name, which is also the scroll's path relative to
            // the view at path. So field has to name both the view's field and the child object
            // that holds the scroll.
            UnityLoop.RegisterValue(owner, path, view, field, field);
            // Each call builds a new LoopScrollPrefabSource, so no two scrolls share one instance.
            // The prefab name given here is the one that RegisterPrefab also gets for the cells.
            UnityLoop.RegisterValue(owner, path + "/" + field, typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = prefab });
        }

        // The tabs of a view: a toggle each, with its checkmark graphic, in the view's toggle group (group) on their parent.
        static void GuildTabs(Type owner, string field, string group, params string[] paths)
        {
            // The toggles go into field in the order given, so the first path is tab 0 for the
            // view.
            UnityLoop.RegisterRef(owner, field, paths);
            // The group is the parent of the first path: "tabs/details" gives "tabs", and every
            // other path is taken to share that parent. A first path without '/' makes LastIndexOf
            // return -1, so Substring throws ArgumentOutOfRangeException. An empty paths array
            // throws at paths[0].
            UnityLoop.RegisterRef(owner, group, paths[0].Substring(0, paths[0].LastIndexOf('/')));
            foreach (var p in paths)
            {
                UnityLoop.RegisterPart(owner, p, typeof(Toggle));
                // Every tab needs a child named "checkmark". The next line points the toggle's
                // graphic at it by that relative path.
                UnityLoop.RegisterPart(owner, p + "/checkmark", typeof(Image));
                UnityLoop.RegisterValue(owner, p, typeof(Toggle), "graphic", "checkmark");
                // "..", the toggle's parent, is the same object that the view's group field refers
                // to above. That holds as long as all paths share the first one's parent.
                UnityLoop.RegisterValue(owner, p, typeof(Toggle), "m_Group", "..");
            }
        }

        static partial void RegisterGuilds()
        {
            // The confirm window's root carries a Canvas beside ConfirmWindowView. Its icon image,
            // its blackbg sprite and its UGUIMask canvas are registered as child parts.
            UnityLoop.RegisterPrefab("Common/CommonWindowPrefab", typeof(ConfirmWindowView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(ConfirmWindowView), "IconImageNode", typeof(Image));
            UnityLoop.RegisterPart(typeof(ConfirmWindowView), "blackbg", typeof(SpriteRenderer));
            UnityLoop.RegisterPart(typeof(ConfirmWindowView), "UGUIMask", typeof(Canvas));

            // The guild node: the guild list (no guild yet) and the guild's home, one shown at a time.
            UnityLoop.RegisterPart(typeof(GuildNodeView), "_GuildRoot", typeof(GuildRootView));
            UnityLoop.RegisterPart(typeof(GuildNodeView), "_GuildHome", typeof(GuildHomeView));
            // The root's list lives at "_GuildRoot/_loopScrollRect" under GuildNodeView. Its cells
            // come from "Guild/GuildItem", which two lines below is registered together with
            // GuildItemScrollIndexCallback.
            GuildScroll(typeof(GuildNodeView), "_GuildRoot", typeof(GuildRootView), "_loopScrollRect", "Guild/GuildItem");
            // The empty-search tip and the button back to the list both start inactive.
            UnityLoop.RegisterInactive(typeof(GuildRootView), "searchIsNullTipObj", "returnGuildListButton");
            UnityLoop.RegisterPrefab("Guild/GuildItem", typeof(GuildItemView), typeof(GuildItemScrollIndexCallback));
            // NOOneTwoThree holds the three objects NO1, NO2 and NO3, in that order.
            UnityLoop.RegisterRef(typeof(GuildItemView), "NOOneTwoThree", "NO1", "NO2", "NO3");
            // The item's button carries an Image beside its Button, and its label is the Text
            // child "button/Text".
            UnityLoop.RegisterPart(typeof(GuildItemView), "button", typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(GuildItemView), "button/Text", typeof(Text));
            UnityLoop.RegisterPrefab("Guild/CreateGuildDialog", typeof(CreateGuildDialog));
            UnityLoop.RegisterPart(typeof(CreateGuildDialog), "changeIconButton/Text", typeof(Text));
            UnityLoop.RegisterPrefab("Guild/SearchGuildDialog", typeof(SearchGuildDialog));
            UnityLoop.RegisterPrefab("Guild/GuildDetailsDialog", typeof(GuildDetailsDialog));
            UnityLoop.RegisterPrefab("Guild/SelectGuildIconDialog", typeof(SelectGuildIconDialog));

            // The guild's home: a tile for each guild function.
            var functions = Enum.GetValues<GuildFunctionId>();
            // GetValues returns the members in the order of their values. So itemViews[i] is the
            // tile under "functions/" plus the i-th member's name; a member named X gives
            // "functions/X". Two members sharing one value can give the same path twice.
            UnityLoop.RegisterRef(typeof(GuildHomeView), "itemViews", functions.Select(f => "functions/" + f).ToArray());
            // Each tile is handed its own member as GuildFunctionEnum, so a tile and its function
            // are matched by name, not by position.
            foreach (var f in functions)
                UnityLoop.RegisterValue(typeof(GuildHomeView), "functions/" + f, typeof(GuildHomeItemView), "GuildFunctionEnum", f);
            // The announcement and send-all-mail screens are prefabs of their own, each with a
            // Canvas on the root.
            UnityLoop.RegisterPrefab("Guild/GuildAnnouncement", typeof(GuildAnnouncementRootView), typeof(Canvas));
            UnityLoop.RegisterPrefab("Guild/GuildSendAllEmail", typeof(GuildSendAllEmailRootView), typeof(Canvas));

            // The hall: details (the members), the guild ranking, the applications.
            GuildTabs(typeof(GuildHallRootView), "Toggles", "toggleGroup", "tabs/details", "tabs/ranking", "tabs/applyList");
            // Panels are listed in the same order as the tabs: index 0 is details in both lists, 1
            // is ranking and 2 is the apply list.
            UnityLoop.RegisterRef(typeof(GuildHallRootView), "Panels", "panels/details", "panels/ranking", "panels/applyList");
            // Details and the apply list keep their scroll in a field named scrollRect, while
            // ranking uses _loopScrollRect. For ranking this yields the part
            // "panels/ranking/_loopScrollRect", with cells from "Guild/GuildRankingItem".
            foreach (var (panel, view, field, item) in new[] { ("details", typeof(GuildDetailsPanelView), "scrollRect", "Guild/GuildDetailsItem"),
                ("ranking", typeof(GuildRankingPanelView), "_loopScrollRect", "Guild/GuildRankingItem"), ("applyList", typeof(GuildApplyListPanelView), "scrollRect", "Guild/GuildPlayerApplyItem") })
            {
                // The panel object itself carries the panel view. GuildScroll then sets that
                // view's scroll field and the scroll's cell prefab.
                UnityLoop.RegisterPart(typeof(GuildHallRootView), "panels/" + panel, view);
                GuildScroll(typeof(GuildHallRootView), "panels/" + panel, view, field, item);
            }
            // The loading sign and the applications' point marker start inactive.
            UnityLoop.RegisterInactive(typeof(GuildHallRootView), "waitingLoad", "applyRotPointObj");
            UnityLoop.RegisterPrefab("Guild/GuildDetailsItem", typeof(GuildDetailsItemView));
            // Of the hall's three cell prefabs, only the ranking cells come with an index callback
            // type.
            UnityLoop.RegisterPrefab("Guild/GuildRankingItem", typeof(GuildRankingItemView), typeof(GuildRankingItemScrollIndexCallback));
            UnityLoop.RegisterPrefab("Guild/GuildPlayerApplyItem", typeof(GuildPlayerApplyItemView));
            UnityLoop.RegisterInactive(typeof(GuildApplyListPanelView), "isNullTipObj");
            UnityLoop.RegisterPrefab("Guild/GuildMemberDetailsDialog", typeof(GuildMemberDetailsDialog));
            // For each name b, the button sits under a node of its own, b + "Node/" + b; for
            // example "okButtonNode/okButton". Each one has an Image beside its Button.
            foreach (var b in new[] { "okButton", "DismissalButton", "transferButton", "PromotionButton", "DemotionButton" })
                UnityLoop.RegisterPart(typeof(GuildMemberDetailsDialog), b + "Node/" + b, typeof(Button), typeof(Image));
            // The field of the same name refers to that button. This list has to name the same
            // buttons as the loop above, so every field refers to a registered part.
            foreach (var b in new[] { "okButton", "DismissalButton", "transferButton", "PromotionButton", "DemotionButton" })
                UnityLoop.RegisterRef(typeof(GuildMemberDetailsDialog), b, b + "Node/" + b);
            UnityLoop.RegisterPrefab("Guild/GuildPlayerDetailsDialog", typeof(GuildPlayerDetailsDialog));
            UnityLoop.RegisterPrefab("Guild/GuildLimitSetDialog", typeof(GuildLimitSetDialog));

            // The training room: rooms of four positions made from the room prefab into the pages of its horizontal scroll; a
            // position shows its opening/adding part (tapped) or its training hero.
            UnityLoop.RegisterPrefab(Const.TrainingRoomRootName, typeof(GuildTrainingView), typeof(Canvas));
            // _front carries both a RectTransform and a CanvasGroup.
            UnityLoop.RegisterPart(typeof(GuildTrainingView), "_front", typeof(RectTransform), typeof(CanvasGroup));
            // Clicks on the BtClose object go to OnBtClose.
            UnityLoop.RegisterListener(typeof(GuildTrainingView), "BtClose", nameof(GuildTrainingView.OnBtClose));
            // _scrollSnap carries the horizontal scroll view together with a ScrollRect. The
            // scroll's content (next line) is where rooms are added.
            UnityLoop.RegisterPart(typeof(GuildTrainingView), "_scrollSnap", typeof(GuildTrainingHorizontalScroll), typeof(ScrollRect));
            UnityLoop.RegisterRef(typeof(GuildTrainingView), "_roomAddRoot", "_scrollSnap/content");
            // The room template is a part inside this prefab, at _roomPrefab, not a separate asset
            // path.
            UnityLoop.RegisterPart(typeof(GuildTrainingView), "_roomPrefab", typeof(TrainingRoomView));
            foreach (var b in new[] { "NextButton", "PrevButton" }) UnityLoop.RegisterPart(typeof(GuildTrainingHorizontalScroll), b, typeof(Button));
            // Four slot refs, slot0 to slot3, one for each position of a room.
            UnityLoop.RegisterRef(typeof(TrainingRoomView), "RoomSlots", "slot0", "slot1", "slot2", "slot3");
            // _training and _add each carry their view together with a BoxCollider.
            UnityLoop.RegisterPart(typeof(TrainingRoomSlotView), "_training", typeof(TrainingRoomSlotTrainingView), typeof(BoxCollider));
            UnityLoop.RegisterPart(typeof(TrainingRoomSlotView), "_add", typeof(TrainingRoomSlotAddView), typeof(BoxCollider));
            // The scarecrow is a Spine SkeletonAnimation with the MeshRenderer it draws through.
            UnityLoop.RegisterPart(typeof(TrainingRoomSlotView), "aniScarecrow", typeof(SkeletonAnimation), typeof(MeshRenderer));

            // Field work: five places of the team, the scene (its own prefab, made by the view) with the heroes' places and the
            // enemy's (the last), its ground's tiles.
            UnityLoop.RegisterPrefab("GuildFieldWorkTeam", typeof(GuildFieldWorkTeamRootView), typeof(CanvasGroup));
            // Range(0, 5) gives "team/add0" to "team/add4", the five team places in index order.
            UnityLoop.RegisterRef(typeof(GuildFieldWorkTeamRootView), "addButtonViews", Enumerable.Range(0, 5).Select(i => "team/add" + i).ToArray());
            // This registers the same five paths with their add view, so both ranges have to stay
            // equal.
            foreach (var i in Enumerable.Range(0, 5)) UnityLoop.RegisterPart(typeof(GuildFieldWorkTeamRootView), "team/add" + i, typeof(GuildFieldWorkTeamAddRoleView));
            // "." is the team view itself. Its sceneViewPrefab field gets the scene asset, which
            // is registered on the next line.
            UnityLoop.RegisterValue(typeof(GuildFieldWorkTeamRootView), ".", typeof(GuildFieldWorkTeamRootView), "sceneViewPrefab", UnityLoop.Asset("Guild/GuildFieldWorkTeamScene"));
            UnityLoop.RegisterPrefab("Guild/GuildFieldWorkTeamScene", typeof(GuildFieldWorkTeamSceneView));
            // Range(0, 6) gives six places, role0 to role5: the five heroes' places and, last, the
            // enemy's.
            UnityLoop.RegisterRef(typeof(GuildFieldWorkTeamSceneView), "rolePosition", Enumerable.Range(0, 6).Select(i => "roles/role" + i).ToArray());
            UnityLoop.RegisterRef(typeof(ExploreDetailGroundView), "GroundGraphics", "ground0", "ground1", "ground2");
            // The three tiles, ground0 to ground2, are each an Image, in the same order as
            // GroundGraphics.
            foreach (var g in new[] { "ground0", "ground1", "ground2" }) UnityLoop.RegisterPart(typeof(ExploreDetailGroundView), g, typeof(Image));

            // Slots: six reels made from the reel prefab, each with the five faces (the seven first) kept out of sight; the change
            // button's image (greyed out); the rewards' dialog, a row for each number of sevens.
            UnityLoop.RegisterPrefab("GuildSlotsRoot", typeof(GuildSlotsRootView), typeof(Canvas));
            // The change button has an Image beside its Button.
            UnityLoop.RegisterPart(typeof(GuildSlotsRootView), "_changeButton", typeof(Button), typeof(Image));
            // The reward info dialog is a child part of the root, and the next line makes it start
            // inactive.
            UnityLoop.RegisterPart(typeof(GuildSlotsRootView), "rewardInfoDialog", typeof(GuildSlotsRewardInfoDialog));
            UnityLoop.RegisterInactive(typeof(GuildSlotsRootView), "rewardInfoDialog");
            // Range(0, 7) gives the rows row0 to row6.
            UnityLoop.RegisterRef(typeof(GuildSlotsRewardInfoDialog), "rewardsParents", Enumerable.Range(0, 7).Select(i => "rewards/row" + i).ToArray());
            // GuildSlotsView's own SlotsItemPrefab field gets the reel asset
            // "Guild/GuildSlotsItem". That asset is registered next, with a RectTransform on its
            // root.
            UnityLoop.RegisterValue(typeof(GuildSlotsView), ".", typeof(GuildSlotsView), "SlotsItemPrefab", UnityLoop.Asset("Guild/GuildSlotsItem"));
            UnityLoop.RegisterPrefab("Guild/GuildSlotsItem", typeof(GuildSlotsItem), typeof(RectTransform));
            // SlotsPrefabs holds faces/0 to faces/4 in order, so SlotsPrefabs[0] is the seven.
            UnityLoop.RegisterRef(typeof(GuildSlotsItem), "SlotsPrefabs", Enumerable.Range(0, 5).Select(i => "faces/" + i).ToArray());
            foreach (var i in Enumerable.Range(0, 5)) UnityLoop.RegisterPart(typeof(GuildSlotsItem), "faces/" + i, typeof(RectTransform), typeof(Image));
            // Only the "faces" container is made inactive, which hides its five children along
            // with it.
            UnityLoop.RegisterInactive(typeof(GuildSlotsItem), "faces");

            // Tasks: a row for each task of the guild_task table, the selected task's three rewards (their take buttons, and the ones
            // shown while a reward can't be taken, which tell why), the leader's gift under its node.
            UnityLoop.RegisterListener(typeof(GuildTaskView), "BtClose", nameof(GuildTaskView.OnBtClose));
            UnityLoop.RegisterRef(typeof(GuildTaskView), "GuildTaskItemList", Enumerable.Range(0, 3).Select(i => "tasks/task" + i).ToArray());
            // Three task rows, task0 to task2, each with a BoxCollider beside its view.
            foreach (var i in Enumerable.Range(0, 3)) UnityLoop.RegisterPart(typeof(GuildTaskView), "tasks/task" + i, typeof(GuildTaskItemView), typeof(BoxCollider));
            // For each tuple, the part sits under ActivateRewardNode, and the view's field takes
            // the part's own name. For example, ActivateBtnGo becomes the Button at
            // "ActivateRewardNode/ActivateBtnGo".
            foreach (var (field, type) in new[] { ("ActivateBtnGo", typeof(Button)), ("ActivatedBtnGo", typeof(Image)), ("ActivateRewardDiamondNumText", typeof(Text)) })
            {
                UnityLoop.RegisterPart(typeof(GuildTaskView), "ActivateRewardNode/" + field, type);
                UnityLoop.RegisterRef(typeof(GuildTaskView), field, "ActivateRewardNode/" + field);
            }
            // The leader's take button sends its clicks to OnClickLeaderActivate. The path is the
            // same one its Button was registered on above.
            UnityLoop.RegisterListener(typeof(GuildTaskView), "ActivateRewardNode/ActivateBtnGo", nameof(GuildTaskView.OnClickLeaderActivate));
            UnityLoop.RegisterRef(typeof(GuildTaskDetails), "GuildRewardItemList", Enumerable.Range(0, 3).Select(i => "rewards/reward" + i).ToArray());
            // Three reward parts, reward0 to reward2, matching GuildRewardItemList by index.
            foreach (var i in Enumerable.Range(0, 3)) UnityLoop.RegisterPart(typeof(GuildTaskDetails), "rewards/reward" + i, typeof(GuildRewardItem));
            // All four buttons of a reward, the take ones and the ones shown when taking is not
            // possible, send their clicks to the same OnClickRecieveBtn.
            foreach (var b in new[] { "RecieveBtnGo", "CantRecieveBtnGo", "DiamondBtnGo", "CantDiamondBtnGo" })
                UnityLoop.RegisterListener(typeof(GuildRewardItem), b, nameof(GuildRewardItem.OnClickRecieveBtn));

            // Red packets: the tabs of the guild's own packets, sending and grabbing (their panels shown by the tabs); the kinds to send
            // (gold, diamonds, one locked); the rows made from the panels' item prefabs; the send dialog's two kinds, the ranking dialog.
            GuildTabs(typeof(GuildGiftRootView), "Toggles", "toggleGroup", "tabs/guild", "tabs/send", "tabs/grab");
            // ToggleNormals follows the tabs' order: "tabs/guild/normal" belongs to tab 0, and so
            // on.
            UnityLoop.RegisterRef(typeof(GuildGiftRootView), "ToggleNormals", "tabs/guild/normal", "tabs/send/normal", "tabs/grab/normal");
            UnityLoop.RegisterRef(typeof(GuildGiftRootView), "Panels", "panels/guild", "panels/send", "panels/grab");
            foreach (var (panel, view) in new[] { ("guild", typeof(GuildGiftPanelView)), ("send", typeof(GuildSendGiftPanelView)), ("grab", typeof(GuildGrabGiftPanelView)) })
                UnityLoop.RegisterPart(typeof(GuildGiftRootView), "panels/" + panel, view);
            // All three panels start inactive.
            UnityLoop.RegisterInactive(typeof(GuildGiftRootView), "panels/guild", "panels/send", "panels/grab");
            // Each kind's item gets its kind in _groupTyp: "gold" gets GOLD, "diamond" gets
            // DIAMOND and "more" gets None.
            foreach (var (item, kind) in new[] { ("gold", GuildSendRedPacketGroupType.GOLD), ("diamond", GuildSendRedPacketGroupType.DIAMOND), ("more", GuildSendRedPacketGroupType.None) })
            {
                UnityLoop.RegisterPart(typeof(GuildSendGiftPanelView), "items/" + item, typeof(GuildSendGiftPanelItemView));
                UnityLoop.RegisterValue(typeof(GuildSendGiftPanelView), "items/" + item, typeof(GuildSendGiftPanelItemView), "_groupTyp", kind);
            }
            // For each tuple, the owner's own object (".") has field set to the prefab's asset,
            // and that prefab is then registered with its row view. GuildGrabGiftPanelView appears
            // twice, once for each of its two row prefabs.
            foreach (var (owner, field, prefab, view) in new[] { (typeof(GuildGiftPanelView), "guildGiftPanelItemPrefab", "Guild/GuildGiftPanelItem", typeof(GuildGiftPanelItemView)),
                (typeof(GuildGrabGiftPanelView), "guildGrabGiftPanelGrabItemPrefab", "Guild/GuildGrabGiftPanelGrabItem", typeof(GuildGrabGiftPanelGrabItemView)),
                (typeof(GuildGrabGiftPanelView), "guildGiftGrabPanelRPItemPrefab", "Guild/GuildGrabGiftPanelRPItem", typeof(GuildGrabGiftPanelRPItemView)),
                (typeof(GuildGiftGiftRakingDialog), "GuildGiftGiftRakingDialogItemPrefab", "Guild/GuildGiftGiftRakingDialogItem", typeof(GuildGiftGiftRakingDialogItem)) })
            {
                UnityLoop.RegisterValue(owner, ".", owner, field, UnityLoop.Asset(prefab));
                UnityLoop.RegisterPrefab(prefab, view);
            }
            UnityLoop.RegisterPrefab("Guild/GuildGiftSendGiftDialog", typeof(GuildGiftSendGiftDialog));
            // Two items, item0 and item1, in that order.
            UnityLoop.RegisterRef(typeof(GuildGiftSendGiftDialog), "itemViews", "items/item0", "items/item1");
            foreach (var i in new[] { "item0", "item1" }) UnityLoop.RegisterPart(typeof(GuildGiftSendGiftDialog), "items/" + i, typeof(GuildGiftSendGiftDialogItemView));
            UnityLoop.RegisterPrefab("Guild/GuildGiftGiftRakingDialog", typeof(GuildGiftGiftRakingDialog));

            // The guild match: its tips' texts; the signed-up guilds' and members' lists (tabs); the rewards' dialog (its first row in the
            // prefab, the rest copied); the teams' dialog (a row per kind of team, four places each: a hero's head or the empty place
            // that picks one, and the remove button); the ranking dialog's phases, kinds and list.
            UnityLoop.RegisterPrefab("GuildMatch", typeof(GuildMatchRootView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(GuildMatchRootView), "applyTipObj", typeof(Text));
            // The text of the next-race tip sits under nextRaceTipsObj.
            UnityLoop.RegisterPart(typeof(GuildMatchRootView), "nextRaceTipsObj/text", typeof(Text));
            // The tabs are "tabs/guild" and "tabs/member", so the derived group is "tabs".
            GuildTabs(typeof(GuildMatchParticipationListView), "Toggles", "toggleGroup", "tabs/guild", "tabs/member");
            UnityLoop.RegisterRef(typeof(GuildMatchParticipationListView), "ToggleNormals", "tabs/guild/normal", "tabs/member/normal");
            UnityLoop.RegisterRef(typeof(GuildMatchParticipationListView), "Panels", "panels/guild", "panels/member");
            // Unlike GuildScroll, here the panel object is itself the LoopVerticalScrollRect, and
            // no view field is set for it. Each panel gets its own cell prefab, registered with
            // its callback type.
            foreach (var (panel, item, view) in new[] { ("guild", "Guild/GuildMatchParticipationGuildItem", typeof(GuildMatchParticipationGuildItemCallBack)),
                ("member", "Guild/GuildMatchParticipationMemberItem", typeof(GuildMatchParticipationMemberItemCallBack)) })
            {
                UnityLoop.RegisterPart(typeof(GuildMatchParticipationListView), "panels/" + panel, typeof(LoopVerticalScrollRect));
                UnityLoop.RegisterValue(typeof(GuildMatchParticipationListView), "panels/" + panel, typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = item });
                UnityLoop.RegisterPrefab(item, view);
            }
            // Both list panels start inactive.
            UnityLoop.RegisterInactive(typeof(GuildMatchParticipationListView), "panels/guild", "panels/member");
            UnityLoop.RegisterPrefab("Guild/GuildMatchExchangeDialog", typeof(GuildMatchExchangeDialog));
            // The exchange dialog's row template sits at contentParent/itemObj, and the next line
            // makes itemObj refer to it.
            UnityLoop.RegisterPart(typeof(GuildMatchExchangeDialog), "contentParent/itemObj", typeof(GuildMatchExchangeDialogItemView));
            UnityLoop.RegisterRef(typeof(GuildMatchExchangeDialog), "itemObj", "contentParent/itemObj");
            UnityLoop.RegisterPart(typeof(GuildMatchExchangeDialogItemView), "ExChangeButton", typeof(Button), typeof(Image));
            UnityLoop.RegisterPrefab("Guild/GuildMatchAdjustTeamsDialog", typeof(GuildMatchAdjustTeamsDialog));
            // The teams' row template sits at itemParent/ItemView, and ItemView refers to it.
            UnityLoop.RegisterPart(typeof(GuildMatchAdjustTeamsDialog), "itemParent/ItemView", typeof(GuildMatchAdjustTeamsDialogItemView));
            UnityLoop.RegisterRef(typeof(GuildMatchAdjustTeamsDialog), "ItemView", "itemParent/ItemView");
            // Each tuple fills one four-entry field from the same slot children. roleHeadItemViews
            // gets "slots/slot0/head" to "slots/slot3/head", itemNullNode the ".../null" images
            // and _removeBtns the ".../remove" buttons. So index i of all three fields is slot i.
            foreach (var (field, part, type) in new[] { ("roleHeadItemViews", "head", typeof(RoleHeadItemView)), ("itemNullNode", "null", typeof(Image)), ("_removeBtns", "remove", typeof(Button)) })
            {
                UnityLoop.RegisterRef(typeof(GuildMatchAdjustTeamsDialogItemView), field, Enumerable.Range(0, 4).Select(i => "slots/slot" + i + "/" + part).ToArray());
                foreach (var i in Enumerable.Range(0, 4)) UnityLoop.RegisterPart(typeof(GuildMatchAdjustTeamsDialogItemView), "slots/slot" + i + "/" + part, type);
            }
            // Each slot object itself also carries a Button.
            foreach (var i in Enumerable.Range(0, 4)) UnityLoop.RegisterPart(typeof(GuildMatchAdjustTeamsDialogItemView), "slots/slot" + i, typeof(Button));
            UnityLoop.RegisterPrefab("Guild/GuildMatchRankingDialog", typeof(GuildMatchRankingDialog));
            // Range(0, 7) gives seven phase tabs, "phases/phase0" to "phases/phase6"; kinds are
            // the two ranking kinds.
            string[] phases = Enumerable.Range(0, 7).Select(i => "phases/phase" + i).ToArray(), kinds = { "kinds/guild", "kinds/person" };
            // The two tab sets use separate fields and groups. Their groups are "phases" and
            // "kinds", taken from the first path of each set.
            GuildTabs(typeof(GuildMatchRankingDialog), "matchPhaseToggles", "matchPhasetoggleGroup", phases);
            // The phases' normal children follow the tabs' order, phase0 first.
            UnityLoop.RegisterRef(typeof(GuildMatchRankingDialog), "matchPhaseToggleNormals", phases.Select(x => x + "/normal").ToArray());
            GuildTabs(typeof(GuildMatchRankingDialog), "rankTypeToggles", "rankTypetoggleGroup", kinds);
            UnityLoop.RegisterRef(typeof(GuildMatchRankingDialog), "rankTypeToggleNormals", kinds.Select(x => x + "/normal").ToArray());
            // The ranking list's cells come from "Guild/GuildMatchRankingItem", which is
            // registered on the next line.
            UnityLoop.RegisterValue(typeof(GuildMatchRankingDialog), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "Guild/GuildMatchRankingItem" });
            UnityLoop.RegisterPrefab("Guild/GuildMatchRankingItem", typeof(GuildMatchRankingItemView));
            UnityLoop.RegisterPart(typeof(GuildMatchRankingItemView), "normalNode/vip/vipText", typeof(Text));
            // vipText refers to the VIP text nested under normalNode/vip.
            UnityLoop.RegisterRef(typeof(GuildMatchRankingItemView), "vipText", "normalNode/vip/vipText");
            // The results' dialog: the guild's and the member's tabs, the rounds' list (a round's title or a fight: both sides, the replay).
            UnityLoop.RegisterPrefab("Guild/GuildMatchScheduleDialog", typeof(GuildMatchScheduleDialog));
            string[] schedules = { "tabs/guild", "tabs/person" };
            // The guild and person tabs, whose derived group is "tabs".
            GuildTabs(typeof(GuildMatchScheduleDialog), "Toggles", "toggleGroup", schedules);
            UnityLoop.RegisterRef(typeof(GuildMatchScheduleDialog), "ToggleNormals", schedules.Select(x => x + "/normal").ToArray());
            UnityLoop.RegisterPart(typeof(GuildMatchScheduleDialog), "nextStart/NextStartTimeText", typeof(Text));
            UnityLoop.RegisterRef(typeof(GuildMatchScheduleDialog), "NextStartTimeText", "nextStart/NextStartTimeText");
            // These are the same three steps as GuildScroll, with the scroll directly under the
            // dialog. First the part, then the dialog's own field set by the relative path
            // "_LoopScrollRect", then its cell prefab.
            UnityLoop.RegisterPart(typeof(GuildMatchScheduleDialog), "_LoopScrollRect", typeof(LoopVerticalScrollRect));
            UnityLoop.RegisterValue(typeof(GuildMatchScheduleDialog), ".", typeof(GuildMatchScheduleDialog), "_LoopScrollRect", "_LoopScrollRect");
            UnityLoop.RegisterValue(typeof(GuildMatchScheduleDialog), "_LoopScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "Guild/GuildMatchScheduleItem" });
            UnityLoop.RegisterPrefab("Guild/GuildMatchScheduleItem", typeof(GuildMatchScheduleItemView), typeof(LayoutElement));
            // The row's root carries a LayoutElement, and "." makes _layoutElement refer to the
            // row's own object.
            UnityLoop.RegisterRef(typeof(GuildMatchScheduleItemView), "_layoutElement", ".");
            UnityLoop.RegisterPart(typeof(GuildMatchScheduleItemView), "_RoundNode/_RoundTipText", typeof(Text));
            // _RoundTipText refers to the round title's text under _RoundNode.
            UnityLoop.RegisterRef(typeof(GuildMatchScheduleItemView), "_RoundTipText", "_RoundNode/_RoundTipText");
            // Each field names a child of _ItemNode with the same name. The left and right sides
            // use the same party view type.
            foreach (var (field, type) in new[] { ("leftParty", typeof(GuildMatchScheduleItemPartyView)), ("rightParty", typeof(GuildMatchScheduleItemPartyView)),
                ("SeeButton", typeof(Button)), ("myLabelObj", typeof(Image)), ("roundNullObj", typeof(Image)) })
            {
                UnityLoop.RegisterPart(typeof(GuildMatchScheduleItemView), "_ItemNode/" + field, type);
                UnityLoop.RegisterRef(typeof(GuildMatchScheduleItemView), field, "_ItemNode/" + field);
            }
            UnityLoop.RegisterPart(typeof(GuildMatchScheduleItemPartyView), "vip/VipText", typeof(Text));
            // The party's VIP text sits under vip.
            UnityLoop.RegisterRef(typeof(GuildMatchScheduleItemPartyView), "VipText", "vip/VipText");

            // Research: a slot for each research node.
            UnityLoop.RegisterRef(typeof(GuildResearchRootView), "_SlotsItemViews", Enumerable.Range(0, 9).Select(i => "slots/slot" + i).ToArray());
            UnityLoop.RegisterPrefab("Guild/GuildResearchDialog", typeof(GuildResearchDialog));
            // coinButton and diamondButton each carry an Image beside their Button.
            foreach (var b in new[] { "coinButton", "diamondButton" }) UnityLoop.RegisterPart(typeof(GuildResearchDialog), b, typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(GuildResearchDialog), "nextLevel/nextLevelEffectText", typeof(Text));
            // nextLevelEffectText refers to the Text under nextLevel.
            UnityLoop.RegisterRef(typeof(GuildResearchDialog), "nextLevelEffectText", "nextLevel/nextLevelEffectText");
        }
    }
}
