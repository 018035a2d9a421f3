// Stand-in for the game's servers: the requests whose answer changes the player's state (player, store, mail, unlocks).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>The role's own settings and gold purchase.</summary>
    static class Player
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOSetClientRecordReq)] = c =>
            {
                var req = c.Req<TOSetClientRecordReq>();
                var record = c.Role.ClientRecordList.ToList();
                while (record.Count <= req.Index) record.Add(0);
                record[req.Index] = req.Value;
                c.Role = c.Role.ToBuilder().ClearClientRecord().AddRangeClientRecord(record).Build();
                return c.Reply();
            };
            rules[typeof(TOSetHeadReq)] = c =>
            {
                c.Role = c.Role.ToBuilder().SetHead(c.Req<TOSetHeadReq>().Head).Build();
                return c.Reply();
            };
            rules[typeof(TOTeamSelectReq)] = c =>
            {
                var req = c.Req<TOTeamSelectReq>();
                if (req.HeroId >= 0 && !c.Role.Heros.HerosList.Any(h => h.Id == req.HeroId)) throw new Refusal(TOResults.DATA_ERROR);
                var team = c.Role.Heros.TeamList.ToList();
                var pos = c.Role.Heros.TeamPosList.ToList();
                while (team.Count <= req.Position) team.Add(-1);
                while (pos.Count < State.TeamSize) pos.Add(-1);
                // As the client's TeamModel.SetPortraitWithId: the replaced hero leaves its first slot and its first battle
                // position, the new one takes the first empty position (-1); a negative id only clears.
                int old = team[req.Position];
                if (old >= 0) team[team.IndexOf(old)] = -1;
                if (old >= 0 && pos.IndexOf(old) is int at and >= 0) pos[at] = -1;
                team[req.Position] = req.HeroId;
                if (req.HeroId >= 0 && pos.IndexOf(-1) is int free and >= 0) pos[free] = req.HeroId;
                c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().ClearTeam().AddRangeTeam(team).ClearTeamPos().AddRangeTeamPos(pos)).Build();
                return c.Reply();
            };
            rules[typeof(TOTeamPosReq)] = c =>
            {
                c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().ClearTeamPos().AddRangeTeamPos(c.Req<TOTeamPosReq>().PosList)).Build();
                return c.Reply();
            };
            rules[typeof(TOGetRoleSummaryReq)] = c =>
            {
                Account a = c.State.Accounts.FirstOrDefault(x => x.EncRoleId == c.Req<TOGetRoleSummaryReq>().RoleId) ?? throw new Refusal(TOResults.DATA_ERROR);
                TORole r = a.Role;
                var team = r.Heros.TeamList.Select(id => r.Heros.HerosList.FirstOrDefault(h => h.Id == id)).Where(h => h != null).Select(h =>
                {
                    TOHero hero = h.GetExtension(TOHero.Character);
                    return TOHeroSummary.CreateBuilder().SetId(h.Id).SetLevel(hero.Level).SetQuality(hero.Quality).SetStar(hero.Star).Build();
                });
                return c.Reply(("RoleId", a.RoleId), ("Summary", Proto.Complete(TORoleSummary.CreateBuilder().SetName(r.Name).SetLevel(r.Level).SetVip(r.Vip.Level)
                    .SetRating(Ratings.Team(c.State, r)).SetGuild(r.GuildData.GuildName).AddRangeTeam(team).SetHead(r.Head).BuildPartial())));
            };
            // Diamonds by the buy-gold price steps (diamond_cost), gold by the level's amount (player), as many a day as the limit.
            rules[typeof(TOBuyGoldReq)] = c =>
            {
                Tasks.NewDay(c);
                int times = c.Req<TOBuyGoldReq>().Times, bought = c.Role.Gold.BuyTimes;
                JsonElement prices = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", TODiamondCosts.BUY_GOLD_COST));
                JsonElement level = c.State.Rows("player").FirstOrDefault(r => State.Int(r, "level") == c.Role.Level);
                if (times <= 0 || prices.ValueKind != JsonValueKind.Object || level.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                int[] steps = prices.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray();
                if (bought + times > Math.Min(steps.Length, Story.Limit(c, TOLimits.BUY_GOLD_TIMES_LMT))) throw new Refusal(TOResults.FORBIDDEN);
                int cost = steps.Skip(bought).Take(times).Sum();
                Spend(c, cost);
                c.Role = c.Role.ToBuilder().SetGold(c.Role.Gold.ToBuilder().SetGold(c.Role.Gold.Gold + (long)State.Int(level, "gold_Buy") * times).SetBuyTimes(bought + times)).Build();
                return c.Reply();
            };
        }

        public static void Spend(Call c, int diamonds)
        {
            if (c.Role.Diamond < diamonds) throw new Refusal(TOResults.FORBIDDEN);
            c.Role = c.Role.ToBuilder().SetDiamond(c.Role.Diamond - diamonds).Build();
        }

        /// <summary>Experience as the client adds it: the player row of the next level holds the step to it ("exp"), each level
        /// reached gives its row's popcorn, and past the last level the experience is 0.</summary>
        public static void AddExp(Call c, int exp)
        {
            JsonElement[] rows = c.State.Rows("player");
            int level = c.Role.Level, now = c.Role.Exp + exp, popcorn = c.Role.Popcorn.Popcorn;
            for (; level < rows.Length && now >= State.Int(rows[level], "exp"); level++)
            {
                now -= State.Int(rows[level], "exp");
                popcorn += State.Int(rows[level], "popcorn");
            }
            c.Role = c.Role.ToBuilder().SetLevel(level).SetExp(level >= rows.Length ? 0 : now).SetPopcorn(c.Role.Popcorn.ToBuilder().SetPopcorn(popcorn)).Build();
        }
    }

    /// <summary>Goods bought with diamonds (goods table: costDiamond, level, goods_type, goods_Id).</summary>
    static class Store
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOBuyGoodsReq)] = c =>
            {
                var req = c.Req<TOBuyGoodsReq>();
                JsonElement goods = c.State.Rows("goods").FirstOrDefault(r => State.Int(r, "id") == req.Id);
                if (req.Count <= 0 || goods.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if (c.Role.Level < State.Int(goods, "level")) throw new Refusal(TOResults.NEED_LEVEL);
                Player.Spend(c, State.Int(goods, "costDiamond") * req.Count);
                JsonElement type = goods.GetProperty("goods_type");
                var article = (TOArticles)(type.ValueKind == JsonValueKind.Number ? type.GetInt32() : (int)Enum.Parse<TOArticles>(type.GetString()));
                c.State.Give(c.Account, new[] { Article(article, State.Int(goods, "goods_Id"), req.Count) });
                return c.Reply();
            };
        }

        /// <summary>An article of a type, by the payload named like it (HERO_SHARD: TOHeroShard, ITEM: TOItemArticle), carrying id and count.</summary>
        public static TOArticle Article(TOArticles type, int id, int count)
        {
            string name = type.ToString().Replace("_", "").Replace("ARTICLE", "");
            Ext ext = Proto.ExtsOf(typeof(TOArticle)).FirstOrDefault(e => e.Payload.Name.Substring(2).Replace("Article", "").ToUpperInvariant() == name)
                ?? throw new Refusal(TOResults.DATA_ERROR);
            object b = TOArticle.CreateBuilder().SetType(type);
            Proto.With(b, ext, Proto.Fill(ext.Payload, f => f.IsMessage ? Proto.Fill(f.Type, g => Value(g, id, count)) : Value(f, id, count)));
            return (TOArticle)Proto.Build(b);
        }

        static object Value(Field f, int id, int count) =>
            f.Name == "Id" ? (f.Type.IsEnum ? Enum.ToObject(f.Type, id) : id) : f.Name == "Star" ? (object)1 : f.Type == typeof(int) ? count : null;
    }

    /// <summary>Reading mail marks it read and gives its attachments; a mail already read gives nothing again, and an id
    /// not in the mailbox is refused.</summary>
    static class Mail
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOReadMailReq)] = c =>
            {
                var ids = c.Req<TOReadMailReq>().IdsList;
                var mails = c.Role.Mails.MailsList.ToList();
                if (ids.Any(id => !mails.Any(m => m.Id == id))) throw new Refusal(TOResults.DATA_ERROR);
                for (int i = 0; i < mails.Count; i++)
                {
                    if (mails[i].ReadMarked || !ids.Contains(mails[i].Id)) continue;
                    c.State.Give(c.Account, mails[i].AttachmentList);
                    mails[i] = mails[i].ToBuilder().SetReadMarked(true).Build();
                }
                c.Role = c.Role.ToBuilder().SetMails(c.Role.Mails.ToBuilder().ClearMails().AddRangeMails(mails)).Build();
                return c.Reply();
            };
        }
    }

    /// <summary>Unlocking a function (TOUnlockChallengeReq: Challenge) gives the role that function's data (the arena's: Arena; the
    /// store's shelves: Shops).</summary>
    static class Unlock
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            foreach (string part in new[] { "Challenge" })
                rules[typeof(TOUnlockChallengeReq).Assembly.GetType("com.garratia.trash.TOUnlock" + part + "Req")] = c =>
                {
                    Field f = Proto.FieldOf(typeof(TORole), part);
                    if (!Proto.IsSet(c.Role, f)) c.Role = Proto.With(c.Role, (part, Proto.Complete((IMessageLite)f.Type.GetProperty("DefaultInstance").GetValue(null))));
                    return c.Reply();
                };
        }
    }
}
