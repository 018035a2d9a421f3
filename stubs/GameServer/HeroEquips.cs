// Stand-in for the game's servers: a hero's four equips (level, quality, star up and down), costs from equip_level, equip_quality,
// equip_star and config as the client reckons them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroEquips
    {
        static readonly string[] Costs = { "weaponCost", "clothesCost", "trousersCost", "shoesCost" };

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            // Levels one by one up to the quality's cap (quality x 5), each level's gold for the slot times the hero's rarity factor.
            rules[typeof(TOEquipLevelUpReq)] = c =>
            {
                var req = c.Req<TOEquipLevelUpReq>();
                TOEquip e = Equip(c, req.HeroId, req.Index);
                if (req.Levels <= 0 || e.Level + req.Levels > e.Quality * 5) throw new Refusal(TOResults.FORBIDDEN);
                for (int l = e.Level + 1; l <= e.Level + req.Levels; l++)
                    Heroes.SpendGold(c, (int)(State.Int(Heroes.Row(c, "equip_level", "level", l), Costs[req.Index]) * Heroes.RareFactor(c, req.HeroId)));
                SetEquip(c, req.HeroId, req.Index, e.ToBuilder().SetLevel(e.Level + req.Levels).Build());
                return c.Reply();
            };
            // The next quality at the level cap: the player's level for the hero's rarity, its gold, its materials (a weapon's
            // last three twice).
            rules[typeof(TOEquipQualityUpReq)] = c =>
            {
                var req = c.Req<TOEquipQualityUpReq>();
                TOEquip e = Equip(c, req.HeroId, req.Index);
                JsonElement next = c.State.Rows("equip_quality").FirstOrDefault(r => State.Int(r, "quality") == e.Quality + 1);
                if (next.ValueKind != JsonValueKind.Object || e.Level < e.Quality * 5) throw new Refusal(TOResults.FORBIDDEN);
                if (c.Role.Level < State.Int(next, "cbas"[Heroes.Rare(c, req.HeroId)] + "Level")) throw new Refusal(TOResults.NEED_LEVEL);
                Heroes.SpendGold(c, State.Int(next, "cost"));
                for (int m = 0; m < 4; m++)
                    Heroes.Take(c, TOArticles.MATERIAL, State.Int(next, "material" + m), State.Int(next, "amount" + m) * (req.Index == (int)TOEquips.WEAPON && m > 0 ? 2 : 1));
                SetEquip(c, req.HeroId, req.Index, e.ToBuilder().SetQuality(e.Quality + 1).Build());
                return c.Reply();
            };
            // The next star of the hero's equip stars (equip_star by hero): its articles for the slot.
            rules[typeof(TOEquipStarUpReq)] = c =>
            {
                var req = c.Req<TOEquipStarUpReq>();
                TOEquip e = Equip(c, req.HeroId, req.Index);
                JsonElement next = Star(c, req.HeroId, e.Star + 1);
                foreach (JsonElement a in next.GetProperty(Costs[req.Index]).EnumerateArray())
                    Pay(c, (TOArticles)State.Int(a, "type"), State.Int(a, "id"), State.Int(a, "count"));
                SetEquip(c, req.HeroId, req.Index, e.ToBuilder().SetStar(e.Star + 1).Build());
                return c.Reply();
            };
            // A star down for the config's diamonds, giving back what the current star cost.
            rules[typeof(TOEquipStarDownReq)] = c =>
            {
                var req = c.Req<TOEquipStarDownReq>();
                TOEquip e = Equip(c, req.HeroId, req.Index);
                if (e.Star <= 0) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, State.Int(c.State.Rows("config").FirstOrDefault(), "equipStarDownDiamonds"));
                c.State.Give(c.Account, Star(c, req.HeroId, e.Star).GetProperty(Costs[req.Index]).EnumerateArray()
                    .Select(a => Store.Article((TOArticles)State.Int(a, "type"), State.Int(a, "id"), State.Int(a, "count"))).ToList());
                SetEquip(c, req.HeroId, req.Index, e.ToBuilder().SetStar(e.Star - 1).Build());
                return c.Reply();
            };
        }

        static JsonElement Star(Call c, int hero, int star) =>
            c.State.Rows("equip_star").Where(r => State.Int(r, "id") == hero).ElementAtOrDefault(star) is JsonElement r && r.ValueKind == JsonValueKind.Object
                ? r : throw new Refusal(TOResults.FORBIDDEN);

        /// <summary>An article's price: gold, diamonds, or from the bag.</summary>
        public static void Pay(Call c, TOArticles type, int id, int count)
        {
            if (type == TOArticles.GOLD) Heroes.SpendGold(c, count);
            else if (type == TOArticles.DIAMOND) Player.Spend(c, count);
            else Heroes.Take(c, type, id, count);
        }

        public static TOEquip Equip(Call c, int hero, int index)
        {
            TOHero h = Heroes.Hero(c, hero);
            return index switch { 0 => h.Weapon, 1 => h.Top, 2 => h.Bottom, 3 => h.Jewelry, _ => throw new Refusal(TOResults.BAD_PARAM) };
        }

        public static void SetEquip(Call c, int hero, int index, TOEquip e)
        {
            TOHero.Builder h = Heroes.Hero(c, hero).ToBuilder();
            if (index == 0) h.SetWeapon(e); else if (index == 1) h.SetTop(e); else if (index == 2) h.SetBottom(e); else h.SetJewelry(e);
            Heroes.SetHero(c, hero, h.Build());
        }
    }
}
