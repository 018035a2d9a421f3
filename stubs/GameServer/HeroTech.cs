// Stand-in for the game's servers: the heroes' tech tree (hero_tech, hero_tech_level, hero_tech_tree): a tech's next level for
// its tech points and gold once it is open, and the reset for diamonds (diamond_cost TECH_RESET_COST) giving the points and half
// the gold back, as the client reckons them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroTech
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            // Open: the player's level reaches openLevel, and the tech before it has its level, or (preTreePoints) the tree before
            // it has that many points spent.
            rules[typeof(TOTechUpReq)] = c =>
            {
                int id = c.Req<TOTechUpReq>().Id;
                JsonElement tech = Heroes.Row(c, "hero_tech", "id", id);
                int level = Level(c, id);
                JsonElement[] levels = Levels(c, id);
                if (level >= levels.Length) throw new Refusal(TOResults.FORBIDDEN);
                if (c.Role.Level < State.Int(tech, "openLevel")) throw new Refusal(TOResults.NEED_LEVEL);
                bool open = State.Int(tech, "preTreePoints") > 0
                    ? TreePoints(c, c.State.Rows("hero_tech_tree")[State.Int(tech, "preTree")]) >= State.Int(tech, "preTreePoints")
                    : Level(c, State.Int(tech, "preTech")) >= State.Int(tech, "preTechLevel");
                if (!open) throw new Refusal(TOResults.FORBIDDEN);
                Heroes.SpendGold(c, State.Int(levels[level], "gold"));
                Heroes.Take(c, TOArticles.ITEM, (int)TOItems.TECH_POINT, State.Int(levels[level], "points"));
                var techs = c.Role.Tech.TechList.Where(t => t.One != id).Append(TOIntPair.CreateBuilder().SetOne(id).SetTwo(level + 1).Build());
                c.Role = c.Role.ToBuilder().SetTech(c.Role.Tech.ToBuilder().ClearTech().AddRangeTech(techs)).Build();
                return c.Reply();
            };
            rules[typeof(TOTechResetReq)] = c =>
            {
                TOTechData data = c.Role.Tech;
                JsonElement cost = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", TODiamondCosts.TECH_RESET_COST));
                int[] steps = cost.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray();
                if (!data.TechList.Any(t => t.Two > 0)) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, steps[Math.Min(data.ResetTimes, steps.Length - 1)]);
                int points = 0, gold = 0;
                foreach (TOIntPair t in data.TechList)
                {
                    points += Levels(c, t.One).Take(t.Two).Sum(r => State.Int(r, "points"));
                    gold += Levels(c, t.One).Take(t.Two).Sum(r => State.Int(r, "gold"));
                }
                c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, (int)TOItems.TECH_POINT, points), Store.Article(TOArticles.GOLD, 0, gold / 2) });
                c.Role = c.Role.ToBuilder().SetTech(data.ToBuilder().ClearTech().SetResetTimes(data.ResetTimes + 1)).Build();
                return c.Reply();
            };
        }

        static int Level(Call c, int id) => c.Role.Tech.TechList.Where(t => t.One == id).Select(t => t.Two).FirstOrDefault();

        static JsonElement[] Levels(Call c, int id) => c.State.Rows("hero_tech_level").Where(r => State.Int(r, "id") == id).OrderBy(r => State.Int(r, "level")).ToArray();

        static int TreePoints(Call c, JsonElement tree) =>
            tree.GetProperty("techs").EnumerateArray().Sum(t => Levels(c, t.GetInt32()).Take(Level(c, t.GetInt32())).Sum(r => State.Int(r, "points")));
    }
}
