using System;
using System.Linq;
using System.Text.Json;
using com.garratia.trash;
using DalneLio.Px;
using Xunit;

namespace Px.Tests
{
    // The bag, draws, shops and payments jobs (16, 17, 30-35), played from Home in the shared boot.
    [Collection("Game")]
    public class ShopJobTests
    {
        const string General = "GeneralRoot(Clone)/";
        readonly GameFixture f;
        public ShopJobTests(GameFixture fixture) { f = fixture; }

        TORole Role => f.Account.Role;
        JsonElement Row(string table) => f.State.Rows(table)[0];
        int Items(TOItems id) => Role.Bag.ItemsList.Where(i => i.Id == id).Sum(i => i.Count);

        /// <summary>Tops the role's diamonds up to at least n with the console's GM mail.</summary>
        void Diamonds(int n)
        {
            if (Role.Diamond < n) f.Cheat("item diamond " + (n - Role.Diamond));
            f.Must(() => Role.Diamond >= n, 10);
        }

        // Job 17: the phone booth's free draw (a hero), a paid single and a multi draw (a hero among them, the booth's gift per draw),
        // then a draw the diamonds no longer cover is refused with the client's tip.
        [Fact]
        public void PhoneBoothDrawsHeroesAndItemsAndRefusesWithoutDiamonds()
        {
            const string Booth = General + "PhoneBoothRoot(Clone)/";
            int price1 = Int(Row("phone_booth"), "price1"), price10 = Int(Row("phone_booth"), "price10");
            try
            {
                f.Click(GameFixture.Tiles + "PhoneBooth");
                int silver = Items(TOItems.SILVER), draws = 11;
                if (!Role.DrawCard.FreeDraw)
                {
                    long before = Role.Diamond;
                    f.Click(Booth + "singleButton");
                    Cards();
                    Assert.True(Role.DrawCard.FreeDraw);
                    Assert.Equal(before, Role.Diamond);
                    Assert.Equal(price1.ToString(), f.Texts(Booth + "singleCost"));
                    draws++;
                }
                Diamonds(price1 + price10);
                long diamonds = Role.Diamond;
                f.Click(Booth + "singleButton");
                Cards();
                f.Click(Booth + "mutilButton");
                Cards();
                Assert.Equal(diamonds - price1 - price10, Role.Diamond);
                Assert.True(Role.Heros.HerosCount >= 2);
                Assert.Contains(f.Game.Output, l => l.EndsWith("(PhoneBoothResultDrawRoleCardShowView)"));
                Assert.Equal(silver + draws, Items(TOItems.SILVER));
                Assert.Equal(Role.Diamond.ToString(), f.Texts(General + "topUiView/diamond"));

                while (Role.Diamond >= price1)
                {
                    f.Click(Booth + "singleButton");
                    Cards();
                }
                long left = Role.Diamond;
                f.Shown(() => f.Click(Booth + "singleButton"), o => o.Contains("text: NoticeTextView: " + ErrorConst.DiamondNotEnough));
                Assert.Equal(left, Role.Diamond);
                f.Click(Booth + "closeButton");
                f.Must(() => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home, 10);
            }
            finally { f.BackHome(); }
        }

        static int Int(JsonElement row, string key) => GameServer.State.Int(row, key);

        const string Store = General + "StoreRoot(Clone)/", Bag = General + "BagRoot(Clone)/", Dialogs = Bag + "_secondNodeParent/";

        /// <summary>The path of the child of under that holds a text child with exactly this text (its direct child below under).</summary>
        string Holding(string under, string text, string child) =>
            f.Game.Texts(under).Where(t => t.text == text && t.path.EndsWith("/" + child)).Select(t => t.path.Substring(0, t.path.Length - child.Length - 1)).FirstOrDefault();

