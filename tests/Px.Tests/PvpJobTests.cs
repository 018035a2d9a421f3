using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using com.garratia.trash;
using com.zenvovex.chat.protocol.protobuf;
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
        readonly TcpClient tcp = new TcpClient(), chat = new TcpClient();
        /// <summary>Troop invites the chat server relayed to this role (after Chat()).</summary>
        public readonly ConcurrentQueue<TKTroopInvite> Invites = new ConcurrentQueue<TKTroopInvite>();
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
            Send(tcp, GameServer.Game.Message(cmd, Proto.ExtOf(req.GetType(), typeof(TOMessage)), req));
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

        /// <summary>Logs the role in on the chat server (its chat token from the game login), keeping the troop invites relayed to it.</summary>
        public void Chat(GameFixture f, Account acc)
        {
            chat.Connect("127.0.0.1", f.Game.Server.ChatPort);
            TKMessage.Builder login = TKMessage.CreateBuilder().SetCmd(TKCmds.LoginReq);
            Proto.With(login, Proto.ExtOf(typeof(TKLoginReq), typeof(TKMessage)), TKLoginReq.CreateBuilder().SetToken(acc.ChatToken).SetPortrait(0).SetVip(0).Build());
            Send(chat, login.Build());
            new Thread(() => Frames(chat, data =>
            {
                if (data[0] != 1) return;
                TKMessage m = TKMessage.CreateBuilder().MergeFrom(data.Skip(1).ToArray(), Proto.Registry).BuildPartial();
                if (m.HasExtension(TKMsgPush.Msg) && m.GetExtension(TKMsgPush.Msg).HasTkTroopInvite) Invites.Enqueue(m.GetExtension(TKMsgPush.Msg).TkTroopInvite);
            })) { IsBackground = true }.Start();
        }

        static void Send(TcpClient to, IMessageLite m)
        {
            var body = new System.IO.MemoryStream();
            m.GetType().GetMethod("WriteTo", new[] { typeof(System.IO.Stream) }).Invoke(m, new object[] { body });
            int n = (int)body.Length;
            to.GetStream().Write(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }.Concat(body.ToArray()).ToArray());
        }

        static void Frames(TcpClient from, Action<byte[]> each)
        {
            try
            {
                var reader = new System.IO.BinaryReader(from.GetStream());
                for (byte[] head; (head = reader.ReadBytes(4)).Length == 4;)
                    each(reader.ReadBytes((head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]));
            }
            catch (Exception) { }
        }

        void Read() => Frames(tcp, data =>
        {
            TOMessage m = TOMessage.CreateBuilder().MergeFrom(data, Proto.Registry).BuildPartial();
            if (m.Cmd == asked || m.Cmd == TOCmds.ERROR) replies.Add(m); else Pushes.Enqueue(m);
        });

        public void Dispose()
        {
            tcp.Close();
            chat.Close();
        }
    }

    // Arena, troops, starcraft, rankings and the strongest team: the other player is a second role made over the account HTTP,
    // acting through its own game connection.
    [Collection("Game")]
    public class PvpJobTests
    {
        const string Ranking = "GeneralRoot(Clone)/RankingRoot(Clone)/";
        readonly GameFixture f;
        readonly int exceptions = UnityEngine.UnityLoop.Exceptions.Count;
        public PvpJobTests(GameFixture fixture) { f = fixture; }

        /// <summary>The client logged no exception since the test began.</summary>
        void NoException() => Assert.Empty(UnityEngine.UnityLoop.Exceptions.Skip(exceptions));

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
                Assert.False(f.On(Ranking + "rankingToggleGroup/Tab0"));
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
                NoException();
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
                lock (f.State.Sync) Assert.Equal(rating, Ratings.Team(f.State, f.Account.Role));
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
                NoException();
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
            Assert.Equal((placeB, placeA), (won.Ranking, won.OpponentRanking));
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
    
        [Fact]
        public void TroopIsCreatedJoinedByFastJoinAndByInviteSetAndFoughtWithEachChangeShown()
        {
            const string Join = "GeneralRoot(Clone)/CloneBattleJoinRoot(Clone)/", Room = "GeneralRoot(Clone)/CloneBattleRoomRoot(Clone)/";
            f.Cheat("levelup 5");
            f.Cheat("item diamond 100");
            Account[] others = new[] { "Tb", "Tc", "Td" }.Select(n => f.NewRole("troop-" + n + f.Id, n + f.Id)).ToArray();
            RoleConnection[] conns = others.Select(a => new RoleConnection(f, a)).ToArray();
            var (b, c, d) = (conns[0], conns[1], conns[2]);
            c.Chat(f, others[1]);
            TOTroopJoinReq Join1(TKTroopInvite i, int key) => TOTroopJoinReq.CreateBuilder().SetId(i.Id).SetKey(key).SetHeroId(1).Build();
            string Seat(int i) => f.Texts(Room + "_playerListContainer/Seat" + i + "/_playerStateGO/_playerNameText");
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "CloneBattleJoin"), o => o.Any(l => l.EndsWith("(CloneBattleJoinView)")));
                // A clone of a hero the role doesn't have: no way to create or join its room.
                if (!f.Account.Role.Heros.HerosList.Any(h => h.Id == 3))
                {
                    f.Click(Join + "_window/Boss2/_selectButton");
                    Assert.DoesNotContain(Join + "_window/Boss2/_actContainerGO/_creatRoomButton", f.Game.Buttons());
                }
                f.Click(Join + "_window/Boss0/_selectButton");
                f.Shown(() => f.Click(Join + "_window/Boss0/_actContainerGO/_creatRoomButton"), o => o.Any(l => l.EndsWith("(CloneBattleRoomView)")));
                Troops.Room room = Troops.Of(f.State, f.Account);
                Assert.Equal((1, 0, f.Name), (room.Boss, room.Leader, Seat(0)));
                // Alone in the room the fight is refused: each try shows the refusal's tip, and the button takes the next try.
                for (int i = 0; i < 2; i++)
                {
                    f.Shown(() => f.Click(Room + "_startChallengeButton", 0), o => o.Contains("text: NoticeTextView: " + ErrorConst.ServerGeneralError));
                    f.Click(GlobalDialogPannel.Instance.name + "/_panel/_confirmBtn");
                    f.Game.Wait(3);
                }

                // One joins fast, one by the invite the leader sends to the world chat (a wrong key is refused): the room shows them.
                b.Ask(TOCmds.TROOP_FAST_JOIN, TOTroopFastJoinReq.CreateBuilder().SetBossId(1).SetHeroId(1).Build());
                f.Must(() => Seat(1) == others[0].Name, 10);
                f.Click(Room + "_worldInvitationButton");
                f.Must(() => c.Invites.Any(), 10);
                c.Invites.TryDequeue(out TKTroopInvite invite);
                Assert.Equal((room.Id, 1), (invite.Id, invite.BossId));
                Assert.Equal(TOResults.DATA_ERROR, d.Answer<TOErrorRes>(TOCmds.TROOP_JOIN, Join1(invite, invite.Key + 1)).Error);
                c.Ask(TOCmds.TROOP_JOIN, Join1(invite, invite.Key));
                f.Must(() => Seat(2) == others[1].Name, 10);

                // The leader refuses fast joins (only the leader may): the fourth comes by the invite.
                f.Click(Room + "_qickJoinAllowToggle");
                f.Must(() => !room.FastJoin, 5);
                Assert.Equal(TOResults.PERMISSION_DENIED, b.Answer<TOErrorRes>(TOCmds.TROOP_SET, TOTroopSetReq.CreateBuilder().SetFastJoin(true).Build()).Error);
                Assert.Equal(TOResults.TROOP_FAST_JOIN_FAILED, d.Answer<TOErrorRes>(TOCmds.TROOP_FAST_JOIN, TOTroopFastJoinReq.CreateBuilder().SetBossId(1).SetHeroId(1).Build()).Error);
                d.Ask(TOCmds.TROOP_JOIN, Join1(invite, invite.Key));
                f.Must(() => Seat(3) == others[2].Name, 10);

                // Four: one (grown stronger than the clone) fights it: its progress shows, and it may not leave now; a hero it doesn't own is refused.
                c.LevelUp(f, others[1], 5);
                Assert.Equal(TOResults.DATA_ERROR, c.Answer<TOErrorRes>(TOCmds.TROOP_CHANGE_HERO, TOTroopChangeHeroReq.CreateBuilder().SetHeroId(9999).Build()).Error);
                Assert.Equal(TOCmds.TROOP_FIGHT, c.Ask(TOCmds.TROOP_FIGHT, TOTroopFightReq.DefaultInstance).Cmd);
                var approval = TOBattleOperationReq.CreateBuilder().SetOperation(TOBattleOperation.CreateBuilder().SetType(TOBattleOperations.APPROVAL)).Build();
                Assert.True(c.Answer<TOBattleOperationRes>(TOCmds.BATTLE_OPERATION, approval).EventsList.Single().GetExtension(TOCheckout.Event).Win);
                f.Must(() => f.Texts(Room + "_playerListContainer/Seat2/_playerStateGO/_palyerProgressText").Contains("CloneBattleProgressFormatStr"), 10);
                Assert.Equal(TOResults.FORBIDDEN, c.Answer<TOErrorRes>(TOCmds.TROOP_QUIT, TOTroopQuitReq.DefaultInstance).Error);

                // The leader fights: combat, the summary's free chest (the room's reward) and a paid one, back to the room.
                const string Summary = "CombatRoot(Clone)/CloneBattleWinRoot(Clone)/";
                long gold = f.Account.Role.Gold.Gold;
                int diamonds = f.Account.Role.Diamond;
                f.Game.Wait(2);
                f.Shown(() => f.Click(Room + "_startChallengeButton"), o => o.Any(l => l.EndsWith("(CloneBattleWinSummaryView)")), 60);
                f.Game.Wait(3);
                f.Click(Summary + "_rewardButtonContainer/Chest0");
                f.Must(() => f.Account.Role.Gold.Gold == gold + 3000, 10);
                f.Must(() => !f.Game.Buttons().Contains(Summary + "_rewardButtonContainer/Chest0"), 5);
                // Tapped twice before its answer: one chest is bought.
                f.Click(Summary + "_rewardButtonContainer/Chest1", 0);
                Assert.True(f.Game.Click(Summary + "_rewardButtonContainer/Chest1"));
                f.Must(() => f.Account.Role.Gold.Gold == gold + 6000 && f.Account.Role.Diamond == diamonds - 50, 10);
                f.Game.Wait(2);
                Assert.Equal((gold + 6000, diamonds - 50), (f.Account.Role.Gold.Gold, f.Account.Role.Diamond));
                f.Shown(() => f.Click(Summary + "_closeButton"), o => o.Any(l => l.EndsWith("(CloneBattleRoomView)")), 30);
                f.Must(() => f.Texts(Room + "_playerListContainer/Seat0/_playerStateGO/_palyerProgressText").Contains("CloneBattleProgressFormatStr"), 10);
                Assert.Equal(1, room.Members.First(m => m.Account == f.Account).Win);

                // A member who hasn't fought leaves: the others see the seat empty.
                b.Ask(TOCmds.TROOP_QUIT, TOTroopQuitReq.DefaultInstance);
                f.Must(() => Seat(1) == "", 10);
                Assert.True(c.Pushes.Count(m => m.Cmd == TOCmds.TROOP_CHANGED) >= 3);
                f.Click(Room + "BtClose");
                NoException();
            }
            finally
            {
                foreach (var conn in conns) conn.Dispose();
                f.BackHome();
            }
        }
    
        // The arena's cool-down and a fight's video outlast a restart: the fight is still refused, the login tells the cool-down
        // running, and the history's video is still handed out.
        [Fact]
        public void ArenaCooldownAndVideoAreKeptAcrossARestart()
        {
            using var w = new RuleWorld();
            Account a = w.State.Create("ka", "Ka"), b = w.State.Create("kb", "Kb");
            foreach (Account r in new[] { a, b })
            {
                r.Role = r.Role.ToBuilder().SetLevel(10).Build();
                w.Ask<IMessageLite>(r, TOUnlockArenaReq.DefaultInstance);
            }
            var fight = TOArenaFightReq.CreateBuilder().SetOpponentIndex(0).Build();
            int events = w.Ask<TOArenaFightRes>(b, fight).EventsCount;
            b = w.Restart(b);
            Assert.Equal(TOResults.FORBIDDEN, w.Refused(b, fight));
            Assert.InRange(w.Login(b).Arena.Cooldown, 0, 10);
            Assert.Equal(events, w.State.Results[((TOArenaHistory)b.Lists["History"][0]).VideoKey].GetExtension(TOBattleVideoRes.Msg).EventsCount);
        }

        [Fact]
        public void ArenaFightsTheRoleAboveSwapsPlacesAndShowsRewardsHistoryAndReplay()
        {
            const string Pvp = "GeneralRoot(Clone)/PVPRoot(Clone)/", Cards = Pvp + "_loopScrollRect/content/";
            f.Cheat("levelup 10");
            f.Cheat("item diamond 100");
            Account above;
            int mine;
            lock (f.State.Sync)
            {
                mine = Arena.Place(f.State, f.Account);
                above = Arena.Places(f.State)[mine - 1];
            }
            using var other = new RoleConnection(f, above);
            string Card(string name) => f.Game.Texts(Cards.TrimEnd('/')).First(t => t.path.EndsWith("/topicName") && t.text == name).path.Split('/')[^2];
            try
            {
                // The arena opens at level 10 from its building: the other roles around the role's place.
                Assert.True(f.Game.Tap(GameFixture.Planet + "ARENA"));
                f.Shown(() => f.Click(GameFixture.Option + "enterButton", 0), o => o.Any(l => l.EndsWith("(PVPView)")));
                f.Must(() => f.Texts(Pvp + "rankText") == (mine + 1).ToString(), 10);
                Assert.Equal((mine, mine), (f.Account.Role.Arena.BestRanking, ArenaModel.Instance.Opponents.Count(o => o.Ranking <= mine + 1) - 1));
                // A free refresh, then the ranking list in the order of the places.
                f.Click(Pvp + "refreshButton");
                f.Must(() => f.Account.Role.Arena.RefreshTimes == 1, 5);
                f.Click(Pvp + "RankingButton");
                var names = f.Game.Texts(Pvp + "PVPTopRankingWindow(Clone)").Where(t => t.path.EndsWith("/TeamName")).Select(t => t.text).ToList();
                Assert.True(names.IndexOf(above.Name) == mine - 1 && names.IndexOf(f.Name) == mine);
                f.Click(Pvp + "PVPTopRankingWindow(Clone)/closeButton");
                // The other's details from its card: its name, no rank (the arena's details give none).
                f.Shown(() => f.Click(Cards + Card(above.Name) + "/playerInfoButton"), o => o.Contains("text: PlayerDetailsDialog: " + above.Name));
                Assert.DoesNotContain(f.Game.Texts(Pvp + "PlayerDetailsDialog(Clone)"), t => t.path.EndsWith("/RankingText"));
                f.Click(Pvp + "PlayerDetailsDialog(Clone)/closeButton");

                // The fight: combat, the summary with the places, back to the arena one place up; the other is told, both keep it;
                // the win counted on the total strike's PvP tab by the client and the server alike.
                int wins = f.Strike(DataLogType.DailyPvpWin, d => d.PvpWin).server;
                f.Shown(() => f.Click(Cards + Card(above.Name) + "/startButtonRed"), o => o.Any(l => l.EndsWith("(PVPWinSummaryView)")), 60);
                Assert.Equal(((mine + 1).ToString(), mine.ToString()), (f.Texts("CombatRoot(Clone)/PVPWinRoot(Clone)/oldValueText"), f.Texts("CombatRoot(Clone)/PVPWinRoot(Clone)/newValueText")));
                f.Game.Wait(3);
                f.Shown(() => f.Click("CombatRoot(Clone)/PVPWinRoot(Clone)/uiButton"), o => o.Any(l => l.EndsWith("(PVPView)")), 30);
                f.Must(() => f.Texts(Pvp + "rankText") == mine.ToString() && f.Game.Texts(Cards.TrimEnd('/')).Any(t => t.text == above.Name), 10);
                lock (f.State.Sync) Assert.Equal((mine - 1, mine), (Arena.Place(f.State, f.Account), Arena.Place(f.State, above)));
                Assert.Equal((1, 2), (f.Account.Role.Arena.FightTimes, f.Account.Role.Arena.Score));
                Assert.Equal((wins + 1, wins + 1), f.Strike(DataLogType.DailyPvpWin, d => d.PvpWin));
                f.Must(() => other.Pushes.Any(m => m.Cmd == TOCmds.ARENA_NOTICE), 5);

                // Again during the cool-down: refused with its tip, its remaining time shown; sped up for its diamonds, the refresh is
                // back and the remaining time gone.
                f.Shown(() => f.Click(Cards + Card(above.Name) + "/startButtonRed"), o => o.Contains("text: NoticeTextView: Model-ErrorConst/ArenaPvpCountDowning"));
                Assert.Contains(f.Game.Texts(Pvp.TrimEnd('/')), t => t.path.EndsWith("/remainTimeText"));
                int diamonds = f.Account.Role.Diamond;
                f.Click(Pvp + "resettingCoolingButton");
                f.Must(() => f.Game.Buttons().Contains(Pvp + "refreshButton"), 5);
                Assert.DoesNotContain(f.Game.Texts(Pvp.TrimEnd('/')), t => t.path.EndsWith("/remainTimeText"));
                Assert.Equal(diamonds - 10, f.Account.Role.Diamond);

                // The day's score reward (2 points reached): its gold.
                long gold = f.Account.Role.Gold.Gold;
                f.Click(Pvp + "PointsButton");
                f.Click(Pvp + "PVPRewardWindow(Clone)/_LoppScrollRect/content/RewardItem0/getButton");
                f.Must(() => f.Account.Role.Gold.Gold == gold + 2000 && f.Account.Role.Arena.ScoreRewardMaskList.SequenceEqual(new[] { 1L }), 5);
                f.Click(Pvp + "PVPRewardWindow(Clone)/closeButton");

                // The history, and the fight's replay from it.
                f.Click(Pvp + "BattleReportButton");
                Assert.Equal(above.Name, f.Texts(Pvp + "PVPBattleReport(Clone)/_LoppScrollRect/content/Item_0/_playerNameText"));
                f.Shown(() => f.Click(Pvp + "PVPBattleReport(Clone)/_LoppScrollRect/content/Item_0/_replayButton"), o => o.Any(l => l.EndsWith("(PVPWinSummaryView)")), 60);
                f.Game.Wait(3);
                f.Shown(() => f.Click("CombatRoot(Clone)/PVPWinRoot(Clone)/uiButton"), o => o.Any(l => l.EndsWith("(PVPView)")), 30);
                f.Click(Pvp + "closeButton");
                NoException();
            }
            finally { f.BackHome(); }
        }
    
        [Fact]
        public void StarcraftFieldIsSharedWithAnotherRoleThatMovesCollectsAndFights()
        {
            const string Select = "GeneralRoot(Clone)/StarCraftSelectSenceRoot(Clone)/", Field = "StarcraftRoot(Clone)/";
            f.Cheat("levelup 5");
            f.Cheat("item diamond 100");
            Account x = f.NewRole("sc-" + f.Id, "Sc" + f.Id);
            using var cx = new RoleConnection(f, x);
            cx.LevelUp(f, x, 5);
            // The other role sets its team (its vitality none yet, as the client reads a new team's), buys vitality (not charged, as
            // the client's code says) and waits in the battle field (open at level 5).
            Assert.Equal(TOResults.FORBIDDEN, cx.Answer<TOErrorRes>(TOCmds.GARDEN_ENTER, TOGardenEnterReq.CreateBuilder().SetId(2).Build()).Error);
            cx.Ask(TOCmds.GARDEN_TEAM, TOGardenTeamReq.CreateBuilder().AddHeros(1).Build());
            int gems = x.Role.Diamond;
            Assert.Equal(0, x.Role.GardenData.Vitality);
            Assert.Equal(TOCmds.GARDEN_VITALITY, cx.Ask(TOCmds.GARDEN_VITALITY, TOGardenVitalityReq.DefaultInstance).Cmd);
            Assert.Equal((5, gems), (x.Role.GardenData.Vitality, x.Role.Diamond));
            cx.Ask(TOCmds.GARDEN_ENTER, TOGardenEnterReq.CreateBuilder().SetId(2).Build());
            string Others() => f.Texts(Field + "World/OtherHerosNode");
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "StarcraftSence"), o => o.Any(l => l.EndsWith("(StarcraftSelectSenceView)")));
                f.Click(Select + "_oneKeyToBattleBtn");
                f.Must(() => f.Account.Role.GardenData.TeamCount > 0 && f.Texts(Select + "_battleNumText") != "0", 5);
                // The team by hand (the hero selection opens from the scene list only): the team's hero in its first slot.
                const string Hand = "GeneralRoot(Clone)/StarCraftSelectHeroRoot(Clone)/";
                f.Shown(() => f.Click(Select + "_handRegulationBtn"), o => o.Any(l => l.EndsWith("(StarcraftSelectHeroView)")));
                Assert.Contains(Hand + "_rightBattleContent/VHero_0/RoleItem/roleHeadItem", f.Game.Buttons());
                f.Click(Hand + "_closeBtn");
                f.Shown(() => f.Click(Select + "_centerStarcraftSelfContent/SenceItem(Clone)#2/_joinButton"), o => o.Any(l => l.EndsWith("(StarcraftView)")));
                f.Must(() => Others().Contains(x.Name), 5);

                // The other moves and collects a coin box (its gold after the collecting time), then fights the role: both keep it.
                cx.Ask(TOCmds.GARDEN_MOVE, TOGardenMoveReq.CreateBuilder().SetX(120).SetY(40).Build());
                long gold = x.Role.Gold.Gold;
                int replays = f.Account.Lists.TryGetValue("Replays", out var before) ? before.Count : 0;
                Assert.Equal(TOCmds.GARDEN_COLLECT, cx.Ask(TOCmds.GARDEN_COLLECT, TOGardenCollectReq.CreateBuilder().SetBox(0).Build()).Cmd);
                f.Must(() => x.Role.Gold.Gold == gold + 500, 10);
                Assert.Equal(TOCmds.GARDEN_FIGHT, cx.Ask(TOCmds.GARDEN_FIGHT, TOGardenFightReq.CreateBuilder().SetPlayer(f.Name).Build()).Cmd);
                Assert.Equal(replays + 1, f.Account.Lists["Replays"].Count);
                f.Click(Field + "SurfaceUI/ReportBtn");
                f.Must(() => f.Texts(Field + "HistoryReport").Contains(x.Name), 5);
                f.Click(Field + "HistoryReport/CloseBtn");

                // The role's own: a speed-up (the free one once its cool-down since the login is over, else for diamonds), vitality
                // bought (the diamonds the client shows are the server's: neither takes any), the shop without crystals.
                int diamonds = f.Account.Role.Diamond, paid = StarCraftSceneModel.Instance.FreeSpeedUpCountDown > 0 ? 1 : 0;
                f.Click(Field + "SurfaceUI/SpeedUpBtn");
                f.Must(() => f.Account.Role.GardenData.SpeedUpTimes == paid && f.Account.Role.Diamond == diamonds - 10 * paid, 5);
                f.Must(() => f.Texts(Field + "SurfaceUI/_speedUpDimondCostText") == (10 + 10 * paid).ToString(), 5);
                f.Click(Field + "SurfaceUI/AddStrengthBtn");
                f.Click(Field + "BuyStrengthDialog/BuyBtn");
                f.Must(() => f.Account.Role.GardenData.VitalityTimes == 1, 5);
                Assert.Equal((diamonds - 10 * paid, diamonds - 10 * paid), (f.Account.Role.Diamond, PlayerModel.Instance.DiamondNum));
                f.Click(Field + "SurfaceUI/StoreBtn", 3);
                f.Shown(() => f.Click(Field + "SwitchStore/SwitchBtn"), o => o.Any(l => l.Contains("MagicChangeNoEnoughTip")));

                // Leaving, confirmed on the dialog's button labelled so (its second): the other is told.
                f.Click(Field + "CloseBtn");
                f.Click("GlobalDialogPannel/_panel/_cancelBtn");
                f.Must(() => cx.Pushes.Any(m => m.Cmd == TOCmds.GARDEN_NOTICE && m.GetExtension(TOGardenNotice.Msg).EventsList.Any(e => e.Cmd == TOCmds.GARDEN_EXIT)), 5);
                f.Click(Select + "_closeBtn");
                NoException();
            }
            finally { f.BackHome(); }
        }
    }
}
