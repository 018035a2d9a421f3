// The other new activities, from Home: relics explore, the time-limited agent and the recharge ranking.
using System;
using System.Linq;
using com.garratia.trash;
using DalneLio.Px;
using DalneLio.Px.Item;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests
{
    /// <summary>
    /// Joins the Game collection, so these tests share GameFixture's running game with the other
    /// classes in it and xUnit runs them one after another, never in parallel.
    /// </summary>
    [Collection("Game")]
    public class MoreNewActivityJobTests
    {
        /// <summary>
        /// Each path ends with a slash so child names can be appended; TrimEnd drops it where a
        /// view's own line is matched.
        /// </summary>
        const string Relics = "GeneralRoot(Clone)/RelicsExploreUICanvas(Clone)/", Agent = "GeneralRoot(Clone)/TimelimitAgentUICanvas(Clone)/",
            Recharge = "GeneralRoot(Clone)/HomeRoot(Clone)/RechargeRankingUICanvas(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/",
            Charge = "GeneralRoot(Clone)/ChargeRoot(Clone)/";
        readonly GameFixture f;
        public MoreNewActivityJobTests(GameFixture fixture) { f = fixture; }

        /// <summary>
        /// Reads one activity's data from the server-side account under the state lock: the first
        /// NewActivities entry of the given type, then its extension ext. The fallback none is
        /// returned when the account has no such list or no entry of that type; callers that pass
        /// null expect the data to be there and fail otherwise.
        /// </summary>
        T Data<T>(TONewActivitys type, GeneratedExtensionLite<TONewActivityData, T> ext, T none) where T : class
        {
            lock (f.State.Sync) return (f.Account.Lists.TryGetValue("NewActivities", out var list)
                ? list.Cast<TONewActivityData>().FirstOrDefault(d => d.Type == type)?.GetExtension(ext) : null) ?? none;
        }

        bool Tip(System.Collections.Generic.List<string> o, string tip) => o.Any(l => l.StartsWith("text: NoticeTextView: ") && l.EndsWith(tip));

        // A relic explored directly (its price paid, its rewards doubled under a double reward, its score with the price) and
        // ranked; the agent's draw (free once a day, else at its price) scored and ranked; the recharge ranking's score from a
        // payment made from its recharge button, its chest taken, and taken again refused with its tip.
        [Fact]
        public void RelicsExploreTheAgentsDrawAndTheRechargeRankingsChest()
        {
            int mark = f.Mark;
            // The finally takes the game back home whatever fails, so the next test starts from
            // Home.
            try
            {
                f.Cheat("item diamond 400");
                f.Shown(() => f.Click(GameFixture.Tiles + "RelicsExplore"), o => o.Contains("view: " + Relics.TrimEnd('/') + " (RelicsExploreActivityView)"));
                var relic = Data(TONewActivitys.NEW_ACT_6, NewActivity_6_Data.Data, NewActivity_6_Data.DefaultInstance);
                // Flag 2 of Events doubles the 50 points and flag 4 doubles the shown rewards.
                // With score 100 and flag 2 set, the expected score is 100 + 50 × 2 = 200; with
                // flag 4 set, the shown amount is 60.
                int diamonds = f.Account.Role.Diamond, twice = (relic.Events & 4) != 0 ? 2 : 1, score = relic.Score + 50 * ((relic.Events & 2) != 0 ? 2 : 1);
                // The relic at index 1 is explored with its direct button, and the result dialog
                // names it.
                f.Shown(() => f.Click(Relics + "relics/1/_directButton"), o => o.Contains("text: RelicsExploreResultDialog: " + ActivityReliqueModel.Instance.ReliqueDatas[1].Name));
                // The price of 30 is taken, and the server's score matches the one predicted
                // before the explore.
                Assert.Equal((diamonds - 30, score), (f.Account.Role.Diamond, Data(TONewActivitys.NEW_ACT_6, NewActivity_6_Data.Data, null).Score));
                Assert.Equal((30 * twice).ToString(), f.Texts(Relics + "RelicsExploreResultDialog(Clone)/_canGetParent/_canGetPrefab/_textAmount"));
                Assert.Equal(score, ActivityReliqueModel.Instance.Point);
                f.Click(Relics + "RelicsExploreResultDialog(Clone)/_closeBtn");
                string rank = "GeneralRoot(Clone)/ActivityScoreRankUICanvas(Clone)/";
                f.Click(Relics + "_rankingButton");
                // The ranking fills in after it opens, so its score is polled with a limit of 5.
                f.Must(() => f.Texts(rank + "NumText") == score.ToString(), 5);
                f.Click(rank + "CloseButton");
                f.Click(Relics + "CloseBtn");

                // The agent: the day's free draw, else one at its price.
                f.Shown(() => f.Click(GameFixture.Tiles + "TimelimitAgent"), o => o.Contains("view: " + Agent.TrimEnd('/') + " (TimelimitAgentView)"));
                // The fallback is an agent with score 0 and its free draw still open; BuildPartial
                // builds it without checking required fields.
                var agent = Data(TONewActivitys.NEW_ACT_9, NewActivity_9_Data.Data, NewActivity_9_Data.CreateBuilder().SetScore(0).SetFree(true).BuildPartial());
                f.Shown(() => f.Click(Agent + "SingleButton"), o => o.Any(l => l.StartsWith("view: GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView ")));
                // One draw adds 10 points and leaves no free draw, whether this draw was free or
                // paid.
                Assert.Equal((agent.Score + 10, false), (Data(TONewActivitys.NEW_ACT_9, NewActivity_9_Data.Data, null).Score, Data(TONewActivitys.NEW_ACT_9, NewActivity_9_Data.Data, null).Free));
                f.Must(() => f.Texts(Agent + "MyScoreText") == (agent.Score + 10).ToString(), 5);
                f.Click("GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView/buttonNode/CloseButton");
                f.Click(Agent + "CloseBtn");

                // The recharge ranking: 60 paid from its recharge button (payments let through by the test) is its score.
                f.Shown(() => f.Click(GameFixture.Tiles + "RechargeRanking"), o => o.Contains("view: " + Recharge.TrimEnd('/') + " (ActivityRechargeRankingView)"));
                // (The client counts the money its pay pushes tell; a gift bag's, told otherwise, it shows from the next pull.)
                int shown = ActivityPayGoldRankingModel.Instance.Point;
                // The point shown before paying is the base that the 60 is later added to.
                f.Must(() => f.Texts(Recharge + "_myRechargeText") == shown.ToString(), 5);
                // The server's ranking score before paying, checked after the chest with 60 added.
                int paid = Data(TONewActivitys.NEW_ACT_8, NewActivity_8_Data.Data, NewActivity_8_Data.DefaultInstance).Score;
                // Only the server's side of the daily pay count is kept; both sides are compared
                // against it after paying.
                int strike = f.Strike(DataLogType.DailyPayNum, d => d.Diamond).server;
                f.Click(Recharge + "_rechargeButton");
                // The pay table's type-1 products, in ordinal order, give diamond_60's position
                // among the shop's items. The first item's name has no suffix and the others are
                // suffixed #2, #3 and so on, so index 2 clicks "#3".
                var products = f.State.Rows("pay").Where(r => State.Int(r, "type") == 1).Select(r => r.GetProperty("productId").GetString()).OrderBy(p => p, StringComparer.Ordinal).ToList();
                int i = products.IndexOf("diamond_60");
                // Payments are let through only for this purchase: the server accepts them and the
                // client marks its purchase paid. The finally turns both off even if the payment
                // never arrives.
                lock (f.State.Sync) f.State.PaymentsAccepted = true;
                AndroidInAppPurchaseManager.PaidByTest = true;
                try
                {
                    f.Click(Charge + "_chargeWindowGo/_listRoot/_chargeItemPrefab(Clone)" + (i == 0 ? "" : "#" + (i + 1)));
                    f.Shown(() => f.Click(Charge + "BluePaySelectPanel(Clone)/_scrollVeiwParentTransform/_scrollViewGo(Clone)/_content/_itemGo(Clone)", 2),
                        o => o.Any(l => l.StartsWith("text: NoticeTextView: " + TxtConst.Instance.DiamondPayArrive)), 20);
                }
                finally
                {
                    AndroidInAppPurchaseManager.PaidByTest = false;
                    lock (f.State.Sync) f.State.PaymentsAccepted = false;
                }
                f.Click(Charge + "BluePaySelectPanel(Clone)/_backBtn");
                // A confirm dialog may follow the back button, and it is clicked only when
                // present.
                if (f.Game.Buttons().Contains(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn")) f.Click(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn");
                f.Click(Charge + "BtClose");
                Assert.Equal(shown + 60, ActivityPayGoldRankingModel.Instance.Point);
                // The money counted on the total strike's pay tab too, by the client and the server alike.
                Assert.Equal((strike + 60, strike + 60), f.Strike(DataLogType.DailyPayNum, d => d.Diamond));
                f.Must(() => f.Texts(Recharge + "_myRechargeText") == (shown + 60).ToString(), 5);
                // Diamonds are read again, since the payment added to them.
                diamonds = f.Account.Role.Diamond;
                f.Click(Recharge + "chests/0/chestBtn");
                f.Shown(() => f.Click(Reward + "CloseButton"), o => Tip(o, TxtConst.Instance.ActivityGetRewardWindowTitle));
                var ranking = Data(TONewActivitys.NEW_ACT_8, NewActivity_8_Data.Data, null);
                // Mask 0's lowest bit marks the first chest as taken, and its 30 diamonds are
                // credited.
                Assert.Equal((paid + 60, 1L, diamonds + 30), (ranking.Score, ranking.GetMask(0) & 1, f.Account.Role.Diamond));
                f.Game.Wait(2.5f);
                f.Click(Recharge + "chests/0/chestBtn");
                f.Shown(() => f.Click(Reward + "CloseButton"), o => Tip(o, TxtConst.Instance.StoryShowChestWindowGetRepeat));
                // The refused second claim adds no diamonds.
                Assert.Equal(diamonds + 30, f.Account.Role.Diamond);
                f.Click(Recharge + "_closeButton");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The resource fight: without a guild its tile refused with its tip; a shop's boss fought (after the cooldown at once, at
        // its price) until the guild holds the shop, its item bought; the other shop's items refused with their tip.
        [Fact]
        public void ResourceFightBossFoughtAndItsShopBought()
        {
            // Shop is the first shop's item (no suffix), and Win is the close button of the combat
            // win screen.
            const string View = "GeneralRoot(Clone)/ResourceFightUICanvas(Clone)/", Shop = View + "_itemParent/_itemPrefab(Clone)/",
                Store = "GeneralRoot(Clone)/ResourceFightStoreWindow(Clone)/", Win = "CombatRoot(Clone)/ResourceFightWinRoot(Clone)/_closeButton";
            int mark = f.Mark;
            try
            {
                // Without a guild the tile must be refused with its tip; GuildJobTests.Ensure then
                // provides a guild, so the rest runs the same either way.
                if (!GuildModel.Instance.HasGuild)
                {
                    Assert.True(Tip(f.Shown(() => f.Click(GameFixture.Tiles + "ResourceFight"), o => Tip(o, TxtConst.Instance.ResourceFightNotInGuild)), TxtConst.Instance.ResourceFightNotInGuild));
                    new GuildJobTests(f).Ensure();
                }
                // Diamonds pay for a fight during the cooldown, and gold pays for the 5000-gold
                // item.
                f.Cheat("item diamond 100");
                f.Cheat("item gold 10000");
                f.Shown(() => f.Click(GameFixture.Tiles + "ResourceFight"), o => o.Contains("view: " + View + "_itemParent/_itemPrefab(Clone)#2 (ActivityResourceFightItemView)"));
                var before = Data(TONewActivitys.NEW_ACT_7, NewActivity_7_Data.Data, NewActivity_7_Data.DefaultInstance);
                // Fights the first shop's boss until its store button appears; a fourth fight
                // fails the test.
                for (int fights = 0; !f.Game.Buttons().Contains(Shop + "_assetStoreButton"); fights++)
                {
                    Assert.True(fights < 3);
                    // Read before the click: while CountDown is above zero, the challenge first
                    // opens a confirm window, which is confirmed to reach combat.
                    bool direct = ActivityResourceFightModel.Instance.CountDown > 0;
                    f.Shown(() => f.Click(Shop + "_challengeButton"), o => o.Contains("scene: Combat") || o.Any(l => l.Contains("CommonWindowPrefab(Clone) (ConfirmWindowView)")), 20);
                    if (direct) f.Shown(() => f.Click("GameEventCenter/CommonWindowPrefab(Clone)/confirmButton"), o => o.Contains("scene: Combat"), 20);
                    // The win screen's close button is clicked whenever it shows, but that branch
                    // always ends in false, so the poll goes on until the shop's challenge or
                    // store button is back, with a limit of 60.
                    f.Must(() => f.Game.Buttons().Contains(Win) && f.Game.Click(Win) && false || f.Game.Buttons().Contains(Shop + "_challengeButton")
                        || f.Game.Buttons().Contains(Shop + "_assetStoreButton"), 60);
                }
                var fought = Data(TONewActivitys.NEW_ACT_7, NewActivity_7_Data.Data, null);
                Assert.Equal(0, fought.GetShops(0));
                // At least 60 points more than before (more after several fights), and the
                // client's point equals the server's score.
                Assert.True(fought.Score >= before.Score + 10 + 50 && ActivityResourceFightModel.Instance.Point == fought.Score);
                long gold = f.Account.Role.Gold.Gold;
                f.Click(Shop + "_assetStoreButton");
                f.Click(Store + "_itemsParent/_itemPrefab(Clone)/_button");
                f.Shown(() => f.Click(Store + "_purchaseParent/_PurchaseNoMiscWindowPrefab(Clone)/confirmButton"), o => Tip(o, TxtConst.Instance.StorePurchaseSuccessTip));
                // The item costs 5000 gold, and its first purchase is counted.
                Assert.Equal((gold - 5000, 1), (f.Account.Role.Gold.Gold, Data(TONewActivitys.NEW_ACT_7, NewActivity_7_Data.Data, null).GetPurchase(0).Times));
                f.Click(Store + "closeButton");
                // The second shop's store is only reviewed, and its items are refused with the buy
                // limit tip.
                f.Click(View + "_itemParent/_itemPrefab(Clone)#2/_storeReviewButton");
                f.Shown(() => f.Click(Store + "_itemsParent/_itemPrefab(Clone)/_button"), o => Tip(o, TxtConst.Instance.ResourceFightBuyLimitInfo));
                f.Click(Store + "closeButton");
                // The ranking (the guilds shown), and back: the shops' bosses idle again.
                string rank = "GeneralRoot(Clone)/ActivityScoreRankUICanvas(Clone)/";
                f.Click(View + "_rankingButton");
                f.Must(() => f.Texts(rank + "NumText") == fought.Score.ToString(), 5);
                f.Click(rank + "CloseButton");
                f.Must(() => f.Game.Buttons().Contains(View + "CloseBtn"), 5);
                f.Click(View + "CloseBtn");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The resource fight's boss and the role's last fight outlast a restart: the boss keeps its guild's hurt, and the next
        // fight waits for the cooldown.
        [Fact]
        public void ResourceFightBossAndCooldownAreKeptAcrossARestart()
        {
            // A world of its own, disposed at the end, so its restart touches nothing of the
            // shared game.
            using var w = new RuleWorld();
            Account a = w.State.Create("kr", "Kr");
            // A guild whose leader and only member is the new role, as the resource fight
            // requires.
            w.State.Guilds.Add(new Guild { Id = 1, Name = "Kg", Leader = a.RoleId, Members = { a.RoleId } });
            int stamp = w.Ask<TONewActivityPullRes>(a, TONewActivityPullReq.DefaultInstance).Stamp;
            // Operations on shop 1 carry the pull's stamp; Hurt sends op -1 and the fights use op
            // -2.
            TONewActivityOperationReq Op(int op) => TONewActivityOperationReq.CreateBuilder().SetStamp(stamp).SetReq(TONewActivityMsg.CreateBuilder()
                .SetType(TONewActivitys.NEW_ACT_7).SetExtension(NewActivity_7_Req.Msg, NewActivity_7_Req.CreateBuilder().SetShop(1).SetOp(op).Build())).Build();
            // The boss's hurt is the sum of Hp over its progress entries.
            int Hurt() => w.Ask<TONewActivityOperationRes>(a, Op(-1)).Res.GetExtension(NewActivity_7_Res.Msg).Progress.ProgressList.Sum(p => p.Hp);
            w.Fought(a, Op(-2));
            int hurt = Hurt();
            Assert.True(hurt > 0);
            // The account is taken again from the restarted world.
            a = w.Restart(a);
            Assert.Equal(hurt, Hurt());
            // The cooldown from the first fight is kept as well, so fighting again at once is
            // refused.
            Assert.Equal(TOResults.FORBIDDEN, w.Refused(a, Op(-2)));
        }
    }
}