        /// <summary>Buys the shelf item named so in the store's open tab (its purchase window's confirm), refreshing the shelf first
        /// when it is sold out; the success tip is shown.</summary>
        void BuyOnShelf(TOStores store, string name)
        {
            string item = null;
            f.Must(() => (item = Holding(Store + "NormalNode/ItemDetailList", name, "_itemIcon/_infoName")) != null, 10);
            int index = f.Game.Texts(Store + "NormalNode/ItemDetailList").Where(t => t.path.EndsWith("/_itemIcon/_infoName")).Select(t => t.text).ToList().IndexOf(name);
            if (Role.Store.StoresList[(int)store].Shelf.ItemsList[index].Bought) f.Click(Store + "RefreshButton");
            f.Must(() => !Role.Store.StoresList[(int)store].Shelf.ItemsList[index].Bought, 10);
            f.Click(item);
            f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.StorePurchaseSuccessTip));
            f.Game.Wait(2.5f);
        }

        /// <summary>Closes the draw result's cards as they come (a drawn hero's card, a bond's window) and then the result.</summary>
        void Cards()
        {
            const string Result = General + "PhoneBoothResult(Clone)/";
            f.Must(() => f.Game.Output.Any(l => l.StartsWith("view: " + Result)), 10);
            f.Must(() =>
            {
                f.Game.Click(Result + "PhoneBoothResultDrawRoleCardShow(Clone)/_closeButton");
                f.Game.Click(General + "FateActiveWindow(Clone)/closeButton");
                return f.Game.Buttons().Contains(Result + "resultView/buttonNode/CloseButton");
            }, 40);
            f.Click(Result + "resultView/buttonNode/CloseButton");
        }

        // Job 31: the mystical shelf (the store unlocked on first opening) sells a phone card once (a second time refused as sold out),
        // a paid refresh offers it again at the diamond_cost step; the equipment tab's multi draw gives weapon shards that buy in the
        // equipment store, and a good they no longer cover is refused.
        [Fact]
        public void StoreSellsOnceRefreshesAndTheEquipmentStoreRefusesTooFewShards()
        {
            int mark = f.Mark;
            try
            {
                Diamonds(100 + 100 + 100 + 100 + Int(Row("phone_booth"), "equipPrice10"));
                f.Click(GameFixture.Tiles + "Store");
                f.Must(() => Role.HasStore && Role.Store.StoresCount == 4, 10);
                int cards = Items(TOItems.PHONE_TICKET);
                BuyOnShelf(TOStores.MYSTICAL_STORE, "Phone card");
                Assert.Equal(cards + 1, Items(TOItems.PHONE_TICKET));
                long diamonds = Role.Diamond;
                f.Click(Holding(Store + "NormalNode/ItemDetailList", "Phone card", "_itemIcon/_infoName"));
                f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"), o => o.Contains("text: NoticeTextView: " + ErrorConst.ItemBought));
                Assert.Equal(diamonds, Role.Diamond);
                f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/closeButton");
                int refreshes = Role.Store.StoresList[0].RefreshTimes;
                f.Game.Wait(2.5f);
                f.Click(Store + "NormalNode/RefreshButton", 2);
                int[] steps = f.State.Rows("diamond_cost").First(r => Int(r, "id") == (int)TODiamondCosts.REFRESH_STORE_COST).GetProperty("times")
                    .EnumerateArray().Select(v => v.GetInt32()).ToArray();
                Assert.Equal(diamonds - steps[refreshes], Role.Diamond);
                Assert.Equal(refreshes + 1, Role.Store.StoresList[0].RefreshTimes);
                Assert.False(Role.Store.StoresList[0].Shelf.ItemsList.Any(i => i.Bought));
                BuyOnShelf(TOStores.MYSTICAL_STORE, "Phone card");

                f.Click(Store + "tabs/close4");
                int shards = Items(TOItems.WEAPON_SHARD);
                f.Click(Store + "EquipChessView/_mutilDrawBtn");
                Cards();
                Assert.Equal(shards + 10, Items(TOItems.WEAPON_SHARD));
                f.Click(Store + "EquipChessView/_equipStoreBtn");
                string list = Store + "equipSecond/StoreEquipStore(Clone)/_listView";
                Assert.Equal((shards + 10).ToString(), f.Texts(Store + "equipSecond/StoreEquipStore(Clone)/_numText"));
                int potions = Items(TOItems.EXP_IV);
                f.Click(Holding(list, "Huge exp potion", "_itemIcon/_infoName"));
                f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.StorePurchaseSuccessTip));
                Assert.Equal((potions + 1, shards), (Items(TOItems.EXP_IV), Items(TOItems.WEAPON_SHARD)));
                f.Game.Wait(2.5f);
                while (Items(TOItems.WEAPON_SHARD) >= 5)
                {
                    f.Click(Holding(list, "Circuit board", "_itemIcon/_infoName"));
                    f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton", 2.5f);
                }
                int left = Items(TOItems.WEAPON_SHARD);
                f.Click(Holding(list, "Circuit board", "_itemIcon/_infoName"));
                f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"),
                    o => o.Contains("text: NoticeTextView: " + string.Format(ErrorConst.StnNotEnough, "Weapon shard")));
                Assert.Equal(left, Items(TOItems.WEAPON_SHARD));
                f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/closeButton");
                f.Click(Store + "equipSecond/StoreEquipStore(Clone)/_closeBtn");
                f.Shown(() => f.Click(Store + "closeButton"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Job 16: a chest and a random chest (bought on the mystical shelf) shown in the bag (Home's chest button), the item's info
        // window, each opened with its use dialog: the chest's chosen option and the random chest's picks are shown and added.
        [Fact]
        public void BagOpensAChestWithTheChosenOptionAndARandomChest()
        {
            int mark = f.Mark;
            try
            {
                Diamonds(50 + 80 + 20);
                f.Click(GameFixture.Tiles + "Store");
                BuyOnShelf(TOStores.MYSTICAL_STORE, "Supply chest");
                BuyOnShelf(TOStores.MYSTICAL_STORE, "Mystery box");
                f.Click(Store + "closeButton");
                f.Shown(() => f.Click(GameFixture.Home + "/ChestBagObj"), o => o.Any(l => l.StartsWith("view: " + Bag.TrimEnd('/'))));
                int chests = Role.Bag.ChestsList.Where(c => c.Id == 1).Sum(c => c.Count), steel = Role.Bag.MaterialsList.Where(m => m.Id == 1).Sum(m => m.Count);

                f.Click(Holding(Bag + "_LoppScrollRect/content", "Supply chest", "_ItemIcon/_infoName") + "/_MyBtn");
                Assert.Equal(chests.ToString(), f.Texts(Bag + "_itemIconNumTxt"));
                Assert.True(f.Game.Click(Bag + "_itemIcon"));
                f.Must(() => f.Game.Buttons().Contains(General + "topUiView/ItemInfoWindow(Clone)/closeButton"), 5);
                Assert.Equal("Supply chest", f.Texts(General + "topUiView/ItemInfoWindow(Clone)/_nameText"));
                f.Click(General + "topUiView/ItemInfoWindow(Clone)/closeButton");
                f.Click(Bag + "_useItemIconBtn");
                Assert.True(f.Game.Click(Dialogs + "BagChessItemUseDialog(Clone)/rewards/1"));
                f.Shown(() => f.Click(Dialogs + "BagChessItemUseDialog(Clone)/_useBtn"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal("Steel plate", f.Texts(General + "RewardWindow(Clone)/ItemList/Parent/RewardItemPage(Clone)/ItemIcon(Clone)/_infoName"));
                Assert.Equal(steel + 3 * chests, Role.Bag.MaterialsList.Where(m => m.Id == 1).Sum(m => m.Count));
                Assert.DoesNotContain(Role.Bag.ChestsList, c => c.Id == 1);
                f.Click(General + "RewardWindow(Clone)/CloseButton");

                f.Click(Holding(Bag + "_LoppScrollRect/content", "Mystery box", "_ItemIcon/_infoName") + "/_MyBtn");
                f.Click(Bag + "_useItemIconBtn");
                f.Shown(() => f.Click(Dialogs + "BagRandomChessItemUseDialog(Clone)/_useBtn"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.NotEqual("", f.Texts(General + "RewardWindow(Clone)/ItemList"));
                Assert.DoesNotContain(Role.Bag.RandomChestsList, c => c.Id == 1);
                f.Click(General + "RewardWindow(Clone)/CloseButton");
                f.Shown(() => f.Click(Bag + "closeButton"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }
    }
}
