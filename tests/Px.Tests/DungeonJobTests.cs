// The dungeons, the mission board, the challenge tower, the legendary challenge and the training room, played
// from Home in the shared boot; and the server's rules they rest on, asked by another role on its own connection.
using System;
using System.Collections.Generic;
using System.Linq;
using com.garratia.trash;
using DalneLio.Px;
using GameServer;
using Xunit;

namespace Px.Tests
{
    [Collection("Game")]
    public class DungeonJobTests
    {
        readonly GameFixture f;
        public DungeonJobTests(GameFixture fixture) { f = fixture; }

        const string Mission = "GeneralRoot(Clone)/MissionRoot(Clone)/", Dungeon = "GeneralRoot(Clone)/DungeonRoot(Clone)/",
            Tower = "GeneralRoot(Clone)/ChallengeRoot(Clone)/", Floor = Tower + "_floorRoot/EnemyArea/", Legend = "GeneralRoot(Clone)/LegendaryChallengeRoot(Clone)/",
            Levels = "GeneralRoot(Clone)/LegendaryChallengeLevels(Clone)/", Win = "CombatRoot(Clone)/WinRoot(Clone)/foreGround";

        /// <summary>A fight from the click that starts it to its summary, closed by the summary's button; the output up to the view
        /// it goes back to.</summary>
        List<string> Fight(Action start, string summaryButton, string backView)
        {
            f.Shown(start, o => o.Contains("scene: Combat"), 20);
            int from = f.Game.Output.Count;
            // The summary takes its close once its own animation has ended: it is tapped until it goes.
            f.Must(() => (f.Game.Buttons().Contains(summaryButton) && f.Game.Click(summaryButton) && false)
                || f.Game.Output.Skip(from).Any(l => l.StartsWith("view: ") && l.EndsWith(backView)), 90);
            f.Must(() => GeneralView.Instance.GetCurrentNodeView().CurrentState == NodeView.State.Running, 10);
            f.Game.Wait(1);
            return f.Game.Output.Skip(from).ToList();
        }

        List<string> Tip(Action a, string text) => f.Shown(a, o => o.Contains("text: NoticeTextView: " + text));

        T Server<T>(Func<TORole, T> read)
        {
            lock (f.State.Sync) return read(f.Account.Role);
        }

        static int Items(TORole r, TOItems id) => r.Bag.ItemsList.Where(i => i.Id == id).Sum(i => i.Count);

        /// <summary>The level raised by the debug console; Home's tiles show what it opened once Home comes back (from the mission board).</summary>
        void LevelUp(int level)
        {
            f.Cheat("levelup " + level);
            f.Shown(() => f.Click(GameFixture.Tiles + "Mission"), o => o.Any(l => l.EndsWith("(MissionView)")));
            f.Shown(() => f.Click(Mission + "ForceGround/closeButton"), o => o.Any(l => l.EndsWith("(HomeView)")));
        }

