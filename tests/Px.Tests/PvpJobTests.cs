using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using com.garratia.trash;
using DalneLio.Px;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests
{
    /// <summary>Another role's own game connection (4-byte big-endian length + TOMessage), logged in with its account's token:
    /// its requests are answered in turn, its pushes kept.</summary>
    sealed class RoleConnection : IDisposable
    {
        readonly TcpClient tcp = new TcpClient();
        readonly BlockingCollection<TOMessage> replies = new BlockingCollection<TOMessage>();
        public readonly ConcurrentQueue<TOMessage> Pushes = new ConcurrentQueue<TOMessage>();
        TOCmds asked;

        public RoleConnection(GameFixture f, Account acc)
        {
            tcp.Connect("127.0.0.1", f.Game.Server.GamePort);
            new Thread(Read) { IsBackground = true }.Start();
            Assert.Equal(TOCmds.LOGIN, Ask(TOCmds.LOGIN, TOLoginReq.CreateBuilder().SetToken(acc.Token).SetVersion(0).Build()).Cmd);
        }

        /// <summary>The request on its command; the answer (Cmd ERROR for a refusal).</summary>
        public TOMessage Ask(TOCmds cmd, IMessageLite req)
        {
            asked = cmd;
            var body = new System.IO.MemoryStream();
            GameServer.Game.Message(cmd, Proto.ExtOf(req.GetType(), typeof(TOMessage)), req).WriteTo(body);
            int n = (int)body.Length;
            tcp.GetStream().Write(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }.Concat(body.ToArray()).ToArray());
            Assert.True(replies.TryTake(out TOMessage reply, 10000), "no answer to " + cmd);
            return reply;
        }

        public T Answer<T>(TOCmds cmd, IMessageLite req) where T : IMessageLite =>
            (T)Proto.Get(Ask(cmd, req), Proto.ExtOf(typeof(T), typeof(TOMessage)));

        /// <summary>As the debug console's levelup does it: sweeps of the first act until the role has the level.</summary>
        public void LevelUp(GameFixture f, Account acc, int level)
        {
            for (int i = 0; i < 50 && acc.Role.Level < level; i++)
                Assert.Equal(TOCmds.SWEEP_STORY, Ask(TOCmds.SWEEP_STORY, TOSweepStoryReq.CreateBuilder().SetDungeonId(0).SetAct(0).SetTimes(50).Build()).Cmd);
            Assert.True(acc.Role.Level >= level);
        }

        void Read()
        {
            try
            {
                var reader = new System.IO.BinaryReader(tcp.GetStream());
                while (true)
                {
                    byte[] head = reader.ReadBytes(4);
                    if (head.Length < 4) return;
                    byte[] data = reader.ReadBytes((head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]);
                    TOMessage m = TOMessage.CreateBuilder().MergeFrom(data, Proto.Registry).BuildPartial();
                    if (m.Cmd == asked || m.Cmd == TOCmds.ERROR) replies.Add(m); else Pushes.Enqueue(m);
                }
            }
            catch (Exception) { }
        }

        public void Dispose() => tcp.Close();
    }

    // Arena, troops, starcraft, rankings and the strongest team: the other player is a second role made over the account HTTP,
    // acting through its own game connection.
    [Collection("Game")]
    public class PvpJobTests
    {
        const string Ranking = "GeneralRoot(Clone)/RankingRoot(Clone)/";
        readonly GameFixture f;
        public PvpJobTests(GameFixture fixture) { f = fixture; }

        string[] RankedNames() => f.Game.Texts(Ranking + "_LoppScrollRect/content").Where(t => t.path.EndsWith("/_nameText"))
            .Select(t => System.Text.RegularExpressions.Regex.Replace(t.text, "<[^>]*>", "")).ToArray();

        [Fact]
        public void RankingsListTheRolesInTheOrderOfTheirValues()
        {
            Account other = f.NewRole("rank-" + f.Id, "Rk" + f.Id);
            using var conn = new RoleConnection(f, other);
            // The other role takes its hero out of its team: its team rating falls to 0; a hero it doesn't own is refused.
            Assert.Equal(TOCmds.TEAM_SELECT, conn.Ask(TOCmds.TEAM_SELECT, TOTeamSelectReq.CreateBuilder().SetPosition(0).SetHeroId(-1).Build()).Cmd);
            Assert.Equal(TOResults.DATA_ERROR, conn.Answer<TOErrorRes>(TOCmds.TEAM_SELECT, TOTeamSelectReq.CreateBuilder().SetPosition(0).SetHeroId(9999).Build()).Error);
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "Ranking"), o => o.Any(l => l.EndsWith("(RankingRootView)")));
                f.Must(() => RankedNames().Contains(other.Name), 5);
                f.Click(Ranking + "rankingToggleGroup/Tab1");
                f.Must(() => f.Texts(Ranking + "colum4Text") == "Rating", 5);
                string[] names = RankedNames();
                Assert.True(Array.IndexOf(names, f.Name) < Array.IndexOf(names, other.Name));
                Assert.Contains("0", f.Texts(Ranking + "_LoppScrollRect/content/Item_" + Array.IndexOf(names, other.Name) + "/colum4Text"));
                lock (f.State.Sync)
                {
                    Assert.Equal(0, Rankings.Value(f.State, TORankingLists.TEAM_RATING_RANKING, other.Role));
                    Assert.True(Rankings.Value(f.State, TORankingLists.TEAM_RATING_RANKING, f.Account.Role) > 0);
                }
                f.Click(Ranking + "CloseButton");
                f.Must(() => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home, 5);
            }
            finally { f.BackHome(); }
        }
    
        [Fact]
        public void StrongestTeamShowsTheTeamRatingAndAnotherRolesSummary()
        {
            const string Team = "GeneralRoot(Clone)/StrongestTeamRoot(Clone)/";
            Account other = f.NewRole("team-" + f.Id, "Tm" + f.Id);
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "StrongestTeam"), o => o.Any(l => l.EndsWith("(StrongestTeamRootView)")));
                int rating = PlayerModel.Instance.PlayerCorps.Rating;
                Assert.True(rating > 0);
                Assert.Equal(rating.ToString(), f.Texts(Team + "TotalCombatRatingText"));
                Assert.Equal(f.Account.Role.Heros.GetTeam(0), PlayerModel.Instance.PlayerCorps.HeroPortraits[0].Id);
                // A slot above the role's level shows its unlock level, and no add button.
                if (UnlockManager.Instance.GetTeamSlotsUnlockLevel(5) > f.Account.Role.Level)
                {
                    Assert.Equal("Const/TeamSlotsUnlockLevelLimit", f.Texts(Team + "team/Slot5/LockButton/LockText"));
                    Assert.DoesNotContain(Team + "team/Slot5/AddObj/AddButton", f.Game.Buttons());
                }
                f.Click(Team + "CloseButton");
                f.Must(() => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home, 5);

                // Another role's summary, from its row in the rankings: its name, level and team rating from the server.
                f.Shown(() => f.Click(GameFixture.Tiles + "Ranking"), o => o.Any(l => l.EndsWith("(RankingRootView)")));
                f.Must(() => RankedNames().Contains(other.Name), 5);
                var shown = f.Shown(() => f.Click(Ranking + "_LoppScrollRect/content/Item_" + Array.IndexOf(RankedNames(), other.Name)),
                    o => o.Contains("text: PlayerDetailsDialog: " + other.Name));
                int otherRating;
                lock (f.State.Sync) otherRating = Ratings.Team(f.State, other.Role);
                Assert.Contains("text: PlayerDetailsDialog: " + otherRating, shown);
                f.Click(Ranking + "PlayerDetailsDialog(Clone)/closeButton");
                f.Click(Ranking + "CloseButton");
            }
            finally { f.BackHome(); }
        }
    
        [Fact]
        public void ArenaFightSwapsPlacesUpwardOnlyAndWaitsForTheCooldown()
        {
            Account a = f.NewRole("ar-a-" + f.Id, "Aa" + f.Id), b = f.NewRole("ar-b-" + f.Id, "Ab" + f.Id);
            using var ca = new RoleConnection(f, a);
            using var cb = new RoleConnection(f, b);
            // The arena opens at its level only.
            Assert.Equal(TOResults.NEED_LEVEL, cb.Answer<TOErrorRes>(TOCmds.UNLOCK_ARENA, TOUnlockArenaReq.DefaultInstance).Error);
            ca.LevelUp(f, a, 10);
            cb.LevelUp(f, b, 10);
            ca.Ask(TOCmds.UNLOCK_ARENA, TOUnlockArenaReq.DefaultInstance);
            cb.Ask(TOCmds.UNLOCK_ARENA, TOUnlockArenaReq.DefaultInstance);
            int placeA, placeB;
            lock (f.State.Sync) { placeA = Arena.Place(f.State, a); placeB = Arena.Place(f.State, b); }
            Assert.True(placeA < placeB);
            var list = cb.Answer<TOArenaOpponentListRes>(TOCmds.ARENA_OPPONENT_LIST, TOArenaOpponentListReq.DefaultInstance);
            Assert.Equal(placeB, list.MyRanking);
            int ia = list.OpponentsList.ToList().FindIndex(o => o.Rank.RoleId == a.EncRoleId);
            Assert.Equal(placeA, list.OpponentsList[ia].Ranking);

            // b beats a, who is above: their places swap, a is told and both keep the fight.
            var won = cb.Answer<TOArenaFightRes>(TOCmds.ARENA_FIGHT, TOArenaFightReq.CreateBuilder().SetOpponentIndex(ia).Build());
            Assert.True(won.Win);
            Assert.Equal((placeA, placeB), (won.Ranking, won.OpponentRanking));
            lock (f.State.Sync)
            {
                Assert.Equal((placeA, placeB), (Arena.Place(f.State, b), Arena.Place(f.State, a)));
                Assert.Equal((1, 2, placeA), (b.Role.Arena.FightTimes, b.Role.Arena.Score, b.Role.Arena.BestRanking));
                Assert.False(((TOArenaHistory)a.Lists["History"][0]).Win);
            }
            f.Must(() => ca.Pushes.Any(m => m.Cmd == TOCmds.ARENA_NOTICE), 5);

            // Again at once: the cool-down refuses it; sped up (its diamonds taken), b beats a again, now below: no swap.
            var again = TOArenaFightReq.CreateBuilder().SetOpponentIndex(ia).Build();
            Assert.Equal(TOResults.FORBIDDEN, cb.Answer<TOErrorRes>(TOCmds.ARENA_FIGHT, again).Error);
            int diamonds = b.Role.Diamond;
            Assert.Equal(10, cb.Answer<TOArenaSpeedUpCooldownRes>(TOCmds.ARENA_SPEED_UP_COOLDOWN, TOArenaSpeedUpCooldownReq.DefaultInstance).Dimaond);
            Assert.Equal(diamonds - 10, b.Role.Diamond);
            var second = cb.Answer<TOArenaFightRes>(TOCmds.ARENA_FIGHT, again);
            Assert.Equal((placeA, placeB), (second.Ranking, second.OpponentRanking));
        }
    }
}
