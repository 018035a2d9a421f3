// Fights and the story (jobs 26, 18, 19), played from Home in the shared boot; and the server's fight and story rules they rest on.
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
        const string ActWindow = "GeneralRoot(Clone)/StoryActCanvas(Clone)/", Act = ActWindow + "RewardView/MiddleRect/", Theater = "GeneralRoot(Clone)/TheaterRoot(Clone)/";
        const string Combat = "CombatRoot(Clone)/", Settings = Combat + "BattleSettingView/", Win = Combat + "WinRoot(Clone)/", Lose = Combat + "LoseRoot(Clone)/";
        readonly GameFixture f;
        public FightJobTests(GameFixture fixture) { f = fixture; }

        TOAct Record(int dungeon, int act) => GameServer.Story.Act(f.Account.Role, dungeon, act);

        /// <summary>Home's story tile (the map opens on the last chapter reached), then back a page until the act's item shows.</summary>
        void OpenChapterOf(int act)
        {
            if (!(GeneralView.Instance.GetCurrentNodeView() is StoryMainView))
                f.Shown(() => f.Click(GameFixture.Tiles + "Story"), o => o.Contains("view: " + Story.TrimEnd('/') + " (StoryMainView)"));
            f.Game.Wait(1);
            for (int i = 0; i < 6 && !f.Game.Buttons().Contains(Acts + "Act_item_" + act); i++) f.Click(Story + "LeftButton", 1.5f);
        }

        /// <summary>The act's window from its item on the chapter page.</summary>
        void OpenAct(int act) => f.Shown(() => f.Click(Acts + "Act_item_" + act), o => o.Contains("view: " + ActWindow.TrimEnd('/') + " (StoryActView)"));

        /// <summary>Play in the act's window: the Theater with the team, its start: the combat scene.</summary>
        void StartFight()
        {
            f.Shown(() => f.Click(Act + "PlayButton"), o => o.Contains("view: " + Theater.TrimEnd('/') + " (TheaterView)"));
            f.Game.Wait(1);
            Assert.Equal(PlayerModel.Instance.PlayerCorps.Rating.ToString(), f.Texts(Theater + "HeroSideBar/TopView/CombatRating"));
            f.Shown(() => f.Click(Theater + "StartButton"), o => o.Contains("scene: Combat"), 20);
        }

        // Job 26: a story act fought through the Theater and the combat scene: the win summary shows the act's exp, gold and drops, its
        // close goes back to the story map, and the server kept the play, the stars, the gold and the popcorn spent. A second fight is
        // given up from the pause window (open once the third act is passed): the lose summary, back to the story, nothing spent.
        [Fact]
        public void StoryFightGoesTheaterCombatSummaryAndBackAndAGivenUpFightIsLost()
        {
            int mark = f.Mark;
            try
            {
                if (f.Account.Role.Popcorn.Popcorn < 30) f.Cheat("item popcorn 30");
                if (Record(0, 3) == null) Assert.Equal("打不过了", f.Cheat("push easy"));
                Assert.NotNull(Record(0, 3));
                if (f.Account.Role.Popcorn.Popcorn < 12) f.Cheat("item popcorn 12");
                OpenChapterOf(1);
                TOAct before = Record(0, 1);
                long gold = f.Account.Role.Gold.Gold;
                int popcorn = f.Account.Role.Popcorn.Popcorn, materials = f.Account.Role.Bag.MaterialsList.Sum(m => m.Count);
                OpenAct(1);
                Assert.Equal("6", f.Texts(Act + "ActCostPopcornText"));
                StartFight();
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

                OpenChapterOf(1);
                OpenAct(1);
                StartFight();
                f.Must(() => f.Game.Buttons().Contains(Settings + "_btPause"), 20);
                f.Click(Settings + "_btPause", 0.5f);
                f.Click(Settings + "_windowsRoot/_missionDetailRootWindow/_btGiveUpMission", 0.5f);
                f.Shown(() => f.Click(Settings + "_windowsRoot/_confirmGiveUpWindow/_btConfirmGiveUpMission"), o => o.Contains("view: " + Lose.TrimEnd('/') + " (LoseSummaryView)"), 20);
                f.Game.Wait(1);
                f.Shown(() => f.Click(Lose + "closeButton"), o => o.Contains("view: " + Story.TrimEnd('/') + " (StoryMainView)"), 30);
                Assert.Equal((after.Times, popcorn - 6), (Record(0, 1).Times, f.Account.Role.Popcorn.Popcorn));
                f.Click(Story + "_btClose");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        /// <summary>The debug console's pushes (story fights through the server) until the act is passed.</summary>
        void Pushed(int dungeon, int act, string cheat)
        {
            if (Record(dungeon, act) != null) return;
            if (f.Account.Role.Popcorn.Popcorn < 60) f.Cheat("item popcorn 60");
            f.Cheat(cheat);
            Assert.NotNull(Record(dungeon, act));
        }

        // Job 18: the story map: the intro act swept ten times (the exp, gold and drops in the sweep's window), an act's first-clear
        // chest and the chapter's first star chest claimed; the elite page: an elite act swept until its plays are used up, its
        // plays bought back for diamonds, used up again, and a sweep with neither plays nor resets left refused with the tip.
        [Fact]
        public void StorySweepsChestsAndEliteResetAndASweepWithoutPlaysIsRefused()
        {
            int mark = f.Mark;
            const string sweep = "GeneralRoot(Clone)/SweepRewardWindow(Clone)/", reward = "GeneralRoot(Clone)/RewardWindow(Clone)/";
            try
            {
                if (f.Account.Role.Level < 8) f.Cheat("levelup 8");
                Pushed(0, 3, "push easy");
                Pushed(100, 101, "push hard");
                if (f.Account.Role.Popcorn.Popcorn < 80) f.Cheat("item popcorn 80");
                OpenChapterOf(0);
                int intro = Record(0, 0).Times;
                long gold = f.Account.Role.Gold.Gold;
                OpenAct(0);
                f.Shown(() => f.Click(Act + "SweepButton_1"), o => o.Contains("view: " + sweep.TrimEnd('/') + " (SweepRewardWindowView)"));
                Assert.Equal(("+200", "+200"), (f.Texts(sweep + "Exp"), f.Texts(sweep + "Gold")));
                Assert.NotEmpty(f.Texts(sweep + "ItemList"));
                Assert.Equal((intro + 10, gold + 200), (Record(0, 0).Times, f.Account.Role.Gold.Gold));
                f.Click(sweep + "CloseButton");
                f.Click(ActWindow + "CloseButton");

                int diamonds = f.Account.Role.Diamond;
                if (!Record(0, 1).GotReward)
                {
                    f.Shown(() => f.Click(Acts + "Act_item_1/btn_chest"), o => o.Contains("view: " + reward.TrimEnd('/') + " (RewardWindowView)"));
                    Assert.True(Record(0, 1).GotReward);
                    Assert.Equal(diamonds + 20, f.Account.Role.Diamond);
                    f.Click(reward + "CloseButton");
                }
                TOStoryDungeon chapter = f.Account.Role.Storys.StoryList.First(d => d.Id == 0);
                if ((chapter.RewardMask & 1) == 0)
                {
                    gold = f.Account.Role.Gold.Gold;
                    f.Shown(() => f.Click(Story + "StoryStarInfoView/Chests/Chest0"), o => o.Contains("view: " + reward.TrimEnd('/') + " (RewardWindowView)"));
                    Assert.Contains("500", f.Texts(reward + "ItemList"));
                    f.Click(reward + "CloseButton", 2);
                    Assert.Equal((1, gold + 500), (f.Account.Role.Storys.StoryList.First(d => d.Id == 0).RewardMask & 1, f.Account.Role.Gold.Gold));
                }

                f.Click(Story + "HardButton", 2);
                OpenAct(101);
                Func<TOAct> elite = () => Record(100, 101);
                while (elite().Times < 3)
                {
                    f.Click(Act + "SweepButton", 0);
                    f.Must(() => f.Game.Buttons().Contains(sweep + "CloseButton"), 10);
                    f.Click(sweep + "CloseButton");
                }
                Assert.Equal("0/3", f.Texts(Act + "AllowCountText"));
                if (elite().ResetTimes == 0)
                {
                    diamonds = f.Account.Role.Diamond;
                    f.Click(Act + "AllowAdd");
                    f.Click(Act + "Window/BtConfirm", 2);
                    Assert.Equal((0, 1, diamonds - 20), (elite().Times, elite().ResetTimes, f.Account.Role.Diamond));
                    Assert.Equal("3/3", f.Texts(Act + "AllowCountText"));
                    for (int i = 0; i < 3; i++)
                    {
                        f.Click(Act + "SweepButton", 0);
                        f.Must(() => f.Game.Buttons().Contains(sweep + "CloseButton"), 10);
                        f.Click(sweep + "CloseButton");
                    }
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

        // The fight's rule: both sides from the tables, strikes in speed order; the stronger side wins with the stars it earned, the
        // weaker loses, a fight not over at the round limit is lost; the last event carries the result.
        [Fact]
        public void StrongerSideWinsWeakerLosesAndTheRoundLimitLoses()
        {
            var s = new State(System.IO.Path.Combine(Px.Start.Game.RepoRoot, "002_DalneLioPx", "res"), null);
            var hero = Fight.Team(s, s.Create("k1", "Hero").Role, new[] { 1 });
            Assert.Equal((30, 15, 300, 10), (hero[0].Atk, hero[0].Def, hero[0].Hp, hero[0].Spd));
            var weak = new Battle { Heroes = hero, Enemies = Fight.Foes(s, new[] { 1001, 1001 }) };
            List<TOCombatRound> rounds = Fight.Simulate(weak);
            Assert.True(weak.Win);
            Assert.Equal(7, weak.Star);
            TOBattleAction end = rounds.Last().EventsList.Last().ActionsList.Last();
            Assert.True(end.Type == TOBattleActions.COMBAT_RESULT && end.GetExtension(TOCombatResult.Action).Win);
            // The first strike is the faster hero's on the first thug: 30²/(30+4) = 26 (rounded), and gives it rage.
            var first = rounds[0].EventsList[0];
            Assert.Equal((TOBattleActions.NORMAL_STRIKE, true, 0, -26), (first.ActionsList[0].Type, first.ActionsList[0].Offensive,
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
            Assert.Equal(-(int)Math.Round(45.0 * 45 / (45 + 12)), cast.GetExtension(TOKnockoutStrike.Action).EffectsList[0].Value);
            Assert.Single(rest[0].EventsList[0].ActionsList);
            Assert.Equal(Fight.Simulate(b).Count - 4, rest.Count);
        }
    }
}
