// Stand-in for the game's servers: what pits the roles against each other: ratings, ranking lists (arena, troops and the
// starcraft field are in Arena.cs, Troops.cs and Garden.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A hero's combat rating from its total attributes (Fight.Attributes), as the client rates one: attack over its type's
    /// factor (factor) raised by its critical and hurt rates, defence over the factor, hp over the factor raised by its reduce rates,
    /// 1.25 a speed and 5 a skill level; a team's is the sum of its heroes'.</summary>
    public static class Ratings
    {
        public static int Hero(State s, TORole r, TOCharacter c)
        {
            double[] t = Fight.Attributes(s, c, r);
            int type = State.Int(s.Rows("hero").FirstOrDefault(x => State.Int(x, "id") == c.Id), "type");
            JsonElement factor = s.Rows("factor").FirstOrDefault(x => State.Int(x, "id") == type);
            double Part(int a, string key) => t[a] / Math.Max(Fight.Num(factor, key, 0), 1e-9);
            double rating = Part(0, "atk") * (1 + (t[4] + t[5] + t[7]) * 0.4) + Part(1, "def") + Part(2, "hp") * (1 + (t[9] + t[6] + t[8]) * 0.4) + t[3] * 1.25;
            rating += c.GetExtension(TOHero.Character).SkillLevelList.Sum() * 5;
            return (int)Math.Ceiling(rating);
        }

        public static IEnumerable<TOCharacter> TeamHeroes(TORole r) =>
            r.Heros.TeamList.Select(id => r.Heros.HerosList.FirstOrDefault(h => h.Id == id)).Where(h => h != null);

        public static int Team(State s, TORole r) => TeamHeroes(r).Sum(h => Hero(s, r, h));

        /// <summary>The role's best hero and its rating (null: none).</summary>
        public static (TOCharacter hero, int rating) Best(State s, TORole r) =>
            r.Heros.HerosList.Select(h => (h, Hero(s, r, h))).OrderByDescending(x => x.Item2).FirstOrDefault();
    }

    /// <summary>Ranking lists over all roles, best first: V2 is the value ranked (the team level list: the experience, after the
    /// level), V1 the team level, or for the hero rating the role's best hero (id, star, quality, level); ties go to the higher
    /// level, then the earlier role. MyRanking holds the role's place in Top (0-based), MyV1/MyV2 its own values.</summary>
    public static class Rankings
    {
        public const int Top = 50;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOGetRarnkingListReq)] = c =>
            {
                TORankingLists type = c.Req<TOGetRarnkingListReq>().Type;
                List<Account> order = Order(c.State, type);
                int mine = order.IndexOf(c.Account);
                return c.Reply(("Top", order.Take(Top).Select(a => TORanking.CreateBuilder().SetRoleId(a.EncRoleId).SetName(a.Name)
                        .AddRangeV1(V1(c.State, type, a.Role)).SetV2(Value(c.State, type, a.Role)).Build())),
                    ("MyRanking", mine >= 0 && mine < Top ? new[] { mine } : new int[0]),
                    ("MyV1", V1(c.State, type, c.Role) ?? new List<int>()), ("MyV2", Value(c.State, type, c.Role)));
            };
        }

        /// <summary>The roles in a list, best first (a role without heroes is not in the hero rating list).</summary>
        public static List<Account> Order(State s, TORankingLists type) => s.Accounts.Where(a => V1(s, type, a.Role) != null)
            .OrderByDescending(a => type == TORankingLists.LEVEL_RANKING ? a.Role.Level : Value(s, type, a.Role))
            .ThenByDescending(a => type == TORankingLists.LEVEL_RANKING ? a.Role.Exp : a.Role.Level).ToList();

        static List<int> V1(State s, TORankingLists type, TORole r)
        {
            if (type != TORankingLists.HERO_RATING_RANKING) return new List<int> { r.Level };
            var (h, _) = Ratings.Best(s, r);
            if (h == null) return null;
            TOHero hero = h.GetExtension(TOHero.Character);
            return new List<int> { h.Id, hero.Star, hero.Quality, hero.Level };
        }

        public static int Value(State s, TORankingLists type, TORole r)
        {
            switch (type)
            {
                case TORankingLists.LEVEL_RANKING: return r.Exp;
                case TORankingLists.TEAM_RATING_RANKING: return Ratings.Team(s, r);
                case TORankingLists.HERO_RATING_RANKING: return Ratings.Best(s, r).rating;
                case TORankingLists.HERO_SIZE_RANKING: return r.Heros.HerosCount;
                case TORankingLists.PAY_RANKING: return r.Vip.Paid;
                case TORankingLists.CHALLENGE_RANKING: return r.Challenge.HistoryScore;
                case TORankingLists.THE_ARENA_RANKING: return r.Arena.Score;
                default: return 0;
            }
        }
    }
}
