// The bag, draws, shops and payments area's prefab data (Unity's part): the phone booth and its draw result, the bag and its
// dialogs, the popcorn and gold windows, the stores, the gift bags and VIP, the charge screens, the daily and newbie tasks.
using System;
using System.Linq;
using com.garratia.trash;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterShops()
        {
            RegisterPhoneBooth();
            RegisterBag();
            RegisterStore();
            RegisterTasks();
            RegisterCharge();
        }

        // The charge screen: its product list (a product a template instance) and, on the other tab, the VIP pages (three, sliding)
        // with each level's gift; the third-party pay panel (a channel list per step) and the web view it opens.
        static void RegisterCharge()
        {
            UnityLoop.RegisterListener(typeof(ChargeView), "BtClose", nameof(ChargeView.OnBtClose));
            UnityLoop.RegisterRef(typeof(ChargeView), "_listRoot", "_chargeWindowGo/_listRoot");
            Template(typeof(ChargeView), "_chargeItemPrefab", typeof(ChargeItemView), typeof(Button));
            UnityLoop.RegisterRef(typeof(ChargeView), "_vipChargeView", "_vipWindowGo/_vipChargeView");
            UnityLoop.RegisterPart(typeof(ChargeView), "_vipWindowGo/_vipChargeView", typeof(VipChargeView));
            UnityLoop.RegisterRef(typeof(VipChargeView), "_vipItemArray", "pages/0", "pages/1", "pages/2");
            for (int i = 0; i < 3; i++) UnityLoop.RegisterPart(typeof(VipChargeView), "pages/" + i, typeof(VipChargeItemView));
            UnityLoop.RegisterRef(typeof(VipChargeItemView), "_leftDescribeTextBase", "describe/_leftDescribeTextBase");
            UnityLoop.RegisterPart(typeof(VipChargeItemView), "describe/_leftDescribeTextBase", typeof(Text));
            UnityLoop.RegisterRef(typeof(VipChargeItemView), "_rightRewardPosBase", "rewards/_rightRewardPosBase");
            Template(typeof(VipChargeItemView), "_rightRewardItemPref", typeof(RewardIcon));
            UnityLoop.RegisterPart(typeof(VipChargeItemView), "_rightBuyButton", typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(VipChargeItemView), "_rightBuyButton/Text", typeof(Text));
            UnityLoop.RegisterPrefab(Const.ThirdPayPrefabPath, typeof(BluePaySelectPanelView));
            Template(typeof(BluePaySelectPanelView), "_scrollViewGo", typeof(BluePayScrollView));
            Template(typeof(BluePayScrollView), "_itemGo", typeof(BluePayItem), typeof(Button));
            UnityLoop.RegisterListener(typeof(BluePayItem), ".", nameof(BluePayItem.OnClick));
            UnityLoop.RegisterPrefab(Const.MyUniWebViewPrefabPath, typeof(UniWebView));
            // The gift bags: a row per gift (a template instance), the buy dialog with the gift's rewards.
            Template(typeof(GiftBagRootView), "_itemPrefab", typeof(GiftBagItemView));
            UnityLoop.RegisterPrefab(Const.GiftBagBuyDialogPrefabPath, typeof(GiftBagBuyDialogView));
            UnityLoop.RegisterPart(typeof(GiftBagBuyDialogView), "_buyBtn/Text", typeof(Text));
            Template(typeof(GiftBagBuyDialogView), "_itemPrefab", typeof(GiftBagBuyDialogContainItemView));
        }

        // The daily tasks' window is the story tasks' (Prefabs.Fights: its tab 0 lists the daily tasks).
        static void RegisterTasks()
        {
            // The newbie tasks' window (Home's NewTask tile): a loop list of task rows, each with its reward icons (pooled ItemIcons).
            UnityLoop.RegisterPrefab(Const.NewTaskRootPath, typeof(NewTaskView), typeof(Canvas));
            UnityLoop.RegisterValue(typeof(NewTaskView), "_loopScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "Activity/NewTaskItem" });
            UnityLoop.RegisterPrefab("Activity/NewTaskItem", typeof(NewTaskItemView));
        }

        /// <summary>Tab buttons: open{i} is the chosen look of tab i, close{i} the one a player clicks to choose it (owner's method with i).</summary>
        static void Tabs(Type owner, string method, int count)
        {
            UnityLoop.RegisterRef(owner, "OpenLabelBts", Enumerable.Range(0, count).Select(i => "tabs/open" + i).ToArray());
            UnityLoop.RegisterRef(owner, "CloseLabelBts", Enumerable.Range(0, count).Select(i => "tabs/close" + i).ToArray());
            for (int i = 0; i < count; i++) UnityLoop.RegisterListener(owner, "tabs/close" + i, method, i);
        }

        // The bag: its tabs (BagShowType), the rows of four item icons its loop list makes, the chest and random chest use dialogs.
        static void RegisterBag()
        {
            Tabs(typeof(BagRootView), nameof(BagRootView.ChangeShowType), Enum.GetValues<BagShowType>().Length);
            UnityLoop.RegisterPart(typeof(BagRootView), "_nullObj", typeof(Image));
            // The chosen item's icon: a touch opens the item's info window.
            UnityLoop.RegisterPart(typeof(BagRootView), "_itemIcon", typeof(ItemIcon), typeof(LongPress));
            UnityLoop.RegisterValue(typeof(BagRootView), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "Bag/BagItemsLoopItem" });
            UnityLoop.RegisterPrefab("Bag/BagItemsLoopItem", typeof(BagItemsLoopItemView));
            UnityLoop.RegisterRef(typeof(BagItemsLoopItemView), "_loopItemIconViews", Enumerable.Range(0, 4).Select(i => "icon" + i).ToArray());
            for (int i = 0; i < 4; i++) UnityLoop.RegisterPart(typeof(BagItemsLoopItemView), "icon" + i, typeof(BagItemsLoopItemIconView));
            UnityLoop.RegisterPart(typeof(BagItemsLoopItemIconView), "_ItemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPrefab(Const.BagChessItemUseDialogPath, typeof(BagChessItemUseDialogView));
            UnityLoop.RegisterRef(typeof(BagChessItemUseDialogView), "_rewards", Enumerable.Range(0, 3).Select(i => "rewards/" + i).ToArray());
            for (int i = 0; i < 3; i++) UnityLoop.RegisterPart(typeof(BagChessItemUseDialogView), "rewards/" + i, typeof(BagChessItemUseDialogRewardItemView), typeof(LongPress));
            // An option: its own touch selects it, its icon's long press tells about the item.
            UnityLoop.RegisterPart(typeof(BagChessItemUseDialogRewardItemView), "_itemIcon", typeof(ItemIcon), typeof(LongPress));
            UnityLoop.RegisterPrefab(Const.BagRandomChessItemUseDialogPath, typeof(BagRandomChessItemUseDialogView));
        }

        // The stores: tabs (Stores), the shelf's grid of store items (a pooled prefab), the purchase window each opens, the refresh
        // button with its price, time and currency each in a holder of its own (the view hides a text's holder).
        static void RegisterStore()
        {
            Tabs(typeof(StoreRootView), nameof(StoreRootView.ChangeShowType), Enum.GetValues<TOStores>().Length);
            // The shelf's part (hidden on the equipment tab): its grid, the refresh button and texts.
            UnityLoop.RegisterRef(typeof(StoreRootView), "ItemDetailList", "NormalNode/ItemDetailList");
            UnityLoop.RegisterPart(typeof(StoreRootView), "NormalNode/ItemDetailList", typeof(StoreItemListView), typeof(GridLayoutGroup));
            UnityLoop.RegisterRef(typeof(StoreRootView), "RefreshButton", "NormalNode/RefreshButton");
            UnityLoop.RegisterPart(typeof(StoreRootView), "NormalNode/RefreshButton", typeof(Button), typeof(Image));
            foreach (string text in new[] { "RefreshPriceText", "RemainTimeText", "PriceNumText" })
            {
                string holder = "NormalNode/" + text.Replace("Text", "");
                UnityLoop.RegisterRef(typeof(StoreRootView), text, holder + "/" + text);
                UnityLoop.RegisterPart(typeof(StoreRootView), holder + "/" + text, typeof(Text));
            }
            UnityLoop.RegisterPrefab(Const.StoreItemName, typeof(StoreItemView), typeof(Button));
            UnityLoop.RegisterPart(typeof(StoreItemView), "_itemIcon", typeof(ItemIcon));
            Template(typeof(StoreRootView), "PurchaseNoMiscWindow", typeof(StorePurchaseNoMiscWindow));
            // The equipment tab: the equipment draws and, behind its button, the equipment store's list.
            UnityLoop.RegisterRef(typeof(StoreEquipChessTableView), "_secondParent", "../equipSecond");
            UnityLoop.RegisterPrefab(Const.StoreEquipStorePath, typeof(StoreEquipStoreView));
            UnityLoop.RegisterPart(typeof(StoreEquipStoreView), "_listView", typeof(StoreItemListView));
            UnityLoop.RegisterPart(typeof(StorePurchaseNoMiscWindow), "_itemIcon", typeof(ItemIcon));
        }

        // The phone booth: the draw result is a canvas holding the result view (which despawns its parent), the drawn cards
        // instantiated from its card template (an asset, out of sight), a hero's card shown on its own window.
        static void RegisterPhoneBooth()
        {
            // The booth's root also plays the phone's ring (its AudioSource).
            UnityLoop.RegisterPrefab(Const.PhoneBoothRootName, typeof(PhoneBoothRootView), typeof(Canvas), typeof(AudioSource));
            UnityLoop.RegisterListener(typeof(PhoneBoothRootView), "closeButton", nameof(PhoneBoothRootView.OnCloseButtonClick));
            UnityLoop.RegisterPrefab(Const.PhoneBoothResultName, typeof(Canvas));
            UnityLoop.RegisterPrefabPart(Const.PhoneBoothResultName, "resultView", typeof(PhoneBoothResultedView));
            UnityLoop.RegisterPart(typeof(PhoneBoothResultedView), "background", typeof(Image));
            // Its close button shows (with its holder) once every card is turned. The again button, its label on it, is in a holder
            // of its own (the gem buy's handler greys the button it finds as the label's parent before the close button's holder shows).
            UnityLoop.RegisterRef(typeof(PhoneBoothResultedView), "CloseButton", "buttonNode/CloseButton");
            UnityLoop.RegisterRef(typeof(PhoneBoothResultedView), "DoAgainButton", "DoAgain/DoAgainButton");
            UnityLoop.RegisterRef(typeof(PhoneBoothResultedView), "doAgainButtonText", "DoAgain/DoAgainButton/doAgainButtonText");
            UnityLoop.RegisterPart(typeof(PhoneBoothResultedView), "DoAgain/DoAgainButton/doAgainButtonText/outline", typeof(Outline));
            Template(typeof(PhoneBoothResultedView), "cardItemPrefab", typeof(PhoneBoothDrawCardItemView));
            UnityLoop.RegisterPart(typeof(PhoneBoothDrawCardItemView), "_itemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPrefab(Const.PhoneBoothResultDrawRoleCardShowPath, typeof(PhoneBoothResultDrawRoleCardShowView), typeof(Canvas));
            // A drawn hero that completes a bond: the bond window (one row per bond, a node per hero in it).
            UnityLoop.RegisterPrefab(Const.FateActiveWindowPath, typeof(FateActivePromptWindow));
            UnityLoop.RegisterPart(typeof(FateActivePromptWindow), "contentRectTransform", typeof(RectTransform), typeof(VerticalLayoutGroup));
            Template(typeof(FateActivePromptWindow), "FateActivePromptItemPrefab", typeof(FateActivePromptItem));
            Template(typeof(FateActivePromptItem), "FateItemNodePrefab", typeof(FateActiveItemNode));
            UnityLoop.RegisterPart(typeof(FateActiveItemNode), "itemIcon", typeof(ItemIcon));
        }

    }
}
