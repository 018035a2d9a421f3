// The start's prefab table, social area: chat, private chat, mail, the social activities and the tutorial's event views.
using System;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterSocial()
        {
            RegisterMail();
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
            for (int i = 0; i < 4; i++) UnityLoop.RegisterPart(typeof(MailDetailView), "_rewardsRootParentRT/slot" + i);
            // The reward window the taken attachments show in (shared by every reward), its title and close button's label.
            UnityLoop.RegisterPrefab("RewardWindow", typeof(RewardWindowView), typeof(Canvas));
            UnityLoop.RegisterPrefab("ItemIcon", typeof(ItemIcon));
            UnityLoop.RegisterRef(typeof(RewardTitle), "TitleTexts", "title");
            UnityLoop.RegisterPart(typeof(RewardWindowView), "CloseButton/Text", typeof(Text));
            // The item icon (rewards everywhere): five gem marks and six stars.
            UnityLoop.RegisterRef(typeof(ItemIcon), "_goGems", "gems/0", "gems/1", "gems/2", "gems/3", "gems/4");
            for (int i = 0; i < 5; i++) UnityLoop.RegisterPart(typeof(ItemIcon), "gems/" + i, typeof(Image));
            UnityLoop.RegisterRef(typeof(ItemIcon), "_stars", "stars/0", "stars/1", "stars/2", "stars/3", "stars/4", "stars/5");
        }
    }
}
