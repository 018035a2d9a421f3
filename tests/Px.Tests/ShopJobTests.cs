using System;
using System.Linq;
using System.Text.Json;
using com.garratia.trash;
using GameServer;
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

        // The phone booth's free draw (a hero), a paid single and a multi draw (a hero among them, the booth's gift per draw),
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
                // A held phone card pays a single call, ten of them a multi call (as the booth's buttons choose); else diamonds.
                long diamonds = Role.Diamond;
                int cards = Items(TOItems.PHONE_TICKET), ten = Int(Row("phone_booth"), "ticketPrice10");
                int single = cards >= 1 ? 1 : 0, multi = cards - single >= ten ? ten : 0;
                f.Click(Booth + "singleButton");
                Cards();
                f.Click(Booth + "mutilButton");
                Cards();
                Assert.Equal((diamonds - (single == 0 ? price1 : 0) - (multi == 0 ? price10 : 0), cards - single - multi), (Role.Diamond, Items(TOItems.PHONE_TICKET)));
                Assert.True(Role.Heros.HerosCount >= 2);
                Assert.Contains(f.Game.Output, l => l.EndsWith("(PhoneBoothResultDrawRoleCardShowView)"));
                Assert.Equal(silver + draws, Items(TOItems.SILVER));
                Assert.Equal(Role.Diamond.ToString(), f.Texts(General + "topUiView/diamond"));

                while (Role.Diamond >= price1 || Items(TOItems.PHONE_TICKET) > 0)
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

        // The top bar's popcorn purchase (one, at the diamond_cost step) and gold's multi purchase (the rest of the day's
        // BUY_GOLD_TIMES_LMT at once); past the limit the window offers only to close, and nothing is bought.
        [Fact]
        public void TopBarBuysPopcornAndGoldUpToTheDailyLimit()
        {
            const string Top = General + "topUiView/", Buy = Top + "purchaseCoinPopcornView/";
            int[] Steps(TODiamondCosts id) => f.State.Rows("diamond_cost").First(r => Int(r, "id") == (int)id).GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray();
            int mark = f.Mark;
            try
            {
                Diamonds(Steps(TODiamondCosts.BUY_POPCORN_COST).Sum() + Steps(TODiamondCosts.BUY_GOLD_COST).Sum());
                int bought = Role.Popcorn.BuyTimes, popcorn = Role.Popcorn.Popcorn, max = PopcornModel.Instance.BuyPopcornMaxTimes;
                long diamonds = Role.Diamond;
                f.Click(Top + "popcornAddButton");
                Assert.Equal(bought + "/" + max, f.Texts(Buy + "purchaseTimesText"));
                if (bought < max)
                {
                    Assert.Equal(Steps(TODiamondCosts.BUY_POPCORN_COST)[bought].ToString(), f.Texts(Buy + "ItemBG/costNumText"));
                    f.Shown(() => f.Click(Buy + "OnceBuyButton"), o => o.Contains("text: PurchaseCoinPopcornSuccessTips: 120"));
                    Assert.Equal((bought + 1, popcorn + 120, diamonds - Steps(TODiamondCosts.BUY_POPCORN_COST)[bought]), (Role.Popcorn.BuyTimes, Role.Popcorn.Popcorn, Role.Diamond));
                    Assert.Equal((bought + 1) + "/" + max, f.Texts(Buy + "purchaseTimesText"));
                }
                f.Click(Buy + "CloseButton");

                bought = Role.Gold.BuyTimes;
                max = PlayerModel.Instance.BuyGoldMaxTimes;
                long gold = Role.Gold.Gold;
                f.Click(Top + "coinAddButton");
                if (bought < max) f.Click(Buy + "MultiBuyButton", 2);
                Assert.Equal((max, gold + (max - bought) * (long)PlayerModel.Instance.BuyGoldNum), (Role.Gold.BuyTimes, Role.Gold.Gold));
                Assert.Equal(Role.Gold.Gold.ToString(), f.Texts(Top + "gold"));
                Assert.Equal(max + "/" + max, f.Texts(Buy + "purchaseTimesText"));
                Assert.Equal("View-Common/Confirm", f.Texts(Buy + "OnceBuyButtonText"));
                Assert.DoesNotContain(f.Game.Texts(Buy.TrimEnd('/')), t => t.path.EndsWith("/costNumText") || t.path.EndsWith("/itemNumText"));
                diamonds = Role.Diamond;
                f.Click(Buy + "OnceBuyButton");
                Assert.DoesNotContain(Buy + "OnceBuyButton", f.Game.Buttons());
                Assert.Equal((max, diamonds), (Role.Gold.BuyTimes, Role.Diamond));
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        const string Charge = General + "ChargeRoot(Clone)/", Products = Charge + "_chargeWindowGo/_listRoot/";

        /// <summary>Buys the charge screen's product (its item) through a pay channel of the pay panel (0: Google Play, 1: MyCard).</summary>
        void Purchase(string product, int channel)
        {
            const string Channels = Charge + "BluePaySelectPanel(Clone)/_scrollVeiwParentTransform/_scrollViewGo(Clone)/_content/_itemGo(Clone)";
            f.Click(product);
            f.Click(Channels + (channel == 0 ? "" : "#" + (channel + 1)), 2);
        }

        /// <summary>Leaves the pay panel with its back button.</summary>
        void ClosePayPanel()
        {
            f.Click(Charge + "BluePaySelectPanel(Clone)/_backBtn");
            f.Must(() => !f.Game.Buttons().Any(b => b.StartsWith(Charge + "BluePaySelectPanel(Clone)")), 5);
        }

        /// <summary>The charge screen's product item of the pay row (the screen lists the diamonds by product id, the month card last).</summary>
        string Product(string productId)
        {
            var rows = f.State.Rows("pay").Where(r => Int(r, "type") == 1).Select(r => r.GetProperty("productId").GetString()).OrderBy(p => p, StringComparer.Ordinal).ToList();
            int i = productId == "month_card" ? rows.Count : rows.IndexOf(productId);
            return Products + "_chargeItemPrefab(Clone)" + (i == 0 ? "" : "#" + (i + 1));
        }

        /// <summary>Runs the action with the billing stand-in and the pay server taking payments (as only a test may), then undoes it.</summary>
        void Paying(Action action)
        {
            lock (f.State.Sync) f.State.PaymentsAccepted = true;
            AndroidInAppPurchaseManager.PaidByTest = true;
            try { action(); }
            finally
            {
                AndroidInAppPurchaseManager.PaidByTest = false;
                lock (f.State.Sync) f.State.PaymentsAccepted = false;
            }
        }

        // The charge screen lists the pay products; Google Play's purchase ends unpaid (the billing stand-in declines:
        // the failure text, nothing credited); MyCard's opens the pay page the pay server returned for the order in the web view under
        // GeneralView; when the test lets payments through, the pay push credits the first purchase's doubled diamonds and VIP progress.
        [Fact]
        public void ChargeEndsUnpaidOpensMyCardsPageAndCreditsAPaidOrder()
        {
            int mark = f.Mark;
            try
            {
                f.Click(GameFixture.Tiles + "Charge");
                f.Must(() => f.Game.Buttons().Count(b => b.StartsWith(Products)) == 4, 10);
                TORole before = Role;
                f.Shown(() => Purchase(Product("diamond_60"), 0), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.ChargeProductFailedStr + "Payment declined"));
                ClosePayPanel();
                Assert.Equal((before.Diamond, before.Vip.Paid), (Role.Diamond, Role.Vip.Paid));

                Purchase(Product("diamond_60"), 1);
                f.Must(() => Payments.MyCardOrders.TryGetValue(f.State, out var orders) && orders.Count > 0, 10);
                Payments.MyCardOrders.TryGetValue(f.State, out var placed);
                string page = placed.Last().url;
                f.Must(() => f.Game.Output.Contains("web: " + page), 10);
                UniWebView view = GeneralView.Instance.GetComponentsInChildren<UniWebView>().Last();
                Assert.Equal((page, true), (view.url, view.IsShown));
                Assert.Equal(before.Diamond, Role.Diamond);
                UnityEngine.Object.Destroy(view.gameObject);
                ClosePayPanel();

                int diamond = Int(f.State.Rows("pay").First(r => r.GetProperty("productId").GetString() == "diamond_300"), "diamond");
                bool first = !Role.Vip.ProductIdsList.Contains("diamond_300");
                long diamonds = Role.Diamond;
                int paid = Role.Vip.Paid;
                Paying(() =>
                {
                    Purchase(Product("diamond_300"), 0);
                    f.Must(() => f.Game.Output.Any(l => l.StartsWith("text: NoticeTextView: " + TxtConst.Instance.DiamondPayArrive)), 20);
                });
                ClosePayPanel();
                Assert.Equal((diamonds + diamond + (first ? diamond : 30), paid + 300), (Role.Diamond, Role.Vip.Paid));
                Assert.Equal(Role.Diamond.ToString(), f.Texts(General + "topUiView/diamond"));
                Assert.Equal(Role.Vip.Level, VipModel.Instance.Level);
                f.Click(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn");
                f.Shown(() => f.Click(Charge + "BtClose"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The gift bags from the tables, a limited one bought (payments let through by the test: its rewards come by mail, the
        // gift is told by GIFT_NOTICE) and then refused as sold out; the VIP pages with their levels' gifts, the gift of the role's VIP
        // level bought with diamonds and the next level's gift not offered (its buy button off; the server refuses it too, see the rule
        // tests).
        [Fact]
        public void GiftBagsAndTheVipGiftOfTheRolesLevel()
        {
            const string Bags = General + "GiftBagRoot(Clone)/", Dialog = Bags + "GiftBagBuyDialog(Clone)/", Vip = Charge + "_vipWindowGo/_vipChargeView/";
            int mark = f.Mark;
            try
            {
                Diamonds(f.State.Rows("vip").Max(r => Int(r, "giftPrice")));
                f.Click(GameFixture.Tiles + "GiftBag");
                Assert.Equal("Supply gift bag\nHero gift bag", string.Join("\n", f.Game.Texts(Bags + "_itemParent").Where(t => t.path.EndsWith("/_nameTxt")).Select(t => t.text)));
                int mails = Role.Mails.MailsCount;
                f.Click(Bags + "_itemParent/_itemPrefab(Clone)#2/_myBtn");
                Paying(() =>
                {
                    f.Click(Dialog + "_buyBtn");
                    f.Click(Bags + "BluePaySelectPanel(Clone)/_scrollVeiwParentTransform/_scrollViewGo(Clone)/_content/_itemGo(Clone)", 2);
                    f.Must(() => Role.Mails.MailsCount > mails && GiftStoreModel.Instance.Gifts.First(g => g.Id == 2).BoughtTimes == 1, 20);
                });
                Assert.Contains(Role.Mails.MailsList.Last().AttachmentList, a => a.Type == TOArticles.CHEST);
                Assert.Contains(Role.Vip.GiftsList, g => g.Id == 2);
                f.Click(Bags + "BluePaySelectPanel(Clone)/_backBtn");
                f.Shown(() => f.Click(Dialog + "_buyBtn"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.GiftBagDialogIsSellOutTips));
                f.Click(Dialog + "_closeBtn");
                f.Click(Bags + "_closeButton");

                f.Click(GameFixture.Tiles + "Charge");
                f.Click(Charge + "_toVipBtn");
                int level = Role.Vip.Level;
                Assert.Equal(level.ToString(), f.Texts(Vip + "_curLevelText"));
                // The pages of the role's level and the next show each of their gifts (vip: gift) once.
                string[] Gifts(int page) => f.Game.Texts(Vip + "pages/" + page + "/rewards").Where(t => t.path.EndsWith("/_infoName")).Select(t => t.text).ToArray();
                for (int page = 1; page <= 2 && level + page - 1 < VipModel.Instance.VipInfos.Count; page++)
                    Assert.Equal(VipModel.Instance.VipInfos[level + page - 1].Gift.Select(g => g.Name), Gifts(page));
                long diamonds = Role.Diamond;
                int price = Int(f.State.Rows("vip").First(r => Int(r, "level") == level), "giftPrice");
                f.Shown(() => f.Click(Vip + "pages/1/_rightBuyButton"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((diamonds - price, 1 << level), (Role.Diamond, Role.Vip.GiftMask & (1 << level)));
                f.Click(General + "RewardWindow(Clone)/CloseButton");
                Assert.DoesNotContain(Vip + "pages/1/_rightBuyButton", f.Game.Buttons());
                Assert.DoesNotContain(Vip + "pages/2/_rightBuyButton", f.Game.Buttons());
                f.Shown(() => f.Click(Charge + "BtClose"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The daily tasks from daily_task with their progress (a gold purchase counts), the done one claimed (its reward and exp),
        // one not done offers no claim; the month card's daily diamonds once the role holds a month card (bought by the test's payment),
        // and Home's month card tile opens its page with the days left.
        [Fact]
        public void DailyTaskClaimedAndTheMonthCardsDailyDiamonds()
        {
            const string Tasks = General + "DailyTaskRoot(Clone)/", Rows = Tasks + "_LoppScrollRect/content";
            int mark = f.Mark;
            try
            {
                Diamonds(100);
                if (Role.Gold.BuyTimes < PlayerModel.Instance.BuyGoldMaxTimes)
                {
                    f.Click(General + "topUiView/coinAddButton");
                    f.Click(General + "topUiView/purchaseCoinPopcornView/OnceBuyButton", 2);
                    f.Click(General + "topUiView/purchaseCoinPopcornView/CloseButton");
                }
                f.Click(GameFixture.Tiles + "Task", 2);
                string gold = null, story = null;
                f.Must(() => (gold = Holding(Rows, "Buy gold once", "_titleText")) != null && (story = Holding(Rows, "Play story stages 3 times", "_titleText")) != null, 10);
                Assert.Equal("1/1", f.Texts(gold + "/_progressText"));
                Assert.Contains(story + "/_goToButton", f.Game.Buttons());
                Assert.DoesNotContain(story + "/_getButton", f.Game.Buttons());
                long diamonds = Role.Diamond;
                int exp = Role.Exp, level = Role.Level;
                f.Shown(() => f.Click(gold + "/_getButton"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.True(f.Account.Tasks[0].Got);
                Assert.Equal(diamonds + 10, Role.Diamond);
                Assert.True(Role.Level > level || Role.Exp == exp + 10);
                f.Click(General + "RewardWindow(Clone)/CloseButton");
                Assert.Null(Holding(Rows, "Buy gold once", "_titleText"));
                f.Click(Tasks + "BtClose", 2);

                if (Role.Vip.MonthCardDate <= f.State.Time().Date)
                {
                    f.Click(GameFixture.Tiles + "Charge");
                    Paying(() =>
                    {
                        Purchase(Product("month_card"), 0);
                        f.Must(() => f.Game.Output.Contains("text: NoticeTextView: " + TxtConst.Instance.MonthCardPayArrive), 20);
                    });
                    ClosePayPanel();
                    f.Click(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn");
                    f.Click(Charge + "BtClose", 2);
                }
                Assert.True(Role.Vip.MonthCardDate > f.State.Time().Date);
                const string Page = General + "ActivityRoot(Clone)/_detailAddRoot/Activity_Group_500(Clone)/";
                f.Shown(() => f.Click(GameFixture.Tiles + "MonthCard", 2), o => o.Any(l => l.EndsWith("(MonthCardView)")));
                Assert.Equal(string.Format(TxtConst.Instance.MonthCardRemainDays, Role.Vip.MonthCardDate - f.State.Time().Date), f.Texts(Page + "_nodeObj/_remainDaysText"));
                f.Click(General + "ActivityRoot(Clone)/BtClose", 2);
                f.Click(GameFixture.Tiles + "Task", 2);
                string card = null;
                f.Must(() => (card = Holding(Rows, TxtConst.Instance.DailyTaskMonthcardTitle, "_titleText")) != null, 10);
                diamonds = Role.Diamond;
                f.Shown(() => f.Click(card + "/_getButton"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((diamonds + 100, true), (Role.Diamond, Role.Vip.GotMCReward));
                f.Click(General + "RewardWindow(Clone)/CloseButton");
                f.Shown(() => f.Click(Tasks + "BtClose"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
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

        // The mystical shelf (the store unlocked on first opening) sells a phone card once (a second time refused as sold out),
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
                // The item list, not the store's root, is given the height of its rows.
                f.Must(() => f.Game.Find(Store + "NormalNode/ItemDetailList").GetComponent<UnityEngine.RectTransform>().sizeDelta.y > 0, 10);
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
                Assert.True(Items(TOItems.WEAPON_SHARD) >= shards + 10);
                shards = Items(TOItems.WEAPON_SHARD);
                f.Click(Store + "EquipChessView/_equipStoreBtn");
                string list = Store + "equipSecond/StoreEquipStore(Clone)/_listView";
                Assert.Equal(shards.ToString(), f.Texts(Store + "equipSecond/StoreEquipStore(Clone)/_numText"));
                int crystals = Items(TOItems.EQUIPMENT_CRYSTAL);
                f.Click(Holding(list, "Equipment crystal", "_itemIcon/_infoName"));
                f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.StorePurchaseSuccessTip));
                Assert.Equal((crystals + 5, shards - 10), (Items(TOItems.EQUIPMENT_CRYSTAL), Items(TOItems.WEAPON_SHARD)));
                f.Game.Wait(2.5f);
                while (Items(TOItems.WEAPON_SHARD) >= 5)
                {
                    f.Click(Holding(list, "Phone card", "_itemIcon/_infoName"));
                    f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton", 2.5f);
                }
                int left = Items(TOItems.WEAPON_SHARD);
                f.Click(Holding(list, "Phone card", "_itemIcon/_infoName"));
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

        // A chest and a random chest (bought on the mystical shelf) shown in the bag (Home's chest button), the item's info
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
                int chests = Role.Bag.ChestsList.Where(c => c.Id == 1).Sum(c => c.Count);

                f.Click(Holding(Bag + "_LoppScrollRect/content", "Supply chest", "_ItemIcon/_infoName") + "/_MyBtn");
                Assert.Equal(chests.ToString(), f.Texts(Bag + "_itemIconNumTxt"));
                Assert.True(f.Game.Click(Bag + "_itemIcon"));
                f.Must(() => f.Game.Buttons().Contains(General + "topUiView/ItemInfoWindow(Clone)/closeButton"), 5);
                Assert.Equal("Supply chest", f.Texts(General + "topUiView/ItemInfoWindow(Clone)/_nameText"));
                f.Click(General + "topUiView/ItemInfoWindow(Clone)/closeButton");
                f.Click(Bag + "_useItemIconBtn");
                Assert.True(f.Game.Click(Dialogs + "BagChessItemUseDialog(Clone)/rewards/2"));
                long gold = Role.Gold.Gold;
                f.Shown(() => f.Click(Dialogs + "BagChessItemUseDialog(Clone)/_useBtn"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((5000 * chests).ToString(), f.Texts(General + "RewardWindow(Clone)/ItemList/Parent/RewardItemPage(Clone)/ItemIcon(Clone)/_textAmount"));
                Assert.Equal(gold + 5000 * chests, Role.Gold.Gold);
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
