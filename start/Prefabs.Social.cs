// The start's prefab table, social area: chat, private chat, mail, the social activities and the tutorial's event views.
using System;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using com.zenvovex.chat.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterSocial()
        {
            RegisterMail();
            RegisterChat();
            RegisterPrivateChat();
            RegisterSocialActivities();
            RegisterTutorial();
        }

        // The scene's event center runs the tutorial and tip event groups; the forced click's window (its hand, the info box with
        // its text, the background that warns when pressed) on the UI and on a building; a building is tapped on its collider.
        static void RegisterTutorial()
        {
            UnityLoop.RegisterValue(typeof(GameEventCenter), ".", typeof(GameEventCenter), nameof(GameEventCenter.TutorialOn), true);
            UnityLoop.RegisterValue(typeof(GameEventCenter), ".", typeof(GameEventCenter), nameof(GameEventCenter.TipOn), true);
            foreach (var name in new[] { "EventForceClick", "EventForceClickBuilding" }) UnityLoop.RegisterPrefab(name, typeof(UIEventForceClick));
            UnityLoop.RegisterRef(typeof(UIEventForceClick), "_canvas", ".");
            UnityLoop.RegisterRef(typeof(UIEventForceClick), "_text", "_info/_text");
            UnityLoop.RegisterListener(typeof(UIEventForceClick), "bg", nameof(UIEventForceClick.OnClickBG));
            UnityLoop.RegisterPrefab("GameEvent/EventCoverMask", typeof(UIEventCoverMask), typeof(Image));
            UnityLoop.RegisterRef(typeof(UIEventCoverMask), "_image", ".");
            foreach (var b in PlanetBuildings) UnityLoop.RegisterPart(typeof(PlanetView), b.ToString(), typeof(BoxCollider));
        }

        // The social activities' panels in the activity window (Activity_Group_<prefab id>, beside the activities' own): inviting
        // friends (the daily invite reward, the retaining rewards' three tiers) and linking the account.
        static void RegisterSocialActivities()
        {
            (int prefab, Type view)[] panels = { (501, typeof(InviteFriendsActivityView)), (502, typeof(BindFacebookActivityView)) };
            UnityLoop.RegisterRef(typeof(ActivityView), "_activityGroupDetailsPrefab",
                ActivityDetails.Concat(panels).Select(d => "Details/Activity_Group_" + d.prefab).ToArray());
            foreach (var (prefab, view) in panels) UnityLoop.RegisterPart(typeof(ActivityView), "Details/Activity_Group_" + prefab, view, typeof(Canvas));
            // An icon answers a long press (its item's details) on its own object.
            UnityLoop.RegisterPart(typeof(InviteFriendsActivityView), "_dailyItemIcon", typeof(ItemIcon), typeof(LongPress));
            UnityLoop.RegisterRef(typeof(InviteFriendsActivityView), "itemViews", "items/0", "items/1", "items/2");
            UnityLoop.RegisterPart(typeof(InviteFriendsActivityItemView), "_ItemIcon", typeof(ItemIcon), typeof(LongPress));
            // The friends' dialog: the bind, invite or invited panel and a row per friend (its prefab under an inactive holder).
            UnityLoop.RegisterPrefab("Activity/InviteFriendsInfoStateDialog", typeof(InviteFriendsInfoStateDialogView), typeof(Canvas));
            UnityLoop.RegisterRef(typeof(InviteFriendsInfoStateDialogView), "ItemPrefab", "prefabs/friend");
            UnityLoop.RegisterPart(typeof(InviteFriendsInfoStateDialogView), "prefabs/friend", typeof(InviteFriendsInfoStateDialogItemView));
            UnityLoop.RegisterInactive(typeof(InviteFriendsInfoStateDialogView), "prefabs", "NeedInviteStateObj", "InvitedStateObj");
            UnityLoop.RegisterRef(typeof(InviteFriendsInfoStateDialogView), "BindBtn", "BindStateObj/BindBtn");
            UnityLoop.RegisterRef(typeof(InviteFriendsInfoStateDialogView), "InviteBtn", "NeedInviteStateObj/InviteBtn");
            foreach (var button in new[] { "_getRewardBtnObj", "_inviteBtnObj", "_bindFBBtnobj" })
                UnityLoop.RegisterPart(typeof(BindFacebookActivityView), button, typeof(Button), typeof(Image));
        }

        // PrivateChatRoot: the contacts' heads on the left, the search panel (a name and its button) or the chat panel (the messages,
        // the input, send and remove) on the right. The head row's prefab is kept under an inactive holder.
        static void RegisterPrivateChat()
        {
            UnityLoop.RegisterRef(typeof(PrivateChatRootView), "_headItemPrefab", "prefabs/headItem");
            UnityLoop.RegisterPart(typeof(PrivateChatRootView), "prefabs/headItem", typeof(PrivateChatObjectHeadItemView));
            UnityLoop.RegisterInactive(typeof(PrivateChatRootView), "prefabs");
            UnityLoop.RegisterRef(typeof(PrivateChatRootView), "_headItemParent", "_headScrollRect/content");
            UnityLoop.RegisterPart(typeof(PrivateChatRootView), "_headScrollRect/content", typeof(GridLayoutGroup));
            foreach (var (panel, field) in new[] { ("_searchPannel", "_playerNameInputField"), ("_searchPannel", "_searchPlayerBtn"),
                ("_chatPannel", "_chatInputField"), ("_chatPannel", "_sendBtn"), ("_chatPannel", "_removeChatBtn"), ("_chatPannel", "_loopScrollRect") })
                UnityLoop.RegisterRef(typeof(PrivateChatRootView), field, panel + "/" + field);
            UnityLoop.RegisterValue(typeof(PrivateChatRootView), "_chatPannel/_loopScrollRect", typeof(LoopVerticalScrollRect), "prefabSource",
                new LoopScrollPrefabSource { prefabName = "PrivateChatItem" });
            UnityLoop.RegisterPrefab("PrivateChatItem", typeof(PrivateChatItemView), typeof(LayoutElement));
        }

        // ChatCanvas: the world and system mini windows (a tap on either opens the full window) and the full window with its
        // channel tabs, input and list; the message rows are the pool's MsgItem prefabs.
        static void RegisterChat()
        {
            UnityLoop.RegisterRef(typeof(ChatView), "chatMiniWindows", "WorldMiniWindowPanel", "SystemMiniWindowPanel");
            UnityLoop.RegisterValue(typeof(ChatView), "WorldMiniWindowPanel", typeof(ChatMiniView), "_showChannel", TKChannel.TK_CHN_WOLRD);
            UnityLoop.RegisterValue(typeof(ChatView), "SystemMiniWindowPanel", typeof(ChatMiniView), "_showChannel", TKChannel.TK_CHN_SYSTEM);
            UnityLoop.RegisterRef(typeof(ChatMiniView), "iconBtn", "enterChatBtn");
            // A mini window keeps the latest message only (its list's saved limit).
            foreach (var mini in new[] { "WorldMiniWindowPanel", "SystemMiniWindowPanel" }) UnityLoop.RegisterValue(typeof(ChatView), mini, typeof(ScrollViewRefresher), "MaxItemCount", 1);
            UnityLoop.RegisterPart(typeof(ChatView), "chatFullWindow", typeof(ChatFullView), typeof(ScrollViewRefresher));
            UnityLoop.RegisterPart(typeof(ChatFullView), "channelFocusedIcon/Text", typeof(Text));
            UnityLoop.RegisterPart(typeof(ScrollViewRefresher), "scrollbar", typeof(Scrollbar), typeof(ChatScrollController));
            UnityLoop.RegisterPrefab("MsgItemMini", typeof(ChatMiniItemView), typeof(LayoutElement));
            foreach (var row in new[] { "MsgItemFullMe", "MsgItemFullOther" }) UnityLoop.RegisterPrefab(row, typeof(ChatFullItemView), typeof(LayoutElement));
            // A full row: the text sits in a fitted, padded box; the head is a button; the action button has its label.
            UnityLoop.RegisterPart(typeof(ChatFullItemView), "msgContent", typeof(ContentSizeFitter), typeof(VerticalLayoutGroup));
            UnityLoop.RegisterRef(typeof(ChatFullItemView), "contentText", "msgContent/contentText");
            UnityLoop.RegisterValue(typeof(ChatFullItemView), ".", typeof(ChatFullItemView), "layoutGroup", "msgContent");
            UnityLoop.RegisterPart(typeof(ChatFullItemView), "profileImage", typeof(Image), typeof(Button));
            UnityLoop.RegisterPart(typeof(ChatFullItemView), "actButton/Text", typeof(Text));
            // The marquee bar (scrolling notices from the chat server) over the main UI.
            UnityLoop.RegisterPart(typeof(GeneralView), "Scroller", typeof(ScrollerManager));
        }

        // MailRoot: the list (a scroll rect holding the recycled rows), the detail popup with four reward slots, the close button.
        static void RegisterMail()
        {
            UnityLoop.RegisterPart(typeof(MailView), "_window/scroll", typeof(ScrollRect));
            UnityLoop.RegisterRef(typeof(MailView), "_mailItemContainerRT", "_window/scroll/content");
            UnityLoop.RegisterRef(typeof(MailView), "_mailItemContentController", "_window/scroll/content");
            UnityLoop.RegisterRef(typeof(MailView), "_mailScrollController", "_window/scroll/content");
            UnityLoop.RegisterValue(typeof(MailView), "_window/scroll/content", typeof(InfiniteScroll), "itemPrototype", "item");
            UnityLoop.RegisterValue(typeof(MailView), "_window/scroll/content", typeof(InfiniteScroll), "instantateItemCount", 6);
            UnityLoop.RegisterPart(typeof(MailView), "_window/scroll/content/item", typeof(MailItemView));
            UnityLoop.RegisterRef(typeof(MailView), "_mailDetail", "_detailGO/detail");
            UnityLoop.RegisterPart(typeof(MailView), "_detailGO/detail", typeof(MailDetailView), typeof(Image));
            UnityLoop.RegisterListener(typeof(MailView), "BtClose", nameof(MailView.OnBtClose));
            UnityLoop.RegisterInactive(typeof(MailView), "_detailGO", "_bgMaskGO");
            // A row: its icon holder's first child is the "no reward" mark; the reward icon is made from the item icon prefab.
            UnityLoop.RegisterPart(typeof(MailItemView), "_rewardIconParentGO/noReward");
            UnityLoop.RegisterPart(typeof(MailItemView), "_rewardItemPrefab", typeof(ItemIcon));
            UnityLoop.RegisterPart(typeof(MailDetailView), "_rewardItemPrefab", typeof(ItemIcon));
            // The slots and the get button are in the attachments' holder, hidden for a mail without attachments.
            UnityLoop.RegisterRef(typeof(MailDetailView), "_rewardsRootParentRT", "_attachmentContainerGO/_rewardsRootParentRT");
            UnityLoop.RegisterRef(typeof(MailDetailView), "_getButton", "_attachmentContainerGO/_getButton");
            UnityLoop.RegisterRef(typeof(MailDetailView), "_getButtonText", "_attachmentContainerGO/_getButton/_getButtonText");
            for (int i = 0; i < 4; i++) UnityLoop.RegisterPart(typeof(MailDetailView), "_attachmentContainerGO/_rewardsRootParentRT/slot" + i);
            // The reward window the taken attachments show in (Prefabs.cs): its title.
            UnityLoop.RegisterRef(typeof(RewardTitle), "TitleTexts", "title");
            // The item icon (rewards everywhere): five gem marks and six stars.
            UnityLoop.RegisterRef(typeof(ItemIcon), "_goGems", "gems/0", "gems/1", "gems/2", "gems/3", "gems/4");
            for (int i = 0; i < 5; i++) UnityLoop.RegisterPart(typeof(ItemIcon), "gems/" + i, typeof(Image));
            UnityLoop.RegisterRef(typeof(ItemIcon), "_stars", "stars/0", "stars/1", "stars/2", "stars/3", "stars/4", "stars/5");
        }
    }
}
