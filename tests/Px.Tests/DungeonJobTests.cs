// The dungeons, the mission board, the challenge tower, the legendary challenge and the training room (jobs 20-23, 29), played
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
        public void Job21_MissionBoardFightsTwoMissionsAndCoolsDown()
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
        public void Job20_DungeonActsFoughtForShardsUntilTicketsLack()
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
