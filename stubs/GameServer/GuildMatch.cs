// Stand-in for the game's servers: the guild match's day (its phases by the clock), the members' sign-up with their teams, the day's
// match played when its combat phase comes (the fights by Fight.Run), its results and ranking, and the match coins' rewards.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A guild's played match: its day, the opponent, both sides' members, the rounds' fights; the points it got.</summary>
    public sealed class MatchRecord
    {
        public int Day, Points;
        public bool Won;
        public string Opponent;
        public List<MatchRole> Roles = new List<MatchRole>(), OppRoles = new List<MatchRole>();
        public List<List<MatchFight>> Rounds = new List<List<MatchFight>>();
    }

    /// <summary>A member's part in a match: its teams, those lost, its fights won and its longest run of them.</summary>
    public sealed class MatchRole
    {
        public int RoleId, Teams, Lost, Wins, Streak;
    }

    /// <summary>A fight of a round: the attacker, the defender, whether the attacker won, the winner's hp left (percent), its video's key.</summary>
    public sealed class MatchFight
    {
        public int Off, Def, Hp;
        public bool OffWin;
        public string Video;
    }

    /// <summary>The match's day (guild: matchSignUpEnd, matchCombatEnd, seconds into the UTC day): members sign up until the first,
    /// the guilds fight until the second, then the day's match is over until midnight. A member signs up with a team for each of the
    /// day's kinds (guild: matchTeams, hero types of the hero table), up to four of its own heroes of that kind, a hero in one team
    /// only; signing up again changes the teams. Match coins (GUILD_MATCH_COIN) buy the rewards of guild_match_reward (price).
    /// The first request once the combat phase has come plays the day's points matches: the signed-up guilds paired by their score
    /// (one left over plays none). A match goes in rounds: the members still in are paired in order, the attacking guild taking turns;
    /// each fights with its team of the first kind it has not lost yet (its heroes with the guild's match buff, guild_match_buff_level
    /// atk); the winner goes on with what is left of its team, the loser has lost that team; a member without a partner has a bye.
    /// The guild whose members still have teams when the other's have none wins. Points: matchFightPoints a fight won, matchWinPoints
    /// the match won (guild); each member gets by mail matchWinCoins or matchLoseCoins, and matchFightCoins a fight won, in match coins.</summary>
    public static class GuildMatch
    {
        const int TeamSize = 4, Day = 86400, Games = 7, Full = 100;
        /// <summary>How far the match's clock is from the server's (a test's own call may move it, to play a phase of the day).</summary>
        public static TimeSpan Clock;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOGuildMatchStatusReq)] = c =>
            {
                Guild g = Guilds.Mine(c);
                var (status, countdown) = Phase(c);
                var signed = c.State.Guilds.Where(x => x.MatchDay == Today && x.MatchTeams.Count > 0).ToList();
                var ranking = c.State.Guilds.OrderByDescending(x => x.MatchScore).ToList();
                var b = TOGuildMatchStatus.CreateBuilder().SetStatus(status).SetGuildScore(g.MatchScore).SetGuildRanking(ranking.IndexOf(g))
                    .AddRangeMembers(g.MatchDay == Today ? g.MatchTeams.Keys.Select(int.Parse) : new int[0])
                    .AddRangeGuilds(signed.Select(x => TOSignUpGuild.CreateBuilder().SetName(x.Name).SetMembers(x.MatchTeams.Count).SetTotal(x.Members.Count).Build()));
                if (status == TOGuildMatchStatuses.SIGN_UP_STATUS)
                    b.SetExtension(TOSignUpGuildMatchStatus.SignUp, TOSignUpGuildMatchStatus.CreateBuilder().SetType(TOGuildMatchTypes.POINTS_MATCH).AddRangeTeams(Teams(c)).Build());
                return c.Reply(("Status", b.Build()), ("Countdown", countdown));
            };
            rules[typeof(TOGuildMatchSignUpReq)] = c =>
            {
                Guild g = Guilds.Mine(c);
                if (Phase(c).status != TOGuildMatchStatuses.SIGN_UP_STATUS) throw new Refusal(TOResults.MATCH_NOT_START);
                var teams = c.Req<TOGuildMatchSignUpReq>().TeamsList;
                var heroes = teams.SelectMany(t => t.HerosList).ToList();
                bool Fits(TOGuildMatchTeam t) => Teams(c).Contains(t.Type) && t.HerosCount <= TeamSize && t.HerosList.All(id => c.Role.Heros.HerosList.Any(h => h.Id == id)
                    && State.Int(c.State.Rows("hero").FirstOrDefault(r => State.Int(r, "id") == id), "type") == (int)t.Type);
                if (heroes.Count == 0 || heroes.Distinct().Count() != heroes.Count || teams.Select(t => t.Type).Distinct().Count() != teams.Count || !teams.All(Fits))
                    throw new Refusal(TOResults.DATA_ERROR);
                if (g.MatchDay != Today)
                {
                    g.MatchDay = Today;
                    g.MatchTeams.Clear();
                }
                g.MatchTeams[c.Account.RoleId.ToString()] = teams.Select(t => t.HerosList.ToList()).ToList();
                Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().ClearMatchTeams().AddRangeMatchTeams(teams));
                return c.Reply();
            };
            // The guild's last match (today's once played, else an earlier day's), kept for the chat server's TK_GetResult.
            rules[typeof(TOGuildMatchResultsReq)] = c =>
            {
                MatchRecord m = Guilds.Mine(c).MatchRecords.LastOrDefault(r => r.Day <= Today) ?? throw new Refusal(TOResults.NO_MATCH);
                var points = TOPointsGuildMatchResults.CreateBuilder().SetEnd(true).SetRemainRoles(m.Roles.Count(r => r.Lost < r.Teams))
                    .AddRangeRoles(m.Roles.Select(r => Role(c, r))).AddRangeOppRoles(m.OppRoles.Select(r => Role(c, r)))
                    .AddRangeRounds(m.Rounds.Select(round => TOGuildMatchRound.CreateBuilder().AddRangeResults(round.Select(x => TOGuildMatchResult.CreateBuilder()
                        .SetOffRoleId(x.Off).SetDefRoleId(x.Def).SetOffWin(x.OffWin).SetHpRemain(x.Hp).SetVideoKey(x.Video).Build())).Build()));
                var results = TOGuildMatchResults.CreateBuilder().SetType(TOGuildMatchTypes.POINTS_MATCH).SetExtension(TOPointsGuildMatchResults.Results, points.Build()).Build();
                return c.Reply(("ResultsKey", c.State.Keep(TOCmds.GUILD_MATCH_RESULTS_DATA, TOGuildMatchResultsDataRes.CreateBuilder().SetResults(results).Build())),
                    ("Countdown", Phase(c).countdown));
            };
            // The guilds by their points and the members by their longest run of won fights: in all, and in each of the last days played.
            rules[typeof(TOGuildMatchRankingListReq)] = c =>
            {
                Guilds.Mine(c);
                var played = c.State.Guilds.SelectMany(g => g.MatchRecords.Select(r => (g, r))).ToList();
                if (played.Count == 0) throw new Refusal(TOResults.NO_MATCH);
                TOGuildMatchRankingList List(IEnumerable<(Guild g, int points)> guilds, IEnumerable<MatchRole> roles) => TOGuildMatchRankingList.CreateBuilder()
                    .AddRangeGuildList(guilds.OrderByDescending(x => x.points).Take(Rankings.Top).Select(x => TOGuildMatchGuildRanking.CreateBuilder().SetName(x.g.Name)
                        .SetBadge(x.g.Badge).SetLevel(x.g.Level(TOGuildResearchTypes.GUILD_LEVEL)).SetPoints(x.points).Build()))
                    .AddRangeRoleList(roles.GroupBy(r => r.RoleId).Select(r => (a: c.State.ById(r.Key), streak: r.Max(x => x.Streak))).Where(x => x.a != null)
                        .OrderByDescending(x => x.streak).Take(Rankings.Top).Select(x => TOGuildMatchRoleRanking.CreateBuilder().SetName(x.a.Name).SetLevel(x.a.Role.Level)
                        .SetVip(x.a.Role.Vip.Level).SetHead(x.a.Role.Head).SetStreak(x.streak).Build())).Build();
                var days = played.Select(x => x.r.Day).Distinct().OrderBy(d => d).TakeLast(Games).ToList();
                var data = TOGuildMatchRankingListDataRes.CreateBuilder()
                    .SetTotal(List(played.Select(x => x.g).Distinct().Select(g => (g, g.MatchScore)), played.SelectMany(x => x.r.Roles)))
                    .AddRangeGames(days.Select(d => List(played.Where(x => x.r.Day == d).Select(x => (x.g, x.r.Points)), played.Where(x => x.r.Day == d).SelectMany(x => x.r.Roles))));
                return c.Reply(("RankingKey", c.State.Keep(TOCmds.GUILD_MATCH_RANKING_LIST_DATA, data.Build())));
            };
            rules[typeof(TOGuildMatchBuyReq)] = c =>
            {
                Guilds.Mine(c);
                JsonElement row = c.State.Rows("guild_match_reward").FirstOrDefault(r => State.Int(r, "id") == c.Req<TOGuildMatchBuyReq>().Id);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                int price = State.Int(row, "price");
                if (c.Role.Bag.ItemsList.Where(i => i.Id == TOItems.GUILD_MATCH_COIN).Sum(i => i.Count) < price) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, (int)TOItems.GUILD_MATCH_COIN, -price) });
                c.State.Give(c.Account, Fought.Articles(row, "articles"));
                return c.Reply();
            };
            // Any of the match's requests first plays the day's matches once their time has come.
            foreach (Type t in new[] { typeof(TOGuildMatchStatusReq), typeof(TOGuildMatchSignUpReq), typeof(TOGuildMatchResultsReq), typeof(TOGuildMatchRankingListReq), typeof(TOGuildMatchBuyReq) })
            {
                var rule = rules[t];
                rules[t] = c =>
                {
                    Play(c);
                    return rule(c);
                };
            }
        }

        static DateTime Now => DateTime.UtcNow + Clock;

        /// <summary>A member's part as the results show it: its name, head, level and vip, its teams.</summary>
        static TOGuildMatchRole Role(Call c, MatchRole r)
        {
            Account a = c.State.ById(r.RoleId);
            return TOGuildMatchRole.CreateBuilder().SetRoleId(r.RoleId).SetName(a?.Name ?? "").SetHead(a?.Role.Head ?? 0).SetLevel(a?.Role.Level ?? 0)
                .SetVip(a?.Role.Vip.Level ?? 0).SetTeams(r.Teams).Build();
        }

        /// <summary>Today's matches, played once the combat phase has come.</summary>
        static void Play(Call c)
        {
            int today = Today;
            if (Phase(c).status == TOGuildMatchStatuses.SIGN_UP_STATUS) return;
            var signed = c.State.Guilds.Where(g => g.MatchDay == today && Entrants(c, g).Count > 0 && !g.MatchRecords.Any(r => r.Day == today))
                .OrderByDescending(g => g.MatchScore).ThenBy(g => g.Id).ToList();
            for (int i = 0; i + 1 < signed.Count; i += 2) Match(c, today, signed[i], signed[i + 1]);
        }

        /// <summary>A guild's members signed up today (still members), with their teams that have heroes, in the kinds' order.</summary>
        static List<Entrant> Entrants(Call c, Guild g) => g.MatchTeams.Select(t => new Entrant { RoleId = int.Parse(t.Key), Teams = t.Value.Where(h => h.Count > 0).ToList() })
            .Where(e => g.Members.Contains(e.RoleId) && e.Teams.Count > 0 && c.State.ById(e.RoleId) != null).ToList();

        sealed class Entrant
        {
            public int RoleId, Lost, Wins, Run, Streak;
            public List<List<int>> Teams;
            /// <summary>The team it fights with: what its last won fight left of it, else its next team afresh.</summary>
            public Fighter[] Current;
            public bool In => Lost < Teams.Count;
        }

        static void Match(Call c, int day, Guild a, Guild b)
        {
            List<Entrant>[] sides = { Entrants(c, a), Entrants(c, b) };
            int[] buff = new[] { a, b }.Select(g => State.Int(Guilds.LevelRow(c, g, TOGuildResearchTypes.GUILD_MATCH_BUFF), "atk")).ToArray();
            Fighter[] Team(Entrant e, int side) => e.Current ??= GameServer.Fight.Team(c.State, c.State.ById(e.RoleId).Role, e.Teams[e.Lost])
                .Select(f => f == null ? null : Buffed(f, buff[side])).ToArray();
            var rounds = new List<List<MatchFight>>();
            while (sides.All(s => s.Any(e => e.In)))
            {
                var round = new List<MatchFight>();
                int off = rounds.Count % 2;
                var pairs = sides[off].Where(e => e.In).Zip(sides[1 - off].Where(e => e.In)).ToList();
                foreach (var (att, def) in pairs)
                {
                    Battle battle = GameServer.Fight.Prepare(c, new Battle { Kind = TOBattles.ARENA, Heroes = Team(att, off), Enemies = Team(def, 1 - off) });
                    var events = (IEnumerable<TOBattleEvent>)GameServer.Fight.Run(c).First(x => x.Item1 == "Events").Item2;
                    var (winner, loser, left) = battle.Win ? (att, def, battle.Left) : (def, att, battle.EnemiesLeft);
                    winner.Current = left.Select(f => f != null && f.Hp > 0 ? f : null).ToArray();
                    winner.Wins++;
                    winner.Streak = Math.Max(winner.Streak, ++winner.Run);
                    loser.Current = null;
                    loser.Lost++;
                    loser.Run = 0;
                    int hp = (int)(Full * winner.Current.Sum(f => f?.Hp ?? 0) / (double)Math.Max(1, winner.Current.Sum(f => f?.FullHp ?? 0)));
                    round.Add(new MatchFight { Off = att.RoleId, Def = def.RoleId, OffWin = battle.Win, Hp = Math.Max(1, hp),
                        Video = c.State.Keep(TOCmds.BATTLE_VIDEO, TOBattleVideoRes.CreateBuilder().AddRangeEvents(events).Build()) });
                }
                rounds.Add(round);
            }
            int fightPoints = Guilds.Config(c, "matchFightPoints"), fightCoins = Guilds.Config(c, "matchFightCoins");
            for (int s = 0; s < 2; s++)
            {
                Guild g = s == 0 ? a : b, other = s == 0 ? b : a;
                bool won = sides[s].Any(e => e.In);
                MatchRole Part(Entrant e) => new MatchRole { RoleId = e.RoleId, Teams = e.Teams.Count, Lost = e.Lost, Wins = e.Wins, Streak = e.Streak };
                var record = new MatchRecord { Day = day, Opponent = other.Name, Won = won, Roles = sides[s].Select(Part).ToList(), OppRoles = sides[1 - s].Select(Part).ToList(),
                    Rounds = rounds, Points = sides[s].Sum(e => e.Wins) * fightPoints + (won ? Guilds.Config(c, "matchWinPoints") : 0) };
                g.MatchRecords.Add(record);
                g.MatchRecords.RemoveRange(0, Math.Max(0, g.MatchRecords.Count - Games));
                g.MatchScore += record.Points;
                foreach (Entrant e in sides[s])
                {
                    int coins = Guilds.Config(c, won ? "matchWinCoins" : "matchLoseCoins") + e.Wins * fightCoins;
                    c.State.AddMail(c.State.ById(e.RoleId), g.Name, "Guild match", (won ? "Won" : "Lost") + " against " + other.Name + ": " + e.Wins + " fights won, "
                        + coins + " match coins.", new[] { Store.Article(TOArticles.ITEM, (int)TOItems.GUILD_MATCH_COIN, coins) });
                }
            }
        }

        static Fighter Buffed(Fighter f, int atk)
        {
            f.Atk += atk;
            return f;
        }

        static int Today => (int)(Now - DateTime.UnixEpoch).TotalDays;

        /// <summary>The day's kinds of team (guild: matchTeams).</summary>
        static List<TOCharacterTypes> Teams(Call c)
        {
            JsonElement row = c.State.Rows("guild").FirstOrDefault();
            return row.ValueKind == JsonValueKind.Object && row.TryGetProperty("matchTeams", out JsonElement t)
                ? t.EnumerateArray().Select(v => (TOCharacterTypes)v.GetInt32()).ToList() : new List<TOCharacterTypes>();
        }

        /// <summary>The phase of the match's day and the seconds to its end.</summary>
        static (TOGuildMatchStatuses status, int countdown) Phase(Call c)
        {
            int now = (int)Now.TimeOfDay.TotalSeconds, signUpEnd = Guilds.Config(c, "matchSignUpEnd"), combatEnd = Guilds.Config(c, "matchCombatEnd");
            return now < signUpEnd ? (TOGuildMatchStatuses.SIGN_UP_STATUS, signUpEnd - now)
                : now < combatEnd ? (TOGuildMatchStatuses.COMBAT_STATUS, combatEnd - now) : (TOGuildMatchStatuses.WAIT_STATUS, Day - now);
        }
    }
}
