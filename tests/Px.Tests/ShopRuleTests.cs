/*
 * Each test makes a role of its own, so its counts and limits start fresh, and it reads each
 * outcome from the server-side account after a request over that role's connection. Role names the
 * account and role with f.Id, sets the diamonds under the state lock and opens a RoleConnection,
 * which each test disposes. Refused reads the status out of an ERROR reply and treats any other
 * reply as SUCCESS. The pay test instead posts to the server's HTTP pay endpoint with
 * PaymentsAccepted on only around the paid order, and the restart tests run in a RuleWorld of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using com.garratia.trash;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests
{
    // The shop rules the jobs rest on, played by a role of its own over its own game connection: refusals, limits, randomness by
    // the tables, and the pay server's unpaid and paid orders.
    [Collection("Game")]
    public class ShopRuleTests
    {
        readonly GameFixture f;
        public ShopRuleTests(GameFixture fixture) { f = fixture; }

        (Account acc, RoleConnection conn) Role(string tag, int diamonds)
        {
            Account acc = f.NewRole("z" + tag + "-" + f.Id, tag + f.Id);
            // The role is an immutable message, so it is rebuilt with the diamonds and stored back
            // under the state's lock.
            lock (f.State.Sync) acc.Role = acc.Role.ToBuilder().SetDiamond(diamonds).Build();
            return (acc, new RoleConnection(f, acc));
        }

        static TOResults Refused(TOMessage answer) => answer.Cmd == TOCmds.ERROR ? answer.GetExtension(TOErrorRes.Msg).Error : TOResults.SUCCESS;

        [Fact]
        public void DrawsTakeTheirPriceOrTicketAndAMultiDrawHoldsAHero()
        {
            // 2520 covers the multi draw, leaving the 100 checked afterwards; the first draw is
            // free.
            var (acc, conn) = Role("Zd", 2520 + 100);
            using (conn)
            {
                var free = conn.Answer<TOFreeDrawRes>(TOCmds.FREE_DRAW, TOFreeDrawReq.CreateBuilder().SetType(TODrawTypes.DIAMOND_DRAW).Build());
                Assert.Equal(TOArticles.HERO_ARTICLE, free.Article.Type);
                Assert.Contains(acc.Role.Heros.HerosList, h => h.Id == free.Article.GetExtension(TOHeroArticle.Atc).Id);
                // A second free diamond draw is refused.
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.FREE_DRAW, TOFreeDrawReq.CreateBuilder().SetType(TODrawTypes.DIAMOND_DRAW).Build())));
                var multi = conn.Answer<TOMultiDrawRes>(TOCmds.MULTI_DRAW, TOMultiDrawReq.CreateBuilder().SetType(TODrawTypes.DIAMOND_DRAW).Build());
                Assert.Equal(10, multi.ArticlesCount);
                Assert.Contains(multi.ArticlesList, a => a.Type == TOArticles.HERO_ARTICLE);
                Assert.Equal(100, acc.Role.Diamond);
                // 11 silver for 11 draws: the free one and the ten of the multi draw.
                Assert.Equal(11, acc.Role.Bag.ItemsList.Where(i => i.Id == TOItems.SILVER).Sum(i => i.Count));
                // No diamonds for a single draw, no phone card for a ticket draw: refused, nothing taken.
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.SINGLE_DRAW, TOSingleDrawReq.CreateBuilder().SetType(TODrawTypes.DIAMOND_DRAW).Build())));
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.SINGLE_DRAW, TOSingleDrawReq.CreateBuilder().SetType(TODrawTypes.PHONE_TICKET_DRAW).Build())));
                Assert.Equal(100, acc.Role.Diamond);
                // The gold free draw, then its cool-down.
                Assert.Equal(TOCmds.FREE_DRAW, conn.Ask(TOCmds.FREE_DRAW, TOFreeDrawReq.CreateBuilder().SetType(TODrawTypes.GOLD_DRAW).Build()).Cmd);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.FREE_DRAW, TOFreeDrawReq.CreateBuilder().SetType(TODrawTypes.GOLD_DRAW).Build())));
                Assert.Equal(1, acc.Role.DrawCard.GoldFreeDrawTimes);
            }
        }

        [Fact]
        public void ShelvesSellOnceRefreshUpToTheStepsAndChestsOpenOnlyWhatIsHeld()
        {
            var (acc, conn) = Role("Zs", 1000);
            using (conn)
            {
                conn.Ask(TOCmds.UNLOCK_STORE, TOUnlockStoreReq.CreateBuilder().Build());
                // Item 0 of the mystical store is bought as the chest; a second purchase is
                // refused until the shelf is refreshed.
                TOBuyItemReq chest = TOBuyItemReq.CreateBuilder().SetStore(TOStores.MYSTICAL_STORE).SetItem(0).Build();
                Assert.Equal(TOCmds.BUY_ITEM, conn.Ask(TOCmds.BUY_ITEM, chest).Cmd);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.BUY_ITEM, chest)));
                // 1000 less the chest's price of 50.
                Assert.Equal(950, acc.Role.Diamond);
                // Paid refreshes cost 20, 50 and then 100 diamonds, 170 in all, and a fourth one
                // is refused.
                int[] steps = { 20, 50, 100 };
                foreach (int step in steps)
                {
                    long before = acc.Role.Diamond;
                    Assert.Equal(TOCmds.REFRESH_STORE, conn.Ask(TOCmds.REFRESH_STORE, TORefreshStoreReq.CreateBuilder().SetFree(false).SetStore(TOStores.MYSTICAL_STORE).Build()).Cmd);
                    Assert.Equal(before - step, acc.Role.Diamond);
                }
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.REFRESH_STORE, TORefreshStoreReq.CreateBuilder().SetFree(false).SetStore(TOStores.MYSTICAL_STORE).Build())));
                // A free refresh is refused as well.
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.REFRESH_STORE, TORefreshStoreReq.CreateBuilder().SetFree(true).Build())));
                // The refresh restocked the chest, so it sells again and two are held.
                Assert.Equal(TOCmds.BUY_ITEM, conn.Ask(TOCmds.BUY_ITEM, chest).Cmd);

                // Two chests held: three are refused, two open with the option chosen (no chest left).
                Assert.Equal(2, acc.Role.Bag.ChestsList.Single(c => c.Id == 1).Count);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.OPEN_CHEST, TOOpenChestReq.CreateBuilder().SetId(1).SetSelect(2).SetCount(3).Build())));
                // Asking for 3 of the two held is FORBIDDEN, while option 3 is DATA_ERROR.
                Assert.Equal(TOResults.DATA_ERROR, Refused(conn.Ask(TOCmds.OPEN_CHEST, TOOpenChestReq.CreateBuilder().SetId(1).SetSelect(3).SetCount(1).Build())));
                long gold = acc.Role.Gold.Gold;
                Assert.Equal(TOCmds.OPEN_CHEST, conn.Ask(TOCmds.OPEN_CHEST, TOOpenChestReq.CreateBuilder().SetId(1).SetSelect(2).SetCount(2).Build()).Cmd);
                // Opening both chests with option 2 adds 10000 gold and leaves no chest.
                Assert.Equal((gold + 10000, 0), (acc.Role.Gold.Gold, acc.Role.Bag.ChestsCount));
                // A random chest is refused with none left.
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.OPEN_RANDOM_CHEST, TOOpenRandomChestReq.CreateBuilder().SetId(1).SetCount(1).Build())));
            }
        }

        [Fact]
        public void DailyLimitsVipGiftsMonthCardAndTasksRefuseWhatIsNotDue()
        {
            var (acc, conn) = Role("Zl", 1000);
            using (conn)
            {
                for (int i = 0; i < 5; i++) Assert.Equal(TOCmds.BUY_POPCORN, conn.Ask(TOCmds.BUY_POPCORN, TOBuyPopcornReq.CreateBuilder().Build()).Cmd);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.BUY_POPCORN, TOBuyPopcornReq.CreateBuilder().Build())));
                // Buying gold 4 times at once passes; 2 more times are refused.
                Assert.Equal(TOCmds.BUY_GOLD, conn.Ask(TOCmds.BUY_GOLD, TOBuyGoldReq.CreateBuilder().SetTimes(4).Build()).Cmd);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.BUY_GOLD, TOBuyGoldReq.CreateBuilder().SetTimes(2).Build())));
                // 440 diamonds remain, 1000 less 380 and 180 for the two purchases.
                Assert.Equal((5, 4, 1000L - 380 - 180), (acc.Role.Popcorn.BuyTimes, acc.Role.Gold.BuyTimes, (long)acc.Role.Diamond));

                // At VIP level 0 only the level-0 gift sells, and only once; the month card's
                // daily reward is refused while no card is held.
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.BUY_VIP_GIFT, TOBuyVipGiftReq.CreateBuilder().SetLevel(1).Build())));
                Assert.Equal(TOCmds.BUY_VIP_GIFT, conn.Ask(TOCmds.BUY_VIP_GIFT, TOBuyVipGiftReq.CreateBuilder().SetLevel(0).Build()).Cmd);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.BUY_VIP_GIFT, TOBuyVipGiftReq.CreateBuilder().SetLevel(0).Build())));
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.MONTH_CARD_DAILY_REWARD, TOMonthCardDailyRewardReq.CreateBuilder().Build())));
                // The story task is not done, the popcorn task is (claimed once); a newbie task not done is refused.
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.DAILY_TASK_GET, TODailyTaskGetReq.CreateBuilder().SetId(2).Build())));
                Assert.Equal(TOCmds.DAILY_TASK_GET, conn.Ask(TOCmds.DAILY_TASK_GET, TODailyTaskGetReq.CreateBuilder().SetId(3).Build()).Cmd);
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.DAILY_TASK_GET, TODailyTaskGetReq.CreateBuilder().SetId(3).Build())));
                Assert.Equal(TOResults.FORBIDDEN, Refused(conn.Ask(TOCmds.NEWBIE_TASK_GET, TONewbieTaskGetReq.CreateBuilder().SetId(5).Build())));
            }
        }

        [Fact]
        public void PayServerRefusesUnpaidOrdersAndCreditsAPaidOrderOnce()
        {
            Account acc = f.NewRole("zpay-" + f.Id, "Zp" + f.Id);
            using var http = new HttpClient();
            // Posts a month card purchase with the given order id, a signature and the role's
            // token, blocks on the result, and returns the HTTP status code as text.
            string Validate(string order) => ((int)http.PostAsync("http://127.0.0.1:" + f.Game.Server.HttpPort + "/paygoogle", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["INAPP_PURCHASE_DATA"] = "{\"orderId\":\"" + order + "\",\"productId\":\"px.month_card\"}", ["INAPP_DATA_SIGNATURE"] = "s", ["token"] = acc.Token,
            })).Result.StatusCode).ToString();
            long diamonds = acc.Role.Diamond;
            // While payments are not accepted the order is answered 402 and nothing is credited.
            Assert.Equal("402", Validate("o1"));
            Assert.Equal(diamonds, acc.Role.Diamond);
            lock (f.State.Sync) f.State.PaymentsAccepted = true;
            try
            {
                // The same order is answered 200 twice but credited once, as the totals below
                // show.
                Assert.Equal("200", Validate("o2"));
                Assert.Equal("200", Validate("o2"));
            }
            finally { lock (f.State.Sync) f.State.PaymentsAccepted = false; }
            // One month card: 300 diamonds and 300 paid, VIP level 1, and a card date 30 past the
            // state's current date.
            Assert.Equal((diamonds + 300, 300, 1), (acc.Role.Diamond, acc.Role.Vip.Paid, acc.Role.Vip.Level));
            Assert.Equal(f.State.Time().Date + 30, acc.Role.Vip.MonthCardDate);
        }

        // The free gold draw's last use, the shelves' last refresh and the starcraft field's free speed-up outlast a restart: the
        // login tells each as the seconds since, and each free one is still refused.
        [Fact]
        public void FreeDrawShelvesAndFieldTimesAreKeptAcrossARestart()
        {
            using var w = new RuleWorld();
            Account a = w.State.Create("kt", "Kt");
            var gold = TOFreeDrawReq.CreateBuilder().SetType(TODrawTypes.GOLD_DRAW).Build();
            var shelves = TORefreshStoreReq.CreateBuilder().SetStore(TOStores.MYSTICAL_STORE).SetFree(true).Build();
            var enter = TOGardenEnterReq.CreateBuilder().SetId(1).Build();
            var speed = TOGardenSpeedReq.CreateBuilder().SetFree(true).Build();
            w.Ask<IMessageLite>(a, gold);
            w.Ask<IMessageLite>(a, TOUnlockStoreReq.DefaultInstance);
            // The field needs a team before it can be entered, and the first hero forms it.
            w.Ask<IMessageLite>(a, TOGardenTeamReq.CreateBuilder().AddHeros(a.Role.Heros.HerosList[0].Id).Build());
            w.Ask<IMessageLite>(a, enter);
            w.Ask<IMessageLite>(a, speed);
            a = w.Restart(a);
            TORole r = w.Login(a);
            // Each time is told as seconds since, so a value from 0 to 10 means it was kept from
            // just before the restart.
            Assert.All(new[] { r.DrawCard.GoldCd, r.Store.RefreshTime, r.GardenData.SpeedUpCooldown }, t => Assert.InRange(t, 0, 10));
            // The field is entered again after the restart before the speed-up is asked.
            w.Ask<IMessageLite>(a, enter);
            Assert.All(new IMessageLite[] { gold, shelves, speed }, req => Assert.Equal(TOResults.FORBIDDEN, w.Refused(a, req)));
        }
    }
}
