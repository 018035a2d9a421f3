// Stand-in for the game's servers: fights. Any request whose response carries battle events is a fight between the role's team and
// a foe, computed here round by round from both sides' attributes in the tables; no combat engine of the game is rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>One side's character in a fight: its attributes, and its knockout (character_knockout row of its id) if it has one.</summary>
    public sealed class Fighter
    {
        public int Id, Atk, Def, Hp, FullHp, Spd, Rage;
        public double KnockoutPercent;
        public int KnockoutValue;
        public bool KnockoutAll;
        public bool HasKnockout => KnockoutPercent > 0 || KnockoutValue > 0;
        public Fighter Copy() => (Fighter)MemberwiseClone();
    }

    /// <summary>A fight: the two sides at their six places (null: empty), the round limit, and what its end gives and keeps
    /// (End, called once when it is settled, with Win and Star set, filling the checkout).</summary>
    public sealed class Battle
    {
        public TOBattles Kind;
        public Fighter[] Heroes = new Fighter[Fight.Places], Enemies = new Fighter[Fight.Places];
        public int RoundMax = Fight.RoundMax;
        public Action<Call, TOCheckout.Builder> End;
        /// <summary>The fight's end as its rule filled it (its extension), else a plain one.</summary>
        public TODone Finish;
        public bool Win;
        public int Star;
        /// <summary>The heroes (and the enemies) as the fight left them (their hp and rage), set when it is played out.</summary>
        public Fighter[] Left, EnemiesLeft;
        /// <summary>PvP fights play without the player: both sides cast their knockouts, all events go at once.</summary>
        public bool Pvp => Kind == TOBattles.ARENA;
        /// <summary>The player's knockouts asked for: before the event of that index (counted in the round) of that round.</summary>
        public readonly List<(int round, int ev, int pos)> Casts = new List<(int, int, int)>();
        internal (int round, int offset) Chunk;
        internal bool Checked;
    }

    /// <summary>The fights. A request answered with battle events starts one: the battle a rule prepared for it (Prepare), else
    /// the one its area's setup gives (Setups by request type), else a sparring fight against the role's own team. PvE sends
    /// the start and the replay, the player's battle operations then get a new replay after a knockout, the checkout (the end
    /// settled) and the end; PvP sends all at once.</summary>
    public static class Fight
    {
        public const int Places = 6, RoundMax = 20, FullRage = 100, StrikeRage = 25;
        /// <summary>An area's fight for a request type: the foe and what the end gives (Kind defaults to the request's name).</summary>
        public static readonly Dictionary<Type, Func<Call, Battle>> Setups = new Dictionary<Type, Func<Call, Battle>>();
        static readonly Dictionary<Account, Battle> Fights = new Dictionary<Account, Battle>();
        static readonly Dictionary<Account, Battle> Prepared = new Dictionary<Account, Battle>();

        /// <summary>The battle the next answer with events fights (a rule sets it up, then calls c.Reply).</summary>
        public static Battle Prepare(Call c, Battle b)
        {
            Prepared[c.Account] = b;
            return b;
        }

        public static IEnumerable<(string, object)> Run(Call c)
        {
            if (c.Request is TOBattleOperationReq op) return new[] { ("Events", (object)Operate(c, op.Operation)) };
            string name = c.Request.GetType().Name.ToUpperInvariant();
            TOBattles kind = Enum.GetValues<TOBattles>().Where(k => name.Contains(k.ToString().Replace("_", ""))).OrderByDescending(k => k.ToString().Length).FirstOrDefault();
            if (!Prepared.Remove(c.Account, out Battle b))
                b = Setups.TryGetValue(c.Request.GetType(), out var setup) ? setup(c) : new Battle { Kind = kind, Enemies = Team(c.State, c.Role, c.Role.Heros.TeamList) };
            if (b.Kind == default && kind != default) b.Kind = kind;
            if (b.Heroes.All(h => h == null)) b.Heroes = Team(c.State, c.Role, c.Role.Heros.TeamList);
            if (b.Heroes.All(h => h == null) || b.Enemies.All(e => e == null)) throw new Refusal(TOResults.DATA_ERROR);
            Fights[c.Account] = b;
            var rounds = Simulate(b);
            var events = new List<TOBattleEvent>();
            if (b.Pvp)
                events.Add(Event(TOBattleEvents.INIT_PVP, TOInitPvp.Event, TOInitPvp.CreateBuilder()
                    .AddRangeHeroPos(b.Heroes.Select(h => h?.Id ?? -1)).AddRangeHeroHps(b.Heroes.Select(h => h?.Hp ?? 0)).AddRangeHeroRages(b.Heroes.Select(h => h?.Rage ?? 0))
                    .AddRangeEnemyPos(b.Enemies.Select(h => h?.Id ?? -1)).AddRangeEnemyHps(b.Enemies.Select(h => h?.Hp ?? 0)).AddRangeEnemyRages(b.Enemies.Select(h => h?.Rage ?? 0))
                    .SetRoundMax(b.RoundMax).Build()));
            else
                events.Add(Event(TOBattleEvents.INIT_COMBAT, TOInitCombat.Event, TOInitCombat.CreateBuilder().SetRandomSeed(0).SetRoundMax(b.RoundMax).SetRound(0)
                    .AddRangeHeros(b.Heroes.Select(Character)).AddRangeEnemys(b.Enemies.Select(Character)).Build()));
            events.Add(Event(TOBattleEvents.COMBAT_REPLAY, TOCombatReplay.Event, TOCombatReplay.CreateBuilder().SetRound(0).AddRangeRounds(rounds).Build()));
            if (b.Pvp) events.AddRange(new[] { Checkout(c, b), Done() });
            // PvE: the checkout as it stands (an area's rule may add its rewards to it) and the end wait for the player's operations.
            else c.Account.Pending = new List<TOBattleEvent> { Event(TOBattleEvents.CHECKOUT, TOCheckout.Event, Blank(b).Build()), Done() };
            return new[] { ("Events", (object)events), ("Win", b.Win) };
        }

        /// <summary>A battle operation on the role's fight: a knockout replays the rest of the fight with it, an approval settles
        /// the fight (the checkout) and the next one ends it.</summary>
        static List<TOBattleEvent> Operate(Call c, TOBattleOperation op)
        {
            if (!Fights.TryGetValue(c.Account, out Battle b)) return new List<TOBattleEvent> { Done() };
            if (op.Type == TOBattleOperations.CAST_KNOCKOUT && !b.Checked && op.HasExtension(TOCastKnockout.Operation))
            {
                TOCastKnockout k = op.GetExtension(TOCastKnockout.Operation);
                int ev = k.Event + (k.Round == b.Chunk.round ? b.Chunk.offset : 0);
                b.Casts.Add((k.Round, ev, k.Pos));
                var rounds = Simulate(b, (k.Round, ev));
                b.Chunk = (k.Round, ev);
                return new List<TOBattleEvent> { Event(TOBattleEvents.COMBAT_REPLAY, TOCombatReplay.Event, TOCombatReplay.CreateBuilder().SetRound(k.Round).AddRangeRounds(rounds).Build()) };
            }
            if (!b.Checked) return new List<TOBattleEvent> { Checkout(c, b) };
            Fights.Remove(c.Account);
            c.Account.Pending = new List<TOBattleEvent>();
            return new List<TOBattleEvent> { b.Finish != null ? Event(TOBattleEvents.DONE, TODone.Event, b.Finish) : Done() };
        }

        static TOCheckout.Builder Blank(Battle b) => TOCheckout.CreateBuilder().SetType(b.Kind).SetWin(b.Win).SetStar(b.Star).SetExp(0).SetHeroExp(0).SetGold(0);

        /// <summary>The fight settled: its checkout (the pending one with what a rule added, else a blank one) with the final result,
        /// filled by the battle's End.</summary>
        static TOBattleEvent Checkout(Call c, Battle b)
        {
            b.Checked = true;
            TOBattleEvent pending = c.Account.Pending.FirstOrDefault(e => e.Type == TOBattleEvents.CHECKOUT && e.HasExtension(TOCheckout.Event));
            var ck = pending != null ? pending.GetExtension(TOCheckout.Event).ToBuilder().SetWin(b.Win).SetStar(b.Star) : Blank(b);
            b.End?.Invoke(c, ck);
            c.Account.Pending = new List<TOBattleEvent> { Done() };
            return Event(TOBattleEvents.CHECKOUT, TOCheckout.Event, ck.Build());
        }

        static TOBattleEvent Done() => Event(TOBattleEvents.DONE, TODone.Event, TODone.DefaultInstance);

        static TOCombatCharacter Character(Fighter f) => TOCombatCharacter.CreateBuilder().SetId(f?.Id ?? -1).SetFullHp(f?.FullHp ?? 0).SetHp(f?.Hp ?? 0).SetRage(f?.Rage ?? 0).Build();

        /// <summary>The fight played out: each round every living character acts in order of speed (the attackers first at equal
        /// speed, then by place): a normal strike on the foremost living foe, which gives it rage; with full rage an enemy (in
        /// PvP either side) casts its knockout instead, the player's heroes only when asked. Damage is atk²/(atk+def), at least 1.
        /// The attackers win when the other side has fallen; at the round limit they lose. Stars: won, no hero fell, won within
        /// half the round limit. Sets b.Win and b.Star; returns the rounds from the given event on.</summary>
        public static List<TOCombatRound> Simulate(Battle b, (int round, int ev) from = default)
        {
            Fighter[][] sides = { Places6(b.Heroes), Places6(b.Enemies) };
            var casts = b.Casts.ToList();
            var rounds = new List<TOCombatRound>();
            bool? won = null;
            int played = 0;
            TOCombatEvent.Builder last = null;
            for (int r = 0; r < b.RoundMax && won == null; r++)
            {
                played = r + 1;
                var round = TOCombatRound.CreateBuilder();
                var order = Enumerable.Range(0, 2).SelectMany(s => Enumerable.Range(0, Places).Where(p => sides[s][p] != null).Select(p => (s, p)))
                    .OrderByDescending(x => sides[x.s][x.p].Spd).ThenBy(x => x.s).ThenBy(x => x.p).ToList();
                int ev = 0;
                void Add(TOCombatEvent.Builder e)
                {
                    if (r > from.round || ev >= from.ev && r == from.round) round.AddEvents(e);
                    last = e;
                    ev++;
                    won = Over(sides);
                }
                void Cast(int upTo)
                {
                    foreach (var cast in casts.Where(x => x.round == r && x.ev <= upTo).ToList())
                    {
                        casts.Remove(cast);
                        Fighter hero = sides[0][cast.pos];
                        if (won == null && hero != null && hero.Hp > 0 && hero.Rage >= FullRage && hero.HasKnockout) Add(Knockout(sides, 0, cast.pos, false));
                    }
                }
                foreach (var (s, p) in order)
                {
                    Cast(ev);
                    if (won != null) break;
                    Fighter f = sides[s][p];
                    if (f.Hp <= 0) continue;
                    bool auto = s == 1 || b.Pvp;
                    Add(auto && f.Rage >= FullRage && f.HasKnockout ? Knockout(sides, s, p, true) : Strike(sides, s, p, b.Pvp ? 150 : FullRage));
                    if (won != null) break;
                }
                Cast(int.MaxValue);
                if (r >= from.round) rounds.Add(round.Build());
            }
            b.Left = sides[0];
            b.EnemiesLeft = sides[1];
            b.Win = won == true;
            int fallen = sides[0].Count(h => h != null && h.Hp <= 0);
            b.Star = !b.Win ? 0 : 1 | (fallen == 0 ? 2 : 0) | (played <= b.RoundMax / 2 ? 4 : 0);
            // The last event carries the result: the round it is in is the last one sent.
            if (rounds.Count > 0)
            {
                var tail = rounds[rounds.Count - 1].ToBuilder();
                var events = tail.EventsList.ToList();
                var end = Action(TOBattleActions.COMBAT_RESULT, true, TOCombatResult.Action, TOCombatResult.CreateBuilder().SetWin(b.Win).Build());
                if (events.Count == 0) events.Add(TOCombatEvent.CreateBuilder().AddActions(end).Build());
                else events[events.Count - 1] = events[events.Count - 1].ToBuilder().AddActions(end).Build();
                rounds[rounds.Count - 1] = tail.ClearEvents().AddRangeEvents(events).Build();
            }
            return rounds;
        }

        static Fighter[] Places6(Fighter[] side) => Enumerable.Range(0, Places).Select(i => i < side.Length ? side[i]?.Copy() : null).ToArray();

        static bool? Over(Fighter[][] sides) =>
            sides[1].All(f => f == null || f.Hp <= 0) ? true : sides[0].All(f => f == null || f.Hp <= 0) ? false : (bool?)null;

        static int Damage(double atk, int def) => Math.Max(1, (int)Math.Round(atk * atk / (atk + Math.Max(0, def))));

        static TOCombatEvent.Builder Strike(Fighter[][] sides, int s, int p, int maxRage)
        {
            Fighter f = sides[s][p];
            int t = Array.FindIndex(sides[1 - s], x => x != null && x.Hp > 0);
            Fighter target = sides[1 - s][t];
            int dmg = Math.Min(target.Hp, Damage(f.Atk, target.Def));
            target.Hp -= dmg;
            var e = TOCombatEvent.CreateBuilder().AddActions(Action(TOBattleActions.NORMAL_STRIKE, s == 0, TONormalStrike.Action,
                TONormalStrike.CreateBuilder().SetShooter(p).SetEffect(Aim(t, dmg)).Build()));
            int rage = Math.Min(StrikeRage, maxRage - f.Rage);
            if (rage > 0)
            {
                f.Rage += rage;
                e.AddActions(Action(TOBattleActions.UPDATE_RAGE, s == 0, TOUpdateRage.Action, TOUpdateRage.CreateBuilder().SetShooter(p).SetRage(rage).Build()));
            }
            return e;
        }

        /// <summary>A knockout: its percent of the caster's attack (plus its value) on the foremost foe, or on all of them; it uses up
        /// full rage (told, unless the player's client already took it off when asking).</summary>
        static TOCombatEvent.Builder Knockout(Fighter[][] sides, int s, int p, bool tellRage)
        {
            Fighter f = sides[s][p];
            var hit = TOKnockoutStrike.CreateBuilder().SetShooter(p);
            var targets = Enumerable.Range(0, Places).Where(t => sides[1 - s][t] != null && sides[1 - s][t].Hp > 0).ToList();
            foreach (int t in f.KnockoutAll ? targets : targets.Take(1))
            {
                Fighter target = sides[1 - s][t];
                int dmg = Math.Min(target.Hp, Damage(f.Atk * f.KnockoutPercent + f.KnockoutValue, target.Def));
                target.Hp -= dmg;
                hit.AddEffects(Aim(t, dmg));
            }
            f.Rage -= FullRage;
            var e = TOCombatEvent.CreateBuilder().AddActions(Action(TOBattleActions.KNOCKOUT_STRIKE, s == 0, TOKnockoutStrike.Action, hit.Build()));
            if (tellRage) e.AddActions(Action(TOBattleActions.UPDATE_RAGE, s == 0, TOUpdateRage.Action, TOUpdateRage.CreateBuilder().SetShooter(p).SetRage(-FullRage).Build()));
            return e;
        }

        static TOAimNValue Aim(int target, int dmg) => TOAimNValue.CreateBuilder().SetTarget(target).SetValue(-dmg).SetCritical(false).Build();

        static TOBattleAction Action<T>(TOBattleActions type, bool offensive, GeneratedExtensionLite<TOBattleAction, T> ext, T payload) where T : IMessageLite =>
            TOBattleAction.CreateBuilder().SetType(type).SetOffensive(offensive).SetExtension(ext, payload).Build();

        /// <summary>A role's heroes at the places of the given team list (-1: empty), with their attributes.</summary>
        public static Fighter[] Team(State s, TORole role, IEnumerable<int> team)
        {
            var ids = team.ToList();
            return Enumerable.Range(0, Places).Select(i => i < ids.Count ? role.Heros.HerosList.FirstOrDefault(h => h.Id == ids[i]) : null)
                .Select(h => h == null ? null : Hero(s, h, role)).ToArray();
        }

        /// <summary>A hero's attributes: its total ones (Attributes) rounded up, as the client shows them.</summary>
        public static Fighter Hero(State s, TOCharacter c, TORole owner = null)
        {
            double[] t = Attributes(s, c, owner);
            int hp = (int)Math.Ceiling(t[2]);
            return WithKnockout(s, new Fighter { Id = c.Id, Atk = (int)Math.Ceiling(t[0]), Def = (int)Math.Ceiling(t[1]), Hp = hp, FullHp = hp, Spd = (int)Math.Ceiling(t[3]) });
        }

        /// <summary>The attributes by TOPropertyType (ATK .. CRI_RATE_REDUCE), by their names in the tables.</summary>
        static readonly string[] Names = { "atk", "def", "hp", "spd", "criRate", "criHurt", "criHurtReduce", "hurtAdd", "hurtReduce", "criRateReduce" };

        /// <summary>A hero's total attributes by TOPropertyType, added up as the client adds them (HeroData.TotalAttributeData): its base
        /// ((hero_level × hero_star factor + hero_attribute of its quality) × its rare factor (hero_rare) × its own factors, speed from its
        /// quality, the rates of its hero_inital), its hollywood level (hollywood_hero, a level one attribute in turn), its skills 2, 4 and 5
        /// (hero_skill_*), its karmas (hero_karma whose heroes the owner has), the owner's techs for its type (hero_tech; hero_tech_level's
        /// values of each level up to the tech's), its skill equipment (the attributes open at its level (skill_equip_prop), suits of two
        /// and of four), its four equips (equip_level, equip_quality, and the client's star list of the hero: a blank row, then its
        /// equip_star rows; the weapon's karma), the owner's hollywood (hollywood_group, hollywood_quality), artifacts, and the super weapon
        /// on it with its gems. A hero with no owner (a boss) has its own parts only.</summary>
        public static double[] Attributes(State s, TOCharacter c, TORole owner = null)
        {
            TOHero h = c.GetExtension(TOHero.Character);
            var read = new Dictionary<string, JsonElement[]>();
            JsonElement[] Rows(string table) => read.TryGetValue(table, out var rows) ? rows : read[table] = s.Rows(table);
            JsonElement Row(string table, string key, int value) => Rows(table).FirstOrDefault(r => State.Int(r, key) == value);
            double N(JsonElement row, string key) => Num(row, key, 0);
            int I(JsonElement row, string key) => (int)Num(row, key, 0);
            bool Has(int id) => owner.Heros.HerosList.Any(x => x.Id == id);
            JsonElement hero = Row("hero", "id", c.Id), level = Row("hero_level", "level", h.Level), quality = Row("hero_attribute", "quality", h.Quality);
            double star = Num(Row("hero_star", "star", h.Star), "factor", 1), rare = Num(Row("hero_rare", "id", I(hero, "rare")), "factor", 1);
            double[] factor = { Num(hero, "factorAtk", 1), Num(hero, "factorDef", 1), Num(hero, "factorHp", 1) };
            double[] b = new double[Names.Length], part = new double[Names.Length];
            for (int i = 0; i < 3; i++) b[i] = N(level, Names[i]) * rare * star * factor[i] + N(quality, Names[i]) * rare * factor[i];
            b[3] = N(quality, "spd");
            JsonElement inital = Row("hero_inital", "id", I(hero, "initial")), hw = Row("hollywood_hero", "id", c.Id);
            for (int i = 4; i < Names.Length; i++) b[i] = N(inital, Names[i]);
            double[] t = (double[])b.Clone();
            void Add()
            {
                for (int i = 0; i < t.Length; i++) t[i] += part[i];
                part = new double[Names.Length];
            }
            int[] cycle = { 0, 1, 2, 7, 8, 4, 9 };
            for (int i = 0; i < h.HwLevel - 1; i++) part[cycle[i % 7]] += N(hw, Names[cycle[i % 7]]);
            Add();
            // A skill's value (a float in the client) raises the base's attribute by it: times (1 + it), or plus it for a rate.
            foreach (var (index, table, value, delta, type) in new[] { (1, "skill_2", "percent", "delta", -1), (3, "skill_4", "hurtAdd", "hurtAddDelta", 7), (4, "skill_5", "hurtreduce", "hurtreduceDelta", 8) })
            {
                JsonElement row = Row("hero_" + table, "id", I(hero, table));
                int skill = h.SkillLevelList.ElementAtOrDefault(index), at = type < 0 ? I(row, "type") : type;
                float v = (float)N(row, value) + (float)N(row, delta) * (skill - 1);
                if (skill > 0) part[at] += at < 4 ? b[at] * (1 + v) - b[at] : at < 9 ? b[at] + v - b[at] : 0;
            }
            Add();
            if (owner != null)
                foreach (JsonElement k in Rows("hero_karma").Where(r => State.Int(r, "heroId") == c.Id && r.GetProperty("heros").EnumerateArray().All(x => Has(x.GetInt32()))))
                    part[I(k, "AttributeType")] += b[I(k, "AttributeType")] * (N(k, "AttributeValue") + 1) - b[I(k, "AttributeType")];
            Add();
            if (owner != null)
            {
                double[] percent = new double[Names.Length], plane = new double[Names.Length];
                foreach (TOIntPair tech in owner.Tech.TechList.Where(x => x.Two > 0))
                {
                    JsonElement row = Row("hero_tech", "id", tech.One);
                    if (I(row, "type") == 0 || I(row, "heroType") != 0 && I(row, "heroType") != I(hero, "type")) continue;
                    JsonElement[] levels = Rows("hero_tech_level").Where(r => State.Int(r, "id") == tech.One).Take(tech.Two).ToArray();
                    int[] props = row.GetProperty("properties").EnumerateArray().Select(p => p.GetInt32()).ToArray();
                    for (int i = 0; i < props.Length; i++)
                        if (props[i] < Names.Length) (Json.Bool(row, "isPercent") ? percent : plane)[props[i]] += levels.Sum(l => l.GetProperty("values")[i].GetDouble());
                }
                for (int i = 0; i < Names.Length; i++) part[i] = b[i] * percent[i] + plane[i];
            }
            Add();
            // Skill equipment's effects (TOEffs): a value, or a percent of the base.
            void Eff(int eff, double v)
            {
                int at = eff switch { 0 or 1 => 0, 2 or 3 => 1, 4 or 5 => 2, 6 => 4, 7 => 5, 8 => 6, 9 or 10 => 3, 11 => 8, _ => -1 };
                if (at >= 0) part[at] += eff == 1 || eff == 3 || eff == 5 || eff == 10 ? b[at] * v : v;
            }
            var worn = h.TechEquipsList.OrderBy(e => e.Pos).ToList();
            JsonElement[] open = Rows("skill_equip_prop");
            foreach (TOTechEquip e in worn)
                for (int j = 0; j < e.PropertiesCount && e.Level >= (j == 0 ? 1 : I(open.ElementAtOrDefault(j - 1), "openLevel")); j++) Eff(e.PropertiesList[j].I, e.PropertiesList[j].D);
            foreach (var suit in worn.GroupBy(e => e.SuitId))
            {
                JsonElement row = Row("skill_equip_suit", "id", suit.Key);
                if (suit.Count() >= 2 && I(row, "eff2") >= 0) Eff(I(row, "eff2"), N(row, "eff2Value"));
                if (suit.Count() >= 4 && I(row, "eff4") >= 0) Eff(I(row, "eff4"), N(row, "eff4Value"));
            }
            Add();
            JsonElement[] stars = Rows("equip_star").Where(r => State.Int(r, "id") == c.Id).ToArray();
            foreach (TOEquip e in new[] { h.Weapon, h.Jewelry, h.Top, h.Bottom })
            {
                int slot = I(Row("equip", "id", e.Id), "type"), at = new[] { 0, 2, 2, 1 }[slot];
                string key = new[] { "atk", "hpClothes", "hpTrousers", "def" }[slot];
                JsonElement st = e.Star > 0 ? stars.ElementAtOrDefault(e.Star - 1) : default;
                part[at] = N(Row("equip_level", "level", e.Level), key) * factor[at] * rare + N(Row("equip_quality", "quality", e.Quality), key) * factor[at] * rare + N(st, key);
                if (slot == 0) part[at] *= 1d + (e.Star >= 1 ? N(stars.FirstOrDefault(), "weaponKarma") : 0);
                Add();
            }
            if (owner == null) return t;
            if (owner.Level >= Num(Row("node_view_unlock", "id", 31), "openLevel", 1))
            {
                foreach (JsonElement g in Rows("hollywood_group").Where(g => g.GetProperty("heros").GetArrayLength() >= 3 && g.GetProperty("heros").EnumerateArray().All(x => Has(x.GetInt32()))))
                    for (int i = 0; i < 3; i++) part[i] += N(g, Names[i]);
                JsonElement[] levels = Rows("hollywood_level");
                foreach (JsonElement row in Rows("hero"))
                {
                    int held = owner.Heros.HerosList.FirstOrDefault(x => x.Id == State.Int(row, "id"))?.GetExtension(TOHero.Character).HwLevel ?? 1;
                    for (int i = 0; i < 3; i++) part[i] += N(Row("hollywood_quality", "quality", I(levels.ElementAtOrDefault(held - 1), "quality")), Names[i]);
                }
            }
            Add();
            // The artifacts' and the super weapon's attributes: a speed rounded up, the others as they are.
            foreach (TOArtifact a in owner.ArtifactData.ArtifactsList)
            {
                var one = new double[Names.Length];
                for (int i = 0; i < 4; i++)
                {
                    int at = I(Row("artifact_attribute", "id", I(Row("artifact", "id", a.Id), "attribute" + (i + 1))), "type");
                    if (at < Names.Length) one[at] = at == 3 ? Math.Ceiling(a.PropertiesList.ElementAtOrDefault(i)) : a.PropertiesList.ElementAtOrDefault(i);
                }
                for (int i = 0; i < Names.Length; i++) part[i] += one[i];
            }
            Add();
            foreach (TOSuperWeapon w in owner.SuperWeapons.WeaponsList.Where(w => w.HeroId == c.Id))
            {
                for (int i = 0; i < 3; i++)
                {
                    int at = I(Row("super_weapon_attribute", "id", I(Row("super_weapon", "id", w.Id), "attribute" + (i + 1))), "type");
                    if (at < Names.Length) part[at] += at == 3 ? Math.Ceiling(w.PropertiesList.ElementAtOrDefault(i)) : w.PropertiesList.ElementAtOrDefault(i);
                }
                foreach (int gem in w.GemsList.Where(g => g >= 0))
                    part[I(Row("gem_type", "gemType", gem / 1000), "attributeType")] += N(Row("gem_item", "id", gem), "value");
            }
            Add();
            return t;
        }

        /// <summary>Enemies of enemy.ini (atk, def, hp, spd) at the places of the ids (-1: empty).</summary>
        public static Fighter[] Foes(State s, IEnumerable<int> ids)
        {
            var list = ids.ToList();
            return Enumerable.Range(0, Places).Select(i =>
            {
                JsonElement row = i < list.Count ? s.Rows("enemy").FirstOrDefault(r => State.Int(r, "id") == list[i]) : default;
                if (row.ValueKind != JsonValueKind.Object) return null;
                int hp = State.Int(row, "hp");
                return WithKnockout(s, new Fighter { Id = list[i], Atk = State.Int(row, "atk"), Def = State.Int(row, "def"), Hp = hp, FullHp = hp, Spd = State.Int(row, "spd") });
            }).ToArray();
        }

        static Fighter WithKnockout(State s, Fighter f)
        {
            JsonElement k = s.Rows("character_knockout").FirstOrDefault(r => State.Int(r, "id") == f.Id);
            if (k.ValueKind != JsonValueKind.Object) return f;
            f.KnockoutPercent = Num(k, "hurtPercent", 0);
            f.KnockoutValue = State.Int(k, "hurtValue");
            f.KnockoutAll = k.TryGetProperty("aims", out JsonElement aims) && aims.GetString() == "all";
            return f;
        }

        internal static double Num(JsonElement row, string key, double otherwise) =>
            row.ValueKind == JsonValueKind.Object && row.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.Number ? v.GetDouble() : otherwise;

        /// <summary>Experience from a fight or a sweep: the role's (Player.AddExp), then each hero's of the team as the client adds it:
        /// the hero_level row of the next level holds the step to it, times the hero's rare factor (hero_rare) rounded up, and a hero
        /// goes no higher than the role's level (there it keeps a full bar).</summary>
        public static void GiveExp(Call c, int exp, int heroExp, IEnumerable<int> heroIds)
        {
            Player.AddExp(c, exp);
            JsonElement[] levels = c.State.Rows("hero_level").OrderBy(r => State.Int(r, "level")).ToArray();
            var heroes = c.Role.Heros.HerosList.ToList();
            foreach (int id in heroIds.Distinct())
            {
                int i = heroes.FindIndex(h => h.Id == id);
                if (i < 0 || heroExp <= 0 || levels.Length == 0) continue;
                JsonElement row = c.State.Rows("hero").FirstOrDefault(r => State.Int(r, "id") == id);
                double factor = Num(c.State.Rows("hero_rare").FirstOrDefault(r => State.Int(r, "id") == State.Int(row, "rare")), "factor", 1);
                int[] steps = levels.Select(r => (int)Math.Ceiling((float)(State.Int(r, "exp") * factor))).ToArray();
                TOHero hero = heroes[i].GetExtension(TOHero.Character);
                int level = hero.Level, now = hero.Exp + heroExp;
                while (level < steps.Length && now >= steps[level])
                {
                    now -= steps[level++];
                    if (level > c.Role.Level)
                    {
                        now = steps[--level];
                        break;
                    }
                }
                hero = hero.ToBuilder().SetLevel(level).SetExp(level >= steps.Length ? 0 : now).Build();
                heroes[i] = heroes[i].ToBuilder().SetExtension(TOHero.Character, hero).Build();
            }
            c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().ClearHeros().AddRangeHeros(heroes)).Build();
        }

        static TOBattleEvent Event<T>(TOBattleEvents type, GeneratedExtensionLite<TOBattleEvent, T> ext, T payload) where T : IMessageLite =>
            TOBattleEvent.CreateBuilder().SetType(type).SetExtension(ext, (T)Proto.Complete(payload)).BuildPartial();
    }
}
