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
    /// <summary>What the shop rules share: articles from table rows, spending, random picks by weight.</summary>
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

    /// <summary>Popcorn bought with diamonds: the client's fixed 120 a purchase, at the popcorn step of diamond_cost, as many a day as
    /// the BUY_POPCORN_TIMES_LMT limit.</summary>
    static class Popcorn
    {
        const int Bought = 120;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOBuyPopcornReq)] = c =>
            {
                Tasks.NewDay(c);
                int times = c.Role.Popcorn.BuyTimes;
                int[] steps = c.State.Rows("diamond_cost").First(r => State.Is(r, "id", TODiamondCosts.BUY_POPCORN_COST)).GetProperty("times")
                    .EnumerateArray().Select(v => v.GetInt32()).ToArray();
                if (times >= Math.Min(steps.Length, Story.Limit(c, TOLimits.BUY_POPCORN_TIMES_LMT))) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, steps[times]);
                c.Role = c.Role.ToBuilder().SetPopcorn(c.Role.Popcorn.ToBuilder().SetPopcorn(c.Role.Popcorn.Popcorn + Bought).SetBuyTimes(times + 1)).Build();
                return c.Reply();
            };
        }
    }

    /// <summary>Draws: an article picked by weight from the draw type's pool tables (rows {type, id, count, weight}); a free draw marks
    /// the free one used (the gold one counts its uses of the day, after its cool-down), a paid one spends the phone_booth price
    /// (diamonds, gold, or tickets); each draw also gives the booth's gift item, one a draw.</summary>
    static class Draw
    {
        /// <summary>Where the role's Times keep when it last drew the free gold draw (its cool-down starts there).</summary>
        const string LastFreeGold = "free gold draw";

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOFreeDrawReq)] = c =>
            {
                Tasks.NewDay(c);
                TODrawTypes type = c.Req<TOFreeDrawReq>().Type;
                TODrawCardData d = c.Role.DrawCard;
                JsonElement config = Config(c);
                if (type == TODrawTypes.DIAMOND_DRAW && !d.FreeDraw) d = d.ToBuilder().SetFreeDraw(true).Build();
                else if (type == TODrawTypes.EQUIP_DRAW && !d.FreeDrawEquip) d = d.ToBuilder().SetFreeDrawEquip(true).SetDrawEquipTimes(d.DrawEquipTimes + 1).Build();
                else if (type == TODrawTypes.GOLD_DRAW && d.GoldFreeDrawTimes < State.Int(config, "goldFreeTimes") && GoldCoolDown(c) <= 0)
                {
                    d = d.ToBuilder().SetGoldFreeDrawTimes(d.GoldFreeDrawTimes + 1).SetGoldCd(0).Build();
                    c.Account.Times[LastFreeGold] = Shop.Now;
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
                Tasks.NewDay(c);
                long since = c.Account.Times.TryGetValue(LastFreeGold, out long last) ? Shop.Now - last : Story.Limit(c, TOLimits.FREE_GOLD_SINGLE_DRAW_COOL_DOWN);
                c.Role = c.Role.ToBuilder().SetDrawCard(c.Role.DrawCard.ToBuilder().SetGoldCd((int)Math.Min(since, int.MaxValue))).Build();
                return null;
            };
        }

        static JsonElement Config(Call c) =>
            c.State.Rows("phone_booth").FirstOrDefault() is JsonElement row && row.ValueKind == JsonValueKind.Object ? row : throw new Refusal(TOResults.DATA_ERROR);

        /// <summary>Seconds left of the gold free draw's cool-down (FREE_GOLD_SINGLE_DRAW_COOL_DOWN from its last use).</summary>
        static long GoldCoolDown(Call c) =>
            c.Account.Times.TryGetValue(LastFreeGold, out long last) ? Story.Limit(c, TOLimits.FREE_GOLD_SINGLE_DRAW_COOL_DOWN) - (Shop.Now - last) : 0;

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
        /// <summary>Where the role's Times keep when its shelves were last refreshed (free refreshes count from there).</summary>
        const string Refreshed = "shelves refreshed";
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
            // The role as it logs in: the seconds since its shelves were refreshed (the client counts the free refresh on from it).
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                if (c.Role.HasStore) c.Role = c.Role.ToBuilder().SetStore(c.Role.Store.ToBuilder().SetRefreshTime(Since(c))).Build();
                return null;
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
            c.Account.Times[Refreshed] = Shop.Now;
        }

        static void Set(Call c, TOStores store, Func<TOStore.Builder, TOStore.Builder> change)
        {
            var stores = c.Role.Store.StoresList.ToList();
            stores[(int)store] = change(stores[(int)store].ToBuilder()).Build();
            c.Role = c.Role.ToBuilder().SetStore(c.Role.Store.ToBuilder().ClearStores().AddRangeStores(stores)).Build();
        }

        static int Period(Call c) => State.Int(c.State.Rows("config").FirstOrDefault(), "storeRefreshTime");

        /// <summary>Seconds since the shelves were last refreshed (a full period when the server has not seen it).</summary>
        static int Since(Call c) => c.Account.Times.TryGetValue(Refreshed, out long at) ? (int)(Shop.Now - at) : Period(c);
    }
}

