// Stand-in for the game's servers: a hero's hollywood entry fed with hollywood items (hollywood_item, hollywood_level,
// hollywood_quality), as the client adds the exp and grants each reached quality's reward.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroHollywood
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOHollywoodExpUpReq)] = c =>
            {
                var req = c.Req<TOHollywoodExpUpReq>();
                TOHero h = Heroes.Hero(c, req.Hero);
                int exp = 0;
                foreach (TOIdCountPair item in req.ItemsList)
                {
                    if (item.Count <= 0) throw new Refusal(TOResults.BAD_PARAM);
                    Heroes.Take(c, TOArticles.HOLLYWOOD_ITEM, item.Id, item.Count);
                    exp += State.Int(Heroes.Row(c, "hollywood_item", "id", item.Id), "exp") * item.Count;
                }
                JsonElement[] levels = c.State.Rows("hollywood_level");
                int[] toNext = levels.Select(r => State.Int(r, "exp")).ToArray();
                int Quality(int level) => State.Int(levels[Math.Clamp(level - 1, 0, levels.Length - 1)], "quality");
                var (level, now) = Heroes.AddExp(h.HwLevel, h.HwExp, exp, toNext, toNext.Length);
                JsonElement[] qualities = c.State.Rows("hollywood_quality");
                for (int q = Quality(h.HwLevel) + 1; q <= Quality(level) && q < qualities.Length; q++)
                    c.State.Give(c.Account, qualities[q].GetProperty("reward").EnumerateArray()
                        .Select(a => Store.Article((TOArticles)State.Int(a, "type"), State.Int(a, "id"), State.Int(a, "count"))).ToList());
                Heroes.SetHero(c, req.Hero, h.ToBuilder().SetHwLevel(level).SetHwExp(now).Build());
                return c.Reply();
            };
        }
    }
}
