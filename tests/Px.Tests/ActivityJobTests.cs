// The activities' jobs (36, 37), played from Home in the shared boot, and the server's activity rules they rest on.
using System;
using System.Collections.Generic;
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
    /// Being in the "Game" collection keeps xUnit from running these tests in parallel with the
    /// other classes of that collection, so they can drive the one game through f. The state each
    /// test leaves behind is seen by the next, which is why each test ends with BackHome.
    /// </summary>
    [Collection("Game")]
    public class ActivityJobTests
    {
        /// <summary>
        /// Scene paths of the activity window and the reward window, both instantiated under
        /// GeneralRoot, hence their "(Clone)" names. The tests append a child's path to them.
        /// </summary>
        const string Window = "GeneralRoot(Clone)/ActivityRoot(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/";
        readonly GameFixture f;
        public ActivityJobTests(GameFixture fixture) { f = fixture; }

        /// <summary>The activity window's tab showing that name.</summary>
        string Tab(string name) => f.Game.Texts(Window + "_listRoot").First(t => t.path.EndsWith("/_buttonText") && t.text == name).path.Replace("/_buttonText", "");

        /// <summary>
        /// Reads the account's kept "Activities" list under the same lock the tests take around the
        /// server's state. Gives null when there is no such list, no activity of that type or no
        /// item with that id. For example, Item(12, 0) is the gift code's single item and Item(10,
        /// 1) is the first level reward.
        /// </summary>
        TOActivityItem Item(int type, int id)
        {
            lock (f.State.Sync)
                return f.Account.Lists.TryGetValue("Activities", out var list)
                    ? list.Cast<TOActivity>().FirstOrDefault(a => a.Type == type)?.ItemsList.FirstOrDefault(i => i.Id == id) : null;
        }

        /// <summary>
        /// A tip is a NoticeTextView text line, so a match needs that prefix and the tip's text at
        /// the end of the line.
        /// </summary>
        bool Tip(List<string> output, string tip) => output.Any(l => l.StartsWith("text: NoticeTextView: ") && l.EndsWith(tip));

        // The activity window lists the open activities of its category (the festival opening on day 30 is not among
        // them); a gift code is refused when wrong, gives its rewards once, then is refused as used; the level reward counts
        // the level (raised by a sweep, told by ACTIVITY_CHANGED) and gives its diamonds. (A tip shows while no other does.)
        [Fact]
        public void ActivitiesListOpenOnesAndGiveRewardsOnceTheirConditionIsMet()
        {
            // The mark is taken before the first click, so the final NoExceptionSince check covers
            // only what this test caused.
            int mark = f.Mark;
            // The finally returns the shared game to Home even when an assertion fails, so the
            // next test starts from the tiles.
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "Activity"), o => o.Contains("view: " + Window.TrimEnd('/') + " (ActivityView)"));
                // Each tab's label is the text of its "_buttonText" child under the window's list.
                string[] Tabs() => f.Game.Texts(Window + "_listRoot").Where(t => t.path.EndsWith("/_buttonText")).Select(t => t.text).ToArray();
                // The tabs fill in after the window shows, so this waits until the last spending
                // activity is listed before comparing them.
                f.Must(() => Tabs().Contains("Daily diamond spending"), 10);
                // The open activities by their order (the spending ones, new activities, last), not the festival of day 30.
                string[] mine = { "Level rewards", "Growth fund", "Gift code", "Wish pool", "Diamond benefits", "Popcorn machine", "Exchange",
                    "Five-day recharge", "Diamond spending", "Daily diamond spending", "Summer festival" };
                // Take(10) drops "Summer festival", and Where keeps the shown tabs in their shown
                // order while ignoring any tab not in the list. The equality therefore checks that
                // the ten open activities appear in this order and that the festival does not
                // appear. With the festival shown, the filtered sequence would have eleven entries
                // and differ.
                Assert.Equal(mine.Take(10), Tabs().Where(mine.Contains));

                // The gift code: a wrong one, the right one (its rewards kept by the server), the right one again.
                string code = Window + "_detailAddRoot/Activity_Group_3(Clone)/";
                // The gift code's page is the instantiated Activity_Group_3 view under the
                // window's detail root.
                f.Shown(() => f.Click(Tab("Gift code")), o => o.Contains("view: " + code.TrimEnd('/') + " (GiftBagExchangeActivityView)"));
                // Totals before the code, so the rewards can be checked as differences.
                int diamonds = f.Account.Role.Diamond;
                long gold = f.Account.Role.Gold.Gold;
                f.Game.Type(code + "_keyText", "PXWELCOM");
                // The wrong code lacks its last letter. The check uses the output Shown returns,
                // so it passes only if the refusal tip was shown.
                Assert.True(Tip(f.Shown(() => f.Click(code + "_buttonBuy"), o => Tip(o, ErrorConst.CdkeyInvaild)), ErrorConst.CdkeyInvaild));
                // The right code in lower case: codes are matched without regard to case, as the
                // rule test's " pxWelcome" also shows.
                f.Game.Type(code + "_keyText", "pxwelcome");
                f.Shown(() => f.Click(code + "_buttonBuy"), o => o.Contains("view: " + Reward.TrimEnd('/') + " (RewardWindowView)"));
                // The code gives 50 diamonds and 5000 gold, and the server marks item 0 of
                // activity 12 as taken.
                Assert.Equal((diamonds + 50, gold + 5000, true), (f.Account.Role.Diamond, f.Account.Role.Gold.Gold, Item(12, 0).Got));
                // The reward window is closed before the next input, so the code field is
                // reachable again.
                f.Click(Reward + "CloseButton");
                f.Game.Type(code + "_keyText", "PXWELCOME");
                // The same code again, now in capitals, is refused as used rather than as invalid.
                f.Shown(() => f.Click(code + "_buttonBuy"), o => Tip(o, ErrorConst.CdkeyUsed));
                // A used code gives nothing: the diamonds stay where the first use left them.
                Assert.Equal(diamonds + 50, f.Account.Role.Diamond);
                f.Click(Window + "BtClose", 2);

                // The level reward: reach level 2 (its progress kept and told), then taken.
                if (f.Account.Role.Level < 2) Assert.Equal("完成啦", f.Cheat("levelup 2"));
                // Waits until the client's kept list shows the level reward's progress at 2 or
                // more. A missing item yields null, which counts as not yet.
                f.Must(() => Item(10, 1)?.Progress >= 2, 5);
                f.Shown(() => f.Click(GameFixture.Tiles + "Activity"), o => o.Contains("view: " + Window.TrimEnd('/') + " (ActivityView)"));
                // The level rewards are the instantiated Activity_Group_1 view.
                string levels = Window + "_detailAddRoot/Activity_Group_1(Clone)/";
                // The tab with a reward to take opens first.
                string first = levels + "_listRoot/_commonNormalItemPrefab(Clone)";
                f.Must(() => f.Game.Buttons().Contains(first + "/_getButton"), 10);
                // The progress text is the current level over the goal, for example "3/2" for a
                // role at level 3.
                Assert.Equal(("Reach level 2", f.Account.Role.Level + "/2"), (f.Texts(first + "/_titleText"), f.Texts(first + "/_progressText")));
                // Below level 20, the fourth level item offers no take button, so only reached
                // rewards can be taken.
                if (f.Account.Role.Level < 20) Assert.DoesNotContain(f.Game.Buttons(), b => b.StartsWith(levels) && b.EndsWith("#4/_getButton"));
                // Re-read, because the gift code and the level cheat have changed the diamonds
                // since the first read.
                diamonds = f.Account.Role.Diamond;
                f.Shown(() => f.Click(first + "/_getButton"), o => o.Contains("view: " + Reward.TrimEnd('/') + " (RewardWindowView)"));
                // The first level reward gives 50 diamonds and is marked taken on the server.
                Assert.Equal((diamonds + 50, true), (f.Account.Role.Diamond, Item(10, 1).Got));
                f.Click(Reward + "CloseButton");
                f.Click(Window + "BtClose", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The five-day recharge: today's 60 paid from its go-charge button (payments let through by the test) makes
        // today's reward claimable in the same session, and it is taken.
        [Fact]
        public void FiveDayRechargeTodaysRewardIsTakenAfterTodaysPayment()
        {
            // The charge window's path, and the five-day recharge page, which is
            // Activity_Group_114 (type 114, matching the time-limited pay data checked below).
            const string Charge = "GeneralRoot(Clone)/ChargeRoot(Clone)/", Five = Window + "_detailAddRoot/Activity_Group_114(Clone)/";
            int mark = f.Mark;
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "Activity"), o => o.Contains("view: " + Window.TrimEnd('/') + " (ActivityView)"));
                f.Must(() => f.Game.Texts(Window + "_listRoot").Any(t => t.text == "Five-day recharge"), 10);
                f.Click(Tab("Five-day recharge"));
                // The go-charge button shows only while today's payment is missing. An earlier run
                // in the shared game may already have paid, in which case the test goes straight
                // to the reward.
                if (f.Game.Buttons().Contains(Five + "GotoChargeButton"))
                {
                    f.Click(Five + "GotoChargeButton");
                    // The charge list's type-1 products from the server's pay table, sorted
                    // ordinally. The index of diamond_60 picks its row: for ids diamond_1200,
                    // diamond_300 and diamond_60, ordinal order puts diamond_60 third, so i is 2
                    // and the row is "#3".
                    var products = f.State.Rows("pay").Where(r => State.Int(r, "type") == 1).Select(r => r.GetProperty("productId").GetString()).OrderBy(p => p, StringComparer.Ordinal).ToList();
                    int i = products.IndexOf("diamond_60");
                    lock (f.State.Sync) f.State.PaymentsAccepted = true;
                    AndroidInAppPurchaseManager.PaidByTest = true;
                    try
                    {
                        // Row 0 is the prefab's bare name, and row i is suffixed "#" + (i + 1).
                        f.Click(Charge + "_chargeWindowGo/_listRoot/_chargeItemPrefab(Clone)" + (i == 0 ? "" : "#" + (i + 1)));
                        // The BluePay panel's first payment method completes the payment. The test
                        // waits, up to 20, for the notice that the diamonds arrived.
                        f.Shown(() => f.Click(Charge + "BluePaySelectPanel(Clone)/_scrollVeiwParentTransform/_scrollViewGo(Clone)/_content/_itemGo(Clone)", 2),
                            o => o.Any(l => l.StartsWith("text: NoticeTextView: " + TxtConst.Instance.DiamondPayArrive)), 20);
                    }
                    finally
                    {
                        AndroidInAppPurchaseManager.PaidByTest = false;
                        lock (f.State.Sync) f.State.PaymentsAccepted = false;
                    }
                    f.Click(Charge + "BluePaySelectPanel(Clone)/_backBtn");
                    // A confirmation dialog may follow the back button, and it is confirmed only
                    // when its button is present.
                    if (f.Game.Buttons().Contains(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn")) f.Click(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn");
                    // Back on the activities, listed again by their pull.
                    f.Click(Charge + "BtClose", 2);
                    // Closing the charge window rebuilds the activity list, so the tab is looked
                    // up again before clicking.
                    f.Must(() => f.Game.Texts(Window + "_listRoot").Any(t => t.text == "Five-day recharge"), 10);
                    f.Click(Tab("Five-day recharge"));
                }
                // The client counted the payment: today's reward is there to take, not the go-charge button.
                f.Must(() => f.Game.Buttons().Contains(Five + "GetRewardButton"), 5);
                Assert.DoesNotContain(Five + "GotoChargeButton", f.Game.Buttons());
                f.Shown(() => f.Click(Five + "GetRewardButton"), o => o.Contains("view: " + Reward.TrimEnd('/') + " (RewardWindowView)"));
                // The server keeps type 114's entry as taken. This is read under the state's lock,
                // like the other reads of the account.
                lock (f.State.Sync) Assert.True(f.Account.Role.ActivityData.TlpDataList.Single(t => t.Type == 114).Got);
                f.Click(Reward + "CloseButton");
                f.Click(Window + "BtClose", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }
    }

    [Collection("Game")]
    public class NewActivityJobTests
    {
        /// <summary>
        /// Scene paths of the spy-on canvas and the group-buy canvas under GeneralRoot.
        /// </summary>
        const string Spy = "GeneralRoot(Clone)/SpyOnUICanvas(Clone)/", Buy = "GeneralRoot(Clone)/GroupBuyUICanvas(Clone)/";
        readonly GameFixture f;
        public NewActivityJobTests(GameFixture fixture) { f = fixture; }

        /// <summary>
        /// Reads the given new activity's data extension from the account's kept "NewActivities"
        /// list, under the state's lock. Gives null when the list or the activity's entry is
        /// missing.
        /// </summary>
        T Data<T>(TONewActivitys type, GeneratedExtensionLite<TONewActivityData, T> ext) where T : class
        {
            lock (f.State.Sync) return f.Account.Lists.TryGetValue("NewActivities", out var list)
                ? list.Cast<TONewActivityData>().FirstOrDefault(d => d.Type == type)?.GetExtension(ext) : null;
        }

        /// <summary>
        /// The spy-on's remaining infos as the window shows them, summed over every kind's number
        /// text: 20 when full and 19 after one draw.
        /// </summary>
        int Infos() => f.Game.Texts(Spy + "infos").Where(t => t.path.EndsWith("/_numText")).Sum(t => int.Parse(t.text));

        // The spy-on (entered with its event) draws a free info (kept with the score), resets its infos at their price
        // (refused with the tip once they are full) and ranks the role by score; the group buy refuses a bundle above the role's
        // VIP level, sells one, and the people who bought, pushed to the roles, unlock the next bundle. (A tip shows while no other does.)
        [Fact]
        public void SpyOnDrawsResetsAndRanksAndTheGroupBuySellsAndUnlocksByThePeoplePushed()
        {
            int mark = f.Mark;
            try
            {
                // Diamonds for the later costs: 50 for the reset and 50 for the first bundle.
                f.Cheat("item diamond 200");
                f.Shown(() => f.Click(GameFixture.Tiles + "SpyOn"), o => o.Contains("view: " + Spy.TrimEnd('/') + " (SpyOnActivityView)"));
                // The full set of 20 infos has to show before the draw, so the later counts
                // compare against it.
                f.Must(() => Infos() == 20, 5);
                int diamonds = f.Account.Role.Diamond;
                f.Shown(() => f.Click(Spy + "SingleButton"), o => o.Any(l => l.StartsWith("view: GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView ")));
                // The free draw costs nothing; the info drawn (the one of its kind fewer) gives its rewards, diamonds among them.
                var config = f.State.Rows("activity_new_config").First(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_1).GetProperty("config");
                // Each kind's full count, taken from the activity's config row in the
                // activity_new_config table.
                var full = config.GetProperty("Infos").EnumerateArray().Select(i => i.GetInt32()).ToList();
                var left = Data(TONewActivitys.NEW_ACT_1, NewActivity_1_Data.Data).InfosList;
                // Single requires exactly one kind to have dropped below its full count. For
                // example, a full count of [5,5,5,5] and a remaining count of [5,4,5,5] give index
                // 1.
                int drawn = Enumerable.Range(0, full.Count).Single(i => left[i] < full[i]);
                // Only the DIAMOND rewards of the drawn kind's entry in InfoRewards are summed,
                // since the role's diamonds are what the test checks.
                int won = config.GetProperty("InfoRewards")[drawn].GetProperty("Rewards").EnumerateArray().Where(r => State.Int(r, "type") == (int)TOArticles.DIAMOND).Sum(r => State.Int(r, "count"));
                diamonds += won;
                // After the free draw: one draw made, a score of 10, 19 infos left, and diamonds
                // raised only by what the draw won.
                Assert.Equal((1, 10, 19, diamonds), (Data(TONewActivitys.NEW_ACT_1, NewActivity_1_Data.Data).Times, Data(TONewActivitys.NEW_ACT_1, NewActivity_1_Data.Data).Score,
                    left.Sum(), f.Account.Role.Diamond));
                f.Must(() => Infos() == 19, 5);
                f.Click("GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView/buttonNode/CloseButton");
                f.Shown(() => f.Click(Spy + "ResetButton"), o => o.Contains("view: " + Spy + "_spyOnResetDialog (SpyOnResetDialog)"));
                f.Click(Spy + "_spyOnResetDialog/ConfirmButton", 2);
                // The reset costs 50 diamonds and refills the infos to 20 on the server.
                Assert.Equal((diamonds - 50, 20), (f.Account.Role.Diamond, Data(TONewActivitys.NEW_ACT_1, NewActivity_1_Data.Data).InfosList.Sum()));
                f.Must(() => Infos() == 20, 5);
                // With the infos full again, another reset is refused with its tip and costs
                // nothing.
                f.Shown(() => f.Click(Spy + "ResetButton"), o => o.Any(l => l.StartsWith("text: NoticeTextView: ") && l.EndsWith(TxtConst.Instance.SpyOnRewardFullTips)));
                string rank = "GeneralRoot(Clone)/ActivityScoreRankUICanvas(Clone)/";
                f.Click(Spy + "RankButton");
                // The role is first in the score ranking, and its score of 10 is shown.
                f.Must(() => f.Texts(rank + "_LoppScrollRect/content/Item_0/NameText") == f.Name, 5);
                Assert.Equal("10", f.Texts(rank + "NumText"));
                f.Click(rank + "CloseButton");
                f.Click(Spy + "CloseBtn");

                // The bundles in the order shown: the first has no suffix, then "#2" and "#3".
                string third = Buy + "Content/OriContentItemGo(Clone)#3/", first = Buy + "Content/OriContentItemGo(Clone)/", second = Buy + "Content/OriContentItemGo(Clone)#2/";
                f.Shown(() => f.Click(GameFixture.Tiles + "GroupBuy"), o => o.Contains("view: " + Buy.TrimEnd('/') + " (GroupBuyActivityView)"));
                f.Must(() => f.Game.Buttons().Contains(third + "BuyButton"), 5);
                // The second bundle's lock text is not empty while nobody has bought yet.
                Assert.NotEmpty(f.Texts(second + "LockNode"));
                // The third bundle needs a VIP level the role lacks, and is refused with its tip.
                f.Shown(() => f.Click(third + "BuyButton"), o => o.Any(l => l.StartsWith("text: NoticeTextView: ") && l.EndsWith(TxtConst.Instance.GroupPurchaseVipNeed)));
                int popcorn = f.Account.Role.Popcorn.Popcorn;
                // A tip shows only while no other does, so the wait lets the VIP tip go before the
                // success tip is expected.
                f.Game.Wait(2.5f);
                f.Shown(() => f.Click(first + "BuyButton"), o => o.Any(l => l.StartsWith("text: NoticeTextView: ") && l.EndsWith(TxtConst.Instance.ActivityBuySuccessTipTitle)));
                // The first bundle costs 50 diamonds: after the reset's 50, that comes to 100
                // below the draw's total. It gives 200 popcorn and counts one purchase.
                Assert.Equal((diamonds - 100, popcorn + 200, 1), (f.Account.Role.Diamond, f.Account.Role.Popcorn.Popcorn, Data(TONewActivitys.NEW_ACT_0, NewActivity_0_Data.Data).GetTimes(0)));
                // The first bundle's limit shows none left of 1, and the count of buyers pushed to
                // the roles clears the second bundle's lock text.
                f.Must(() => f.Texts(first + "BuyLimitText") == "0/1" && f.Texts(second + "LockNode") == "", 5);
                // At least one buyer, since other roles in the shared game may also have bought.
                Assert.True(ActivityGroupPurchaseModel.Instance.PayNum >= 1);
                f.Click(Buy + "CloseBtn");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The other kinds: magic change converts gold (chosen among the owned key items) into popcorn and, on its other tab,
        // splits popcorn into gold; the total strike counts that gold on its gold tab (kept by the server) and refuses a score chest
        // the score doesn't reach; the secret table turns its wheel (the score kept) and gives the score reward reached; the support
        // draws with the value the diamond draws earned, or is refused with its tip without it. (A tip shows while no other does.)
        [Fact]
        public void MagicChangeConvertsTheTotalStrikeCountsItTheSecretTableTurnsAndTheSupportDraws()
        {
            // Result ends with a space because it matches the start of the "view: ... resultView
            // (Type)" output line. The close-button search trims that space before comparing it
            // with button paths.
            const string Magic = "GeneralRoot(Clone)/MagicChangeUICanvas(Clone)/", Strike = "GeneralRoot(Clone)/TotalStrikeUICanvas(Clone)/",
                Table = "GeneralRoot(Clone)/SecretTableUICanvas(Clone)/", Tele = "GeneralRoot(Clone)/TeleSupportUICanvas(Clone)/",
                Result = "GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView ";
            bool Tip(List<string> output, string tip) => output.Any(l => l.StartsWith("text: NoticeTextView: ") && l.EndsWith(tip));
            int mark = f.Mark;
            try
            {
                // 20000 gold covers two 5000 conversions. The popcorn floor of 50, plus the 50 the
                // first conversion gives, covers the 100 that the resolve takes.
                f.Cheat("item gold 20000");
                f.Cheat("item diamond 100");
                if (f.Account.Role.Popcorn.Popcorn < 50) f.Cheat("item popcorn 50");
                // Gold already counted by the total strike, taken as 0 when the activity has no
                // data yet.
                int counted = Data(TONewActivitys.NEW_ACT_4, NewActivity_4_Data.Data)?.Gold ?? 0;
                long gold = f.Account.Role.Gold.Gold;
                int popcorn = f.Account.Role.Popcorn.Popcorn;
                f.Shown(() => f.Click(GameFixture.Tiles + "MagicChange"), o => o.Contains("view: " + Magic.TrimEnd('/') + " (MagicChangeActivityView)"));
                f.Click(Magic + "SwitchButton");
                // The switch dialog lists the owned key items, and clicking its first one picks
                // the conversion's input.
                Assert.True(f.Game.Click(Magic + "MagicChangeSwitchDialogGo(Clone)/Content/ItemIcon(Clone)"));
                f.Game.Wait(1);
                // The chosen formula converts 5000 gold.
                Assert.Equal("5000", f.Texts(Magic + "tabs/change/MagicChangeContent/KeyItemPosTran/ItemIcon(Clone)/_textAmount"));
                f.Shown(() => f.Click(Magic + "tabs/change/MagicChangeContent/ChangeBtn"), o => o.Contains("view: GeneralRoot(Clone)/RewardWindow(Clone) (RewardWindowView)"));
                // One conversion: 5000 gold in, 50 popcorn out.
                Assert.Equal((gold - 5000, popcorn + 50), (f.Account.Role.Gold.Gold, f.Account.Role.Popcorn.Popcorn));
                f.Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton");
                // The resolve tab splits popcorn into gold, chosen the same way.
                (gold, popcorn) = (f.Account.Role.Gold.Gold, f.Account.Role.Popcorn.Popcorn);
                f.Click(Magic + "tabs/resolve");
                f.Click(Magic + "SwitchButton");
                Assert.True(f.Game.Click(Magic + "MagicChangeSwitchDialogGo(Clone)/Content/ItemIcon(Clone)"));
                f.Game.Wait(1);
                // On the resolve tab, the chosen formula gives 8000 gold.
                Assert.Equal("8000", f.Texts(Magic + "tabs/resolve/MagicResolveContent/ResultItemPosTran/ItemIcon(Clone)/_textAmount"));
                f.Shown(() => f.Click(Magic + "tabs/resolve/MagicResolveContent/ChangeBtn"), o => o.Contains("view: GeneralRoot(Clone)/RewardWindow(Clone) (RewardWindowView)"));
                // The resolve takes 100 popcorn and gives 8000 gold.
                Assert.Equal((gold + 8000, popcorn - 100), (f.Account.Role.Gold.Gold, f.Account.Role.Popcorn.Popcorn));
                f.Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton");
                // Back on the change tab (popcorn picked last, on the other tab), its gold formula converts and stays shown.
                f.Click(Magic + "tabs/change");
                // The change tab still converts with its gold formula, although popcorn was the
                // last item picked, on the resolve tab.
                f.Shown(() => f.Click(Magic + "tabs/change/MagicChangeContent/ChangeBtn"), o => o.Contains("view: GeneralRoot(Clone)/RewardWindow(Clone) (RewardWindowView)"));
                f.Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton");
                Assert.Equal("5000", f.Texts(Magic + "tabs/change/MagicChangeContent/KeyItemPosTran/ItemIcon(Clone)/_textAmount"));
                f.Click(Magic + "CloseBtn");

                f.Shown(() => f.Click(GameFixture.Tiles + "TotalStrike"), o => o.Contains("view: " + Strike.TrimEnd('/') + " (TotalStrikeActivityView)"));
                // A lower bound: both conversions spent 5000 gold each, so the counted gold rose
                // by at least 5000.
                Assert.True(Data(TONewActivitys.NEW_ACT_4, NewActivity_4_Data.Data).Gold >= counted + 5000);
                Assert.NotEqual("0/2", f.Texts(Strike + "tabs/4/ValueText1"));
                // The gold tab's first task (5000 spent) claimed: its diamonds and score given, the score shown.
                var strike = Data(TONewActivitys.NEW_ACT_4, NewActivity_4_Data.Data);
                // The score is read from the window's text, so the later check compares shown
                // against shown.
                int gems = f.Account.Role.Diamond, shown = int.Parse(f.Texts(Strike + "MyScoreText"));
                f.Click(Strike + "tabs/4");
                // The gold tab's tasks state their goals, one of them 30000.
                Assert.Contains("/30000", f.Texts(Strike + "Content"));
                f.Click(Strike + "Content/OriContentItem(Clone)/ButtonImage");
                // Claiming the first task adds 20 to the shown score.
                f.Must(() => f.Texts(Strike + "MyScoreText") == (shown + 20).ToString(), 5);
                strike = Data(TONewActivitys.NEW_ACT_4, NewActivity_4_Data.Data);
                // The claim gives 20 diamonds and 20 score, and sets bit 0 of the gold tab's task
                // mask.
                Assert.Equal((gems + 20, shown + 20, 1), (f.Account.Role.Diamond, strike.Score, strike.GetTaskMask(4) & 1));
                f.Click(Strike + "chests/2");
                // Chest 2 needs more score than the role has, and is refused with the score tip.
                f.Shown(() => f.Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton"), o => Tip(o, TxtConst.Instance.ScoreNotEnough));
                f.Click(Strike + "CloseBtn");

                f.Shown(() => f.Click(GameFixture.Tiles + "SecretTable"), o => o.Contains("view: " + Table.TrimEnd('/') + " (SecretTableActivityView)"));
                f.Must(() => f.Game.Buttons().Contains(Table + "SingleButton"), 5);
                // Score before the turn, taken as 0 when the secret table has no data yet.
                int score = Data(TONewActivitys.NEW_ACT_5, NewActivity_5_Data.Data)?.Score ?? 0, diamonds = f.Account.Role.Diamond;
                // The wheel's result view may take a while, so the wait here runs up to 15.
                f.Shown(() => f.Click(Table + "SingleButton"), o => o.Any(l => l.StartsWith("view: " + Result)), 15);
                // A single turn adds 10 to the score the server keeps.
                Assert.Equal(score + 10, Data(TONewActivitys.NEW_ACT_5, NewActivity_5_Data.Data).Score);
                f.Click("GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView/SingleNoBuyCloseButton");
                f.Click(Table + "RewardButton");
                // Diamonds are re-read after the turn, because the turn may have given some.
                diamonds = f.Account.Role.Diamond;
                // The wait lets any earlier tip go before the reward tip is expected.
                f.Game.Wait(2.5f);
                f.Shown(() => f.Click(Table + "OriDialog(Clone)/Content/OriContentItem(Clone)/GetButton"), o => Tip(o, TxtConst.Instance.ActivityGetRewardWindowTitle));
                // The first score reward gives 20 diamonds and sets bit 0 of the reward mask.
                Assert.Equal((diamonds + 20, 1L), (f.Account.Role.Diamond, Data(TONewActivitys.NEW_ACT_5, NewActivity_5_Data.Data).GetMask(0) & 1));
                f.Click(Table + "OriDialog(Clone)/CloseButton");
                f.Click(Table + "CloseBtn");

                f.Shown(() => f.Click(GameFixture.Tiles + "TeleSupport"), o => o.Contains("view: " + Tele.TrimEnd('/') + " (TeleSupportActivityView)"));
                // Without data yet, the default instance stands for a UsedScore of 0.
                var support = Data(TONewActivitys.NEW_ACT_2, NewActivity_2_Data.Data) ?? NewActivity_2_Data.DefaultInstance;
                f.Game.Wait(2.5f);
                // The client's support model decides the expected answer: a draw when its support
                // value reaches the single draw's price, otherwise the refusal tip.
                if (ActivitySupportModel.Instance.SupportValue < ActivitySupportModel.Instance.SingleDrawPrice)
                    f.Shown(() => f.Click(Tele + "DrawButton"), o => Tip(o, TxtConst.Instance.SupportValueNotEnough));
                else
                {
                    f.Shown(() => f.Click(Tele + "DrawButton"), o => o.Any(l => l.StartsWith("view: " + Result)), 15);
                    // A draw uses 20 of the support value on the server.
                    Assert.Equal(support.UsedScore + 20, Data(TONewActivitys.NEW_ACT_2, NewActivity_2_Data.Data).UsedScore);
                    string close = null;
                    // The result view's close button has no fixed path, so it is searched for by
                    // prefix and suffix. The lambda keeps the match in close for the click.
                    f.Must(() => (close = f.Game.Buttons().FirstOrDefault(b => b.StartsWith(Result.Trim()) && b.EndsWith("CloseButton"))) != null, 5);
                    f.Click(close);
                }
                f.Click(Tele + "CloseBtn");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }
    }

    /// <summary>The server's activity rules, on a state of their own: a new role, the tables in res/.</summary>
    public class ActivityRuleTests
    {
        /// <summary>
        /// A state of its own, read from the repository's res tables, so these rules run apart from
        /// the game the other classes drive.
        /// </summary>
        readonly State state = new State(System.IO.Path.Combine(Px.Start.Game.RepoRoot, "002_DalneLioPx", "res"), null);
        /// <summary>
        /// Filled by the activities' registrations: each request type maps to the rule that answers
        /// it.
        /// </summary>
        readonly Dictionary<Type, Func<Call, IMessageLite>> rules = new Dictionary<Type, Func<Call, IMessageLite>>();
        readonly Account acc;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a new role named
        /// Ann, counted as having logged in once.
        /// </summary>
        public ActivityRuleTests()
        {
            Activities.Register(rules);
            NewActivities.Register(rules);
            acc = state.Create("key", "Ann");
            Activities.Count(new Call { Account = acc, State = state, Cmd = TOCmds.LOGIN }, false);
        }

        /// <summary>
        /// The response type comes from the request's extension on TOMessage. A request without a
        /// rule gets the plain reply. Counting runs after the rule, so a request the rule refuses
        /// by throwing is never counted toward progress.
        /// </summary>
        IMessageLite Send(IMessageLite req, TOCmds cmd = TOCmds.ACTIVITY_GET)
        {
            var call = new Call { Account = acc, State = state, Cmd = cmd, Request = req, Response = Proto.ResponseOf(Proto.ExtOf(req.GetType(), typeof(TOMessage))) };
            IMessageLite res = rules.TryGetValue(req.GetType(), out var rule) ? rule(call) : call.Reply();
            Activities.Count(call);
            return res;
        }

        /// <summary>
        /// A refusal is a thrown Refusal, and its Result is what the rule answered.
        /// </summary>
        TOResults Refused(IMessageLite req) => Assert.Throws<Refusal>(() => Send(req)).Result;
        static TOActivityGetReq Get(int type, int id) => TOActivityGetReq.CreateBuilder().SetType(type).SetId(id).Build();
        List<int> Listed() => ((TOActivityListRes)Send(TOActivityListReq.DefaultInstance, TOCmds.ACTIVITY_LIST)).ActivitiesList.Select(a => a.Type).ToList();
        /// <summary>
        /// The role is immutable, so the level and the diamonds are set by rebuilding it.
        /// </summary>
        void Level(int level) => acc.Role = acc.Role.ToBuilder().SetLevel(level).Build();
        void Diamonds(int n) => acc.Role = acc.Role.ToBuilder().SetDiamond(n).Build();

        [Fact]
        public void AnActivityIsListedAndTakenOnlyOnItsDays()
        {
            // Listing goes through the ACTIVITY_LIST request, so it applies the same rules as the
            // client.
            List<int> listed = Listed();
            // Day 1 of the seven days and the level rewards are open; day 2 opens tomorrow, the festival on day 30, 110 never.
            Assert.Contains(0, listed);
            Assert.Contains(10, listed);
            Assert.DoesNotContain(1, listed);
            Assert.DoesNotContain(13, listed);
            Assert.DoesNotContain(110, listed);
            // An activity not open today is refused as FORBIDDEN, whether it opens later or never.
            // An unknown type, such as 999, is DATA_ERROR instead.
            Assert.Equal(TOResults.FORBIDDEN, Refused(Get(13, 1)));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Get(1, 1)));
            Assert.Equal(TOResults.DATA_ERROR, Refused(Get(999, 1)));
        }

        [Fact]
        public void ARewardIsTakenOnceItsProgressIsReachedAndItsPricePaid()
        {
            // At level 1, the level-2 reward has not reached its progress.
            Assert.Equal(TOResults.FORBIDDEN, Refused(Get(10, 1)));
            Level(2);
            Send(Get(10, 1));
            // The new role's diamonds plus the reward's 50 come to 150. Taking it again is
            // refused, and so is the next reward, whose level is not reached.
            Assert.Equal(150, acc.Role.Diamond);
            Assert.Equal(TOResults.FORBIDDEN, Refused(Get(10, 1)));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Get(10, 2)));
            // A priced item is bought, not taken; too few diamonds are refused and nothing is spent.
            Assert.Equal(TOResults.BAD_PARAM, Refused(Get(11, 1)));
            var buy = TOActivityBuyReq.CreateBuilder().SetType(11).SetId(1).Build();
            Assert.Equal(TOResults.FORBIDDEN, Refused(buy));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Get(11, 2)));
            Diamonds(400);
            long gold = acc.Role.Gold.Gold;
            // The fund costs 300: 400 diamonds fall to 100, and it gives 10000 gold.
            Send(buy);
            Assert.Equal((100, gold + 10000), (acc.Role.Diamond, acc.Role.Gold.Gold));
            // The fund's level rewards count once the fund is bought.
            Send(Get(11, 2));
            Assert.Equal(200, acc.Role.Diamond);
        }

        [Fact]
        public void ACodeGivesItsRewardsOnceAndAWrongOneIsRefused()
        {
            TOActivitySubmitReq Code(string code) => TOActivitySubmitReq.CreateBuilder().SetType(12).SetId(0).SetContext(code).Build();
            Assert.Equal(TOResults.CD_KEY_INVALID, Refused(Code("PXWELCOM")));
            // A leading space and mixed case still match the code. Its rewards come in the order
            // diamonds, then gold.
            var res = (TOActivitySubmitRes)Send(Code(" pxWelcome"));
            Assert.Equal(new[] { TOArticles.DIAMOND, TOArticles.GOLD }, res.RewardsList.Select(r => r.Type));
            Assert.Equal(150, acc.Role.Diamond);
            Assert.Equal(TOResults.CD_KEY_USED, Refused(Code("PXWELCOME")));
        }

        [Fact]
        public void ProgressIsCountedFromTheLevelTheLoginsAndTheRequestsNamed()
        {
            TOActivityItem Kept(int type, int id) => ((TOActivityListRes)Send(TOActivityListReq.DefaultInstance, TOCmds.ACTIVITY_LIST))
                .ActivitiesList.First(a => a.Type == type).ItemsList.First(i => i.Id == id);
            // After login on day 1, items 1 and 2 show 1 and item 3 shows 0. Item 2 follows the
            // level, which becomes 3 below.
            Assert.Equal(1, Kept(0, 1).Progress);
            Assert.Equal(1, Kept(0, 2).Progress);
            Assert.Equal(0, Kept(0, 3).Progress);
            // The seven days' final reward counts the items earned in their category, taken or not (as the client counts them).
            var final = TOProgressActivityGetReq.CreateBuilder().SetActId(104).SetId(1).Build();
            Assert.Equal(TOResults.FORBIDDEN, Refused(final));
            // Sent through Send, so both requests are counted toward the seven days' progress.
            Send(TOFreeDrawReq.DefaultInstance, TOCmds.FREE_DRAW);
            Send(TOBuyGoldReq.DefaultInstance, TOCmds.BUY_GOLD);
            Level(3);
            Assert.Equal((1, 3), (Kept(0, 3).Progress, Kept(0, 2).Progress));
            int diamonds = acc.Role.Diamond;
            // Once its category's items are earned, the final reward gives 50 diamonds and is then
            // refused.
            Send(final);
            Assert.Equal(diamonds + 50, acc.Role.Diamond);
            Assert.Equal(TOResults.FORBIDDEN, Refused(final));
        }

        [Fact]
        public void TheOtherKindsKeepWhatWasTakenInTheRole()
        {
            var gift = TOLevelGiftReq.CreateBuilder().SetActId(102).Build();
            // The level gift gives 20, bringing the new role to 120, and only once.
            Send(gift);
            Assert.Equal(120, acc.Role.Diamond);
            Assert.Equal(TOResults.FORBIDDEN, Refused(gift));
            TOActivityExchangeReq Exchange(int id) => TOActivityExchangeReq.CreateBuilder().SetActId(105).SetId(id).Build();
            Assert.Equal(TOResults.FORBIDDEN, Refused(Exchange(1)));
            acc.Role = acc.Role.ToBuilder().SetGold(acc.Role.Gold.ToBuilder().SetGold(10000)).Build();
            // Five exchanges of item 2 take 2500 of the 10000 gold, 500 each. The sixth is refused
            // at the limit of 5.
            for (int i = 0; i < 5; i++) Send(Exchange(2));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Exchange(2)));
            Assert.Equal((7500L, 5), (acc.Role.Gold.Gold, acc.Role.ActivityData.ExchangesList.Single().ItemsList.Single().Count));
            // The lucky draw's first step costs 20 diamonds a draw; more than the role has are refused.
            var draw = TOActivityLotteryReq.CreateBuilder().SetActId(106).SetTimes(10).Build();
            // Ten draws at 20 need 200 diamonds, and the new role has fewer.
            Assert.Equal(TOResults.FORBIDDEN, Refused(draw));
            Diamonds(200);
            var got = (TOActivityLotteryRes)Send(draw);
            Assert.Equal(10, got.RewardsCount);
            Assert.Equal(10, acc.Role.ActivityData.LotterysList.Single().Times);
            // With exactly 200 set, all of it is spent, so the diamonds left equal the diamonds
            // the ten draws won.
            Assert.Equal(got.RewardsList.Where(r => r.Type == TOArticles.DIAMOND).Sum(r => r.GetExtension(TODiamond.Atc).Diamond), acc.Role.Diamond);
            // Type 114's reward cannot be taken while no payment has counted.
            Assert.Equal(TOResults.FORBIDDEN, Refused(TOActivityTimeLimitPayGetReq.CreateBuilder().SetActId(114).SetIsFinal(false).Build()));
        }

        [Fact]
        public void AWishIsMadeInItsPoolsHoursAndReapedFromTheNextDay()
        {
            var wish = TOWishPoolSetReq.CreateBuilder().SetActId(101).SetId(1).Build();
            var reap = TOWishPoolGetReq.CreateBuilder().SetActId(101).Build();
            Send(wish);
            // The pool is the time's seconds divided by 28800 (eight hours), so 36000 gives pool
            // 1.
            int pool = state.Time().Seconds / 28800;
            Assert.Equal(1, acc.Role.ActivityData.WishPoolsList.Single().PoolsList[pool]);
            // One wish per pool: a second wish is refused, and so is reaping on the same day.
            Assert.Equal(TOResults.FORBIDDEN, Refused(wish));
            Assert.Equal(TOResults.FORBIDDEN, Refused(reap));
            // A day later the wishes are reaped: the wished diamonds, in the reward's range.
            int i = acc.Lists["ActivityMarks"].FindIndex(m => ((TOActivity)m).Type == 101);
            // The mark's item 0 is moved to the day before, so the rule sees the wish as made
            // yesterday and lets it be reaped.
            acc.Lists["ActivityMarks"][i] = ((TOActivity)acc.Lists["ActivityMarks"][i]).ToBuilder().SetItems(0, TOActivityItem.CreateBuilder().SetId(0).SetProgress(state.Time().Date - 1).SetGot(false)).Build();
            int diamonds = acc.Role.Diamond;
            var res = (TOWishPoolGetRes)Send(reap);
            int got = acc.Role.Diamond - diamonds;
            Assert.InRange(got, 10, 30);
            Assert.Equal(TOArticles.DIAMOND, res.RewardsList.Single().Type);
            // Reaping clears the pool's Reap flag.
            Assert.False(acc.Role.ActivityData.WishPoolsList.Single().Reap);
        }
    
        /// <summary>
        /// Wraps one new activity's request in an operation carrying the stamp that the rule
        /// compares with the pull's.
        /// </summary>
        TONewActivityOperationReq Operation<T>(TONewActivitys type, GeneratedExtensionLite<TONewActivityMsg, T> ext, T req, int stamp) =>
            TONewActivityOperationReq.CreateBuilder().SetStamp(stamp).SetReq(TONewActivityMsg.CreateBuilder().SetType(type).SetExtension(ext, req)).Build();

        [Fact]
        public void ANewActivityOperationIsRefusedWithAnOldStampOrItsConditionsUnmet()
        {
            Diamonds(300);
            var pull = (TONewActivityPullRes)Send(TONewActivityPullReq.DefaultInstance, TOCmds.NEW_ACTIVITY_PULL);
            // The spy-on lasts 14 days, and NEW_ACT_11 is not among the configs pulled.
            Assert.Contains(pull.ConfigsList, c => c.Type == TONewActivitys.NEW_ACT_1 && c.EndDate - c.StartDate == 14 * 86400);
            Assert.DoesNotContain(pull.ConfigsList, c => c.Type == TONewActivitys.NEW_ACT_11);
            int stamp = pull.Stamp;
            TONewActivityOperationReq Bundle(int item, int s) => Operation(TONewActivitys.NEW_ACT_0, NewActivity_0_Req.Msg, NewActivity_0_Req.CreateBuilder().SetItem(item).Build(), s);
            // A stamp other than the pull's is refused as EXPIRED before any condition is checked.
            Assert.Equal(TOResults.EXPIRED, Refused(Bundle(0, stamp + 1)));
            // The second bundle waits for a buyer, the third for VIP 3; the first is bought once, the second twice.
            Assert.Equal(TOResults.FORBIDDEN, Refused(Bundle(1, stamp)));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Bundle(2, stamp)));
            int popcorn = acc.Role.Popcorn.Popcorn;
            Send(Bundle(0, stamp));
            // The first bundle costs 50 of the 300 diamonds and gives 200 popcorn.
            Assert.Equal((250, popcorn + 200), (acc.Role.Diamond, acc.Role.Popcorn.Popcorn));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Bundle(0, stamp)));
            Send(Bundle(1, stamp));
            Send(Bundle(1, stamp));
            // The second bundle sells twice, then is refused.
            Assert.Equal(TOResults.FORBIDDEN, Refused(Bundle(1, stamp)));
            // Converting needs the formula's gold; the diamonds spent count in the spending activity.
            var convert = Operation(TONewActivitys.NEW_ACT_3, NewActivity_3_Req.Msg, NewActivity_3_Req.CreateBuilder().SetTrans(true).SetFormula(0).SetTimes(2).Build(), stamp);
            acc.Role = acc.Role.ToBuilder().SetGold(acc.Role.Gold.ToBuilder().SetGold(9000)).Build();
            // Formula 0 taken twice needs 10000 gold, 5000 each, so 9000 is refused.
            Assert.Equal(TOResults.FORBIDDEN, Refused(convert));
            acc.Role = acc.Role.ToBuilder().SetGold(acc.Role.Gold.ToBuilder().SetGold(10000)).Build();
            popcorn = acc.Role.Popcorn.Popcorn;
            Send(convert);
            // The conversion takes all 10000 gold and gives 100 popcorn, 50 per time.
            Assert.Equal((0L, popcorn + 100), (acc.Role.Gold.Gold, acc.Role.Popcorn.Popcorn));
            var spent = (TONewActivityPullRes)Send(TONewActivityPullReq.DefaultInstance, TOCmds.NEW_ACTIVITY_PULL);
            // Only the bundles spent diamonds, so the spending progress of 170 is the first
            // bundle's 50 plus the 120 of the second bundle's two buys.
            Assert.Equal(170, spent.DatasList.First(d => d.Type == TONewActivitys.NEW_ACT_10).GetExtension(NewActivity_10_Data.Data).Progress);
        }

        [Fact]
        public void AScoreRewardNeedsItsScoreOnceAndTheRankingFollowsTheScores()
        {
            TONewActivityPullRes Pull() => (TONewActivityPullRes)Send(TONewActivityPullReq.DefaultInstance, TOCmds.NEW_ACTIVITY_PULL);
            IList<TOArticle> Wheel(TONewActivityPullRes p) => p.DatasList.First(d => d.Type == TONewActivitys.NEW_ACT_5).GetExtension(NewActivity_5_Data.Data).RewardsList;
            TONewActivityPullRes pull = Pull();
            int stamp = pull.Stamp;
            TONewActivityScoreRewardReq Reward(int index) => TONewActivityScoreRewardReq.CreateBuilder().SetStamp(stamp).SetType(TONewActivitys.NEW_ACT_5).SetIndex(index).Build();
            // Before any turn, the first score reward is out of reach.
            Assert.Equal(TOResults.FORBIDDEN, Refused(Reward(0)));
            // The role's first wheel stays as shown, and its first turn gives the slot it picks of it.
            var shown = Wheel(pull);
            // Pulling again leaves the role's wheel unchanged.
            Assert.Equal(shown, Wheel(Pull()));
            Account twin = state.Create("twin", "Twin");
            // The twin starts with the role as it is before the turn. Giving it the slot the turn
            // picked from the shown wheel must match what the turn gave.
            twin.Role = acc.Role;
            var res = (TONewActivityOperationRes)Send(Operation(TONewActivitys.NEW_ACT_5, NewActivity_5_Req.Msg, NewActivity_5_Req.CreateBuilder().SetMulti(false).Build(), stamp));
            // A turn answers with a fresh wheel of 9 rewards.
            Assert.Equal(9, res.Res.GetExtension(NewActivity_5_Res.Msg).NewRewardsCount);
            state.Give(twin, new[] { shown[res.Res.GetExtension(NewActivity_5_Res.Msg).GetRewards(0)] });
            Assert.Equal((twin.Role.Gold.Gold, twin.Role.Diamond, twin.Role.Popcorn.Popcorn), (acc.Role.Gold.Gold, acc.Role.Diamond, acc.Role.Popcorn.Popcorn));
            Send(Reward(0));
            Assert.Equal(TOResults.FORBIDDEN, Refused(Reward(0)));
            // The first score reward is taken once, and the next one needs more score than the
            // turn's 10.
            Assert.Equal(TOResults.FORBIDDEN, Refused(Reward(1)));
            // A second role with more score ranks first; this one is second.
            Account other = state.Create("other", "Bob");
            // Bob's multi turn calls the rule directly, not through Send, so it is not counted.
            // The 300 diamonds set for it lift his score to 100.
            var bob = new Call { Account = other, State = state, Cmd = TOCmds.NEW_ACTIVITY_OPERATION, Request = Operation(TONewActivitys.NEW_ACT_5, NewActivity_5_Req.Msg,
                NewActivity_5_Req.CreateBuilder().SetMulti(true).Build(), stamp), Response = Proto.ResponseOf(Proto.ExtOf(typeof(TONewActivityOperationReq), typeof(TOMessage))) };
            other.Role = other.Role.ToBuilder().SetDiamond(300).Build();
            rules[typeof(TONewActivityOperationReq)](bob);
            var ranking = (TONewActivityRankingListRes)Send(TONewActivityRankingListReq.CreateBuilder().SetStamp(stamp).SetType(TONewActivitys.NEW_ACT_5).Build());
            // MyRanking counts from 0: Ann, with 10, is second after Bob's 100.
            Assert.Equal(1, ranking.MyRanking);
            Assert.Equal(new[] { "Bob", "Ann" }, ranking.RankingsList.Select(r => r.Name));
            Assert.Equal(new[] { 100, 10 }, ranking.RankingsList.Select(r => r.Score));
        }
    }
}