namespace GameServer
{
    /// <summary>Payments as the pay server credits them: a validated store order of a pay row (productId) gives its diamonds (twice
    /// the diamonds on the product's first purchase, else diamonds and giftDiamond), a month card row its monthCardDays too; the
    /// row's money is the VIP progress, the VIP level the highest vip row its paid reaches; PAY_NOTICE tells the client. An order is
    /// credited once; a gift bag's order (gift_store_gift) mails the gift's rewards and tells GIFT_NOTICE. MyCard orders are kept (their pay page's address) and stay unpaid: no MyCard notice comes to the stand-in.</summary>
    public static class Payments
    {
        static readonly ConditionalWeakTable<State, HashSet<string>> Credited = new ConditionalWeakTable<State, HashSet<string>>();
        /// <summary>The MyCard orders placed, each with the pay page address handed to the client.</summary>
        public static readonly ConditionalWeakTable<State, List<(string order, string url)>> MyCardOrders = new ConditionalWeakTable<State, List<(string, string)>>();

        /// <summary>Credits a validated order of the product to the account (false: an order already credited).</summary>
        public static bool Credit(State state, Account acc, string orderId, string productId)
        {
            JsonElement row = state.Rows("pay").FirstOrDefault(r => r.TryGetProperty("productId", out JsonElement p) && p.GetString() == productId);
            if (row.ValueKind != JsonValueKind.Object) return false;
            if (!Credited.GetOrCreateValue(state).Add(orderId)) return true;
            TOVipData vip = acc.Role.Vip;
            bool first = !vip.ProductIdsList.Contains(productId);
            int days = State.Int(row, "monthCardDays"), money = State.Int(row, "money");
            int diamond = State.Int(row, "diamond") + (State.Int(row, "type") == 1 && first ? State.Int(row, "diamond") : State.Int(row, "giftDiamond"));
            int paid = vip.Paid + money, today = state.Time().Date;
            int level = state.Rows("vip").Where(r => State.Int(r, "diamond") <= paid).Select(r => State.Int(r, "level")).DefaultIfEmpty(0).Max();
            var b = vip.ToBuilder().SetPaid(paid).SetLevel(Math.Max(vip.Level, level));
            if (first) b.AddProductIds(productId);
            if (days > 0) b.SetMonthCardDate(Math.Max(vip.MonthCardDate, today) + days);
            JsonElement gift = state.Rows("gift_store_gift").FirstOrDefault(r => State.Int(row, "type") == 2 && r.GetProperty("productId").GetString() == productId);
            if (gift.ValueKind == JsonValueKind.Object)
            {
                // A gift bag: its rewards come by mail, told with the gift by GIFT_NOTICE.
                int id = State.Int(gift, "id");
                b.AddGifts(TOGiftHistory.CreateBuilder().SetId(id).SetDay(today).Build());
                acc.Role = acc.Role.ToBuilder().SetVip(b).Build();
                TOMail mail = state.AddMail(acc, "Gift bag", productId, "", state.Rows("gift_store_gift_reward").Where(r => State.Int(r, "giftId") == id)
                    .SelectMany(r => Shop.Articles(r, "reward")).ToList(), false);
                state.Push(acc, TOCmds.GIFT_NOTICE, TOGiftNotice.CreateBuilder().SetId(id).SetMoney(money).SetDiamond(0).AddMails(mail).Build());
                return true;
            }
            acc.Role = acc.Role.ToBuilder().SetDiamond(acc.Role.Diamond + diamond).SetVip(b).Build();
            NewActivityTotalStrike.Add(new Call { Account = acc, State = state }, "Diamond", money);
            state.Save();
            state.Push(acc, TOCmds.PAY_NOTICE, TOPayNotice.CreateBuilder().SetMoney(money).SetDiamond(diamond).SetMonthCardDays(days).Build());
            return true;
        }

        /// <summary>A MyCard order (order "{product short id}Z{server}Z{role id}Z{time}", all hex but the server): kept with the address
        /// of its pay page, which the client opens.</summary>
        public static string MyCardOrder(State state, string order, string pageUrl)
        {
            string[] parts = order.Split('Z');
            if (parts.Length != 4 || state.ById(Convert.ToInt32(parts[2], 16)) == null
                || !state.Rows("mol_product").Any(r => State.Int(r, "id") == Convert.ToInt32(parts[0], 16))) return null;
            string url = pageUrl + "?order=" + Uri.EscapeDataString(order);
            MyCardOrders.GetOrCreateValue(state).Add((order, url));
            return url;
        }
    }

