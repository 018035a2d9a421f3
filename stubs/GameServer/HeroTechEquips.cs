// Stand-in for the game's servers: skill equipment (tech equips; skill_equip, skill_equip_effs, skill_equip_level, skill_equip_quality,
// skill_equip_star, skill_equip_chest). A chest gives one new piece of its suit for each of its positions (a legendary challenge's win one
// of each of its dungeon's suits, at a position of the suit, the lowest star); a piece's attributes are
// its row's effs, each worth base + perLevel a level above the first. Pieces are kept in the bag's list (the client's bag index) or
// in a hero's slots; put on, taken off, levelled up with gear exp up to its quality's levelMax (each level's expToNext, as the client adds it), raised a quality
// for the quality row's cost, marked seen, sold for gear exp (the star's sellExp and four fifths of the exp put into it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroTechEquips
    {
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOOpenTechEquipChestReq)] = c =>
            {
                var req = c.Req<TOOpenTechEquipChestReq>();
                JsonElement chest = Heroes.Row(c, "skill_equip_chest", "id", req.Id);
                if (req.Count <= 0) throw new Refusal(TOResults.BAD_PARAM);
                Heroes.Take(c, TOArticles.TECH_EQUIP_CHEST, req.Id, req.Count);
                foreach (JsonElement key in chest.GetProperty("key").EnumerateArray())
                    HeroEquips.Pay(c, (TOArticles)State.Int(key, "type"), State.Int(key, "id"), State.Int(key, "count") * req.Count);
                var equips = Enumerable.Range(0, req.Count).SelectMany(_ => chest.GetProperty("pos").EnumerateArray())
                    .Select(p => Piece(c, State.Int(chest, "suitId"), p.GetInt32(), State.Int(chest, "star"), 1, 1, 0)).ToList();
                SetBag(c, Bag(c).Concat(equips.Select(e => TOTechEquipInBag.CreateBuilder().SetEquip(e).SetNewMark(true).Build())));
                return c.Reply(("Equips", equips));
            };
            rules[typeof(TOTechEquipOnReq)] = c =>
            {
                var req = c.Req<TOTechEquipOnReq>();
                TOHero to = Heroes.Hero(c, req.ToHero);
                TOTechEquip piece;
                if (req.From >= 0)
                {
                    piece = TakeOff(c, req.From, req.FromPos);
                    to = Heroes.Hero(c, req.ToHero);
                }
                else
                {
                    var bag = Bag(c);
                    if (req.FromPos < 0 || req.FromPos >= bag.Count) throw new Refusal(TOResults.DATA_ERROR);
                    piece = bag[req.FromPos].Equip;
                    bag.RemoveAt(req.FromPos);
                    SetBag(c, bag);
                }
                if (c.Role.Level < State.Int(Heroes.Row(c, "skill_equip_pos", "pos", piece.Pos), "openLevel")) throw new Refusal(TOResults.NEED_LEVEL);
                TOTechEquip old = to.TechEquipsList.FirstOrDefault(e => e.Pos == piece.Pos);
                if (old != null) ToBag(c, old);
                Heroes.SetHero(c, req.ToHero, to.ToBuilder().ClearTechEquips().AddRangeTechEquips(to.TechEquipsList.Where(e => e.Pos != piece.Pos).Append(piece)).Build());
                return c.Reply();
            };
            rules[typeof(TOTechEquipOffReq)] = c =>
            {
                var req = c.Req<TOTechEquipOffReq>();
                ToBag(c, TakeOff(c, req.HeroId, req.Pos));
                return c.Reply();
            };
            rules[typeof(TOTechEquipLevelUpReq)] = c =>
            {
                var req = c.Req<TOTechEquipLevelUpReq>();
                TOTechEquip piece = Get(c, req.HeroId, req.Pos);
                int[] toNext = new[] { 0 }.Concat(Levels(c, piece.Star).Select(r => State.Int(r, "expToNext"))).ToArray();
                JsonElement quality = c.State.Rows("skill_equip_quality").Where(r => State.Int(r, "star") == piece.Star).ElementAtOrDefault(piece.Quality - 1);
                int levelMax = quality.ValueKind == JsonValueKind.Object ? State.Int(quality, "levelMax") : throw new Refusal(TOResults.DATA_ERROR);
                if (req.Exp <= 0 || piece.Level >= toNext.Length - 1 || piece.Level >= levelMax) throw new Refusal(TOResults.FORBIDDEN);
                Heroes.Take(c, TOArticles.ITEM, (int)TOItems.TECH_EQUIP_EXP, req.Exp);
                var (level, exp) = Heroes.AddExp(piece.Level, piece.Exp, req.Exp, toNext, toNext.Length - 1);
                piece = Piece(c, piece.SuitId, piece.Pos, piece.Star, piece.Quality, level, exp);
                Put(c, req.HeroId, req.Pos, piece);
                return c.Reply(("Properties", piece.PropertiesList.Select(p => p.D).ToList()));
            };
            rules[typeof(TOTechEquipQualityUpReq)] = c =>
            {
                var req = c.Req<TOTechEquipQualityUpReq>();
                TOTechEquip piece = Get(c, req.HeroId, req.Pos);
                var qualities = c.State.Rows("skill_equip_quality").Where(r => State.Int(r, "star") == piece.Star).ToList();
                if (piece.Quality >= qualities.Count || piece.Level < State.Int(qualities[piece.Quality - 1], "levelMax")) throw new Refusal(TOResults.FORBIDDEN);
                foreach (JsonElement cost in qualities[piece.Quality - 1].GetProperty("costToNext").EnumerateArray())
                    HeroEquips.Pay(c, (TOArticles)State.Int(cost, "type"), State.Int(cost, "id"), State.Int(cost, "count"));
                Put(c, req.HeroId, req.Pos, piece.ToBuilder().SetQuality(piece.Quality + 1).Build());
                return c.Reply();
            };
            rules[typeof(TOTechEquipMarkReq)] = c =>
            {
                SetBag(c, Bag(c).Select(e => e.ToBuilder().SetNewMark(false).Build()));
                return c.Reply();
            };
            rules[typeof(TOTechEquipSellReq)] = c =>
            {
                var bag = Bag(c);
                var pos = c.Req<TOTechEquipSellReq>().PosList.Distinct().OrderByDescending(p => p).ToList();
                if (pos.Count == 0 || pos.Any(p => p < 0 || p >= bag.Count)) throw new Refusal(TOResults.BAD_PARAM);
                int exp = 0;
                foreach (int p in pos)
                {
                    TOTechEquip piece = bag[p].Equip;
                    var levels = Levels(c, piece.Star);
                    int total = levels.Take(Math.Min(piece.Level, levels.Count) - 1).Sum(r => State.Int(r, "expToNext"));
                    exp += State.Int(Heroes.Row(c, "skill_equip_star", "star", piece.Star), "sellExp") + (int)Math.Ceiling((piece.Exp + total) * 0.8);
                    bag.RemoveAt(p);
                }
                SetBag(c, bag);
                c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, (int)TOItems.TECH_EQUIP_EXP, exp) });
                return c.Reply();
            };
        }

        /// <summary>A piece of the suit at the position, its attributes (its row's effs) worth base + perLevel a level above the first.</summary>
        static TOTechEquip Piece(Call c, int suit, int pos, int star, int quality, int level, int exp)
        {
            JsonElement row = c.State.Rows("skill_equip").FirstOrDefault(r => State.Int(r, "suitId") == suit && State.Int(r, "pos") == pos);
            if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
            var props = row.GetProperty("effs").EnumerateArray().Select(e =>
            {
                JsonElement eff = Heroes.Row(c, "skill_equip_effs", "id", e.GetInt32());
                return TOIntDoublePair.CreateBuilder().SetI(e.GetInt32()).SetD(State.Int(eff, "base") + State.Int(eff, "perLevel") * (level - 1.0)).Build();
            });
            return TOTechEquip.CreateBuilder().SetSuitId(suit).SetPos(pos).SetStar(star).SetQuality(quality).SetLevel(level).SetExp(exp).AddRangeProperties(props).Build();
        }

        /// <summary>A new piece of the suit won (at one of the suit's positions, the lowest star, quality and level 1), put in the bag as new.</summary>
        internal static TOTechEquip Won(Call c, int suit)
        {
            int[] pos = c.State.Rows("skill_equip").Where(r => State.Int(r, "suitId") == suit).Select(r => State.Int(r, "pos")).ToArray();
            TOTechEquip piece = Piece(c, suit, pos[Random.Next(pos.Length)], c.State.Rows("skill_equip_star").Min(r => State.Int(r, "star")), 1, 1, 0);
            SetBag(c, Bag(c).Append(TOTechEquipInBag.CreateBuilder().SetEquip(piece).SetNewMark(true).Build()));
            return piece;
        }

        static List<JsonElement> Levels(Call c, int star) => c.State.Rows("skill_equip_level").Where(r => State.Int(r, "star") == star).ToList();

        static List<TOTechEquipInBag> Bag(Call c) => c.Role.Bag.TechEquipsList.ToList();

        static void SetBag(Call c, IEnumerable<TOTechEquipInBag> list) =>
            c.Role = c.Role.ToBuilder().SetBag(c.Role.Bag.ToBuilder().ClearTechEquips().AddRangeTechEquips(list.ToList())).Build();

        /// <summary>The hero's piece in the slot, taken from it.</summary>
        static TOTechEquip TakeOff(Call c, int heroId, int pos)
        {
            TOHero hero = Heroes.Hero(c, heroId);
            TOTechEquip piece = hero.TechEquipsList.FirstOrDefault(e => e.Pos == pos) ?? throw new Refusal(TOResults.DATA_ERROR);
            Heroes.SetHero(c, heroId, hero.ToBuilder().ClearTechEquips().AddRangeTechEquips(hero.TechEquipsList.Where(e => e.Pos != pos)).Build());
            return piece;
        }

        /// <summary>A piece put back at the bag's end (not new).</summary>
        static void ToBag(Call c, TOTechEquip piece) => SetBag(c, Bag(c).Append(TOTechEquipInBag.CreateBuilder().SetEquip(piece).SetNewMark(false).Build()));

        /// <summary>The piece a request names: a hero's (heroId, its slot) or, for heroId -1, the bag's (its index).</summary>
        static TOTechEquip Get(Call c, int heroId, int pos)
        {
            if (heroId >= 0) return Heroes.Hero(c, heroId).TechEquipsList.FirstOrDefault(e => e.Pos == pos) ?? throw new Refusal(TOResults.DATA_ERROR);
            var bag = Bag(c);
            return pos >= 0 && pos < bag.Count ? bag[pos].Equip : throw new Refusal(TOResults.DATA_ERROR);
        }

        static void Put(Call c, int heroId, int pos, TOTechEquip piece)
        {
            if (heroId >= 0)
            {
                TOHero hero = Heroes.Hero(c, heroId);
                Heroes.SetHero(c, heroId, hero.ToBuilder().ClearTechEquips().AddRangeTechEquips(hero.TechEquipsList.Select(e => e.Pos == pos ? piece : e)).Build());
                return;
            }
            var bag = Bag(c);
            bag[pos] = bag[pos].ToBuilder().SetEquip(piece).Build();
            SetBag(c, bag);
        }
    }
}
