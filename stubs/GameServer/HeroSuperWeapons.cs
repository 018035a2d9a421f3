// Stand-in for the game's servers: the super weapons (super_weapon, super_weapon_attribute, super_weapon_star, super_weapon_config,
// super_weapon_gem_slots): unlocked for its parts (SupportingMaterials, as the client takes them), strengthened for gold bars (singleStrengthenPrice) into attribute changes kept pending until
// accepted or dropped, upgraded a star for its gold and parts once every attribute is at 80% of its max (the star's reward
// added, up to the max it had), gems set in its slots from the bag (the one taken out back to the bag), equipped on a hero (off any other weapon).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroSuperWeapons
    {
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOSuperWeaponUnlockReq)] = c =>
            {
                int id = c.Req<TOSuperWeaponUnlockReq>().Id;
                JsonElement row = Heroes.Row(c, "super_weapon", "id", id);
                if (Find(c, id) != null) throw new Refusal(TOResults.FORBIDDEN);
                Heroes.Take(c, TOArticles.ITEM, Part(row), State.Int(row.GetProperty("SupportingMaterials"), "count"));
                var gems = c.State.Rows("super_weapon_gem_slots").Select(_ => -1);
                Set(c, TOSuperWeapon.CreateBuilder().SetId(id).SetStar(0).AddRangeProperties(Attributes(c, row).Select(_ => 0.0)).AddRangeGems(gems).SetHeroId(-1).Build());
                return c.Reply();
            };
            // Each time (its gold bars taken) moves each attribute by between a twentieth of its max down and a quarter of it up.
            rules[typeof(TOSuperWeaponStrengthenReq)] = c =>
            {
                var req = c.Req<TOSuperWeaponStrengthenReq>();
                TOSuperWeapon w = Find(c, req.Id) ?? throw new Refusal(TOResults.FORBIDDEN);
                if (req.Times <= 0 || req.Times > 10) throw new Refusal(TOResults.BAD_PARAM);
                JsonElement price = c.State.Rows("super_weapon_config").First().GetProperty("singleStrengthenPrice");
                Heroes.Take(c, TOArticles.ITEM, State.Int(price, "id"), State.Int(price, "count") * req.Times);
                var changes = Max(c, w).Select((m, i) =>
                {
                    double now = w.PropertiesList[i], to = now;
                    for (int t = 0; t < req.Times; t++) to += (Random.NextDouble() * 0.3 - 0.05) * m;
                    return TOIntDoublePair.CreateBuilder().SetI(i).SetD(Math.Clamp(to, 0, m) - now).Build();
                }).ToList();
                Set(c, w.ToBuilder().ClearPropertyChanges().AddRangePropertyChanges(changes).Build());
                return c.Reply(("Changes", changes));
            };
            rules[typeof(TOSuperWeaponStrengthenConfirmReq)] = c =>
            {
                var req = c.Req<TOSuperWeaponStrengthenConfirmReq>();
                TOSuperWeapon w = Find(c, req.Id);
                if (w == null || w.PropertyChangesCount == 0) throw new Refusal(TOResults.FORBIDDEN);
                var props = w.PropertiesList.ToList();
                if (req.Accept) foreach (TOIntDoublePair p in w.PropertyChangesList) props[p.I] += p.D;
                Set(c, w.ToBuilder().ClearProperties().AddRangeProperties(props).ClearPropertyChanges().Build());
                return c.Reply();
            };
            rules[typeof(TOSuperWeaponUpgradeReq)] = c =>
            {
                TOSuperWeapon w = Find(c, c.Req<TOSuperWeaponUpgradeReq>().Id) ?? throw new Refusal(TOResults.FORBIDDEN);
                JsonElement[] stars = c.State.Rows("super_weapon_star");
                double[] max = Max(c, w);
                if (w.Star + 1 >= stars.Length || w.PropertiesList.Where((v, i) => Math.Ceiling(v * 10000) / 10000 / max[i] * 100 < 80).Any()) throw new Refusal(TOResults.FORBIDDEN);
                JsonElement next = stars[w.Star + 1];
                Heroes.SpendGold(c, State.Int(next, "needGold"));
                Heroes.Take(c, TOArticles.ITEM, Part(Heroes.Row(c, "super_weapon", "id", w.Id)), State.Int(next, "needMaterialNum"));
                JsonElement[] attributes = Attributes(c, Heroes.Row(c, "super_weapon", "id", w.Id));
                var props = w.PropertiesList.Select((v, i) => Math.Min(v + attributes[i].GetProperty("reward")[w.Star + 1].GetDouble(), attributes[i].GetProperty("max")[w.Star].GetDouble()));
                Set(c, w.ToBuilder().SetStar(w.Star + 1).ClearProperties().AddRangeProperties(props).Build());
                return c.Reply();
            };
            rules[typeof(TOSuperWeaponGemReq)] = c =>
            {
                var req = c.Req<TOSuperWeaponGemReq>();
                TOSuperWeapon w = Find(c, req.Id) ?? throw new Refusal(TOResults.FORBIDDEN);
                JsonElement[] slots = c.State.Rows("super_weapon_gem_slots");
                var gems = w.GemsList.ToList();
                foreach (TOIntPair p in req.GemsList)
                {
                    if (p.One < 0 || p.One >= gems.Count) throw new Refusal(TOResults.BAD_PARAM);
                    if (p.Two >= 0 && !slots[p.One].GetProperty("allowGemTypes").EnumerateArray().Any(t => t.GetInt32() == p.Two / 1000)) throw new Refusal(TOResults.FORBIDDEN);
                    if (p.Two >= 0) Heroes.Take(c, TOArticles.GEM, p.Two, 1);
                    if (gems[p.One] >= 0) c.State.Give(c.Account, new[] { Store.Article(TOArticles.GEM, gems[p.One], 1) });
                    gems[p.One] = p.Two;
                }
                Set(c, w.ToBuilder().ClearGems().AddRangeGems(gems).Build());
                return c.Reply();
            };
            rules[typeof(TOSuperWeaponEquipReq)] = c =>
            {
                var req = c.Req<TOSuperWeaponEquipReq>();
                TOSuperWeapon w = Find(c, req.Id) ?? throw new Refusal(TOResults.FORBIDDEN);
                Heroes.Hero(c, req.HeroId);
                foreach (TOSuperWeapon other in c.Role.SuperWeapons.WeaponsList.Where(x => x.HeroId == req.HeroId && x.Id != req.Id).ToList())
                    Set(c, other.ToBuilder().SetHeroId(-1).Build());
                Set(c, w.ToBuilder().SetHeroId(req.HeroId).Build());
                return c.Reply();
            };
        }

        static int Part(JsonElement weapon) => State.Int(weapon.GetProperty("SupportingMaterials"), "id");

        static JsonElement[] Attributes(Call c, JsonElement weapon) =>
            Enumerable.Range(1, 3).Select(i => Heroes.Row(c, "super_weapon_attribute", "id", State.Int(weapon, "attribute" + i))).ToArray();

        static double[] Max(Call c, TOSuperWeapon w) =>
            Attributes(c, Heroes.Row(c, "super_weapon", "id", w.Id)).Select(a => a.GetProperty("max")[w.Star].GetDouble()).ToArray();

        static TOSuperWeapon Find(Call c, int id) => c.Role.SuperWeapons.WeaponsList.FirstOrDefault(w => w.Id == id);

        static void Set(Call c, TOSuperWeapon w)
        {
            var list = c.Role.SuperWeapons.WeaponsList.Where(x => x.Id != w.Id).Append(w).OrderBy(x => x.Id);
            c.Role = c.Role.ToBuilder().SetSuperWeapons(c.Role.SuperWeapons.ToBuilder().ClearWeapons().AddRangeWeapons(list)).Build();
        }
    }
}
