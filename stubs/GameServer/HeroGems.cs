// Stand-in for the game's servers: gems (gem config, gem_item, gem_upgrade): bought for gold (the day's free times first, up to
// the day's most) or diamonds (the first single of the day free), fused three into one of the next level for its gold, reformed
// into the next level for diamonds at the level's rate, as the client reckons them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroGems
    {
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            // Each gem bought is a level 1 gem of a type at random; ten at once hold one of the config's fixed level.
            rules[typeof(TOGemBuyReq)] = c =>
            {
                var req = c.Req<TOGemBuyReq>();
                JsonElement config = c.State.Rows("gem").First();
                TOGemData data = c.Role.GemData;
                if (req.Times <= 0 || req.Times > 10) throw new Refusal(TOResults.BAD_PARAM);
                if (req.UseDiamond)
                {
                    Player.Spend(c, req.Times == 1 && data.DiamondBuyTimes == 0 ? 0 : req.Times * State.Int(config, "diamondSinglePrice"));
                    data = data.ToBuilder().SetDiamondBuyTimes(data.DiamondBuyTimes + req.Times).Build();
                }
                else
                {
                    if (data.GoldBuyTimes + req.Times > State.Int(config, "maxGoldBuyTimes")) throw new Refusal(TOResults.FORBIDDEN);
                    int free = Math.Max(0, State.Int(config, "freeGoldTimes") - data.GoldBuyTimes);
                    Heroes.SpendGold(c, Math.Max(0, req.Times - free) * State.Int(config, "goldSinglePrice"));
                    data = data.ToBuilder().SetGoldBuyTimes(data.GoldBuyTimes + req.Times).Build();
                }
                c.Role = c.Role.ToBuilder().SetGemData(data).Build();
                int[] types = c.State.Rows("gem_type").Select(r => State.Int(r, "gemType")).ToArray();
                var gems = Enumerable.Range(0, req.Times).Select(i => types[Random.Next(types.Length)] * 1000 + (i == 9 ? State.Int(config, "multiDrawFixedLevel") : 1))
                    .Select(id => Store.Article(TOArticles.GEM, id, 1)).ToList();
                c.State.Give(c.Account, gems);
                return c.Reply(("Rewards", gems));
            };
            rules[typeof(TOGemFuseReq)] = c =>
            {
                var req = c.Req<TOGemFuseReq>();
                Heroes.Row(c, "gem_item", "id", req.Id + 1);
                if (req.Times <= 0) throw new Refusal(TOResults.BAD_PARAM);
                Heroes.SpendGold(c, req.Times * State.Int(Heroes.Row(c, "gem_upgrade", "level", req.Id % 1000 + 1), "composeToCurrentNeedGold"));
                Heroes.Take(c, TOArticles.GEM, req.Id, 3 * req.Times);
                c.State.Give(c.Account, new[] { Store.Article(TOArticles.GEM, req.Id + 1, req.Times) });
                return c.Reply();
            };
            // Success takes the gem and gives the next level's; either way the diamonds are spent.
            rules[typeof(TOGemReformReq)] = c =>
            {
                int id = c.Req<TOGemReformReq>().Id;
                int rate = State.Int(Heroes.Row(c, "gem_upgrade", "level", id % 1000 + 1), "rateToCurrent");
                if (Heroes.Count(c.Role, TOArticles.GEM, id) < 1) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, State.Int(c.State.Rows("gem").First(), "reformDiamondPrice"));
                bool success = Random.Next(100) < rate;
                if (success)
                {
                    Heroes.Take(c, TOArticles.GEM, id, 1);
                    c.State.Give(c.Account, new[] { Store.Article(TOArticles.GEM, id + 1, 1) });
                }
                return c.Reply(("Success", success), ("Id", success ? id + 1 : id));
            };
        }
    }
}
