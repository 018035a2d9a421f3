// Fights and the story, played from Home in the shared boot; and the server's fight and story rules they rest on.
using System;
using System.Collections.Generic;
using System.Linq;
using com.garratia.trash;
using DalneLio.Px;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests
{
    [Collection("Game")]
    public class FightJobTests
    {
        const string Story = "GeneralRoot(Clone)/StoryMainCanvas(Clone)/", Acts = Story + "ForeGround/ListRoot/CurrentStoryPoint/ActList(Clone)/right/Scroll View/Viewport/Content/";
        const string Theater = "GeneralRoot(Clone)/TheaterRoot(Clone)/";
        const string Combat = "CombatRoot(Clone)/", Settings = Combat + "BattleSettingView/", Win = Combat + "WinRoot(Clone)/", Lose = Combat + "LoseRoot(Clone)/";
        readonly GameFixture f;
        /// <summary>The act window last opened (a pooled window may sit beside one left open).</summary>
        string ActWindow = "GeneralRoot(Clone)/StoryActCanvas(Clone)/";
        string Act => ActWindow + "RewardView/MiddleRect/";
        public FightJobTests(GameFixture fixture) { f = fixture; }

        TOAct Record(int dungeon, int act) => GameServer.Story.Act(f.Account.Role, dungeon, act);

        /// <summary>Home's story tile (the map opens on the last chapter reached), the act's difficulty, then back a page until the
        /// act's item shows.</summary>
        void OpenChapterOf(int act, bool elite = false)
        {
            if (!(GeneralView.Instance.GetCurrentNodeView() is StoryMainView))
                f.Shown(() => f.Click(GameFixture.Tiles + "Story"), o => o.Contains("view: " + Story.TrimEnd('/') + " (StoryMainView)"));
            StoryRunning();
            // The map keeps the difficulty last shown.
            string other = Story + (elite ? "HardButton" : "NormalButton");
            if (f.Game.Buttons().Contains(other)) f.Click(other, 2);
            for (int i = 0; i < 6 && !f.Game.Buttons().Contains(Acts + "Act_item_" + act); i++) f.Click(Story + "LeftButton", 1.5f);
        }

        /// <summary>The window of that type the action opens (a pooled one may sit beside an older one): its path, with a slash.</summary>
        string Opens(Action action, string type)
        {
            string line = f.Shown(action, o => o.Any(l => l.StartsWith("view: ") && l.EndsWith(" (" + type + ")"))).First(l => l.StartsWith("view: ") && l.EndsWith(" (" + type + ")"));
            return line.Substring(6, line.Length - 6 - type.Length - 3) + "/";
        }

        /// <summary>The story map has opened (its own animation over).</summary>
        void StoryRunning() => f.Must(() => GeneralView.Instance.GetCurrentNodeView() is StoryMainView v && v.CurrentState == NodeView.State.Running, 10);

        /// <summary>The act's window from its item on the chapter page.</summary>
        void OpenAct(int act) => ActWindow = Opens(() => f.Click(Acts + "Act_item_" + act), "StoryActView");

        /// <summary>Play in the act's window: the Theater with the team (with sideBar: the first seat's hero put in the side bar by its
        /// tap, taken out by its tap, put in again and taken out by its slot's cancel), its start: the combat scene.</summary>
        void StartFight(bool sideBar = false)
        {
            f.Shown(() => f.Click(Act + "PlayButton"), o => o.Contains("view: " + Theater.TrimEnd('/') + " (TheaterView)"));
            f.Game.Wait(1);
            Assert.Equal(PlayerModel.Instance.PlayerCorps.Rating.ToString(), f.Texts(Theater + "HeroSideBar/TopView/CombatRating"));
            if (sideBar)
            {
                string seat = Theater + "Seats/SeatsView/TheaterScreenView(Clone)/Seat0/Place0/HeroPrefab(Clone)", name = HeroManagerModel.Instance.GetUsableHeroModelList()[0].HeroTemplate.Name;
                string Slot() => f.Game.Texts(Theater + "HeroSideBar").Where(t => t.path.EndsWith("/HeroName") && t.text == name).Select(t => t.path.Replace("/HeroName", "/")).FirstOrDefault();
                if (Slot() == null) f.Game.Tap(seat);
                Assert.NotNull(Slot());
                f.Game.Tap(seat);
                Assert.Null(Slot());
                f.Game.Tap(seat);
                f.Click(Slot() + "HeroPortriat/BtCancel", 0);
                Assert.Null(Slot());
            }
            f.Shown(() => f.Click(Theater + "StartButton"), o => o.Contains("scene: Combat"), 20);
        }

        // A story act fought through the Theater (a hero put in and taken out of its side bar) and the combat scene: the win
        // summary shows the act's exp, gold and drops, its close goes back to the story map, and the server kept the play, the stars,
        // the gold and the popcorn spent. A second fight is given up from the pause window (open once the third act is passed): the
        // lose summary, back to the story, nothing spent.
        [Fact]
        public void StoryFightGoesTheaterCombatSummaryAndBackAndAGivenUpFightIsLost()
        {
            int mark = f.Mark;
            try
            {
                Pushed(0, 3, "push easy");
                if (f.Account.Role.Popcorn.Popcorn < 12) f.Cheat("item popcorn 12");
                OpenChapterOf(1);
                TOAct before = Record(0, 1);
                long gold = f.Account.Role.Gold.Gold;
                int popcorn = f.Account.Role.Popcorn.Popcorn, materials = f.Account.Role.Bag.MaterialsList.Sum(m => m.Count);
                OpenAct(1);
                Assert.Equal("6", f.Texts(Act + "ActCostPopcornText"));
                StartFight(true);
                f.Must(() => f.Game.Output.Contains("view: " + Win.TrimEnd('/') + " (WinSummaryView)"), 60);
                // The close answers once the summary's animations are over (the stars' conditions shown, the heroes in).
                f.Must(() => f.Texts(Win + "Targets").Contains("BattleStar3Condition"), 10);
                f.Game.Wait(1.5f);
                Assert.Equal("+36", f.Texts(Win + "expText"));
                Assert.Equal("+120", f.Texts(Win + "coinText"));
                TOAct after = Record(0, 1);
                Assert.Equal((before.Times + 1, 7), (after.Times, after.Star));
                Assert.Equal((gold + 120, popcorn - 6, materials + 1), (f.Account.Role.Gold.Gold, f.Account.Role.Popcorn.Popcorn, f.Account.Role.Bag.MaterialsList.Sum(m => m.Count)));
                f.Shown(() => f.Click(Win + "foreGround"), o => o.Contains("view: " + Story.TrimEnd('/') + " (StoryMainView)"), 30);
                StoryRunning();

                OpenChapterOf(1);
                OpenAct(1);
                StartFight();
                f.Must(() => f.Game.Buttons().Contains(Settings + "_btPause"), 20);
                f.Click(Settings + "_btPause", 0.5f);
                f.Click(Settings + "_windowsRoot/_missionDetailRootWindow/_btGiveUpMission", 0.5f);
                f.Shown(() => f.Click(Settings + "_windowsRoot/_confirmGiveUpWindow/_btConfirmGiveUpMission"), o => o.Contains("view: " + Lose.TrimEnd('/') + " (LoseSummaryView)"), 20);
                f.Game.Wait(1);
                f.Shown(() => f.Click(Lose + "closeButton"), o => o.Contains("view: " + Story.TrimEnd('/') + " (StoryMainView)"), 30);
                StoryRunning();
                Assert.Equal((after.Times, popcorn - 6), (Record(0, 1).Times, f.Account.Role.Popcorn.Popcorn));
                f.Click(Story + "_btClose");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        /// <summary>The debug console's pushes (story fights through the server) until the act is passed; a team too weak for it
        /// first gets the exp of fifty sweeps of the intro act before it tries again.</summary>
        void Pushed(int dungeon, int act, string cheat)
        {
            for (int i = 0; i < 4 && Record(dungeon, act) == null; i++)
            {
                if (f.Account.Role.Popcorn.Popcorn < 60) f.Cheat("item popcorn 60");
                if (i > 0) SweepIntro();
                f.Cheat(cheat);
            }
            Assert.NotNull(Record(dungeon, act));
        }

        /// <summary>Fifty sweeps of the intro act from its window (the team's exp).</summary>
        void SweepIntro()
        {
            OpenChapterOf(0);
            OpenAct(0);
            string sweep = Opens(() => f.Click(Act + "SweepButton_2"), "SweepRewardWindowView");
            f.Click(sweep + "CloseButton");
            f.Click(ActWindow + "CloseButton");
            f.BackHome();
        }

        /// <summary>An act of the elite chapter won with all stars (to be swept): one already, else the first fought again from its
        /// window after the team's exp is raised.</summary>
        int EliteAllStars()
        {
            for (int i = 0; i < 3; i++)
            {
                int act = new[] { 101, 102, 103 }.FirstOrDefault(a => Record(100, a)?.Star == 7);
                if (act > 0) return act;
                SweepIntro();
                SweepIntro();
                if (f.Account.Role.Popcorn.Popcorn < 24) f.Cheat("item popcorn 24");
                OpenChapterOf(101, true);
                OpenAct(101);
                StartFight();
                f.Must(() => f.Game.Output.Any(l => l.StartsWith("view: " + Combat) && l.EndsWith("SummaryView)")), 60);
                f.Game.Wait(4);
                f.Click(f.Game.Buttons().First(b => b == Win + "foreGround" || b == Lose + "closeButton"));
                f.Must(() => f.Game.Scene == GameScene.Main, 30);
                StoryRunning();
            }
            throw new Xunit.Sdk.XunitException("no elite act won with all stars");
        }

        // The story map: the intro act swept ten times (the exp, gold and drops in the sweep's window), an act's first-clear
        // chest and the chapter's first star chest claimed; the elite page: an elite act swept until its plays are used up, its
        // plays bought back for diamonds, used up again, and a sweep with neither plays nor resets left refused with the tip.
        [Fact]
        public void StorySweepsChestsAndEliteResetAndASweepWithoutPlaysIsRefused()
        {
            int mark = f.Mark;
            try
            {
                if (f.Account.Role.Level < 8) f.Cheat("levelup 8");
                Pushed(0, 3, "push easy");
                Pushed(100, 101, "push hard");
                // A reward window left open over Home holds back the map's chests (as it would a player's tap): closed first.
                foreach (string close in f.Game.Buttons().Where(b => b.StartsWith("GeneralRoot(Clone)/RewardWindow(Clone)") && b.EndsWith("/CloseButton")).ToList())
                    f.Click(close);
                OpenChapterOf(0);
                int intro = Record(0, 0).Times;
                long gold = f.Account.Role.Gold.Gold;
                OpenAct(0);
                // A normal act has no count of plays left.
                Assert.DoesNotContain(f.Game.Texts(Act.TrimEnd('/')), t => t.path.EndsWith("/AllowCountText"));
                string sweep = Opens(() => f.Click(Act + "SweepButton_1"), "SweepRewardWindowView");
                Assert.Equal(("+200", "+200"), (f.Texts(sweep + "Exp"), f.Texts(sweep + "Gold")));
                Assert.NotEmpty(f.Texts(sweep + "ItemList"));
                Assert.Equal((intro + 10, gold + 200), (Record(0, 0).Times, f.Account.Role.Gold.Gold));
                f.Click(sweep + "CloseButton");
                f.Click(ActWindow + "CloseButton");

                int diamonds = f.Account.Role.Diamond;
                if (!Record(0, 1).GotReward)
                {
                    string first = Opens(() => f.Click(Acts + "Act_item_1/btn_chest"), "RewardWindowView");
                    Assert.True(Record(0, 1).GotReward);
                    Assert.Equal(diamonds + 20, f.Account.Role.Diamond);
                    f.Click(first + "CloseButton");
                }
                TOStoryDungeon chapter = f.Account.Role.Storys.StoryList.First(d => d.Id == 0);
                if ((chapter.RewardMask & 1) == 0)
                {
                    gold = f.Account.Role.Gold.Gold;
                    string chest = Opens(() => f.Click(Story + "StoryStarInfoView/Chests/Chest0"), "RewardWindowView");
                    Assert.Contains("500", f.Texts(chest + "ItemList"));
                    f.Click(chest + "CloseButton", 2);
                    Assert.Equal((1, gold + 500), (f.Account.Role.Storys.StoryList.First(d => d.Id == 0).RewardMask & 1, f.Account.Role.Gold.Gold));
                }

                int eliteAct = EliteAllStars();
                if (f.Account.Role.Popcorn.Popcorn < 80) f.Cheat("item popcorn 80");
                OpenChapterOf(eliteAct, true);
                OpenAct(eliteAct);
                Func<TOAct> elite = () => Record(100, eliteAct);
                void SweepOnce()
                {
                    string window = Opens(() => f.Click(Act + "SweepButton", 0), "SweepRewardWindowView");
                    f.Click(window + "CloseButton");
                }
                while (elite().Times < 3) SweepOnce();
                Assert.Equal("0/3", f.Texts(Act + "Allow/AllowCountText"));
                if (elite().ResetTimes == 0)
                {
                    diamonds = f.Account.Role.Diamond;
                    f.Click(Act + "AllowAdd");
                    f.Click(Act + "Window/BtConfirm", 2);
                    Assert.Equal((0, 1, diamonds - 20), (elite().Times, elite().ResetTimes, f.Account.Role.Diamond));
                    Assert.Equal("3/3", f.Texts(Act + "Allow/AllowCountText"));
                    for (int i = 0; i < 3; i++) SweepOnce();
                }
                int popcorn = f.Account.Role.Popcorn.Popcorn;
                f.Shown(() => f.Click(Act + "SweepButton"), o => o.Contains("text: NoticeTextView: " + ErrorConst.StoryActResetTimesNeedLevelUp));
                Assert.Equal((3, popcorn), (elite().Times, f.Account.Role.Popcorn.Popcorn));
                f.Click(ActWindow + "CloseButton");
                f.Click(Story + "_btClose");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The task window's story tab lists the story tasks with their progress; the reached ones are claimed (the reward
        // window, the next task of that kind in the row's place), one not reached offers only its way there; the server counts the
        // claims of each kind and gives the rewards.
        [Fact]
        public void StoryTasksAreClaimedOnceReachedAndOneNotReachedOffersOnlyItsWay()
        {
            int mark = f.Mark;
            const string tasks = "GeneralRoot(Clone)/DailyTaskRoot(Clone)/", rows = tasks + "_LoppScrollRect/content/";
            try
            {
                if (f.Account.Role.Level < 10) f.Cheat("levelup 10");
                Pushed(0, 3, "push easy");
                int[] got = Enumerable.Range(0, 4).Select(i => f.Account.Role.StoryTasks.GotList.ElementAtOrDefault(i)).ToArray();
                int diamonds = f.Account.Role.Diamond;
                f.Shown(() => f.Click(GameFixture.Tiles + "Task"), o => o.Contains("view: " + tasks.TrimEnd('/') + " (DailyTaskView)"));
                f.Click(tasks + "Tabs/Story/Closed");
                Assert.Contains("Reach team level", f.Texts(rows.TrimEnd('/')));
                int claimed = 0;
                for (string claim; (claim = f.Game.Buttons().FirstOrDefault(b => b.StartsWith(rows) && b.EndsWith("/_getButton"))) != null && claimed < 6; claimed++)
                {
                    string window = Opens(() => f.Click(claim, 0), "RewardWindowView");
                    f.Click(window + "CloseButton");
                }
                Assert.True(claimed >= 2 - got[0] - got[1]);
                int[] now = Enumerable.Range(0, 4).Select(i => f.Account.Role.StoryTasks.GotList.ElementAtOrDefault(i)).ToArray();
                Assert.Equal(claimed, now.Sum() - got.Sum());
                Assert.True(now[0] >= 2 && now[1] >= 1);
                Assert.True(f.Account.Role.Diamond > diamonds || claimed == 0);
                Assert.Contains(PlayerModel.Instance.Level >= 20 ? "Reach team level" : "/20", f.Texts(rows.TrimEnd('/')));
                // The hero-count task needs heroes the role may not have: not reached, its row only goes to where they are got.
                if (f.Account.Role.Heros.HerosCount < 3)
                {
                    string row = f.Game.Texts(rows.TrimEnd('/')).First(t => t.text.StartsWith("Have ")).path;
                    row = row.Substring(0, row.LastIndexOf('/') + 1);
                    Assert.Contains(row + "_goToButton", f.Game.Buttons());
                    Assert.DoesNotContain(row + "_getButton", f.Game.Buttons());
                }
                f.Click(tasks + "BtClose");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The story's server rules: an act not yet open is refused; a fight goes start and replay, then checkout (its stars, exp, gold)
        // and end on the player's operations, and keeps the play; a sweep needs the popcorn; the first-clear reward comes once; a star
        // chest needs its stars; only an elite act's plays are bought back; a story task not reached is refused; the sweep limits.
        [Fact]
        public void StoryRulesKeepTheActsOrderRewardsOnceAndTheirLimits()
        {
            var s = new State(System.IO.Path.Combine(Px.Start.Game.RepoRoot, "002_DalneLioPx", "res"), null);
            Account acc = s.Create("k4", "Teller");
            var rules = new Dictionary<Type, Func<Call, IMessageLite>>();
            GameServer.Story.Register(rules);
            Call C(IMessageLite req) => new Call { Account = acc, State = s, Request = req, Response = Proto.ResponseOf(Proto.ExtOf(req.GetType(), typeof(TOMessage))) };
            IMessageLite Ask(IMessageLite req) => rules.TryGetValue(req.GetType(), out var rule) ? rule(C(req)) : C(req).Reply();
            TOResults Refused(IMessageLite req) => Assert.Throws<Refusal>(() => Ask(req)).Result;
            TOAcceptStoryReq Accept(int act) => TOAcceptStoryReq.CreateBuilder().SetDungeonId(0).SetAct(act).Build();
            TOBattleOperationReq Approve = TOBattleOperationReq.CreateBuilder().SetOperation(TOBattleOperation.CreateBuilder().SetType(TOBattleOperations.APPROVAL)).Build();

            Assert.Equal(TOResults.FORBIDDEN, Refused(Accept(2)));
            var fight = (TOAcceptStoryRes)Ask(Accept(1));
            Assert.Equal(new[] { TOBattleEvents.INIT_COMBAT, TOBattleEvents.COMBAT_REPLAY }, fight.EventsList.Select(e => e.Type));
            Assert.Null(GameServer.Story.Act(acc.Role, 0, 1));
            TOCheckout ck = ((TOBattleOperationRes)Ask(Approve)).EventsList.Single().GetExtension(TOCheckout.Event);
            Assert.Equal((true, 7, 36, 120), (ck.Win, ck.Star, ck.Exp, ck.Gold));
            Assert.Equal(TOBattleEvents.DONE, ((TOBattleOperationRes)Ask(Approve)).EventsList.Single().Type);
            Assert.Equal((1, 7), (GameServer.Story.Act(acc.Role, 0, 1).Times, GameServer.Story.Act(acc.Role, 0, 1).Star));
            Assert.Equal((10 - 6, 1000 + 120), (acc.Role.Popcorn.Popcorn, acc.Role.Gold.Gold));

            Assert.Equal(TOResults.FORBIDDEN, Refused(TOSweepStoryReq.CreateBuilder().SetDungeonId(0).SetAct(1).SetTimes(1).Build()));
            Ask(TOGetStoryRewardReq.CreateBuilder().SetDungeonId(0).SetAct(1).Build());
            Assert.Equal(100 + 20, acc.Role.Diamond);
            Assert.Equal(TOResults.FORBIDDEN, Refused(TOGetStoryRewardReq.CreateBuilder().SetDungeonId(0).SetAct(1).Build()));
            Ask(TOGetStoryStarRewardReq.CreateBuilder().SetDungeonId(0).SetIndex(0).Build());
            Assert.Equal(TOResults.FORBIDDEN, Refused(TOGetStoryStarRewardReq.CreateBuilder().SetDungeonId(0).SetIndex(1).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(TOResetEliteStoryTimesReq.CreateBuilder().SetDungeonId(0).SetAct(1).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(TOStoryTaskGetReq.CreateBuilder().SetType(TOStoryTasks.TEAM_LEVEL_TASK).Build()));
            Assert.Equal((50, 1), (GameServer.Story.Limit(C(Approve), TOLimits.SWEEP_STORY_TIMES_LMT), GameServer.Story.Limit(C(Approve), TOLimits.SWEEP_STORY_TIMES_LMT, 1)));
        }

        // The fight's rule: both sides from the tables, strikes in speed order; the stronger side wins with the stars it earned, the
        // weaker loses, a fight not over at the round limit is lost; the last event carries the result.
        [Fact]
        public void StrongerSideWinsWeakerLosesAndTheRoundLimitLoses()
        {
            var s = new State(System.IO.Path.Combine(Px.Start.Game.RepoRoot, "002_DalneLioPx", "res"), null);
            var hero = Fight.Team(s, s.Create("k1", "Hero").Role, new[] { 1 });
            Assert.Equal((43, 21, 380, 10), (hero[0].Atk, hero[0].Def, hero[0].Hp, hero[0].Spd));
            var weak = new Battle { Heroes = hero, Enemies = Fight.Foes(s, new[] { 1001, 1001 }) };
            List<TOCombatRound> rounds = Fight.Simulate(weak);
            Assert.True(weak.Win);
            Assert.Equal(7, weak.Star);
            TOBattleAction end = rounds.Last().EventsList.Last().ActionsList.Last();
            Assert.True(end.Type == TOBattleActions.COMBAT_RESULT && end.GetExtension(TOCombatResult.Action).Win);
            // The first strike is the faster hero's on the first thug: 43²/(43+4) = 39 (rounded), and gives it rage.
            var first = rounds[0].EventsList[0];
            Assert.Equal((TOBattleActions.NORMAL_STRIKE, true, 0, -39), (first.ActionsList[0].Type, first.ActionsList[0].Offensive,
                first.ActionsList[0].GetExtension(TONormalStrike.Action).Effect.Target, first.ActionsList[0].GetExtension(TONormalStrike.Action).Effect.Value));
            Assert.Equal(Fight.StrikeRage, first.ActionsList[1].GetExtension(TOUpdateRage.Action).Rage);

            var strong = new Battle { Heroes = hero, Enemies = Fight.Foes(s, new[] { 1003, 1002, 1002 }) };
            Fight.Simulate(strong);
            Assert.False(strong.Win);
            Assert.Equal(0, strong.Star);

            var tanks = new Battle { Heroes = hero, Enemies = new[] { new Fighter { Id = 1001, Atk = 1, Def = 1000, Hp = 100000, FullHp = 100000, Spd = 1 } }, RoundMax = 5 };
            Assert.Equal(5, Fight.Simulate(tanks).Count);
            Assert.False(tanks.Win);
        }

        // The player's knockout: asked for before an event of a round, it replays the fight from there with the hero's knockout
        // (its table's percent of the attack) first; enemies cast theirs at full rage by themselves.
        [Fact]
        public void AKnockoutAskedForReplaysTheRestOfTheFightFromItsEvent()
        {
            var s = new State(System.IO.Path.Combine(Px.Start.Game.RepoRoot, "002_DalneLioPx", "res"), null);
            var hero = Fight.Team(s, s.Create("k2", "Caster").Role, new[] { 1 });
            var b = new Battle { Heroes = hero, Enemies = Fight.Foes(s, new[] { 1003, 1002 }) };
            Fight.Simulate(b);
            // The hero strikes first each round: after four rounds its rage is full; the cast goes before round 4's first event.
            b.Casts.Add((4, 0, 0));
            List<TOCombatRound> rest = Fight.Simulate(b, (4, 0));
            TOBattleAction cast = rest[0].EventsList[0].ActionsList[0];
            Assert.Equal((TOBattleActions.KNOCKOUT_STRIKE, 0), (cast.Type, cast.GetExtension(TOKnockoutStrike.Action).Shooter));
            Assert.Equal(-(int)Math.Round(64.5 * 64.5 / (64.5 + 12)), cast.GetExtension(TOKnockoutStrike.Action).EffectsList[0].Value);
            Assert.Single(rest[0].EventsList[0].ActionsList);
            Assert.Equal(Fight.Simulate(b).Count - 4, rest.Count);
        }
    }
}