        [Fact]
        public void MissionBoardFightsTwoMissionsAndCoolsDown()
        {
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "Mission"), o => o.Any(l => l.EndsWith("(MissionView)")));
                long gold = Server(r => r.Gold.Gold);
                int potions = Server(r => Items(r, TOItems.EXP_I));
                foreach (string board in new[] { "Quest0", "Quest1" })
                {
                    // The board opens its difficulties (the dialog a fight left open stays so).
                    f.Click(Mission + "ForceGround/" + board + "/myItemButton");
                    Fight(() => f.Click(Mission + "_detailsDialog/item0", 0), Win, "(MissionView)");
                }
                // Each mission won once: a time used, its difficulty's stars, the gold and the exp potions of the mission table.
                var missions = Server(r => r.Missions.MissionsList.ToList());
                foreach (var type in new[] { TOMissionTypes.GOLD_MISSION, TOMissionTypes.EXP_MISSION })
                {
                    Assert.Equal(1, missions.First(m => m.Type == type).Times);
                    Assert.NotEqual(0, missions.First(m => m.Type == type).GetStars(0));
                }
                Assert.Equal(gold + 2000, Server(r => r.Gold.Gold));
                Assert.Equal(potions + 3, Server(r => Items(r, TOItems.EXP_I)));
                Assert.Equal((gold + 2000).ToString(), f.Texts("GeneralRoot(Clone)/topUiView/gold"));
                // Both boards cool down now (limit MISSION_COOLDOWN_SECONDS_LMT): the board says so instead of opening.
                Assert.StartsWith(TxtConst.Instance.MissionDisNextTime, f.Texts(Mission + "ForceGround/Quest0/TipsText"));
                Tip(() => f.Click(Mission + "ForceGround/Quest0/myItemButton", 0), TxtConst.Instance.MissionCoolingStatusTips);
                f.Shown(() => f.Click(Mission + "ForceGround/closeButton"), o => o.Any(l => l.EndsWith("(HomeView)")));
            }
            catch (Exception e) { throw new Exception(string.Join("\n", f.Game.Output.TakeLast(40)), e); }
            finally { try { f.BackHome(); } catch (Exception) { } }
        }

        /// <summary>A fight asked for on the connection, approved to its end; its checkout.</summary>
        [Fact]
        public void DungeonActsFoughtForShardsUntilTicketsLack()
        {
            const string Posters = Dungeon + "_dungeonsRoot/DungeonInfo(Clone)";
            try
            {
                LevelUp(15);
                f.Shown(() => f.Click(GameFixture.Tiles + "Dungeon"), o => o.Any(l => l.EndsWith("(DungeonView)")));
                // The posters come last act first: #4 the first act, #3 the second (both free), #2 the third (a ticket).
                Assert.Equal("Matinee", f.Texts(Posters + "#4/_dungeonTitle"));
                int[] times = Server(r => new[] { 1, 2 }.Select(a => r.Dungeons.GetDungeons(0).ActsList.FirstOrDefault(x => x.Id == a)?.Times ?? 0).ToArray());
                int[] shards = Server(r => new[] { 2, 3 }.Select(h => Shards(r, h)).ToArray());
                foreach (string poster in new[] { "#4", "#3" })
                    Fight(() => f.Click(Posters + poster + "/_cover", 0), Win, "(DungeonView)");
                // Each act played once more today, its stars kept, its boss's shards (dungeon_reward) given; the poster counts down.
                Server(r =>
                {
                    TODungeon d = r.Dungeons.GetDungeons(0);
                    Assert.Equal(times[0] + 1, d.ActsList.First(a => a.Id == 1).Times);
                    Assert.Equal(times[1] + 1, d.ActsList.First(a => a.Id == 2).Times);
                    Assert.NotEqual(0, d.ActsList.First(a => a.Id == 1).Star);
                    Assert.Equal(new[] { shards[0] + 3, shards[1] + 3 }, new[] { Shards(r, 2), Shards(r, 3) });
                    return 0;
                });
                Assert.Equal((3 - times[0] - 1) + "/3", f.Texts(Posters + "#4/_challengeTimes"));
                // The third act wants a ticket the role has not got.
                Tip(() => f.Click(Posters + "#2/_cover", 0), TxtConst.Instance.DungeonStartError1);
                f.Shown(() => f.Click(Dungeon + "BtClose"), o => o.Any(l => l.EndsWith("(HomeView)")));
            }
            catch (Exception e) { throw new Exception(string.Join("\n", f.Game.Output.TakeLast(40)), e); }
            finally { try { f.BackHome(); } catch (Exception) { } }
        }

        [Fact]
        public void TowerClimbedPastTwoBossesAndAChestWithItsStarReward()
        {
            const string Summary = "CombatRoot(Clone)/ChallengeWinRoot(Clone)/uiButton", Start = Floor + "_difficultChoose/Difficulty";
            try
            {
                LevelUp(12);
                // The tower opens (unlocked on the server the first time) at the day's first floor.
                f.Shown(() => f.Click(GameFixture.Tiles + "Challenge"), o => o.Any(l => l.EndsWith("(ChallengeView)")));
                Assert.Equal("1", f.Texts(Tower + "_floorText"));
                long gold = Server(r => r.Gold.Gold);
                int floors = f.Strike(DataLogType.DailyChallengeFloorThrough, d => d.ChallengeFloor).server;
                // The boss shows its difficulties and the team; the team is set; the second difficulty fought.
                Assert.True(f.Game.Tap(Floor + "_enemyShowRoot"));
                f.Click(Tower + "_teamCreateRoot/QuickSet");
                Fight(() => f.Game.Tap(Start + "1/StartBtn1"), Summary, "(ChallengeView)");
                // Back at the tower the beaten boss shows, then the tower climbs.
                Assert.Equal("2", f.Texts(Tower + "_floorText"));
                f.Game.Wait(2);
                // The difficulty stays chosen up to the next chest: another one is refused before it is asked.
                f.Game.Tap(Floor + "_enemyShowRoot");
                f.Game.Wait(1);
                Tip(() => f.Game.Tap(Start + "0/StartBtn0"), TxtConst.Instance.ChallengeStartBtnLockTip);
                Fight(() => f.Game.Tap(Start + "1/StartBtn1"), Summary, "(ChallengeView)");
                Assert.Equal("3", f.Texts(Tower + "_floorText"));
                f.Game.Wait(2);
                Assert.Equal("4", f.Texts(Tower + "_starText"));
                // The two floors passed, counted on the total strike's challenge tab by the client and the server alike.
                Assert.Equal((floors + 2, floors + 2), f.Strike(DataLogType.DailyChallengeFloorThrough, d => d.ChallengeFloor));
                // The chest's rewards (challenge "rewards"), then the next floor.
                f.Shown(() => f.Game.Tap(Floor + "_awardShowRoot"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                f.Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton");
                f.Must(() => f.Texts(Tower + "_floorText") == "4", 5);
                // The day's score (20 and 30, the bosses' scores at that difficulty) reaches the first star reward: claimed from the history.
                f.Click(Tower + "HistoryButton");
                f.Must(() => f.Texts(Tower + "HistoryWindow/_scrollRect/00/_progressStarText") == "30/30", 5);
                f.Shown(() => f.Click(Tower + "HistoryWindow/_scrollRect/00/_getButton", 2), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                f.Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton");
                f.Click(Tower + "HistoryWindow/_closeButton");
                Server(r =>
                {
                    TOChallengeData d = r.Challenge;
                    Assert.Equal((3, 4, 20 + 30, 0, 1L), (d.CurrentFloor, d.Stars, d.Score, d.BossStar, d.GetRewardMask(0)));
                    Assert.Equal(gold + 3000 + 2000, r.Gold.Gold);
                    return 0;
                });
                f.Shown(() => f.Click(Tower + "_closeButton"), o => o.Any(l => l.EndsWith("(HomeView)")));
            }
            catch (Exception e) { throw new Exception(string.Join("\n", f.Game.Output.TakeLast(40)), e); }
            finally { try { f.BackHome(); } catch (Exception) { } }
        }

        [Fact]
        public void LegendaryChallengeFoughtTwiceOnTheDaysDungeon()
        {
            try
            {
                LevelUp(15);
                f.Shown(() => f.Click(GameFixture.Tiles + "LegendaryChallenge"), o => o.Any(l => l.EndsWith("(LegendaryChallengeRootView)")));
                // Today's dungeon (one a day, in table order) is the one button that opens the levels.
                int dungeon = Server(r => r.LegendChallengeData.Dungeon), times = Server(r => r.LegendChallengeData.Times);
                int today = Array.FindIndex(f.State.Rows("legend_challenge_dungeon"), r => GameServer.State.Int(r, "id") == dungeon);
                Assert.Contains(Legend + "Dungeons/Dungeon" + today, f.Game.Buttons());
                Assert.DoesNotContain(Legend + "Dungeons/Dungeon" + (today + 1) % 3, f.Game.Buttons());
                f.Shown(() => f.Click(Legend + "Dungeons/Dungeon" + today), o => o.Any(l => l.EndsWith("(LegendaryChallengeLevelsView)")));
                // The second level wants level 17 (the role's fights may have raised it that far).
                if (f.Account.Role.Level < 17) Tip(() => f.Click(Levels + "_scrollRect/Levels/Level1", 0), TxtConst.Instance.LegendChallengeLevelLock);
                long gold = Server(r => r.Gold.Gold);
                int pieces = Server(r => r.Bag.TechEquipsCount);
                for (int i = 1; i <= 2; i++)
                {
                    Fight(() => f.Click(Levels + "_challengeButton", 0), Win, "(LegendaryChallengeLevelsView)");
                    Assert.EndsWith(" " + (3 - times - i) + "/3", f.Texts(Levels + "_challengeTimesText"));
                }
                Assert.Equal((times + 2, gold + 2 * 1500), Server(r => (r.LegendChallengeData.Times, r.Gold.Gold)));
                // Each win also gives a piece of each suit the levels' view shows (the dungeon's reward suits), in both bags.
                var suits = LegendChallengeModel.Instance.RewardSuits.Select(s => s.Id).ToList();
                var won = Server(r => r.Bag.TechEquipsList.Skip(pieces).Select(e => e.Equip.SuitId).ToList());
                Assert.Equal(suits.Concat(suits), won);
                Assert.Equal(pieces + won.Count, SkillEquipManagerModel.Instance.GetSkillEquipModels().Count);
                // Back out through the views the fight came back by: the levels, the dungeons, the tower's hub.
                f.Click(Levels + "_closeButton");
                f.Click(Legend + "_closeButton");
                f.Shown(() => f.Click("GeneralRoot(Clone)/ChallengeBattleJoinRoot(Clone)/BtClose"), o => o.Any(l => l.EndsWith("(HomeView)")));
            }
            catch (Exception e) { throw new Exception(string.Join("\n", f.Game.Output.TakeLast(40)), e); }
            finally { try { f.BackHome(); } catch (Exception) { } }
        }

        [Fact]
        public void TrainingRoomShowsItsPositionsAndAsksBeforeOpeningOne()
        {
            const string Room = "GeneralRoot(Clone)/TrainRoot(Clone)/", Slots = Room + "_scrollSnap/content/_roomPrefab(Clone)";
            string Slot(int position) => Slots + (position < 4 ? "" : "#2") + "/slot" + position % 4;
            static int Col(System.Text.Json.JsonElement row, string column) => GameServer.State.Int(row, column);
            // The positions (guild_train) are the guild's (GuildData.Training): a role in a guild may have opened some already.
            var rows = f.State.Rows("guild_train");
            Assert.Equal(8, rows.Length);
            bool Opened(TORole r, int position) => r.GuildData.TrainingList.Any(t => t.Position == position);
            bool Reached(TORole r, System.Text.Json.JsonElement row) => r.Level >= Col(row, "roleLevel") && r.Vip.Level >= Col(row, "vipLevel");
            int mark = f.Mark;
            try
            {
                // One position at least to open: the level of the first one not opened yet, if the role's level doesn't reach it.
                var next = rows.First(row => !Server(r => Opened(r, Col(row, "position"))));
                if (!Server(r => Reached(r, next))) f.Cheat("levelup " + Col(next, "roleLevel"));
                // A position opens only in the role's guild once its level opens the room (guild: trainGuildLevel), for its cost in diamonds.
                bool room;
                lock (f.State.Sync) room = GameServer.Guilds.Of(f.State, f.Account) is { } g
                    && g.Level(TOGuildResearchTypes.GUILD_LEVEL) >= Col(f.State.Rows("guild")[0], "trainGuildLevel");
                int buy = Col(rows.First(row => Server(r => Reached(r, row) && !Opened(r, Col(row, "position")))), "position");
                int cost = Col(rows[buy], "cost");
                if (room && Server(r => r.Diamond) < cost) f.Cheat("item diamond " + cost);
                f.Shown(() => f.Click(GameFixture.Tiles + "Training"), o => o.Any(l => l.EndsWith("(GuildTrainingView)")));
                f.Game.Wait(1);
                // Each position as the server holds it: a hero training there shows its level; an opened one or one the role's level and
                // VIP reach shows its price; the others their requirement, with nothing to tap.
                var (level, training) = Server(r => (r.Level, r.GuildData.TrainingList.ToList()));
                var closed = new List<int>();
                foreach (var row in rows)
                {
                    int position = Col(row, "position");
                    var held = training.FirstOrDefault(t => t.Position == position);
                    if (held != null && held.Hero >= 0)
                        Assert.Equal(Server(r => r.Heros.HerosList.First(h => h.Id == held.Hero).GetExtension(TOHero.Character).Level).ToString(), f.Texts(Slot(position) + "/_training/_level"));
                    else if (held != null || Server(r => Reached(r, row))) Assert.Equal(Col(row, "cost").ToString(), f.Texts(Slot(position) + "/_add/_price"));
                    else
                    {
                        Assert.Equal(level < Col(row, "roleLevel") ? TxtConst.Instance.TrainPostionUnlockNeedLevel(Col(row, "roleLevel"))
                            : TxtConst.Instance.TrainPostionUnlockNeedVipLevel(Col(row, "vipLevel")), f.Texts(Slot(position) + "/_unlockInfo"));
                        Assert.False(f.Game.Tap(Slot(position) + "/_add"));
                    }
                    if (held == null && Server(r => Reached(r, row))) closed.Add(position);
                }
                // A position not opened asks before it is bought: the last one's price, cancelled, then the first one's confirmed; it is
                // opened (and paid) only in a guild whose room is open.
                f.Shown(() => f.Game.Tap(Slot(closed[^1]) + "/_add"), o => o.Any(l => l.EndsWith("(ConfirmWindowView)")));
                f.Click(Room + "CommonWindowPrefab(Clone)/cancelButton");
                var diamonds = Server(r => r.Diamond);
                f.Shown(() => f.Game.Tap(Slot(buy) + "/_add"), o => o.Any(l => l.EndsWith("(ConfirmWindowView)")));
                f.Click(Room + "CommonWindowPrefab(Clone)/confirmButton", 2);
                Assert.Equal((room, diamonds - (room ? cost : 0)), Server(r => (Opened(r, buy), r.Diamond)));
                f.Shown(() => f.Click(Room + "BtClose"), o => o.Any(l => l.EndsWith("(HomeView)")));
                f.NoExceptionSince(mark);
            }
            catch (Exception e) { throw new Exception(string.Join("\n", f.Game.Output.TakeLast(40)), e); }
            finally { try { f.BackHome(); } catch (Exception) { } }
        }

        [Fact]
        public void RulesKeepTheDaysTimesAndTheTowersOrder()
        {
            Account other = f.NewRole("dglimit-" + f.Id, "Dl" + f.Id);
            using var conn = new RoleConnection(f, other);
            // Level 15 by the intro act's sweeps, as the debug console's levelup does it.
            int chapter = GameServer.State.Int(f.State.Rows("story").First(r => Story.Ids(r, "subsidiaryIds").Contains(0)), "id");
            while (Level(other) < 15)
                Assert.Equal(TOCmds.SWEEP_STORY, conn.Ask(TOCmds.SWEEP_STORY, TOSweepStoryReq.CreateBuilder().SetDungeonId(chapter).SetAct(0).SetTimes(50).Build()).Cmd);
            // A dungeon act: three plays a day (dungeon_battle "times"), the fourth refused.
            var act = TOAcceptDungeonReq.CreateBuilder().SetDungeonId(0).SetAct(1).Build();
            for (int i = 0; i < 3; i++) Assert.True(Fought(conn, TOCmds.ACCEPT_DUNGEON, act).Win);
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.ACCEPT_DUNGEON, act));
            // The legendary challenge: three wins a day, then refused until times are bought back (diamond_cost: 50, then 100 of 50 left).
            int dungeon;
            lock (f.State.Sync) dungeon = other.Role.LegendChallengeData.Dungeon;
            var level = TOLegendChallengeReq.CreateBuilder().SetDungeon(dungeon).SetIndex(0).Build();
            for (int i = 0; i < 3; i++) Assert.True(Fought(conn, TOCmds.LEGEND_CHALLENGE, level).Win);
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.LEGEND_CHALLENGE, level));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.LEGEND_CHALLENGE, TOLegendChallengeReq.CreateBuilder().SetDungeon(dungeon).SetIndex(4).Build()));
            Assert.Equal(TOCmds.LEGEND_CHALLENGE_BUY_TIMES, conn.Ask(TOCmds.LEGEND_CHALLENGE_BUY_TIMES, TOLegendChallengeBuyTimesReq.DefaultInstance).Cmd);
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.LEGEND_CHALLENGE_BUY_TIMES, TOLegendChallengeBuyTimesReq.DefaultInstance));
            Assert.True(Fought(conn, TOCmds.LEGEND_CHALLENGE, level).Win);
            lock (f.State.Sync) Assert.Equal((1, 1, 50), (other.Role.LegendChallengeData.Times, other.Role.LegendChallengeData.BuyTimes, other.Role.Diamond));
            // The tower, unlocked: a boss of no difficulty, a hero not owned; the floor's own request only (no chest, no boosts, nothing
            // saved to skip, no score for a star reward); once a difficulty is fought, another is refused up to the next chest.
            conn.Ask(TOCmds.UNLOCK_CHALLENGE, TOUnlockChallengeReq.DefaultInstance);
            int hero;
            lock (f.State.Sync) hero = other.Role.Heros.GetHeros(0).Id;
            // The team's new heroes, and the places of the whole team (the hero first).
            TOChallengeBossReq Boss(int star, params int[] heroes) => TOChallengeBossReq.CreateBuilder().AddRangeHeros(heroes)
                .AddRangeHeroPos(new[] { heroes.Length > 0 ? heroes[0] : hero }.Concat(Enumerable.Repeat(-1, 5))).SetStar(star).SetDate(0).Build();
            Assert.Equal(TOResults.BAD_PARAM, Refused(conn, TOCmds.CHALLENGE_BOSS, Boss(4, hero)));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.CHALLENGE_BOSS, Boss(1, 9999)));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.GET_CHALLENGE_REWARD, TOGetChallengeRewardReq.CreateBuilder().SetDate(0).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.STRENGTHEN_CHALLENGE_TEAM, TOStrengthenChallengeTeamReq.CreateBuilder().SetToNext(true).SetDate(0).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.THROUGH_CHALLENGE_FLOOR, TOThroughChallengeFloorReq.CreateBuilder().SetDate(0).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.GET_CHALLENGE_STAR_REWARD, TOGetChallengeStarRewardReq.CreateBuilder().SetId(1).Build()));
            Assert.True(Fought(conn, TOCmds.CHALLENGE_BOSS, Boss(1, hero)).Win);
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.CHALLENGE_BOSS, Boss(2)));
            // Up the tower: the next boss, the chest, a boss on a "save" floor (what the next day may skip to), the boosts bought with
            // the stars (challenge_buff: attack for 3) and the floor left; a boost the stars no longer pay is refused.
            Assert.True(Fought(conn, TOCmds.CHALLENGE_BOSS, Boss(1)).Win);
            Assert.Equal(TOCmds.GET_CHALLENGE_REWARD, conn.Ask(TOCmds.GET_CHALLENGE_REWARD, TOGetChallengeRewardReq.CreateBuilder().SetDate(0).Build()).Cmd);
            Assert.True(Fought(conn, TOCmds.CHALLENGE_BOSS, Boss(1)).Win);
            var atk = TOStrengthenChallengeTeamReq.CreateBuilder().AddItems(TOIntPair.CreateBuilder().SetOne(0).SetTwo(1)).SetDate(0);
            Assert.Equal(TOCmds.STRENGTHEN_CHALLENGE_TEAM, conn.Ask(TOCmds.STRENGTHEN_CHALLENGE_TEAM, atk.SetToNext(true).Build()).Cmd);
            lock (f.State.Sync)
            {
                TOChallengeData d = other.Role.Challenge;
                Assert.Equal((5, 0, 5, 4), (d.CurrentFloor, d.Stars, d.HeroAtkGain, d.ThroughFloor));
            }
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.STRENGTHEN_CHALLENGE_TEAM, atk.SetToNext(false).Build()));
        }

        // A mission's cool-down outlasts a restart: the login tells it running and the mission stays refused.
        [Fact]
        public void RulesKeepAMissionsCooldownAcrossARestart()
        {
            using var w = new RuleWorld();
            Account a = w.State.Create("km", "Km");
            w.Login(a);
            var gold = TOAcceptMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(0).Build();
            w.Fought(a, gold);
            a = w.Restart(a);
            Assert.InRange(w.Login(a).Missions.MissionsList.First(m => m.Type == TOMissionTypes.GOLD_MISSION).Cooldown, 0, 10);
            Assert.Equal(TOResults.FORBIDDEN, w.Refused(a, gold));
        }

        int Level(Account a)
        {
            lock (f.State.Sync) return a.Role.Level;
        }

        static int Shards(TORole r, int hero) => r.Bag.ShardsList.Where(s => s.Id == hero).Sum(s => s.Count);

        static TOCheckout Fought(RoleConnection conn, TOCmds cmd, Google.ProtocolBuffers.IMessageLite req)
        {
            Assert.Equal(cmd, conn.Ask(cmd, req).Cmd);
            var approve = TOBattleOperationReq.CreateBuilder().SetOperation(TOBattleOperation.CreateBuilder().SetType(TOBattleOperations.APPROVAL)).Build();
            TOBattleEvent ck = conn.Answer<TOBattleOperationRes>(TOCmds.BATTLE_OPERATION, approve).EventsList.Single();
            Assert.Equal(TOBattleEvents.DONE, conn.Answer<TOBattleOperationRes>(TOCmds.BATTLE_OPERATION, approve).GetEvents(0).Type);
            return ck.GetExtension(TOCheckout.Event);
        }

        static TOResults Refused(RoleConnection conn, TOCmds cmd, Google.ProtocolBuffers.IMessageLite req) => conn.Answer<TOErrorRes>(cmd, req).Error;

        [Fact]
        public void RulesRefuseWhatTheDayTheLevelAndTheProgressDoNotAllow()
        {
            Account other = f.NewRole("dgrule-" + f.Id, "Dr" + f.Id);
            using var conn = new RoleConnection(f, other);
            // Missions: a difficulty and a mission above the level, a sweep of what was never won.
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.ACCEPT_MISSION, TOAcceptMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(1).Build()));
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.ACCEPT_MISSION, TOAcceptMissionReq.CreateBuilder().SetType(TOMissionTypes.SHARD_MISSION).SetDifficulty(0).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.SWEEP_MISSION, TOSweepMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(0).Build()));
            // A won mission cools down (limit MISSION_COOLDOWN_SECONDS_LMT): no fight and no sweep of it until then.
            var gold = TOAcceptMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(0).Build();
            TOCheckout won = Fought(conn, TOCmds.ACCEPT_MISSION, gold);
            Assert.True(won.Win);
            Assert.Equal(2000, won.Gold);
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.ACCEPT_MISSION, gold));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.SWEEP_MISSION, TOSweepMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(0).Build()));
            lock (f.State.Sync) Assert.Equal(1, other.Role.Missions.MissionsList.First(m => m.Type == TOMissionTypes.GOLD_MISSION).Times);
            // The dungeon's acts below their level; the tower before it is unlocked; the legendary challenge's hard levels and other days.
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.ACCEPT_DUNGEON, TOAcceptDungeonReq.CreateBuilder().SetDungeonId(0).SetAct(1).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.CHALLENGE_BOSS, TOChallengeBossReq.CreateBuilder().SetStar(1).SetDate(0).Build()));
            TOLegendChallengeData legend;
            lock (f.State.Sync) legend = other.Role.LegendChallengeData;
            Assert.Equal(TOResults.DATA_ERROR, Refused(conn, TOCmds.LEGEND_CHALLENGE, TOLegendChallengeReq.CreateBuilder().SetDungeon(legend.Dungeon + 1).SetIndex(0).Build()));
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.LEGEND_CHALLENGE, TOLegendChallengeReq.CreateBuilder().SetDungeon(legend.Dungeon).SetIndex(0).Build()));
        }
    }
}
