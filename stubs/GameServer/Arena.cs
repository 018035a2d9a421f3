// Stand-in for the game's servers: the arena (opponents, fights, places, fight times, cool-down, rewards, history and replays).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>Every role holds an arena place (State.ArenaOrder, places counted from 0 as the client reads them); the opponents
    /// offered are the roles just above (below, at the top), a refresh offers others from further up. A won fight against a
    /// better place swaps the two places. Fight times a day: building_arena's matchTimes plus those bought (diamond_cost
    /// PVP_TIMES); after a fight the next waits the cool-down (limit ARENA_BATTLE_COOLDOWN_SECONDS_LMT) unless sped up
    /// (SPEED_UP_ARENA_COOLDOWN); the daily score gets 2 for a win, limit ARENA_LOSE_SCORE_LMT for a loss. Score rewards
    /// (arena_daily_reward) and best-place rewards (arena_best_reward) are marked in the role's masks, bit i for the table's row i.
    /// The cool-down's end is kept in the role's Times and a fight before it refused; at login the role's Cooldown is the seconds
    /// since the cool-down began (as the client reads it), -1 when none runs.
    /// Both roles keep the fight in their history, its video is kept for the chat server's TK_GetResult, and the defender is told
    /// by ARENA_NOTICE.</summary>
    public static class Arena
    {
        const int ArenaView = 2, NoCooldown = -1, Shown = 5, RefreshReach = 10, WinScore = 2, HistoryKept = 20;
        const string Cooled = "arena";

        /// <summary>What the server holds for a role between requests: the opponents last offered.</summary>
        sealed class Session { public List<int> Opponents; }
        static readonly ConditionalWeakTable<Account, Session> Sessions = new ConditionalWeakTable<Account, Session>();
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            // The role as it logs in: its Cooldown from the kept cool-down's end.
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                long left = (c.Account.Times.TryGetValue(Cooled, out long end) ? end : 0) - Fought.Now;
                if (Proto.IsSet(c.Role, Proto.FieldOf(typeof(TORole), "Arena")))
                    c.Role = c.Role.ToBuilder().SetArena(c.Role.Arena.ToBuilder().SetCooldown(left > 0 ? Limit(c.State, TOLimits.ARENA_BATTLE_COOLDOWN_SECONDS_LMT) - (int)left : NoCooldown)).Build();
                return null;
            };
            // Unlocked at the arena's open level (node_view_unlock, by NodeViewEnum Arena = 2): the role's best place is its place.
            rules[typeof(TOUnlockArenaReq)] = c =>
            {
                if (c.Role.Level < State.Int(c.State.Rows("node_view_unlock").FirstOrDefault(r => State.Int(r, "id") == ArenaView), "openLevel"))
                    throw new Refusal(TOResults.NEED_LEVEL);
                if (!Proto.IsSet(c.Role, Proto.FieldOf(typeof(TORole), "Arena")))
                    c.Role = c.Role.ToBuilder().SetArena((TOArenaData)Proto.Complete(TOArenaData.CreateBuilder().SetBestRanking(Place(c.State, c.Account)).SetCooldown(NoCooldown).BuildPartial())).Build();
                return c.Reply();
            };
            rules[typeof(TOArenaOpponentListReq)] = c => c.Reply(("MyRanking", Place(c.State, c.Account)), ("Opponents", Offer(c, false)));
            rules[typeof(TORefreshArenaOpponentsReq)] = c =>
            {
                TOArenaData a = Data(c);
                Player.Spend(c, Cost(c, TODiamondCosts.PVP_REFRESH_OPPONENT, a.RefreshTimes));
                c.Role = c.Role.ToBuilder().SetArena(a.ToBuilder().SetRefreshTimes(a.RefreshTimes + 1)).Build();
                return c.Reply(("MyRanking", Place(c.State, c.Account)), ("Opponents", Offer(c, true)), ("Date", c.Role.Time.Date));
            };
            rules[typeof(TOArenaRankingListReq)] = c => c.Reply(("MyRanking", Place(c.State, c.Account)),
                ("Top", Places(c.State).Take(Rankings.Top).Select(a => Rank(c.State, a))));
            rules[typeof(TOArenaFightReq)] = Fight;
            rules[typeof(TOAddArenaTimesReq)] = c =>
            {
                TOArenaData a = Data(c);
                Player.Spend(c, Cost(c, TODiamondCosts.PVP_TIMES, a.AddFightTimes));
                c.Role = c.Role.ToBuilder().SetArena(a.ToBuilder().SetAddFightTimes(a.AddFightTimes + 1)).Build();
                c.Account.Times.Remove(Cooled);
                return c.Reply();
            };
            rules[typeof(TOArenaSpeedUpCooldownReq)] = c =>
            {
                TOArenaData a = Data(c);
                int cost = Cost(c, TODiamondCosts.SPEED_UP_ARENA_COOLDOWN, a.SpeedUpTimes);
                Player.Spend(c, cost);
                c.Role = c.Role.ToBuilder().SetArena(a.ToBuilder().SetSpeedUpTimes(a.SpeedUpTimes + 1)).Build();
                c.Account.Times.Remove(Cooled);
                return c.Reply(("Dimaond", cost));
            };
            rules[typeof(TOArenaScoreRewardReq)] = c =>
            {
                TOArenaData a = Data(c);
                var mask = a.ScoreRewardMaskList.ToList();
                foreach (int id in c.Req<TOArenaScoreRewardReq>().IdsList)
                    Reward(c, "arena_daily_reward", id, mask, row => a.Score >= State.Int(row, "score"));
                c.Role = c.Role.ToBuilder().SetArena(Data(c).ToBuilder().ClearScoreRewardMask().AddRangeScoreRewardMask(mask)).Build();
                return c.Reply();
            };
            rules[typeof(TOArenaRankingRewardReq)] = c =>
            {
                TOArenaData a = Data(c);
                var mask = a.RankingRewardMaskList.ToList();
                Reward(c, "arena_best_reward", c.Req<TOArenaRankingRewardReq>().Id, mask, row => a.BestRanking + 1 <= State.Int(row, "rank"));
                c.Role = c.Role.ToBuilder().SetArena(Data(c).ToBuilder().ClearRankingRewardMask().AddRangeRankingRewardMask(mask)).Build();
                return c.Reply();
            };
        }

        static IMessageLite Fight(Call c)
        {
            TOArenaData a = Data(c);
            Session s = Sessions.GetOrCreateValue(c.Account);
            List<Account> offered = (s.Opponents ?? Near(c.State, c.Account).Select(x => x.RoleId).ToList()).Select(c.State.ById).ToList();
            int i = c.Req<TOArenaFightReq>().OpponentIndex;
            if (i < 0 || i >= offered.Count || offered[i] == null || offered[i] == c.Account) throw new Refusal(TOResults.DATA_ERROR);
            int times = State.Int(c.State.Rows("building_arena").FirstOrDefault(), "matchTimes") + a.AddFightTimes;
            if (a.FightTimes >= times || c.Account.Times.TryGetValue(Cooled, out long end) && Fought.Now < end) throw new Refusal(TOResults.FORBIDDEN);
            Account other = offered[i];
            int mine = Place(c.State, c.Account), theirs = Place(c.State, other);
            // The defender's team, as it stands, defends.
            Battle battle = GameServer.Fight.Prepare(c, new Battle { Kind = TOBattles.ARENA, Enemies = GameServer.Fight.Team(c.State, other.Role, other.Role.Heros.TeamList) });
            IMessageLite res = c.Reply();
            bool win = battle.Win;
            if (win && theirs < mine)
            {
                c.State.ArenaOrder[theirs] = c.Account.RoleId;
                c.State.ArenaOrder[mine] = other.RoleId;
            }
            int now = Place(c.State, c.Account), otherNow = Place(c.State, other);
            int cooldown = a.FightTimes + 1 < times ? Limit(c.State, TOLimits.ARENA_BATTLE_COOLDOWN_SECONDS_LMT) : 0;
            c.Account.Times[Cooled] = Fought.Now + cooldown;
            c.Role = c.Role.ToBuilder().SetArena(a.ToBuilder().SetFightTimes(a.FightTimes + 1)
                .SetScore(a.Score + (win ? WinScore : Limit(c.State, TOLimits.ARENA_LOSE_SCORE_LMT))).SetBestRanking(Math.Min(a.BestRanking, now))).Build();
            if (Proto.IsSet(other.Role, Proto.FieldOf(typeof(TORole), "Arena")) && other.Role.Arena.BestRanking > otherNow)
                other.Role = other.Role.ToBuilder().SetArena(other.Role.Arena.ToBuilder().SetBestRanking(otherNow)).Build();
            string key = c.State.Keep(TOCmds.BATTLE_VIDEO, TOBattleVideoRes.CreateBuilder().AddRangeEvents((IEnumerable<TOBattleEvent>)Proto.Get(res, "Events")).Build());
            History(c.State, c.Account, other, true, win, mine, now - mine, key);
            History(c.State, other, c.Account, false, !win, theirs, otherNow - theirs, key);
            c.State.Push(other, TOCmds.ARENA_NOTICE, TOArenaNotice.DefaultInstance);
            if (win) NewActivityTotalStrike.Add(c, "PvpWin", 1);
            // The places before the fight: the client shows the old and the new (the better of the two after a win).
            return Proto.With(res, ("Ranking", mine), ("OpponentRanking", theirs), ("Date", c.Role.Time.Date));
        }

        /// <summary>The roles from the first place down: the kept order, then the roles not in it yet in the order they were made.</summary>
        public static List<Account> Places(State s)
        {
            s.ArenaOrder.RemoveAll(id => s.ById(id) == null);
            s.ArenaOrder.AddRange(s.Accounts.Select(a => a.RoleId).Except(s.ArenaOrder).ToList());
            return s.ArenaOrder.Select(s.ById).ToList();
        }

        public static int Place(State s, Account a) => Places(s).IndexOf(a);

        /// <summary>The roles just above (or, near the top, below) the role's place.</summary>
        static IEnumerable<Account> Near(State s, Account me)
        {
            List<Account> all = Places(s);
            int p = all.IndexOf(me);
            return all.Take(p).Reverse().Take(Shown).Concat(all.Skip(p + 1)).Take(Shown).OrderBy(all.IndexOf);
        }

        /// <summary>The opponents offered (and kept for the fight's index): the nearest above, or on a refresh a random pick from further up.</summary>
        static IEnumerable<TOArenaOpponent> Offer(Call c, bool refresh)
        {
            List<Account> all = Places(c.State), offer = Near(c.State, c.Account).ToList();
            int p = all.IndexOf(c.Account);
            if (refresh && p > Shown)
                offer = all.Take(p).Reverse().Take(RefreshReach).OrderBy(_ => Random.Next()).Take(Shown).OrderBy(all.IndexOf).ToList();
            Sessions.GetOrCreateValue(c.Account).Opponents = offer.Select(a => a.RoleId).ToList();
            return offer.Select(a => TOArenaOpponent.CreateBuilder().SetRanking(all.IndexOf(a)).SetRank(Rank(c.State, a)).Build());
        }

        /// <summary>A role's arena card; its head is its portrait hero, else its team's first hero, else its first hero.</summary>
        static TOArenaRank Rank(State s, Account a) => TOArenaRank.CreateBuilder().SetName(a.Name).SetHead(Head(a.Role))
            .SetRating(Ratings.Team(s, a.Role)).SetGuildName(a.Role.GuildData.GuildName).SetRoleId(a.EncRoleId).Build();

        static int Head(TORole r) => r.Head != 0 ? r.Head : Ratings.TeamHeroes(r).Concat(r.Heros.HerosList).Select(h => h.Id).FirstOrDefault();

        /// <summary>The role's arena data: refused while the arena is locked.</summary>
        static TOArenaData Data(Call c) =>
            Proto.IsSet(c.Role, Proto.FieldOf(typeof(TORole), "Arena")) ? c.Role.Arena : throw new Refusal(TOResults.FORBIDDEN);

        /// <summary>The diamonds for the (bought + 1)th purchase of a kind; refused past the last price step.</summary>
        static int Cost(Call c, TODiamondCosts kind, int bought)
        {
            JsonElement row = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", kind));
            int[] steps = row.ValueKind == JsonValueKind.Object ? row.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray() : new int[0];
            if (bought >= steps.Length) throw new Refusal(TOResults.FORBIDDEN);
            return steps[bought];
        }

        static int Limit(State s, TOLimits limit) => State.Int(s.Rows("limit").FirstOrDefault(r => State.Is(r, "id", limit)), "defaultValue");

        /// <summary>Gives the reward row with this id if its condition holds and its bit in the mask is not set, and sets the bit.</summary>
        static void Reward(Call c, string table, int id, List<long> mask, Func<JsonElement, bool> reached)
        {
            JsonElement[] rows = c.State.Rows(table);
            int i = Array.FindIndex(rows, r => State.Int(r, "id") == id);
            if (i < 0) throw new Refusal(TOResults.DATA_ERROR);
            while (mask.Count <= i / 64) mask.Add(0);
            if ((mask[i / 64] & (1L << (i % 64))) != 0 || !reached(rows[i])) throw new Refusal(TOResults.FORBIDDEN);
            mask[i / 64] |= 1L << (i % 64);
            c.State.Give(c.Account, rows[i].GetProperty("reward").EnumerateArray()
                .Select(r => Store.Article((TOArticles)State.Int(r, "type"), State.Int(r, "id"), State.Int(r, "count"))));
        }

        static void History(State s, Account a, Account other, bool offensive, bool win, int place, int delta, string key)
        {
            if (!a.Lists.TryGetValue("History", out var list)) a.Lists["History"] = list = new List<IMessageLite>();
            list.Insert(0, Proto.Complete(TOArenaHistory.CreateBuilder().SetTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).SetOpponentName(other.Name)
                .SetHead(Head(other.Role)).SetLevel(other.Role.Level).SetRating(Ratings.Team(s, other.Role)).SetOffensive(offensive).SetWin(win)
                .SetRanking(place).SetRankingDelta(delta).SetVideoKey(key).SetOpponentId(other.EncRoleId).BuildPartial()));
            if (list.Count > HistoryKept) list.RemoveRange(HistoryKept, list.Count - HistoryKept);
        }
    }
}
