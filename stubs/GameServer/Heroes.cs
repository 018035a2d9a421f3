// Stand-in for the game's servers: the heroes' requests (level, star, quality, skills, fuse, shard exchange), each taking its cost
// from the tables (hero_level, hero_star, hero_attribute, skill_cost, exp_item, hero, hero_rare) as the client reckons it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>The role's heroes and what they spend: gold, bag items, shards and materials.</summary>
    static class Heroes
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            // Exp potions used one by one, each adding its exp (exp_item) up to the player's level, as the level-up panel applies them.
            rules[typeof(TOHeroExpUpReq)] = c =>
            {
                var req = c.Req<TOHeroExpUpReq>();
                TOHero h = Hero(c, req.Id);
                int[] toNext = c.State.Rows("hero_level").OrderBy(r => State.Int(r, "level"))
                    .Select(r => (int)Math.Ceiling((float)(State.Int(r, "exp") * RareFactor(c, req.Id)))).ToArray();
                int level = h.Level, exp = h.Exp;
                foreach (TOIntPair use in req.ItemsList)
                {
                    JsonElement item = Row(c, "exp_item", "itemId", use.One);
                    for (int i = 0; i < use.Two; i++)
                    {
                        Take(c, TOArticles.ITEM, use.One, 1);
                        (level, exp) = AddExp(level, exp, State.Int(item, "exp"), toNext, c.Role.Level);
                    }
                }
                SetHero(c, req.Id, h.ToBuilder().SetLevel(level).SetExp(exp).Build());
                return c.Reply();
            };
            // The next star (hero_star) for its gold and the shards of the hero's rarity; the skill of that star opens.
            rules[typeof(TOHeroStarUpReq)] = c =>
            {
                int id = c.Req<TOHeroStarUpReq>().Id;
                TOHero h = Hero(c, id);
                JsonElement next = c.State.Rows("hero_star").FirstOrDefault(r => State.Int(r, "star") == h.Star + 1);
                if (next.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.FORBIDDEN);
                SpendGold(c, State.Int(next, "cost"));
                Take(c, TOArticles.HERO_SHARD, id, State.Int(next, "cbas"[Rare(c, id)] + "Shards"));
                var skills = h.SkillLevelList.ToList();
                if (h.Star < skills.Count) skills[h.Star] += 1;
                SetHero(c, id, h.ToBuilder().SetStar(h.Star + 1).ClearSkillLevel().AddRangeSkillLevel(skills).Build());
                return c.Reply();
            };
            // The next quality (hero_attribute): the hero's level for its rarity, its gold, its materials times the rarity factor,
            // the material of the hero's type three times.
            rules[typeof(TOHeroQualityUpReq)] = c =>
            {
                int id = c.Req<TOHeroQualityUpReq>().Id;
                TOHero h = Hero(c, id);
                JsonElement next = c.State.Rows("hero_attribute").FirstOrDefault(r => State.Int(r, "quality") == h.Quality + 1);
                if (next.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.FORBIDDEN);
                if (h.Level < State.Int(next, "cbas"[Rare(c, id)] + "Level")) throw new Refusal(TOResults.NEED_LEVEL);
                SpendGold(c, State.Int(next, "cost"));
                int tripled = new Dictionary<int, int> { [1] = 1, [2] = 3, [3] = 2 }.GetValueOrDefault(State.Int(HeroRow(c, id), "type"), -1);
                for (int m = 0; m < 4; m++)
                {
                    double amount = State.Int(next, "amount" + m) * RareFactor(c, id) * (m == tripled ? 3 : 1);
                    Take(c, TOArticles.MATERIAL, State.Int(next, "material" + m), (int)Math.Ceiling(amount));
                }
                SetHero(c, id, h.ToBuilder().SetQuality(h.Quality + 1).Build());
                return c.Reply();
            };
            // A skill up some levels, not past the hero's level: each level's gold (skill_cost) times the rarity factor.
            rules[typeof(TOSkillLevelUpReq)] = c =>
            {
                var req = c.Req<TOSkillLevelUpReq>();
                TOHero h = Hero(c, req.Id);
                if (req.SkillIndex < 0 || req.SkillIndex >= h.SkillLevelCount || req.Levels <= 0) throw new Refusal(TOResults.BAD_PARAM);
                int from = h.SkillLevelList[req.SkillIndex];
                if (from == 0) throw new Refusal(TOResults.FORBIDDEN);
                if (from + req.Levels > h.Level) throw new Refusal(TOResults.NEED_LEVEL);
                JsonElement[] costs = c.State.Rows("skill_cost");
                int gold = 0;
                for (int l = from; l < from + req.Levels && l + 1 <= costs.Length; l++)
                    gold += (int)(State.Int(Row(c, "skill_cost", "level", l + 1), "skill" + (req.SkillIndex + 1) + "Cost") * RareFactor(c, req.Id));
                SpendGold(c, gold);
                var skills = h.SkillLevelList.ToList();
                skills[req.SkillIndex] = from + req.Levels;
                SetHero(c, req.Id, h.ToBuilder().ClearSkillLevel().AddRangeSkillLevel(skills).Build());
                return c.Reply();
            };
            // A hero not yet held, fused from its shards (hero: shardFuse) at its rarity's star.
            rules[typeof(TOFuseHeroReq)] = c =>
            {
                int id = c.Req<TOFuseHeroReq>().Id;
                if (c.Role.Heros.HerosList.Any(x => x.Id == id)) throw new Refusal(TOResults.FORBIDDEN);
                Take(c, TOArticles.HERO_SHARD, id, State.Int(HeroRow(c, id), "shardFuse"));
                int star = State.Int(Row(c, "hero_rare", "id", Rare(c, id)), "star");
                c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().AddHeros(c.State.NewHero(id, star))).Build();
                return c.Reply();
            };
            RegisterResets(rules);
            // Universal shards, one for one, into a hero's shards.
            rules[typeof(TOExchangeShardReq)] = c =>
            {
                var req = c.Req<TOExchangeShardReq>();
                HeroRow(c, req.Id);
                if (req.Count <= 0) throw new Refusal(TOResults.BAD_PARAM);
                Take(c, TOArticles.ITEM, (int)TOItems.UNIVERSAL_HERO_SHARD, req.Count);
                c.State.Give(c.Account, new[] { Store.Article(TOArticles.HERO_SHARD, req.Id, req.Count) });
                return c.Reply();
            };
        }

        /// <summary>The resets (no client view sends them yet): each pays the normal price (hero_config), the advanced one its extra
        /// diamonds, gives back the rate's share (normal or advanced) of what the tables say was spent, and lowers the hero.</summary>
        static void RegisterResets(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOHeroLevelResetReq)] = c =>
            {
                var req = c.Req<TOHeroLevelResetReq>();
                TOHero h = Hero(c, req.Id);
                double rate = ResetPrice(c, req.Adv);
                int exp = h.Exp + c.State.Rows("hero_level").Where(r => State.Int(r, "level") >= 2 && State.Int(r, "level") <= h.Level)
                    .Sum(r => (int)Math.Ceiling(State.Int(r, "exp") * RareFactor(c, req.Id)));
                exp = (int)(exp * rate);
                var back = new List<TOArticle>();
                foreach (JsonElement item in c.State.Rows("exp_item").OrderByDescending(r => State.Int(r, "exp")))
                {
                    int n = exp / State.Int(item, "exp");
                    exp -= n * State.Int(item, "exp");
                    if (n > 0) back.Add(Store.Article(TOArticles.ITEM, State.Int(item, "itemId"), n));
                }
                c.State.Give(c.Account, back.Count > 0 ? back : new List<TOArticle> { Store.Article(TOArticles.ITEM, (int)TOItems.EXP_I, 1) });
                SetHero(c, req.Id, h.ToBuilder().SetLevel(1).SetExp(0).Build());
                return c.Reply();
            };
            rules[typeof(TOHeroQualityResetReq)] = c =>
            {
                var req = c.Req<TOHeroQualityResetReq>();
                TOHero h = Hero(c, req.Id);
                double rate = ResetPrice(c, req.Adv);
                var spent = new Dictionary<(TOArticles, int), int>();
                int tripled = new Dictionary<int, int> { [1] = 1, [2] = 3, [3] = 2 }.GetValueOrDefault(State.Int(HeroRow(c, req.Id), "type"), -1);
                for (int q = h.Quality; q > 1; q--)
                {
                    JsonElement row = Row(c, "hero_attribute", "quality", q);
                    Add(spent, TOArticles.GOLD, 0, State.Int(row, "cost"));
                    for (int m = 0; m < 4; m++)
                        Add(spent, TOArticles.MATERIAL, State.Int(row, "material" + m), (int)Math.Ceiling(State.Int(row, "amount" + m) * RareFactor(c, req.Id) * (m == tripled ? 3 : 1)));
                }
                GiveBack(c, spent, rate);
                SetHero(c, req.Id, h.ToBuilder().SetQuality(1).Build());
                return c.Reply();
            };
            rules[typeof(TOEquipResetReq)] = c =>
            {
                var req = c.Req<TOEquipResetReq>();
                double rate = ResetPrice(c, req.Adv);
                var spent = new Dictionary<(TOArticles, int), int>();
                string[] costs = { "weaponCost", "clothesCost", "trousersCost", "shoesCost" };
                for (int i = 0; i < 4; i++)
                {
                    TOEquip e = HeroEquips.Equip(c, req.Id, i);
                    for (int q = 2; q <= e.Quality; q++)
                    {
                        JsonElement row = Row(c, "equip_quality", "quality", q);
                        Add(spent, TOArticles.GOLD, 0, State.Int(row, "cost"));
                        for (int m = 0; m < 4; m++) Add(spent, TOArticles.MATERIAL, State.Int(row, "material" + m), State.Int(row, "amount" + m) * (i == 0 && m > 0 ? 2 : 1));
                    }
                    for (int l = 2; l <= e.Level; l++) Add(spent, TOArticles.GOLD, 0, (int)(State.Int(Row(c, "equip_level", "level", l), costs[i]) * RareFactor(c, req.Id)));
                    HeroEquips.SetEquip(c, req.Id, i, e.ToBuilder().SetLevel(1).SetQuality(1).Build());
                }
                GiveBack(c, spent, rate);
                return c.Reply();
            };
        }

        static void Add(Dictionary<(TOArticles, int), int> spent, TOArticles type, int id, int count) => spent[(type, id)] = spent.GetValueOrDefault((type, id)) + count;

        /// <summary>The rate's share of each, at least one (as the client reckons it).</summary>
        static void GiveBack(Call c, Dictionary<(TOArticles, int), int> spent, double rate) =>
            c.State.Give(c.Account, spent.Select(kv => Store.Article(kv.Key.Item1, kv.Key.Item2, kv.Value * rate < 1 ? 1 : (int)(kv.Value * rate))).ToList());

        /// <summary>Pays a reset's price; its rate of return.</summary>
        static double ResetPrice(Call c, bool advanced)
        {
            JsonElement config = c.State.Rows("hero_config").FirstOrDefault();
            foreach (JsonElement a in config.GetProperty("normalRestorePrice").EnumerateArray().Concat(advanced ? config.GetProperty("advancedRestoreAddtionalPrice").EnumerateArray() : Enumerable.Empty<JsonElement>()))
                HeroEquips.Pay(c, (TOArticles)State.Int(a, "type"), State.Int(a, "id"), State.Int(a, "count"));
            return State.Int(config, advanced ? "advancedRestoreRate" : "normalRestoreRate") / 100f;
        }

        /// <summary>Exp added as the client adds it: toNext[l] is the step from level l, the level stops at max (the player's level)
        /// with its bar full, and past the table's last level the exp is 0.</summary>
        public static (int level, int exp) AddExp(int level, int exp, int add, int[] toNext, int max)
        {
            exp += add;
            while (level < toNext.Length && exp >= toNext[level])
            {
                exp -= toNext[level];
                if (++level > max)
                {
                    exp = toNext[--level];
                    break;
                }
            }
            return (level, level >= toNext.Length ? 0 : exp);
        }

        public static JsonElement Row(Call c, string table, string key, int value) =>
            c.State.Rows(table).FirstOrDefault(r => State.Int(r, key) == value) is JsonElement r && r.ValueKind == JsonValueKind.Object ? r : throw new Refusal(TOResults.DATA_ERROR);

        public static JsonElement HeroRow(Call c, int id) => Row(c, "hero", "id", id);

        public static int Rare(Call c, int id) => State.Int(HeroRow(c, id), "rare");

        public static double RareFactor(Call c, int id) => Row(c, "hero_rare", "id", Rare(c, id)).GetProperty("factor").GetDouble();

        public static TOHero Hero(Call c, int id) =>
            c.Role.Heros.HerosList.FirstOrDefault(h => h.Id == id)?.GetExtension(TOHero.Character) ?? throw new Refusal(TOResults.DATA_ERROR);

        public static void SetHero(Call c, int id, TOHero hero)
        {
            var list = c.Role.Heros.HerosList.Select(h => h.Id == id ? h.ToBuilder().SetExtension(TOHero.Character, hero).Build() : h);
            c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().ClearHeros().AddRangeHeros(list)).Build();
        }

        public static void SpendGold(Call c, long gold)
        {
            if (c.Role.Gold.Gold < gold) throw new Refusal(TOResults.FORBIDDEN);
            c.Role = c.Role.ToBuilder().SetGold(c.Role.Gold.ToBuilder().SetGold(c.Role.Gold.Gold - gold)).Build();
        }

        /// <summary>How many of an article the role's bag holds (items, shards, materials, hollywood items, gems...).</summary>
        public static int Count(TORole role, TOArticles type, int id)
        {
            TOBag bag = role.Bag;
            return type switch
            {
                TOArticles.ITEM => bag.ItemsList.Where(i => (int)i.Id == id).Sum(i => i.Count),
                TOArticles.HERO_SHARD => bag.ShardsList.Where(i => i.Id == id).Sum(i => i.Count),
                TOArticles.MATERIAL => bag.MaterialsList.Where(i => i.Id == id).Sum(i => i.Count),
                TOArticles.HOLLYWOOD_ITEM => bag.HwItemsList.Where(i => i.Id == id).Sum(i => i.Count),
                TOArticles.GEM => bag.GemsList.Where(i => i.Id == id).Sum(i => i.Count),
                TOArticles.TECH_EQUIP_CHEST => bag.TechEquipChestsList.Where(i => i.Id == id).Sum(i => i.Count),
                _ => 0,
            };
        }

        /// <summary>Takes count of an article from the bag; too few are refused.</summary>
        public static void Take(Call c, TOArticles type, int id, int count)
        {
            if (count <= 0) return;
            if (Count(c.Role, type, id) < count) throw new Refusal(TOResults.FORBIDDEN);
            c.State.Give(c.Account, new[] { Store.Article(type, id, -count) });
        }
    }
}
