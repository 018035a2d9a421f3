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
                else if (a.Type == TOArticles.CHEST) Bag(c, "Chests", a.GetExtension(TOChestArticle.Atc).Item.Id, a.GetExtension(TOChestArticle.Atc).Item.Count);
                else if (a.Type == TOArticles.RANDOM_CHEST) Bag(c, "RandomChests", a.GetExtension(TORandomChestArticle.Atc).Item.Id, a.GetExtension(TORandomChestArticle.Atc).Item.Count);
                else c.State.Give(c.Account, new[] { a });
            }
        }

        /// <summary>count (negative: taken) of the id in the bag's list of that name (Chests, RandomChests), an emptied entry dropped.</summary>
        public static void Bag(Call c, string list, int id, int count)
        {
            var items = ((IEnumerable<TOIdCountPair>)Proto.Get(c.Role.Bag, list)).ToList();
            int i = items.FindIndex(p => p.Id == id);
            int now = (i < 0 ? 0 : items[i].Count) + count;
            if (i >= 0) items.RemoveAt(i);
            if (now > 0) items.Insert(Math.Max(0, i < 0 ? items.Count : i), TOIdCountPair.CreateBuilder().SetId(id).SetCount(now).Build());
            c.Role = c.Role.ToBuilder().SetBag(Proto.With(c.Role.Bag, (list, items))).Build();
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

namespace GameServer
{
    /// <summary>The bag's chests: a chest (chest table) gives the option chosen of its options for each one opened; a random chest
    /// (random_chest table) gives, for each one opened, "picks" rewards picked by weight from its "rewards". Opening more than held is refused.</summary>
    static class Chests
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOOpenChestReq)] = c =>
            {
                var req = c.Req<TOOpenChestReq>();
                JsonElement row = c.State.Rows("chest").FirstOrDefault(r => State.Int(r, "id") == req.Id);
                List<TOArticle> options = row.ValueKind == JsonValueKind.Object ? Shop.Articles(row, "options").ToList() : new List<TOArticle>();
                if (req.Select < 0 || req.Select >= options.Count) throw new Refusal(TOResults.DATA_ERROR);
                Take(c, "Chests", req.Id, req.Count);
                Shop.Give(c, Enumerable.Range(0, req.Count).Select(_ => options[req.Select]));
                return c.Reply();
            };
            rules[typeof(TOOpenRandomChestReq)] = c =>
            {
                var req = c.Req<TOOpenRandomChestReq>();
                JsonElement row = c.State.Rows("random_chest").FirstOrDefault(r => State.Int(r, "id") == req.Id);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                Take(c, "RandomChests", req.Id, req.Count);
                JsonElement[] rewards = row.GetProperty("rewards").EnumerateArray().ToArray();
                var got = new List<TOArticle>();
                for (int i = 0; i < req.Count * Math.Max(1, State.Int(row, "picks")); i++) got.Add(Shop.Article(Shop.Pick(rewards)));
                Shop.Give(c, got);
                return c.Reply(("Rewards", got));
            };
        }

        /// <summary>Takes count of the chest from the bag (refused when fewer are held, or none asked).</summary>
        static void Take(Call c, string list, int id, int count)
        {
            if (count <= 0 || ((IEnumerable<TOIdCountPair>)Proto.Get(c.Role.Bag, list)).Where(p => p.Id == id).Sum(p => p.Count) < count) throw new Refusal(TOResults.FORBIDDEN);
            Shop.Bag(c, list, id, -count);
        }
    }

    /// <summary>The stores: each store's shelf holds the store_shelf rows of that store (item, price), each once until the shelf is
    /// refreshed; the free refresh comes every config.storeRefreshTime seconds, a paid one costs the refresh step of diamond_cost
    /// (REFRESH_STORE_COST) by the store's refreshes of the day. The equipment store sells its equip_store rows at any time.</summary>
    static class Stores
    {
        /// <summary>When each role's shelves were last refreshed (free refreshes count from there); kept while the server runs.</summary>
        static readonly ConditionalWeakTable<Account, StrongBox<long>> Refreshed = new ConditionalWeakTable<Account, StrongBox<long>>();
        static readonly TOStores[] Shelved = { TOStores.MYSTICAL_STORE, TOStores.GOLD_STORE, TOStores.SILVER_STORE, TOStores.GUILD_STORE };

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOUnlockStoreReq)] = c =>
            {
                if (!c.Role.HasStore || c.Role.Store.StoresCount == 0) Fill(c, Shelved);
                return c.Reply(("Stores", c.Role.Store.StoresList.Select(s => s.Shelf)), ("RefreshTime", Since(c)));
            };
            rules[typeof(TORefreshStoreReq)] = c =>
            {
                var req = c.Req<TORefreshStoreReq>();
                if (!c.Role.HasStore) throw new Refusal(TOResults.FORBIDDEN);
                if (req.Free)
                {
                    if (Since(c) < Period(c)) throw new Refusal(TOResults.FORBIDDEN);
                    Fill(c, Shelved);
                }
                else
                {
                    int done = c.Role.Store.StoresList[(int)req.Store].RefreshTimes;
                    int[] steps = c.State.Rows("diamond_cost").First(r => State.Is(r, "id", TODiamondCosts.REFRESH_STORE_COST)).GetProperty("times")
                        .EnumerateArray().Select(v => v.GetInt32()).ToArray();
                    if (done >= steps.Length) throw new Refusal(TOResults.FORBIDDEN);
                    Player.Spend(c, steps[done]);
                    Fill(c, new[] { req.Store });
                    Set(c, req.Store, s => s.SetRefreshTimes(done + 1));
                }
                return c.Reply(("Stores", c.Role.Store.StoresList.Select(s => s.Shelf)), ("RefreshTime", Since(c)));
            };
            rules[typeof(TOBuyItemReq)] = c =>
            {
                var req = c.Req<TOBuyItemReq>();
                if (!c.Role.HasStore || (int)req.Store >= c.Role.Store.StoresCount) throw new Refusal(TOResults.FORBIDDEN);
                IList<TOOnceStoreItem> items = c.Role.Store.StoresList[(int)req.Store].Shelf.ItemsList;
                if (req.Item < 0 || req.Item >= items.Count) throw new Refusal(TOResults.DATA_ERROR);
                TOOnceStoreItem once = items[req.Item];
                if (once.Bought) throw new Refusal(TOResults.FORBIDDEN);
                Pay(c, once.Item.Price);
                Shop.Give(c, new[] { once.Item.Item });
                var shelf = items.ToList();
                shelf[req.Item] = once.ToBuilder().SetBought(true).Build();
                Set(c, req.Store, s => s.SetShelf(s.Shelf.ToBuilder().ClearItems().AddRangeItems(shelf)));
                return c.Reply();
            };
            rules[typeof(TOBuyEquipStoreItemReq)] = c =>
            {
                JsonElement[] rows = c.State.Rows("equip_store");
                int i = c.Req<TOBuyEquipStoreItemReq>().Id;
                if (i < 0 || i >= rows.Length) throw new Refusal(TOResults.DATA_ERROR);
                Pay(c, Shop.Articles(rows[i], "price").First());
                Shop.Give(c, Shop.Articles(rows[i], "goods"));
                return c.Reply();
            };
        }

        /// <summary>Spends a price: diamonds, gold or a bag item (refused when the role has too little).</summary>
        public static void Pay(Call c, TOArticle price)
        {
            switch (price.Type)
            {
                case TOArticles.DIAMOND: Player.Spend(c, price.GetExtension(TODiamond.Atc).Diamond); break;
                case TOArticles.GOLD: Shop.SpendGold(c, price.GetExtension(TOGold.Atc).Gold); break;
                case TOArticles.ITEM: Shop.SpendItem(c, price.GetExtension(TOItemArticle.Atc).Item.Id, price.GetExtension(TOItemArticle.Atc).Item.Count); break;
                default: throw new Refusal(TOResults.DATA_ERROR);
            }
        }

        /// <summary>The stores' shelves anew from store_shelf (none bought), the refresh counted from now.</summary>
        static void Fill(Call c, IEnumerable<TOStores> which)
        {
            TOStoreData.Builder data = (c.Role.HasStore ? c.Role.Store : TOStoreData.DefaultInstance).ToBuilder();
            var stores = data.StoresList.ToList();
            while (stores.Count < Shelved.Length) stores.Add(TOStore.CreateBuilder().SetRefreshTimes(0).SetShelf(TOShelf.CreateBuilder().SetType(Shelved[stores.Count])).Build());
            foreach (TOStores store in which)
                stores[(int)store] = stores[(int)store].ToBuilder().SetShelf(TOShelf.CreateBuilder().SetType(store).AddRangeItems(c.State.Rows("store_shelf")
                    .Where(r => State.Is(r, "store", store)).Select(r => TOOnceStoreItem.CreateBuilder().SetBought(false)
                        .SetItem(TOStoreItem.CreateBuilder().SetItem(Shop.Articles(r, "item").First()).SetPrice(Shop.Articles(r, "price").First())).Build()))).Build();
            c.Role = c.Role.ToBuilder().SetStore(data.ClearStores().AddRangeStores(stores).SetRefreshTime(0)).Build();
            Refreshed.AddOrUpdate(c.Account, new StrongBox<long>(Shop.Now));
        }

        static void Set(Call c, TOStores store, Func<TOStore.Builder, TOStore.Builder> change)
        {
            var stores = c.Role.Store.StoresList.ToList();
            stores[(int)store] = change(stores[(int)store].ToBuilder()).Build();
            c.Role = c.Role.ToBuilder().SetStore(c.Role.Store.ToBuilder().ClearStores().AddRangeStores(stores)).Build();
        }

        static int Period(Call c) => State.Int(c.State.Rows("config").FirstOrDefault(), "storeRefreshTime");

        /// <summary>Seconds since the shelves were last refreshed (a full period when the server has not seen it).</summary>
        static int Since(Call c) => Refreshed.TryGetValue(c.Account, out var at) ? (int)(Shop.Now - at.Value) : Period(c);
    }
}
