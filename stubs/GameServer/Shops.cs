// Stand-in for the game's servers: the bag, draws, shops and payments area (chests, draws, popcorn and gold, stores, gift bags
// and VIP, month card), with the table helpers they share.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>What the shop rules share: articles from table rows, limits, spending, random picks by weight.</summary>
    static class Shop
    {
        static readonly Random Random = new Random();

        /// <summary>An article from a row {type, id, count} (a hero's count is its star).</summary>
        public static TOArticle Article(JsonElement row, string type = "type", string id = "id", string count = "count") =>
            Article((TOArticles)State.Int(row, type), State.Int(row, id), State.Int(row, count));

        public static TOArticle Article(TOArticles type, int id, int count) => type == TOArticles.HERO_ARTICLE
            ? TOArticle.CreateBuilder().SetType(type).SetExtension(TOHeroArticle.Atc, TOHeroArticle.CreateBuilder().SetId(id).SetStar(Math.Max(1, count)).Build()).Build()
            : Store.Article(type, id, count);

        public static IEnumerable<TOArticle> Articles(JsonElement row, string list) =>
            row.TryGetProperty(list, out JsonElement items) && items.ValueKind == JsonValueKind.Array ? items.EnumerateArray().Select(r => Article(r)).ToList() : new List<TOArticle>();

        /// <summary>Gives the articles as the client takes them: a hero the role already has comes as its shardBreak shards.</summary>
        public static void Give(Call c, IEnumerable<TOArticle> articles)
        {
            foreach (TOArticle a in articles)
            {
                if (a.Type == TOArticles.HERO_ARTICLE && c.Role.Heros.HerosList.Any(h => h.Id == a.GetExtension(TOHeroArticle.Atc).Id))
                {
                    int id = a.GetExtension(TOHeroArticle.Atc).Id;
                    int shards = State.Int(c.State.Rows("hero").FirstOrDefault(r => State.Int(r, "id") == id), "shardBreak");
                    c.State.Give(c.Account, new[] { Store.Article(TOArticles.HERO_SHARD, id, shards) });
                }
                else c.State.Give(c.Account, new[] { a });
            }
        }

        /// <summary>A row picked at random, each as likely as its "weight" (1 when it has none).</summary>
        public static JsonElement Pick(JsonElement[] rows)
        {
            if (rows.Length == 0) throw new Refusal(TOResults.DATA_ERROR);
            int[] weights = rows.Select(r => r.TryGetProperty("weight", out _) ? State.Int(r, "weight") : 1).ToArray();
            int n = Random.Next(Math.Max(1, weights.Sum()));
            for (int i = 0; i < rows.Length; i++)
                if ((n -= weights[i]) < 0) return rows[i];
            return rows[rows.Length - 1];
        }

        /// <summary>The limit of the type for the role: the limit_vip / limit_level steps [key, value, ...] (highest key first) for its
        /// VIP and level, the lower of the two where the limit counts down (desc), else the higher; the limit table's default without steps.</summary>
        public static int Limit(Call c, TOLimits type, int id = 0)
        {
            JsonElement config = c.State.Rows("limit").FirstOrDefault(r => State.Is(r, "id", type));
            bool desc = config.ValueKind == JsonValueKind.Object && config.GetProperty("desc").ValueKind == JsonValueKind.True;
            int? Step(string table, int key)
            {
                JsonElement row = c.State.Rows(table).FirstOrDefault(r => State.Is(r, "type", type) && State.Int(r, "id") == id);
                if (row.ValueKind != JsonValueKind.Object) return null;
                int[] steps = row.GetProperty("limits").EnumerateArray().Select(v => v.GetInt32()).ToArray();
                for (int i = 0; i + 1 < steps.Length; i += 2)
                    if (key >= steps[i]) return steps[i + 1];
                return desc ? int.MaxValue : 0;
            }
            int? vip = Step("limit_vip", c.Role.Vip.Level), level = Step("limit_level", c.Role.Level);
            if (vip == null && level == null) return State.Int(config, "defaultValue");
            return desc ? Math.Min(vip ?? int.MaxValue, level ?? int.MaxValue) : Math.Max(vip ?? 0, level ?? 0);
        }

        public static void SpendGold(Call c, long gold)
        {
            if (c.Role.Gold.Gold < gold) throw new Refusal(TOResults.FORBIDDEN);
            c.Role = c.Role.ToBuilder().SetGold(c.Role.Gold.ToBuilder().SetGold(c.Role.Gold.Gold - gold)).Build();
        }

        public static int Held(Call c, TOItems item) => c.Role.Bag.ItemsList.Where(i => i.Id == item).Sum(i => i.Count);

        public static void SpendItem(Call c, TOItems item, int count)
        {
            if (Held(c, item) < count) throw new Refusal(TOResults.FORBIDDEN);
            c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, (int)item, -count) });
        }

        /// <summary>Seconds since 1970 by the server's clock.</summary>
        public static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>Draws: an article picked by weight from the draw type's pool tables (rows {type, id, count, weight}); a free draw marks
    /// the free one used (the gold one counts its uses of the day, after its cool-down), a paid one spends the phone_booth price
    /// (diamonds, gold, or tickets); each draw also gives the booth's gift item, one a draw.</summary>
    static class Draw
    {
        /// <summary>When each role last drew the free gold draw (its cool-down starts there); kept while the server runs.</summary>
        static readonly ConditionalWeakTable<Account, StrongBox<long>> LastFreeGold = new ConditionalWeakTable<Account, StrongBox<long>>();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOFreeDrawReq)] = c =>
            {
                TODrawTypes type = c.Req<TOFreeDrawReq>().Type;
                TODrawCardData d = c.Role.DrawCard;
                JsonElement config = Config(c);
                if (type == TODrawTypes.DIAMOND_DRAW && !d.FreeDraw) d = d.ToBuilder().SetFreeDraw(true).Build();
                else if (type == TODrawTypes.EQUIP_DRAW && !d.FreeDrawEquip) d = d.ToBuilder().SetFreeDrawEquip(true).SetDrawEquipTimes(d.DrawEquipTimes + 1).Build();
                else if (type == TODrawTypes.GOLD_DRAW && d.GoldFreeDrawTimes < State.Int(config, "goldFreeTimes") && GoldCoolDown(c) <= 0)
                {
                    d = d.ToBuilder().SetGoldFreeDrawTimes(d.GoldFreeDrawTimes + 1).SetGoldCd(0).Build();
                    LastFreeGold.AddOrUpdate(c.Account, new StrongBox<long>(Shop.Now));
                }
                else throw new Refusal(TOResults.FORBIDDEN);
                c.Role = c.Role.ToBuilder().SetDrawCard(d).Build();
                TOArticle article = Pick(c, type, type == TODrawTypes.DIAMOND_DRAW);
                Gift(c, type, config, 1);
                return c.Reply(("Article", article), ("Countdown", 0));
            };
            rules[typeof(TOSingleDrawReq)] = c => c.Reply(("Article", Paid(c, c.Req<TOSingleDrawReq>().Type, 1)[0]), ("Countdown", 0));
            rules[typeof(TOMultiDrawReq)] = c => c.Reply(("Articles", Paid(c, c.Req<TOMultiDrawReq>().Type, 10)));
            // The role as it logs in: the gold free draw's time since its last use (the client counts the cool-down on from it).
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                long since = LastFreeGold.TryGetValue(c.Account, out var last) ? Shop.Now - last.Value : Shop.Limit(c, TOLimits.FREE_GOLD_SINGLE_DRAW_COOL_DOWN);
                c.Role = c.Role.ToBuilder().SetDrawCard(c.Role.DrawCard.ToBuilder().SetGoldCd((int)Math.Min(since, int.MaxValue))).Build();
                return null;
            };
        }

        static JsonElement Config(Call c) =>
            c.State.Rows("phone_booth").FirstOrDefault() is JsonElement row && row.ValueKind == JsonValueKind.Object ? row : throw new Refusal(TOResults.DATA_ERROR);

        /// <summary>Seconds left of the gold free draw's cool-down (FREE_GOLD_SINGLE_DRAW_COOL_DOWN from its last use).</summary>
        static long GoldCoolDown(Call c) =>
            LastFreeGold.TryGetValue(c.Account, out var last) ? Shop.Limit(c, TOLimits.FREE_GOLD_SINGLE_DRAW_COOL_DOWN) - (Shop.Now - last.Value) : 0;

        static List<TOArticle> Paid(Call c, TODrawTypes type, int times)
        {
            JsonElement config = Config(c);
            string n = times == 1 ? "1" : "10";
            switch (type)
            {
                case TODrawTypes.DIAMOND_DRAW: Player.Spend(c, State.Int(config, "price" + n)); break;
                case TODrawTypes.EQUIP_DRAW: Player.Spend(c, State.Int(config, "equipPrice" + n)); break;
                case TODrawTypes.GOLD_DRAW: Shop.SpendGold(c, State.Int(config, "goldPrice" + n)); break;
                default:
                    bool equip = type == TODrawTypes.EQUIP_TICKET_DRAW;
                    Shop.SpendItem(c, equip ? TOItems.EQUIP_TICKET : TOItems.PHONE_TICKET, times == 1 ? 1 : State.Int(config, equip ? "equipTicketPrice10" : "ticketPrice10"));
                    break;
            }
            if (type == TODrawTypes.EQUIP_DRAW || type == TODrawTypes.EQUIP_TICKET_DRAW)
                c.Role = c.Role.ToBuilder().SetDrawCard(c.Role.DrawCard.ToBuilder().SetDrawEquipTimes(c.Role.DrawCard.DrawEquipTimes + times)).Build();
            if (type == TODrawTypes.DIAMOND_DRAW && times > 1) c.Role = c.Role.ToBuilder().SetDrawCard(c.Role.DrawCard.ToBuilder().SetFirstMultiDraw(false)).Build();
            // A diamond (or phone card) multi draw holds at least one hero: its last card comes from the hero pool when none came before.
            bool multiHero = times > 1 && (type == TODrawTypes.DIAMOND_DRAW || type == TODrawTypes.PHONE_TICKET_DRAW);
            var drawn = new List<TOArticle>();
            for (int i = 0; i < times; i++) drawn.Add(Pick(c, type, multiHero && i == times - 1 && drawn.All(a => a.Type != TOArticles.HERO_ARTICLE)));
            Gift(c, type, config, times);
            return drawn;
        }

        /// <summary>The booth's gift item of the draw type (giftItemType, goldGiftItemType, equipGiftItemType), one a draw, as the client adds it.</summary>
        static void Gift(Call c, TODrawTypes type, JsonElement config, int times)
        {
            string column = type == TODrawTypes.GOLD_DRAW ? "goldGiftItemType" : type == TODrawTypes.EQUIP_DRAW || type == TODrawTypes.EQUIP_TICKET_DRAW ? "equipGiftItemType" : "giftItemType";
            c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, State.Int(config, column), times) });
        }

        /// <summary>A row of the type's pools picked by weight, given to the role (heroOnly: from the diamond draw's hero pool).</summary>
        static TOArticle Pick(Call c, TODrawTypes type, bool heroOnly)
        {
            string[] pools = type == TODrawTypes.GOLD_DRAW ? new[] { "pool_gold_item" }
                : type == TODrawTypes.EQUIP_DRAW || type == TODrawTypes.EQUIP_TICKET_DRAW ? new[] { "equip_draw_item" }
                : heroOnly ? new[] { "pool_diamond_hero" } : new[] { "pool_diamond_hero", "pool_diamond_item" };
            TOArticle article = Shop.Article(Shop.Pick(pools.SelectMany(c.State.Rows).ToArray()));
            Shop.Give(c, new[] { article });
            return article;
        }
    }
}
