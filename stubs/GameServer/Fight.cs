// Stand-in for the game's servers: fights (any response with battle events); there is no combat engine, a team with a hero wins.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using com.garratia.trash;

namespace GameServer
{
    public static class Fight
    {
        const int FullHp = 100, AllStars = 7;

        /// <summary>The events and result of a request that answers with battle events. A new fight (its kind from the request's name,
        /// e.g. TOAcceptStoryReq: STORY) starts the player's team against the act; PvE stops after the replay until the player's
        /// battle operation, which gets the checkout and the end; PvP sends all at once.</summary>
        public static IEnumerable<(string, object)> Run(Call c)
        {
            if (c.Request is TOBattleOperationReq)
            {
                List<TOBattleEvent> rest = c.Account.Pending.Count > 0 ? c.Account.Pending : new List<TOBattleEvent> { Event<TODone>(TOBattleEvents.NOTHING, null, null) };
                c.Account.Pending = new List<TOBattleEvent>();
                return new[] { ("Events", (object)rest) };
            }
            string name = c.Request.GetType().Name.ToUpperInvariant();
            TOBattles kind = Enum.GetValues<TOBattles>().Where(b => name.Contains(b.ToString().Replace("_", ""))).OrderByDescending(b => b.ToString().Length).FirstOrDefault();
            List<int> team = c.Role.Heros.TeamList.Where(id => c.Role.Heros.HerosList.Any(h => h.Id == id)).ToList();
            bool win = team.Count > 0;
            var events = new List<TOBattleEvent>();
            if (kind == TOBattles.ARENA)
                events.Add(Event(TOBattleEvents.INIT_PVP, TOInitPvp.Event, TOInitPvp.CreateBuilder().AddRangeHeroPos(team).AddRangeHeroHps(team.Select(_ => FullHp))
                    .AddRangeHeroRages(team.Select(_ => 0)).SetRoundMax(1).Build()));
            else
                events.Add(Event(TOBattleEvents.INIT_COMBAT, TOInitCombat.Event, TOInitCombat.CreateBuilder().SetRandomSeed(Environment.TickCount).SetRoundMax(1).SetRound(0)
                    .AddRangeHeros(team.Select(id => (TOCombatCharacter)Proto.Complete(TOCombatCharacter.CreateBuilder().SetId(id).SetFullHp(FullHp).SetHp(FullHp).BuildPartial())))
                    .BuildPartial()));
            events.Add(Event(TOBattleEvents.COMBAT_REPLAY, TOCombatReplay.Event, TOCombatReplay.CreateBuilder().SetRound(0).BuildPartial()));
            var end = new List<TOBattleEvent>
            {
                Event(TOBattleEvents.CHECKOUT, TOCheckout.Event, TOCheckout.CreateBuilder().SetType(kind).SetWin(win).SetStar(win ? AllStars : 0).BuildPartial()),
                Event(TOBattleEvents.DONE, TODone.Event, TODone.DefaultInstance),
            };
            if (kind == TOBattles.ARENA) events.AddRange(end);
            else c.Account.Pending = end;
            if (win && c.Request is TOAcceptStoryReq story) Passed(c, story.DungeonId, story.Act);
            return new[] { ("Events", (object)events), ("Win", win) };
        }

        /// <summary>A won story act: one more time, all stars, and its popcorn cost (story_battle) spent.</summary>
        static void Passed(Call c, int dungeonId, int act)
        {
            JsonElement row = c.State.Rows("story_battle").FirstOrDefault(r => State.Int(r, "id") == act);
            int cost = row.ValueKind == JsonValueKind.Object ? State.Int(row, "costPopcorn") : 0;
            var storys = c.Role.Storys.StoryList.ToList();
            int i = storys.FindIndex(s => s.Id == dungeonId);
            TOStoryDungeon dungeon = i >= 0 ? storys[i] : (TOStoryDungeon)Proto.Complete(TOStoryDungeon.CreateBuilder().SetId(dungeonId).BuildPartial());
            var acts = dungeon.ActsList.ToList();
            int j = acts.FindIndex(a => a.Id == act);
            TOAct old = j >= 0 ? acts[j] : (TOAct)Proto.Complete(TOAct.CreateBuilder().SetId(act).BuildPartial());
            TOAct now = old.ToBuilder().SetTimes(old.Times + 1).SetStar(old.Star | AllStars).Build();
            if (j >= 0) acts[j] = now; else acts.Add(now);
            dungeon = dungeon.ToBuilder().ClearActs().AddRangeActs(acts).Build();
            if (i >= 0) storys[i] = dungeon; else storys.Add(dungeon);
            c.Role = c.Role.ToBuilder().SetStorys(c.Role.Storys.ToBuilder().ClearStory().AddRangeStory(storys))
                .SetPopcorn(c.Role.Popcorn.ToBuilder().SetPopcorn(Math.Max(0, c.Role.Popcorn.Popcorn - cost))).Build();
        }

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
                JsonElement rare = c.State.Rows("hero_rare").FirstOrDefault(r => State.Int(r, "id") == State.Int(row, "rare"));
                double factor = rare.ValueKind == JsonValueKind.Object ? rare.GetProperty("factor").GetDouble() : 1;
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

        static TOBattleEvent Event<T>(TOBattleEvents type, Google.ProtocolBuffers.GeneratedExtensionLite<TOBattleEvent, T> ext, T payload)
        {
            TOBattleEvent.Builder b = TOBattleEvent.CreateBuilder().SetType(type);
            if (ext != null) b.SetExtension(ext, (T)(object)Proto.Complete((Google.ProtocolBuffers.IMessageLite)payload));
            return b.BuildPartial();
        }
    }
}
