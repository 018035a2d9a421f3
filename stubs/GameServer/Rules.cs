// Stand-in for the game's servers: the requests whose answer changes the player's state (player, store, mail, unlocks, arena).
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
                while (team.Count <= req.Position) team.Add(-1);
                team[req.Position] = req.HeroId;
                c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().ClearTeam().AddRangeTeam(team)).Build();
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
                    .SetRating(0).SetGuild(r.GuildData.GuildName).AddRangeTeam(team).SetHead(r.Head).BuildPartial())));
            };
            // Diamonds by the buy-gold price steps (diamond_cost), gold by the level's amount (player).
            rules[typeof(TOBuyGoldReq)] = c =>
            {
                int times = c.Req<TOBuyGoldReq>().Times, bought = c.Role.Gold.BuyTimes;
                JsonElement prices = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", TODiamondCosts.BUY_GOLD_COST));
                JsonElement level = c.State.Rows("player").FirstOrDefault(r => State.Int(r, "level") == c.Role.Level);
                if (times <= 0 || prices.ValueKind != JsonValueKind.Object || level.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                int[] steps = prices.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray();
                if (bought + times > steps.Length) throw new Refusal(TOResults.FORBIDDEN);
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

    /// <summary>Reading mail marks it read and gives its attachments.</summary>
    static class Mail
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOReadMailReq)] = c =>
            {
                var ids = c.Req<TOReadMailReq>().IdsList;
                var mails = c.Role.Mails.MailsList.ToList();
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

    /// <summary>Unlocking a function (TOUnlockArenaReq: Arena) gives the role that function's data.</summary>
    static class Unlock
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            foreach (string part in new[] { "Arena", "Store", "Challenge" })
                rules[typeof(TOUnlockArenaReq).Assembly.GetType("com.garratia.trash.TOUnlock" + part + "Req")] = c =>
                {
                    Field f = Proto.FieldOf(typeof(TORole), part);
                    if (!Proto.IsSet(c.Role, f)) c.Role = Proto.With(c.Role, (part, Proto.Complete((IMessageLite)f.Type.GetProperty("DefaultInstance").GetValue(null))));
                    return c.Reply();
                };
        }
    }

    /// <summary>Arena: the other roles are the opponents, ranked in the order they were created; a fight goes into both roles'
    /// histories with its video (kept for the chat server's TK_GetResult), and the defender is told by ARENA_NOTICE.</summary>
    static class Arena
    {
        const int Shown = 5;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOArenaOpponentListReq)] = c => c.Reply(("MyRanking", Ranking(c, c.Account)), ("Opponents", Opponents(c).Select(a =>
                TOArenaOpponent.CreateBuilder().SetRanking(Ranking(c, a)).SetRank(TOArenaRank.CreateBuilder().SetName(a.Name).SetHead(a.Role.Head)
                    .SetRating(0).SetGuildName(a.Role.GuildData.GuildName).SetRoleId(a.EncRoleId)).Build())));
            rules[typeof(TOArenaFightReq)] = c =>
            {
                List<Account> others = Opponents(c);
                int i = c.Req<TOArenaFightReq>().OpponentIndex;
                if (i < 0 || i >= others.Count) throw new Refusal(TOResults.DATA_ERROR);
                Account opponent = others[i];
                IMessageLite res = c.Reply(("Ranking", Ranking(c, c.Account)), ("OpponentRanking", Ranking(c, opponent)));
                bool win = (bool)Proto.Get(res, "Win");
                string key = Guid.NewGuid().ToString("N");
                c.State.Results[key] = Game.Message(TOCmds.BATTLE_VIDEO, Proto.ExtOf(typeof(TOBattleVideoRes), typeof(TOMessage)),
                    TOBattleVideoRes.CreateBuilder().AddRangeEvents((IEnumerable<TOBattleEvent>)Proto.Get(res, "Events")).Build());
                History(c, c.Account, opponent, true, win, key);
                History(c, opponent, c.Account, false, !win, key);
                c.State.Push(opponent, TOCmds.ARENA_NOTICE, TOArenaNotice.DefaultInstance);
                return res;
            };
        }

        static List<Account> Opponents(Call c) => c.State.Accounts.Where(a => a != c.Account).Take(Shown).ToList();

        static int Ranking(Call c, Account a) => c.State.Accounts.IndexOf(a) + 1;

        static void History(Call c, Account a, Account other, bool offensive, bool win, string key)
        {
            if (!a.Lists.TryGetValue("History", out var list)) a.Lists["History"] = list = new List<IMessageLite>();
            list.Insert(0, Proto.Complete(TOArenaHistory.CreateBuilder().SetTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).SetOpponentName(other.Name)
                .SetHead(other.Role.Head).SetLevel(other.Role.Level).SetOffensive(offensive).SetWin(win).SetRanking(Ranking(c, a)).SetRankingDelta(0)
                .SetVideoKey(key).SetOpponentId(other.EncRoleId).BuildPartial()));
        }
    }
}
