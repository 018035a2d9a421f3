// Stand-in for the game's servers: the guild match's day (its phases by the clock), the members' sign-up with their teams, and the
// match coins' rewards. The fights of the match are not played by this stand-in: no day has results yet.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>The match's day (guild: matchSignUpEnd, matchCombatEnd, seconds into the UTC day): members sign up until the first,
    /// the guilds fight until the second, then the day's match is over until midnight. A member signs up with a team for each of the
    /// day's kinds (guild: matchTeams, hero types of the hero table), up to four of its own heroes of that kind, a hero in one team
    /// only; signing up again changes the teams. Match coins (GUILD_MATCH_COIN) buy the rewards of guild_match_reward (price).</summary>
    public static class GuildMatch
    {
        const int TeamSize = 4, Day = 86400;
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
            // The match's fights are not played here: there are no results or ranking of a match yet.
            rules[typeof(TOGuildMatchResultsReq)] = c =>
            {
                Guilds.Mine(c);
                throw new Refusal(TOResults.NO_MATCH);
            };
            rules[typeof(TOGuildMatchRankingListReq)] = c =>
            {
                Guilds.Mine(c);
                throw new Refusal(TOResults.NO_MATCH);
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
        }

        static DateTime Now => DateTime.UtcNow + Clock;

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