    /// <summary>The VIP gift of a level (vip table: gift, giftPrice), once, from that VIP level; the month card's daily diamonds (the
    /// month card pay row's dailyDiamond) once a day while the card runs.</summary>
    static class Vip
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOBuyVipGiftReq)] = c =>
            {
                int level = c.Req<TOBuyVipGiftReq>().Level;
                JsonElement row = c.State.Rows("vip").FirstOrDefault(r => State.Int(r, "level") == level && r.TryGetProperty("level", out _));
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if (c.Role.Vip.Level < level || (c.Role.Vip.GiftMask & (1 << level)) != 0) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, State.Int(row, "giftPrice"));
                Shop.Give(c, Shop.Articles(row, "gift"));
                c.Role = c.Role.ToBuilder().SetVip(c.Role.Vip.ToBuilder().SetGiftMask(c.Role.Vip.GiftMask | (1 << level))).Build();
                return c.Reply();
            };
            rules[typeof(TOMonthCardDailyRewardReq)] = c =>
            {
                Tasks.NewDay(c);
                JsonElement card = c.State.Rows("pay").FirstOrDefault(r => State.Int(r, "type") == 0 && r.TryGetProperty("dailyDiamond", out _));
                if (card.ValueKind != JsonValueKind.Object || c.Role.Vip.MonthCardDate <= c.State.Time().Date || c.Role.Vip.GotMCReward)
                    throw new Refusal(TOResults.FORBIDDEN);
                int diamond = State.Int(card, "dailyDiamond");
                c.Role = c.Role.ToBuilder().SetDiamond(c.Role.Diamond + diamond).SetVip(c.Role.Vip.ToBuilder().SetGotMCReward(true)).Build();
                return c.Reply(("Diamond", diamond));
            };
        }
    }
}

namespace GameServer
{
    /// <summary>The newbie tasks (newbie_task rows, by the client's NewbieTaskEnum order): a task is claimed once, when the role's state
    /// shows it done as the client counts it (a chapter's act rewards and star chests all got, a tech at level 5, a chapter's acts all
    /// passed, a tutorial step of client record 2 set); its rewards given and its bit set in the got mask.</summary>
    static class Newbie
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TONewbieTaskGetReq)] = c =>
            {
                int id = c.Req<TONewbieTaskGetReq>().Id;
                JsonElement row = c.State.Rows("newbie_task").FirstOrDefault(r => State.Int(r, "id") == id && r.TryGetProperty("id", out _));
                long mask = c.Role.NewbieTasks.GotMaskCount > 0 ? c.Role.NewbieTasks.GetGotMask(0) : 0;
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if ((mask & (1L << id)) != 0 || !Done(c, id)) throw new Refusal(TOResults.FORBIDDEN);
                Shop.Give(c, Shop.Articles(row, "rewards"));
                c.Role = c.Role.ToBuilder().SetNewbieTasks(c.Role.NewbieTasks.ToBuilder().ClearGotMask().AddGotMask(mask | (1L << id))).Build();
                return c.Reply();
            };
        }

        static bool Done(Call c, int id)
        {
            TOStoryDungeon Chapter(int storyId) => c.Role.Storys.StoryList.FirstOrDefault(d => d.Id == storyId);
            int Acts(int storyId) => Story.Ids(c.State.Rows("story").FirstOrDefault(r => State.Int(r, "id") == storyId), "subsidiaryIds").Length;
            bool Passed(int storyId) => Acts(storyId) > 0 && (Chapter(storyId)?.ActsCount ?? 0) >= Acts(storyId);
            bool Step(int step) => c.Role.ClientRecordCount > 2 && (c.Role.GetClientRecord(2) & (1 << step)) != 0;
            switch (id)
            {
                case 0: case 1:
                    TOStoryDungeon d = Chapter(id);
                    int got = d == null ? 0 : d.ActsList.Count(a => a.GotReward) + Enumerable.Range(0, 3).Count(i => (d.RewardMask & (1 << i)) != 0);
                    return got >= Acts(id) + 3;
                case 2: return c.Role.Tech.TechList.Any(t => t.Two >= 5);
                case 4:
                    // The elite chapter paired with normal chapter 2 (the chapters of each difficulty in id order, paired by place).
                    var chapters = c.State.Rows("story").OrderBy(r => State.Int(r, "id")).ToList();
                    var normals = chapters.Where(r => State.Int(r, "hardId") >= 0).Select(r => State.Int(r, "id")).ToList();
                    var elites = chapters.Where(r => State.Int(r, "hardId") < 0).Select(r => State.Int(r, "id")).ToList();
                    int at = normals.IndexOf(2);
                    return at >= 0 && at < elites.Count && Passed(elites[at]);
                case 5: return Passed(4);
                case 6: return Step(13);
                case 7: return Step(7);
                case 8: return Step(6);
                default: return false;
            }
        }
    }
}
